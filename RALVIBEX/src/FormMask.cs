/*
 * Dims a screen area with a borderless, dark, 75%-opaque form while another form sits in front of
 * it. Show stores the area in static fields and runs the mask modally. Once shown, the mask opens
 * the wrapped form modally, takes that form's result as its own DialogResult and closes, so Show
 * returns the wrapped form's result. In the parent mode, the mask and the process form share the
 * parent as owner, and activating the mask refocuses the process form. Load takes the mask's
 * bounds from the static fields, or from the parent values when they were given.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RALVIBEX
{
    public class FormMask : Form
    {
        #region System Forms Designer

        private IContainer components;
        private readonly Form _form;
        /// <summary>
        /// These are static, so every FormMask shares one area, and each call to Show or the
        /// size-and-location constructor overwrites it for later masks too.
        /// </summary>
        private static Point _location;
        private static Size _size;
        private Form m_ProcessForm;
        private Point m_ParentLocation;
        private Size m_ParentSize;
        private Form m_Parent;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMask));
            this.SuspendLayout();
            // 
            // FormMask
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(53)))), ((int)(((byte)(53)))));
            this.ClientSize = new System.Drawing.Size(284, 262);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormMask";
            this.Opacity = 0.75D;
            this.Load += new System.EventHandler(this.FormMask_Load);
            this.ResumeLayout(false);

        }

        #endregion

        #region Functions

        public FormMask(Size size, Point location)
        {
            InitializeComponent();

            _size = size;
            _location = location;
        }

        public FormMask(Form form)
        {
            InitializeComponent();

            _form = form;
            this.Shown += new EventHandler(this.MsgBackground_Shown);
        }
        
        public FormMask(Form ProcessForm, Form Parent, Point ParentLocation, Size ParentSize)
        {
            InitializeComponent();
            this.m_Parent = Parent;
            this.m_ParentLocation = ParentLocation;
            this.m_ParentSize = ParentSize;
            this.m_ProcessForm = ProcessForm;
            this.m_ProcessForm.Owner = this.m_Parent;
            this.Owner = this.m_Parent;
            this.ShowInTaskbar = false;

            this.Activated+=new EventHandler(this.FormMaskProcess_Activated);
        }
        
        /// <summary>
        /// 激活此窗口下的子窗口,在用户点击此窗口时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormMaskProcess_Activated(object sender, EventArgs e)
        {
            m_ProcessForm.Focus();
        }
        
        public static DialogResult Show(Form form, Point loc, Size size)
        {
            // These must be set before ShowDialog, because the mask's Load handler reads them.
            _location = loc;
            _size = size;

            using (FormMask msg = new FormMask(form))
            {
                msg.ShowInTaskbar = false;
                return msg.ShowDialog();
            }
        }

        private void MsgBackground_Shown(object sender, EventArgs e)
        {
            try
            {
                // This blocks until the wrapped form closes; an exception is swallowed, and the
                // mask still closes in finally.
                this.DialogResult = _form.ShowDialog();
            }
            catch
            {
                // ignored
            }
            finally
            {
                Close();
            }
        }

        private void FormMask_Load(object sender, EventArgs e)
        {
            this.Location = _location;
            this.Size = _size;

            // A zero width means the parent constructor was not used, so the static area set above
            // stays.
            if (this.m_ParentSize.Width != 0)
            {
                this.Location = this.m_ParentLocation;
                this.Size = this.m_ParentSize;
            }
        }
        #endregion

    }
}
