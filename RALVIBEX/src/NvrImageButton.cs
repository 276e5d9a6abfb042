/*
 * Swaps the foreground Image between a normal and a hover picture as the pointer enters and
 * leaves; every setter and event override ends in Refresh, which picks the picture from the hover
 * flag alone.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RALVIBEX
{
	public class NvrImageButton : NvrButtonBase
	{
		private Image _imagedMouseLeave;
		private Image _imagedMouseHover;

		private bool _mouseHover;

		public Image ImagedMouseLeave
		{
			set
			{
				_imagedMouseLeave = value;
				// Shows the new picture at once; Refresh then keeps it unless the pointer is over
				// the control.
				Image = value;
				Refresh();
			}

			get
			{
				return _imagedMouseLeave;
			}
		}

		public Image ImagedMouseHover
		{
			set
			{
				_imagedMouseHover = value;
				Refresh();
			}

			get
			{
				return _imagedMouseHover;
			}
		}

		protected override void OnMouseEnter(EventArgs e)
		{
			base.OnMouseEnter(e);
			_mouseHover = true;
			Refresh();
		}

		protected override void OnMouseLeave(EventArgs e)
		{
			base.OnMouseLeave(e);
			_mouseHover = false;
			Refresh();
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			// Pressing has no image of its own; it only reapplies the current hover or normal
			// picture.
			Refresh();
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			base.OnMouseUp(e);
			Refresh();
		}

		protected override void OnEnabledChanged(EventArgs e)
		{
			base.OnEnabledChanged(e);
			Refresh();
		}

		public override void Refresh()
		{
			base.Refresh();
			Image = _mouseHover ? ImagedMouseHover : ImagedMouseLeave;
		}
	}
}
