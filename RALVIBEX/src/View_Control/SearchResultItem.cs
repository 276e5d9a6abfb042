/*
 * A list card that shows one search result as a start time, a device name and a duration. It
 * paints one of three pre-scaled background bitmaps, chosen by a status that mouse enter, leave
 * and click change. A left click marks the card as in use and raises evt_ItemCallback with
 * IsDoPlay false. A left double-click raises it again with IsDoPlay true. The icon panel forwards
 * the same mouse handlers, so hovering or clicking the icon behaves like the card itself. SetInfo
 * should run before the first paint; until then the text fields are null and the duration is zero.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace RALVIBEX.View_Control
{
    public partial class SearchResultItem : UserControl
    {
        /// <summary>
        /// Subscribers receive the fields stored by SetInfo; the last flag is false for a single
        /// click and true for a double-click.
        /// </summary>
        public delegate void del_ItemCallback(string start_time, string end_time, string devicename, string filenme, int ItemIndex,string file_size, bool IsDoPlay);
        Image Image_Enable;
        bool IsUsing = false;

        int Index;
        int ItemIndex;
        string Kind;
        string Start_Time;
        string Device_name;
        string File_Name;
        Bitmap BT_Enable;
        Bitmap BT_Hower;
        Bitmap BT_Using;
        SolidBrush StringBrush;
        string File_Size,End_Time;
        TimeSpan Time_Lenght;

        public event del_ItemCallback evt_ItemCallback;

        public Image Image_Icon_Enable
        {
            set
            {
                Image_Enable = value;
                panel_Icon.BackgroundImage = Image_Enable;
            }
            get
            {
                return Image_Enable;
            }
        }

        /// <summary>
        /// Setting this changes which bitmap Paint draws and repaints at once through Refresh;
        /// nothing in this class sets it back to false.
        /// </summary>
        public bool Is_Using
        {
            set
            {
                IsUsing = value;
                if (IsUsing)
                {
                    _status = ItemStatus.Using;
                    StringBrush = new SolidBrush(Color.DarkViolet);
                }
                else
                {
                    _status = ItemStatus.Enable;
                    StringBrush = new SolidBrush(Color.CadetBlue);
                }
                this.Refresh();
            }
            get
            {
                return IsUsing;
            }
        }

        public SearchResultItem()
        {
            InitializeComponent();
            panel_Icon.BackgroundImage = Image_Enable;
            // The bitmaps are scaled to the control's size at this point, 202x50 from the
            // designer, and drawn unscaled at the origin later.
            BT_Enable = new Bitmap(Properties.Resources.card2_enable, new Size(this.Width, this.Height));
            BT_Hower = new Bitmap(Properties.Resources.card2_hover, new Size(this.Width, this.Height));
            BT_Using = new Bitmap(Properties.Resources.card2_using, new Size(this.Width, this.Height));
            StringBrush = new SolidBrush(Color.White);
        }

        private enum ItemStatus
        {
            Enable,
            Hower,
            Using
        }

        ItemStatus _status;

        /// <summary>
        /// The values are only stored, not shown, until the next repaint. DateTime.Parse throws
        /// FormatException on text it cannot read. For example, a start of 10:00:00 and an end of
        /// 10:05:30 give a duration of 00:05:30; an end before the start gives a negative span.
        /// </summary>
        public void SetInfo(string kind, string datetime, string devicename, string filenme, int index, int itemindex, string size,string end_time)
        {
            Kind = kind;
            Start_Time = datetime;
            Device_name = devicename;
            File_Name = filenme;
            Index = index;
            ItemIndex = itemindex;
            File_Size = size;
            End_Time = end_time;
            Time_Lenght = DateTime.Parse(End_Time) - DateTime.Parse(Start_Time);
        }

        private void SearchResultItem_Load(object sender, EventArgs e)
        {
            panel_Icon.BackgroundImage = Image_Enable;
            // These are rebuilt at Load so they match the size the control has once it is placed,
            // in case the parent resized it after construction.
            BT_Enable = new Bitmap(Properties.Resources.card2_enable, new Size(this.Width, this.Height));
            BT_Hower = new Bitmap(Properties.Resources.card2_hover, new Size(this.Width, this.Height));
            BT_Using = new Bitmap(Properties.Resources.card2_using, new Size(this.Width, this.Height));
            StringBrush = new SolidBrush(Color.White);
        }

        private void SearchResultItem_MouseEnter(object sender, EventArgs e)
        {
            _status = ItemStatus.Hower;
            this.Refresh();
        }

        /// <summary>
        /// Leaving restores the resting look from IsUsing, so an in-use card returns to the Using
        /// bitmap, not Enable.
        /// </summary>
        private void SearchResultItem_MouseLeave(object sender, EventArgs e)
        {
            if (IsUsing)
            {
                _status = ItemStatus.Using;
            }
            else
            {
                _status = ItemStatus.Enable;
            }
            this.Refresh();
        }

        /// <summary>
        /// WinForms raises MouseClick before MouseDoubleClick, so a double-click first raises the
        /// callback with false, then again with true.
        /// </summary>
        private void SearchResultItem_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                Is_Using = true;
                _status = ItemStatus.Using;
                if (evt_ItemCallback != null)
                {
                    evt_ItemCallback(Start_Time, End_Time, Device_name, File_Name, ItemIndex, File_Size,false);
                }
                this.Refresh();
            }
        }

        /// <summary>
        /// The brush is reassigned for each status before the text is drawn: gold while hovered,
        /// white otherwise.
        /// </summary>
        private void SearchResultItem_Paint(object sender, PaintEventArgs e)
        {
            switch (_status)
            {
                case ItemStatus.Enable:
                    StringBrush = new SolidBrush(Color.White);
                    e.Graphics.DrawImage(BT_Enable, new Point(0, 0));
                    break;
                case ItemStatus.Hower:
                    StringBrush = new SolidBrush(Color.Gold);
                    e.Graphics.DrawImage(BT_Hower, new Point(0, 0));
                    break;
                case ItemStatus.Using:
                    StringBrush = new SolidBrush(Color.White);
                    e.Graphics.DrawImage(BT_Using, new Point(0, 0));
                    break;
            }
            e.Graphics.DrawString(Start_Time, this.Font, StringBrush, new Point(5, 9));
            if (Device_name != null)
            {
                // Only the first 20 characters of the name are drawn so the text fits beside the
                // 50-pixel icon panel.
                if (Device_name.Length >= 20)
                    e.Graphics.DrawString(Device_name.Substring(0, 20), this.Font, StringBrush, new Point(5, 26));
                else
                    e.Graphics.DrawString(Device_name, this.Font, StringBrush, new Point(5, 26));
            }
        }

        private void SearchResultItem_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                if (evt_ItemCallback != null)
                {
                    evt_ItemCallback(Start_Time, End_Time, Device_name, File_Name, ItemIndex, File_Size,true);
                }
            }
        }

        private void panel_Icon_Paint(object sender, PaintEventArgs e)
        {
            // TimeSpan.ToString gives hh:mm:ss, for example 00:05:30; spans of a day or more gain
            // a day prefix such as 1.02:00:00.
            e.Graphics.DrawString(Time_Lenght.ToString(), panel_Icon.Font, StringBrush, new Point(4, 32));
        }
    }
}
