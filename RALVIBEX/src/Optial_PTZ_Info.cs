using System;


namespace RALVIBEX
{
    [Serializable]
    public class Optial_PTZ_Info
    {
        public bool Enable;
        public int Address;
        public string Protocol;
        public string Vender;

        public Optial_PTZ_Info()
        {
        }
        
    }
}
