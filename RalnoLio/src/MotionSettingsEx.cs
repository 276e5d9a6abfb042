/*
 * Shapes regions like MotionSettings, but each region adds time, threshold and its own Enabled
 * flag alongside the flag for the whole list.
 */
using System.Collections.Generic;
using System.Drawing;

namespace VideoContract
{
		public class MotionSettingsEx : List<MotionInfoEx>
		{
				public bool Enabled
				{
						set;
						get;
				}
		}

		public class MotionInfoEx
		{
				public Rectangle Rectangle
				{
						set;
						get;
				}

				public int Sensitive
				{
						set;
						get;
				}

				public int Time
				{
						set;
						get;
				}

				public int Threshold
				{
						set;
						get;
				}

				public bool Enabled
				{
						set;
						get;
				}
		}
}
