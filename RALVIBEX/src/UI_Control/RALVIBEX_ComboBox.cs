/*
 * Handles the control's events. On load it fits the hidden ComboBox under the panels and applies
 * the skin for m_Enable, and a left click on the right panel opens the list. A committed selection
 * is copied into the label and raised as this control's own event. Each row is owner-drawn, and
 * the selected row is marked with a scaled resource image.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace RALVIBEX.UI_Control
{
    public partial class RALVIBEX_ComboBox : UserControl
    {

        private void DefaultComboBox_Load(object sender, EventArgs e)
        {
            this.InitialView();            
            if (this.m_Enable == true)
            {
                this.Label_Text.ForeColor = this.ForeColor;
                this.Panel_Center.BackgroundImage = global::RALVIBEX.Properties.Resources.input_box_body__enable;
                this.Panel_Left.BackgroundImage = global::RALVIBEX.Properties.Resources.input_box_left__enable;
                this.Panel_Right.BackgroundImage = global::RALVIBEX.Properties.Resources.drop_down_btn_enable;                
            }
            else
            {
                this.Panel_Center.BackgroundImage = global::RALVIBEX.Properties.Resources.input_box_disable2_body;
                this.Panel_Left.BackgroundImage = global::RALVIBEX.Properties.Resources.input_box_disable2_left;
                this.Panel_Right.BackgroundImage = global::RALVIBEX.Properties.Resources.drop_down_btn_disable;                
            }
        }

        private void Panel_Right_MouseClick(object sender, MouseEventArgs e)
        {
            if (m_Enable == true)
            {
                if (e.Button == MouseButtons.Left)
                {
                    // This passes the panel's event args on, so e.Location is relative to
                    // Panel_Right, not to this control.
                    this.OnMouseClick(e);
                    if (this.m_DropDown == true)
                        this.ComboBox_Hide.DroppedDown = true;
                }
            }
        }

        private void ControlMouseEnter(object sender, EventArgs e)
        {
        }

        private void ControlMouseLeave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Wired to EnabledChanged of the left and center panels, which fire when the inherited
        /// Enabled of this control changes. One change therefore runs this twice with the same
        /// value. Unlike EnableChangeForImage, it leaves the label color alone.
        /// </summary>
        private void ControlEnableChange(object sender, EventArgs e)
        {
            Control c = (Control)sender;
            this.m_Enable = c.Enabled;

            if (this.m_Enable == true)
            {                
                this.Panel_Center.BackgroundImage = global::RALVIBEX.Properties.Resources.input_box_body__enable;
                this.Panel_Left.BackgroundImage = global::RALVIBEX.Properties.Resources.input_box_left__enable;
                this.Panel_Right.BackgroundImage = global::RALVIBEX.Properties.Resources.drop_down_btn_enable;                
            }
            else
            {
                this.Panel_Center.BackgroundImage = global::RALVIBEX.Properties.Resources.input_box_disable2_body;
                this.Panel_Left.BackgroundImage = global::RALVIBEX.Properties.Resources.input_box_disable2_left;
                this.Panel_Right.BackgroundImage = global::RALVIBEX.Properties.Resources.drop_down_btn_disable;                
            }
        }

        private void Label_Text_Paint(object sender, PaintEventArgs e)
        {
        }

        private void ComboBox_Hide_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // SelectedItem is null when nothing is selected; the label and the event are then left
            // untouched.
            if (this.ComboBox_Hide.SelectedItem != null)
            {
                this.Label_Text.Text = this.ComboBox_Hide.SelectedItem.ToString();
                this.Label_Text.AccessibleDescription = this.ComboBox_Hide.SelectedItem.ToString();

                this.OnRALVIBEX_Combobox_SelectionChangeCommitted(e);
            }
        }

        Rectangle recRemark_SelectIndex;
        int intRemark_SelectIndex = 0;

        string strRemark_SelectIndex;
        Boolean DrawItem_DoRefresh;
        private void ComboBox_Hide_DrawItem(object sender, DrawItemEventArgs e)
        {
            // A negative index names no item, so Items[e.Index] below would fail.
            if (e.Index < 0)
                return;
            System.Drawing.Font nbaFont = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            Brush nbabrush = new SolidBrush(Color.Silver);
            Image hover = global::RALVIBEX.Properties.Resources.device_tree_hover;
            // Scaled to twice the box width and one row high, for example 372 wide for a 186-wide
            // box, so the image covers the whole row from x 0.
            Bitmap bg = new Bitmap(hover,new Size(this.ComboBox_Hide.Width * 2, e.Bounds.Height));
            hover.Dispose();
            //////畫可見範圍內的Item
            e.Graphics.FillRectangle(new SolidBrush(Color.FromArgb(22, 22, 22)), e.Bounds);
            e.Graphics.DrawString(this.ComboBox_Hide.Items[e.Index].ToString(), nbaFont, nbabrush, e.Bounds);            
            if (e.Index == this.ComboBox_Hide.SelectedIndex)
            {
                // Repaints the previously highlighted row plainly when the selection has moved.
                // This happens only if the previous call's row was within 6 of the selection, as
                // recorded in DrawItem_DoRefresh.
                if (this.intRemark_SelectIndex != this.ComboBox_Hide.SelectedIndex && DrawItem_DoRefresh)
                {
                    //清除原始SelectedIndex
                    e.Graphics.FillRectangle(new SolidBrush(Color.FromArgb(22, 22, 22)), this.recRemark_SelectIndex);
                    e.Graphics.DrawString(this.strRemark_SelectIndex, nbaFont, nbabrush, this.recRemark_SelectIndex);
                }                
                //設定目前SelectedIndex
                e.Graphics.DrawImage(bg, 0, e.Bounds.Y);
                this.recRemark_SelectIndex = e.Bounds;
                this.strRemark_SelectIndex = this.ComboBox_Hide.Items[e.Index].ToString();
                this.intRemark_SelectIndex = this.ComboBox_Hide.SelectedIndex;
            }
           // Example: with SelectedIndex 10, drawing row 3 gives |3-10| = 7 > 6 and turns the next
           // clear off. Drawing row 5 gives 5 and turns it on.
           DrawItem_DoRefresh = Math.Abs(e.Index - this.ComboBox_Hide.SelectedIndex) > 6 ? false : true;
           bg.Dispose();
        }

        private void ComboBox_Hide_DropDown(object sender, EventArgs e)
        {            
            this.ComboBox_Hide.Focus();
        }

        private void ComboBox_Hide_DropDownClosed(object sender, EventArgs e)
        {            
            this.Label_Text.Focus();
        }
    }
}
