/*
 * Holds a list of rectangle regions, each paired with an integer sensitivity, plus one Enabled
 * flag covering the whole list.
 */
using System.Collections.Generic;
using System.Drawing;

namespace VideoContract
{
    public class MotionSettings : List<MotionInfo>
    {
        public bool Enabled
        {
            set;
            get;
        }
    }

    public class MotionInfo
    {
        public Rectangle Rectangle
        {
            set;
            get;
        }

        /// <summary>
        /// Gets or sets the sensitive
        /// </summary>
        public int Sensitive
        {
            set;
            get;
        }
    }
}
