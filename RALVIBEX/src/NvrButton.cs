/*
 * Chooses a button's background image from its enabled, hover and pressed flags. Each image setter
 * and each mouse or enabled-state override updates its fields and then calls Refresh, which runs
 * the base refresh and then assigns the matching image.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RALVIBEX
{
	public class NvrButton : NvrButtonBase
	{
		private Image _imageEnabled;
		private Image _imageDisabled;
		private Image _imagedMouseHover;
		private Image _imagedMouseDown;

		private bool _mouseHover;
		private bool _mouseDown;

		public Image ImageEnabled
		{
			set
			{
				_imageEnabled = value;
				Refresh();
			}

			get
			{
				return _imageEnabled;
			}
		}

		public Image ImageDisabled
		{
			set
			{
				_imageDisabled = value;
				Refresh();
			}

			get
			{
				return _imageDisabled;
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

		public Image ImagedMouseDown
		{
			set
			{
				_imagedMouseDown = value;
				Refresh();
			}

			get
			{
				return _imagedMouseDown;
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
			// Leaving also clears the pressed flag, so a button pressed and dragged off shows the
			// hover image, not the pressed one, when the pointer comes back.
			_mouseDown = false;
			Refresh();
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			_mouseDown = true;
			Refresh();
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			base.OnMouseUp(e);
			_mouseDown = false;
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

			// Disabled wins over every mouse state; with hover true and down true the result is
			// ImagedMouseDown, while down true without hover falls through to ImageEnabled.
			if (!Enabled)
			{
				BackgroundImage = ImageDisabled;
				return;
			}

			if (_mouseHover)
			{
				BackgroundImage = _mouseDown ? ImagedMouseDown : ImagedMouseHover;
				return;
			}

			BackgroundImage = ImageEnabled;
		}
	}
}
