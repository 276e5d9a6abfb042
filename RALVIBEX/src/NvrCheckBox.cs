/*
 * A two-state toggle control that picks its background image from its checked flag, from Enabled,
 * and from whether the pointer is over it. A click flips the flag and raises CheckedChanged.
 * Setting Checked raises the event only when the value actually changes. Image setters, state
 * changes and mouse enter or leave all end in Refresh, where the image is chosen, so a new state
 * shows only once Refresh runs.
 */
using System;
using System.Drawing;

namespace RALVIBEX
{
    public class NvrCheckBox : NvrButtonBase
    {
        /// <summary>
        /// Raised from OnCheckedChanged with the new checked value, both from the Checked setter
        /// and from a click.
        /// </summary>
        public event EventHandler<CheckedEventArgs> CheckedChanged;

        /// <summary>
        /// Notifies subscribers only when there are any, then repaints either way.
        /// </summary>
        protected virtual void OnCheckedChanged(CheckedEventArgs e)
        {
            if (CheckedChanged != null)
            {
                CheckedChanged(this, e);
            }
            this.Refresh();
        }

        private bool _checked = false;
        public bool Checked
        {
            get { return _checked; }
            set
            {
                // Assigning the current value does nothing: no event and no repaint.
                if (_checked == value)
                {
                    return;
                }
                _checked = value;
                OnCheckedChanged(new CheckedEventArgs(_checked));
                this.Refresh();
            }
        }

        private Image _imageDisabled;
        public Image ImageDisabled
        {
            get { return _imageDisabled; }
            set
            {
                _imageDisabled = value;
                this.Refresh();
            }
        }

        private Image _imageLock;
        public Image ImageLock
        {
            get { return _imageLock; }
            set
            {
                _imageLock = value;
                this.Refresh();
            }
        }

        private Image _imageChecked;
        public Image ImageChecked
        {
            get { return _imageChecked; }
            set
            {
                _imageChecked = value;
                this.Refresh();
            }
        }

        private Image _imagedMouseHover;
        public Image ImagedMouseHover
        {
            get { return _imagedMouseHover; }
            set
            {
                _imagedMouseHover = value;
                this.Refresh();
            }
        }

        private Image _imageUnchecked;
        public Image ImageUnchecked
        {
            get { return _imageUnchecked; }
            set
            {
                _imageUnchecked = value;
                this.Refresh();
            }
        }

        /// <summary>
        /// Set by OnMouseEnter and cleared by OnMouseLeave. Refresh reads it only while unchecked.
        /// </summary>
        private bool _mouseHover = false;

        /// <summary>
        /// Checked gives ImageLock when disabled and ImageChecked otherwise. Unchecked gives
        /// ImageDisabled or ImageUnchecked, and the hover image then replaces either one while the
        /// pointer is over the control, even when it is disabled.
        /// </summary>
        public override void Refresh()
        {
            base.Refresh();
            if (_checked == true)
            {
                if (this.Enabled == false)
                {
                    BackgroundImage = ImageLock;
                }
                else
                {
                    BackgroundImage = ImageChecked;
                }
            }
            else
            {
                if (this.Enabled == false)
                {
                    BackgroundImage = ImageDisabled;
                }
                else
                {
                    BackgroundImage = ImageUnchecked;
                }

                // Applied last, so it overrides the unchecked choice. A checked control ignores
                // hover.
                if (_mouseHover == true)
                {
                    BackgroundImage = ImagedMouseHover;
                }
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

        /// <summary>
        /// Toggles the field directly instead of going through Checked, so every click raises
        /// CheckedChanged. For example, false becomes true and the event carries true.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (_checked == false)
            {
                _checked = true;
            }
            else
            {
                _checked = false;
            }
            OnCheckedChanged(new CheckedEventArgs(_checked));
            this.Refresh();
        }
    }
}
