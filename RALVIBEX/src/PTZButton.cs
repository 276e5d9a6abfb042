/*
 * Button with a checked flag that takes visual priority over its enabled, disabled and hover
 * images. Changing Checked raises CheckedChanged, and Refresh then picks the background from the
 * checked, enabled and hover flags in that order.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RALVIBEX
{
	public class PTZButton : NvrButtonBase
	{
		private bool _checked;
		private Image _imageChecked;
		private Image _imagedMouseHover;
		private Image _imageEnable;
		private Image _imageDisable;
		private bool _mouseHover;

		public event EventHandler CheckedChanged;
		protected virtual void OnCheckedChanged(EventArgs e)
		{
			// Handlers run before the background is updated, so they see the new Checked value
			// while the old image is still showing.
			if (CheckedChanged != null)
			{
				CheckedChanged(this, e);
			}

			Refresh();
		}

		public bool Checked
		{
			set
			{
				// Assigning the current value returns early, so CheckedChanged fires only on a
				// real change.
				if (_checked == value)
				{
					return;
				}

				_checked = value;
				OnCheckedChanged(EventArgs.Empty);
				Refresh();
			}
			get
			{
				return _checked;
			}
		}

		public Image ImageChecked
		{
			set
			{
				_imageChecked = value;
				Refresh();
			}

			get
			{
				return _imageChecked;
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

		public Image ImageEnable
		{
			set
			{
				_imageEnable = value;
				Refresh();
			}

			get
			{
				return _imageEnable;
			}
		}

		public Image ImageDisable
		{
			set
			{
				_imageDisable = value;
				Refresh();
			}

			get
			{
				return _imageDisable;
			}
		}

		public override void Refresh()
		{
			base.Refresh();

			if (_checked)
			{
				BackgroundImage = ImageChecked;
				return;
			}

			// Hover overrides both the enabled and disabled images, so an unchecked, disabled,
			// hovered button shows ImagedMouseHover.
			BackgroundImage = Enabled ? _imageEnable : _imageDisable;

			if (_mouseHover)
			{
				BackgroundImage = ImagedMouseHover;
			}
		}

		protected override void OnMouseEnter(EventArgs eventargs)
		{
			base.OnMouseEnter(eventargs);

			_mouseHover = true;
			Refresh();
		}
		protected override void OnMouseLeave(EventArgs eventargs)
		{
			base.OnMouseLeave(eventargs);
			_mouseHover = false;

			Refresh();
		}
	}
}
