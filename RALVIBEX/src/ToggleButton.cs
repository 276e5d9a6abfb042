using System;
using System.Drawing;
using System.Windows.Forms;

namespace RALVIBEX
{
	public class ToggleButton : NvrButtonBase
	{

		private bool _checked = false;
		public bool Checked 
		{
			get { return _checked; }
			set 
			{ 
				if (_checked == value)
					return;
                _checked = value;
                OnCheckedChanged(EventArgs.Empty);
				Refresh();
                
			}
		}

		private Image _imageChecked;
		public Image ImageChecked 
		{
			get {return _imageChecked;}
			set {_imageChecked = value; Refresh();}
		}

		private Image _imagedMouseHover;
		public Image ImagedMouseHover 
		{
			get {return _imagedMouseHover;}
			set {_imagedMouseHover = value; Refresh();}
		}

		private Image _imageUnchecked;
        public Image ImageUnchecked
        {
            get { return _imageUnchecked; }
            set { _imageUnchecked = value; Refresh(); }
        }

        public override void Refresh()
        {
            base.Refresh();
            if (_checked)
               this.BackgroundImage = ImageChecked;
            else
            {
                this.BackgroundImage = ImageUnchecked;
                if (_mouseHover)
                    this.BackgroundImage = ImagedMouseHover;
            }

        }

		private bool _mouseHover = false;

		protected override void OnMouseEnter(EventArgs eventargs) 
		{
			base.OnMouseEnter (eventargs);
			_mouseHover = true;
			Refresh ();			
		}

		protected override void OnMouseLeave(EventArgs eventargs) 
		{
			base.OnMouseLeave (eventargs);
			_mouseHover = false;
			Refresh();						
		}

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
        }

		protected virtual void NormalizeCheckedState() 
        {
			if (!_checked) 
				return;

			if (Parent == null) 
				return;           

			foreach (Control sibling in Parent.Controls) 
			{
				var toggleButton = sibling as ToggleButton;
                if (toggleButton != null && toggleButton != this)
                {
                    if (toggleButton.Checked)
                        toggleButton.Checked = false;
                }
            }
		}

		protected virtual void HandleChecked() 
		{
			Checked = true;
		}

        public event EventHandler CheckedChanged;
        protected virtual void OnCheckedChanged(EventArgs e)
        {
            if (CheckedChanged != null)
                CheckedChanged(this, e);
            this.Refresh();
        }

	}
}
