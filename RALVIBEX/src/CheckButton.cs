/*
 * Defines event data holding one checked flag, and a ToggleButton variant whose hooks skip
 * normalizing and simply invert Checked.
 */
using System;

namespace RALVIBEX
{
	public class CheckedEventArgs : EventArgs
	{
		public bool Checked { set; get; }

		public CheckedEventArgs(bool check)
		{
			Checked = check;
		}
	}

	public class CheckButton : ToggleButton
	{
		protected override void NormalizeCheckedState()
		{
			// No normalize...
		}

		protected override void HandleChecked()
		{
			Checked = !Checked;
		}
	}
}
