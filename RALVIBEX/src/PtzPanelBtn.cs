/*
 * A toggle button that behaves like a check box but does not track hover, so its background image
 * follows only the checked flag and Enabled. A click flips the flag and raises CheckedChanged.
 * Assigning Checked raises the event only when the value differs. Image setters and state changes
 * all end in Refresh, which makes the image choice.
 */
using System;
using System.Drawing;

namespace RALVIBEX
{
    public class PtzPanelBtn : NvrButtonBase
    {
        /// <summary>
        /// Carries the new checked value after each click and after each real change made through
        /// Checked.
        /// </summary>
        public event EventHandler<CheckedEventArgs> CheckedChanged;

        /// <summary>
        /// Notifies only when there are subscribers, then repaints.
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
                // Assigning the same value returns early, with no event or repaint.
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
        /// Maps the two flags to one image. Checked and disabled gives ImageLock, checked and
        /// enabled gives ImageChecked, unchecked and disabled gives ImageDisabled, and unchecked
        /// and enabled gives ImageUnchecked. A null image property is assigned as it is.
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
            }
        }

        /// <summary>
        /// Writes the field directly, so the event fires on every click rather than only on a
        /// change seen by the Checked setter. For example, true becomes false and the event carries
        /// false.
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
