/*
 * Draws one calendar day cell and reports its index when it is left-clicked. The constructor
 * stores the text, index and Sunday flag and sets the text colour. Load centres the label and
 * scales three resource images to the cell. Mouse enter and leave toggle hover and repaint.
 * Callers use Set_Focus and Set_IsInitial to change state, and Paint layers the images according
 * to the flags.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RALVIBEX.View_Control
{
    public partial class CalendarCell : UserControl
    {

        
        /// <summary>
        /// Backing delegate for evt_ReturnDateInfo, called with Index on each left click.
        /// </summary>
        private del_ReturnIndex returnDateInfo;
        private string Calendar_Info;
        private int Index;
        private bool IsHover;
        private bool IsSunday;
        private bool IsFocus;
        private bool IsInitial;
        private Bitmap bt_hower;
        private Bitmap bt_using;
        private Bitmap bt_enable;
        public event del_ReturnIndex evt_ReturnDateInfo
        {
            add { returnDateInfo += value; }
            remove { returnDateInfo -= value; }
        }
        /// <summary>
        /// Only read in Load, where it decides whether the label gets its text and is centred.
        /// </summary>
        private bool IsVisible = true;
  
        public delegate void del_ReturnIndex(int Index);
        
        /// <summary>
        /// Sunday cells start with red text and all others with light gray.
        /// </summary>
        public CalendarCell(string info,int index,bool Is_Sunday)
        {
            InitializeComponent();
            Calendar_Info = info;
            IsSunday = Is_Sunday;
           Index = index;
            if (IsSunday)
            {
                lal_Content.ForeColor = Color.Red;
            }
            else
            {
                lal_Content.ForeColor = Color.FromArgb(223, 223, 223);
            }
            
            
             
        }

        /// <summary>
        /// When not hovering, the surface is cleared to black and the enabled image is drawn again
        /// if set. The hover image covers that, and the focus image is drawn last so it stays on
        /// top.
        /// </summary>
        private void CalendarCell_Paint(object sender, PaintEventArgs e)
        {

            if (IsInitial)
            {
                e.Graphics.DrawImage(bt_enable, new Point(0, 0));
            }
           
            if (IsHover) {
                 e.Graphics.DrawImage(bt_hower, new Point(0, 0));
            }
            else
            {
                e.Graphics.Clear(Color.Black);
                
                if (IsInitial)
                {
                    e.Graphics.DrawImage(bt_enable, new Point(0, 0));
                }
            }
                
            
            if (IsFocus)
            {
                 e.Graphics.DrawImage(bt_using, new Point(0, 0));
            }
        }

        private void CalendarCell_MouseClick(object sender, MouseEventArgs e)
        {
            // The label routes its clicks here too, so clicking the text also reports the index.
            if (e.Button != MouseButtons.Left) return;

          

            if (returnDateInfo != null)
                returnDateInfo(Index);
        }

        private void CalendarCell_MouseEnter(object sender, EventArgs e)
        {
            IsHover = true;
            this.Refresh();
        }

        private void CalendarCell_MouseLeave(object sender, EventArgs e)
        {
            IsHover = false;
            this.Refresh();
        }
        public void Set_Focus(bool Is_Focus)
        {
            IsFocus = Is_Focus;
           
            // A focused or initial cell gets black text. Otherwise it returns to its Sunday or
            // normal colour, as in the constructor.
            if (IsFocus|IsInitial)
            {
                lal_Content.ForeColor = Color.Black;
            }
            else
            {
                if (IsSunday)
                {
                    lal_Content.ForeColor = Color.Red;
                }
                else
                {
                    lal_Content.ForeColor = Color.FromArgb(223, 223, 223);
                }
                
            }
            this.Refresh();
        }
        public void Set_IsInitial() {
            IsInitial = true;
            this.Refresh();
        }

        private void CalendarCell_Load(object sender, EventArgs e)
        {
            if (IsVisible) { 
                lal_Content.Text = Calendar_Info;
                // For a 55-pixel-wide cell and a 15-pixel-wide label, x is (55 - 15) / 2 = 20.
                lal_Content.Location = new Point((this.Width - lal_Content.Width) / 2, (this.Height - lal_Content.Height) / 2);
            }

            // The images are scaled to the size the cell has at Load. Paint draws them when the
            // hover, focus or initial flag is set, so it relies on Load having run first.
            bt_hower = new Bitmap(RALVIBEX.Properties.Resources.calendar_status_hover, new Size(this.Width,this.Height));
            bt_using = new Bitmap(RALVIBEX.Properties.Resources.calendar_status_using, new Size(this.Width, this.Height));
            bt_enable = new Bitmap(RALVIBEX.Properties.Resources.calendar_status_enable, new Size(this.Width, this.Height));
        }
    }
}
