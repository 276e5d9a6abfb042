/*
 * Shows a modal, borderless message box whose icon, title and buttons depend on the message kind
 * passed to the constructor. The constructor stores the kind and sets the text, and the Load
 * handler then applies the look for that kind and moves the form to OpenLocation. Confirm dialogs
 * offer Cancel and Apply; the other kinds offer only OK. Each button closes the form on a left
 * click and leaves its answer in DialogResult.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using RALVIBEX.UI_Control;



namespace RALVIBEX
{
    public partial class FormDialog : System.Windows.Forms.Form
    {
        /// <summary>
        /// Screen position applied in Load; set it before calling Show, or the dialog opens at
        /// (0,0).
        /// </summary>
        public System.Drawing.Point OpenLocation;
        FormMain.Message_Type message_type;
        public FormDialog(FormMain.Message_Type MessageKind, string Message)
        {
            InitializeComponent();
            message_type = MessageKind;
            lal_Message.Text = Message;
        }

        /// <summary>
        /// Hides Form.Show with a modal ShowDialog, so this call blocks until a button closes the
        /// form; read DialogResult afterwards.
        /// </summary>
        public void Show()
        {
            this.ShowDialog();
        }

        private void FormDialog_Load(object sender, EventArgs e)
        {
            // Any other kind keeps the designer defaults: the Warning icon, the text "Title" and
            // all three buttons visible.
            switch (message_type)
            {
                case FormMain.Message_Type.Warning:
                    pic_Icon.Image = RALVIBEX.Properties.Resources.Error_msg_icon_Warning;
                    lal_Title.Text = "Warning";
                    btn_Cancel.Visible = false;
                    btn_Apply.Visible = false;
                    btn_OK.Visible = true;
                    break;
                case FormMain.Message_Type.Error:
                    pic_Icon.Image = RALVIBEX.Properties.Resources.Error_msg_icon_error;
                    lal_Title.Text = "Error";
                    btn_Cancel.Visible = false;
                    btn_Apply.Visible = false;
                    btn_OK.Visible = true;
                    break;
                case FormMain.Message_Type.Message:
                    pic_Icon.Image = RALVIBEX.Properties.Resources.Error_msg_icon_Message;
                    lal_Title.Text = "Message";
                    btn_Cancel.Visible = false;
                    btn_Apply.Visible = false;
                    btn_OK.Visible = true;
                    break;
                case FormMain.Message_Type.Confirm:
                    pic_Icon.Image = RALVIBEX.Properties.Resources.Error_msg_icon_Confirm;
                    lal_Title.Text = "Confirmation";
                    btn_Cancel.Visible = true;
                    btn_Apply.Visible = true;
                    btn_OK.Visible = false;
                    break;
            }
            this.Location = new System.Drawing.Point(OpenLocation.X, OpenLocation.Y);
        }

        /// <summary>
        /// Only a left click counts; DialogResult is set before Close so ShowDialog's caller sees
        /// the choice.
        /// </summary>
        private void btn_OK_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
            }
        }

        private void btn_Cancel_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                this.Close();
            }
        }

        /// <summary>
        /// Apply answers Yes rather than OK, so callers of a Confirm dialog should test for
        /// DialogResult.Yes.
        /// </summary>
        private void btn_Apply_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                this.DialogResult = System.Windows.Forms.DialogResult.Yes;
                this.Close();
            }
        }

        /// <summary>
        /// The form has no border style, so each repaint draws its own 2-pixel gray frame.
        /// </summary>
        private void FormDialog_Paint(object sender, PaintEventArgs e)
        {
            System.Drawing.Graphics g = e.Graphics;
            g.DrawRectangle(new Pen(System.Drawing.Color.FromArgb(82, 82, 82), 2), new System.Drawing.Rectangle(0, 0, Width, Height));
        }
    }
}
