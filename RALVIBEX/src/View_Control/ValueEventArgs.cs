using System;

namespace RALVIBEX.View_Control
{
    public class ValueEventArgs : EventArgs
    {
        public int Values { get; set; }
        public ValueEventArgs(int value)
        {
            Values = value;
        }
    }
}
