/*
 * Builds a modal dialog that collects playback search conditions: a start date and time, a period
 * in minutes, four on/off event-type switches and a set of devices. The constructors copy and sort
 * the device list and fill the time fields. Load builds one checkbox per device, with a custom
 * scrollbar when the list overflows. Apply reads every field and raises evt_SearchCondition with
 * the checked devices, then disposes the checkboxes and closes. A date popup is kept in
 * Canlendar_SearchEvent, and most clicks on the form close it through AutoCloseCanlendar.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using RALVIBEX.UI_Control;
using RALVIBEX.View_Control;
using System.Xml.Linq;
using RALVIBEX.Properties;

namespace RALVIBEX
{
	public class FormSearchEvent : Form
	{
		public event del_SearchCondition evt_SearchCondition;
		public delegate void del_SearchCondition(DateTime SearchTime, bool[] Type, List<FormMain.Playback_DeviceInfo> Search_Device, int Min);
		/// <summary>
		/// All four type flags start true and are passed to the event in the order DI, motion,
		/// ready, schedule as the Type array.
		/// </summary>
		bool m_DIevent = true;//機台事件
		bool m_MDevent = true;//動態偵測事件
		bool m_Ready_event = true;
		bool m_SCH_event = true;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label Label_SelectAll;
		private System.Windows.Forms.Label Label_ClearAll;
		private System.Windows.Forms.Panel Panel_BtnSelectAll;
		private System.Windows.Forms.Panel Panel_BtnCleanAllSelect;
		private System.Windows.Forms.Label lal_title;
		private System.Windows.Forms.Panel Line_1;
		private System.Windows.Forms.Label lal_SearchTime;
		private System.Windows.Forms.Label lal_Time;
		private System.Windows.Forms.Panel Line_2;
		private System.Windows.Forms.Panel Line_3;
		private System.Windows.Forms.Label lal_Types;
		private System.Windows.Forms.Label lal_Devices;
		private RALVIBEX_Button ralvibex_Btn_Close;
		private RALVIBEX_Button ralvibex_Button_Apply;
		Dictionary<string, string> languageInfo = new Dictionary<string, string>();
		/// <summary>
		/// A sorted copy of the caller's list. Apply removes the unchecked devices from it in
		/// place, so after Apply it holds only the checked ones.
		/// </summary>
		List<FormMain.Playback_DeviceInfo> Search_Device;
		private System.Windows.Forms.Panel panel_Devices;
		private RALVIBEX.UI_Control.RALVIBEX_ComboBox ralvibex_ComboBox_SearchStartTimeDate;
		private RALVIBEX.UI_Control.RALVIBEX_TextBox ralvibex_TextBox_Search_StartTimeSecond;
		private RALVIBEX.UI_Control.RALVIBEX_TextBox ralvibex_TextBox_Search_StartTimeMinutes;
		private RALVIBEX.UI_Control.RALVIBEX_TextBox ralvibex_TextBox_Search_StartTimeHour;
		private System.Windows.Forms.Label Label_Symbol1;
		private System.Windows.Forms.Label Label_Symbol2;
		private System.Windows.Forms.Panel Panel_BtnMotion;
		private System.Windows.Forms.Panel Panel_BtnReady;
		private System.Windows.Forms.Panel Panel_BtnDI;
		private System.Windows.Forms.Panel Panel_BtnReadybg;
		private System.Windows.Forms.Panel Panel_BtnMotionbg;
		private System.Windows.Forms.Panel Panel_BtnDIbg;
		private RALVIBEX_Scollbar ralviBex_Scollbar_SearchEvent;
		private System.Windows.Forms.Panel Panel_BtnSCHbg;
		private System.Windows.Forms.Panel Panel_BtnSCH;
		private RALVIBEX.UI_Control.RALVIBEX_ComboBox ralvibex_ComboBox_TimeRange;
		private System.Windows.Forms.Label Label_EndTime;
		/// <summary>
		/// A checkbox starts checked only when its device name equals this value, and only the
		/// first constructor assigns it.
		/// </summary>
		string Initial_SelectDevice = string.Empty;
		/// <summary>
		/// Read in FormSearchEvent_Load to place the form, so it must be set before Show is called.
		/// </summary>
		public Point OpenLocation;
		/// <summary>
		/// Non-null only while the date popup is open; the date click returns early in that case,
		/// so at most one popup exists.
		/// </summary>
		View_Control.CalendarControl Canlendar_SearchEvent;

		/// <summary>
		/// Splits InitialTime into the date box and the hour, minute and second boxes. It rebuilds
		/// the period list as 1 to 60 and selects Period in it.
		/// </summary>
		public FormSearchEvent(List<FormMain.Playback_DeviceInfo> PlaybackDevice, Dictionary<string, string> LanguageInfo, DateTime InitialTime, string DeviceName, int DeviceSelect, int Period)
		{
			InitializeComponent();
			Search_Device = new List<FormMain.Playback_DeviceInfo>(PlaybackDevice);
			// Ascending by Index, which fixes the grid order of the checkboxes built in
			// Make_CheckBox.
			Search_Device.Sort((x, y) => x.Index - y.Index);

			// In a custom format "/" becomes the current culture's date separator, and
			// DateTime.Parse in Apply and in the date click reads it back under the same culture.
			ralvibex_ComboBox_SearchStartTimeDate.Text = InitialTime.ToString("yyyy / MM / dd");
			ralvibex_TextBox_Search_StartTimeHour.Text = InitialTime.ToString("HH");
			ralvibex_TextBox_Search_StartTimeMinutes.Text = InitialTime.ToString("mm");
			ralvibex_TextBox_Search_StartTimeSecond.Text = InitialTime.ToString("ss");

			// Every key read in SetLanguage and SetToolTip must be present, or the dictionary
			// indexer throws KeyNotFoundException here.
			languageInfo = LanguageInfo;
			SetLanguage();
			Initial_SelectDevice = DeviceName;

			ralvibex_ComboBox_TimeRange.ItemsClear();
			for (int minute = 1; minute <= 60; minute++)
			{
				ralvibex_ComboBox_TimeRange.ItemsAdd(minute.ToString());
			}
			ralvibex_ComboBox_TimeRange.Text = Period.ToString();
		}

		/// <summary>
		/// Same setup as the other constructor but with no initial device, so every checkbox starts
		/// unchecked and Apply stays disabled until one is checked.
		/// </summary>
		public FormSearchEvent(List<FormMain.Playback_DeviceInfo> PlaybackDevice, Dictionary<string, string> LanguageInfo, DateTime InitialTime, int Period)
		{
			InitializeComponent();
			Search_Device = new List<FormMain.Playback_DeviceInfo>(PlaybackDevice);
			Search_Device.Sort((x, y) => x.Index - y.Index);

			ralvibex_ComboBox_SearchStartTimeDate.Text = InitialTime.ToString("yyyy / MM / dd");
			ralvibex_TextBox_Search_StartTimeHour.Text = InitialTime.ToString("HH");
			ralvibex_TextBox_Search_StartTimeMinutes.Text = InitialTime.ToString("mm");
			ralvibex_TextBox_Search_StartTimeSecond.Text = InitialTime.ToString("ss");

			languageInfo = LanguageInfo;
			SetLanguage();

			for (int minute = 1; minute <= 60; minute++)
			{
				ralvibex_ComboBox_TimeRange.ItemsAdd(minute.ToString());
			}
			ralvibex_ComboBox_TimeRange.Text = Period.ToString();
		}

		/// <summary>
		/// Attaches tooltips to the four type buttons and the period label, then calls SetToolTip
		/// to set the captions.
		/// </summary>
		private void SetLanguage()
		{
			Tool_Tip(Panel_BtnDI, languageInfo["TIP_DI"]);
			Tool_Tip(Panel_BtnMotion, languageInfo["TIP_MOTION"]);
			Tool_Tip(Panel_BtnReady, languageInfo["TIP_READY_FOR_SERVICE"]);
			Tool_Tip(Panel_BtnSCH, languageInfo["TIP_SCHEDULE"]);
			// The cast selects the Control overload of Tool_Tip, because a Label is not a Panel.
			Tool_Tip((Control)Label_EndTime, languageInfo["TXT_TIME_PERIOD"]);
			SetToolTip();
		}

		/// <summary>
		/// Creates a separate ToolTip component for each call and binds the message to the given
		/// control.
		/// </summary>
		private void Tool_Tip(Panel control, string Message)
		{
			ToolTip tip = new ToolTip();
			tip.SetToolTip(control, Message);
		}

		/// <summary>
		/// Shared by Line_1, Line_2 and Line_3. It draws a dark line at y=1 over a lighter one at
		/// y=2 to form a two-tone divider.
		/// </summary>
		private void Line_Paint(object sender, PaintEventArgs e)
		{
			e.Graphics.DrawLine(new Pen(Color.FromArgb(20, 20, 20)), new Point(1, 1), new Point(this.Width - 1, 1));
			e.Graphics.DrawLine(new Pen(Color.FromArgb(80, 80, 80)), new Point(1, 2), new Point(this.Width - 1, 2));
		}

		/// <summary>
		/// Enter and every other control character except backspace are suppressed as well.
		/// </summary>
		private void Txt_KeyPressEvent(object sender, KeyPressEventArgs e)
		{
			// digits and backspace only
			e.Handled = !(char.IsDigit(e.KeyChar) || e.KeyChar == '\b');
		}

		/// <summary>
		/// Blank text is left unchanged. A number above Maximum is clamped to it, for example "75"
		/// with 59 becomes "59". Text that fails int.Parse is cleared.
		/// </summary>
		private void CheckInputTime(Control C, int Maximum)
		{
			if (C.Text.Trim() == "")
				return;

			try
			{
				if (int.Parse(C.Text) > Maximum)
					C.Text = Maximum.ToString();
			}
			catch
			{
				C.Text = "";
			}
		}

		/// <summary>
		/// The box's MaxLength of 3 lets one extra digit in. An empty box becomes "0". Three
		/// characters are cut to two: "012" loses its leading zero to give "12", and "235" loses
		/// its last digit to give "23". The result is then clamped to 23.
		/// </summary>
		private void ralvibex_TextBox_Search_StartTimeHour_RALVIBEX_TextBox_TextChangeEvent(object sender, EventArgs e)
		{
			RALVIBEX_TextBox box = ralvibex_TextBox_Search_StartTimeHour;
			if (box.Text.Trim() == "")
			{
				box.Text = "0";
				box.SetLastPlace();
			}
			if (box.Text.Trim().Length == 3)
			{
				box.Text = box.Text.First() == '0' ? box.Text.Substring(1, 2) : box.Text.Substring(0, 2);
				box.SetLastPlace();
			}
			CheckInputTime(box, 23);
		}

		/// <summary>
		/// Same normalisation as the hour box, clamped to 59; for example "075" becomes "75" and
		/// then "59".
		/// </summary>
		private void ralvibex_TextBox_Search_StartTimeMinutes_RALVIBEX_TextBox_TextChangeEvent(object sender, EventArgs e)
		{
			RALVIBEX_TextBox box = ralvibex_TextBox_Search_StartTimeMinutes;
			if (box.Text.Trim() == "")
			{
				box.Text = "0";
				box.SetLastPlace();
			}
			if (box.Text.Trim().Length == 3)
			{
				box.Text = box.Text.First() == '0' ? box.Text.Substring(1, 2) : box.Text.Substring(0, 2);
				box.SetLastPlace();
			}
			CheckInputTime(box, 59);
		}

		/// <summary>
		/// Same normalisation as the minute box, clamped to 59.
		/// </summary>
		private void ralvibex_TextBox_Search_StartTimeSecond_RALVIBEX_TextBox_TextChangeEvent(object sender, EventArgs e)
		{
			RALVIBEX_TextBox box = ralvibex_TextBox_Search_StartTimeSecond;
			if (box.Text.Trim() == "")
			{
				box.Text = "0";
				box.SetLastPlace();
			}
			if (box.Text.Trim().Length == 3)
			{
				box.Text = box.Text.First() == '0' ? box.Text.Substring(1, 2) : box.Text.Substring(0, 2);
				box.SetLastPlace();
			}
			CheckInputTime(box, 59);
		}

		/// <summary>
		/// Draws a one-pixel frame one pixel outside each edge of panel_Devices, on the form's own
		/// surface.
		/// </summary>
		private void FormSearchEvent_Paint(object sender, PaintEventArgs e)
		{
			Rectangle border = new Rectangle(
				new Point(panel_Devices.Location.X - 1, panel_Devices.Location.Y - 1),
				new Size(panel_Devices.Width + 2, panel_Devices.Height + 2));
			e.Graphics.DrawRectangle(new Pen(Color.FromArgb(50, 50, 50)), border);
		}

		/// <summary>
		/// This hides Form.Show with a modal ShowDialog, so a call through a FormSearchEvent
		/// reference blocks until the dialog closes. A call through a Form reference still runs the
		/// base, non-modal Show.
		/// </summary>
		public new void Show()
		{
			ShowDialog();
		}

		/// <summary>
		/// Rebuilds the device checkboxes on every load. The custom scrollbar is set up only when
		/// the panel's native vertical scrollbar would be visible.
		/// </summary>
		private void FormSearchEvent_Load(object sender, EventArgs e)
		{
			Location = new Point(OpenLocation.X, OpenLocation.Y);
			panel_Devices.Controls.Clear();
			for (int i = 0; i < Search_Device.Count; i++)
			{
				Make_CheckBox(Search_Device[i], i);
			}
			if (panel_Devices.VerticalScroll.Visible)
				ShowScollbar();
		}

		/// <summary>
		/// Lays the boxes out in two columns of 203 by 32 pixels with a 16,15 offset; for example
		/// index 3 lands at x = 1*203+16 = 219, y = 1*32+15 = 47.
		/// </summary>
		private void Make_CheckBox(FormMain.Playback_DeviceInfo p, int index)
		{
			RALVIBEX_CheckBox check = new RALVIBEX_CheckBox();
			check.Font = new Font("Arial", 9F);
			check.BackColor = Color.Transparent;
			check.ForeColor = Color.Transparent;
			check.ImageCheck = Resources.Checked;
			check.ImageDisable = Resources.CheckBox_disable;
			check.ImageEnable = Resources.enable;
			panel_Devices.Controls.Add(check);
			// The handler is attached before Checked is set, so that if the checkbox raises
			// CheckedChanged for an initially selected device, the Apply state updates.
			check.CheckedChanged += new EventHandler(c_CheckedChanged);
			check.Size = new Size(203, 32);
			check.Location = new Point(index % 2 * 203 + 16, index / 2 * 32 + 15);
			check.Name = "chk_" + index.ToString();
			check.TabStop = false;
			check.Checked = p.DeviceName == Initial_SelectDevice;
			check.Text = p.DeviceName;
			// Apply reads the Tag to map an unchecked box back to the device entry to remove.
			check.Tag = p;
		}

		/// <summary>
		/// Apply is enabled only while at least one device is checked; EnableChangeForImage
		/// refreshes its images for that state.
		/// </summary>
		private void c_CheckedChanged(object sender, EventArgs e)
		{
			ralvibex_Button_Apply.Enabled = Check_Apply_Enable();
			ralvibex_Button_Apply.EnableChangeForImage();
			AutoCloseCanlendar();
		}

		/// <summary>
		/// The 18-pixel spacer docked at the bottom adds room below the last row of checkboxes. The
		/// scrollbar range is 0 to the panel's scrollable height. LargeChange is integer-divided,
		/// so a display height of 500 with a bar height of 243 gives 500/243 = 2, plus the panel
		/// height 242, which is 244.
		/// </summary>
		private void ShowScollbar()
		{
			Panel spacer = new Panel();
			spacer.Height = 18;
			spacer.Dock = DockStyle.Bottom;
			panel_Devices.Controls.Add(spacer);

			ralviBex_Scollbar_SearchEvent.Visible = true;
			ralviBex_Scollbar_SearchEvent.Minimum = 0;
			ralviBex_Scollbar_SearchEvent.Maximum = panel_Devices.DisplayRectangle.Height;
			ralviBex_Scollbar_SearchEvent.LargeChange = ralviBex_Scollbar_SearchEvent.Maximum / ralviBex_Scollbar_SearchEvent.Height + panel_Devices.Height;
			ralviBex_Scollbar_SearchEvent.SmallChange = 15;
			// AutoScrollPosition reports a negative Y once scrolled, so Math.Abs turns it into a
			// positive bar value.
			ralviBex_Scollbar_SearchEvent.Value = Math.Abs(panel_Devices.AutoScrollPosition.Y);
			ralviBex_Scollbar_SearchEvent.Scroll += new EventHandler(Scollbar_Scoll);
			// Moving the bar to the front of the z-order puts it over the right edge of
			// panel_Devices, which it overlaps.
			this.Controls.SetChildIndex(ralviBex_Scollbar_SearchEvent, 0);
		}

		private void Scollbar_Scoll(object sender, EventArgs e)
		{
			// The panel takes a positive offset here even though it reports it back as negative.
			panel_Devices.AutoScrollPosition = new Point(0, ralviBex_Scollbar_SearchEvent.Value);
			ralviBex_Scollbar_SearchEvent.Invalidate();
			panel_Devices.Invalidate();
		}

		/// <summary>
		/// Closes without raising evt_SearchCondition; the checkboxes are disposed first, as in
		/// Apply.
		/// </summary>
		private void ralvibex_Btn_Close_MouseClick(object sender, MouseEventArgs e)
		{
			if (e.Button != MouseButtons.Left)
				return;

			DisposeCheckBox();
			Close();
		}

		/// <summary>
		/// Runs three steps in order: validate the time fields, reduce Search_Device to the checked
		/// devices, and raise the event. The form then disposes its checkboxes and closes.
		/// </summary>
		private void ralvibex_Button_Apply_MouseClick(object sender, MouseEventArgs e)
		{
			if (e.Button != MouseButtons.Left)
				return;

			// Only direct children of the form are checked, which covers the three time boxes. The
			// first empty one is marked as an error and Apply stops without closing.
			foreach (Control control in this.Controls)
			{
				if (control is RALVIBEX_TextBox & control.Text == string.Empty)
				{
					RALVIBEX_TextBox box = (RALVIBEX_TextBox)control;
					box.ErrorInput = true;
					box.ErrorImageChange();
					return;
				}
			}

			// Entries are removed from Search_Device, not from the Controls collection, so a
			// forward loop is fine. The spacer panel fails the cast and is skipped.
			for (int i = 0; i < panel_Devices.Controls.Count; i++)
			{
				RALVIBEX_CheckBox check = panel_Devices.Controls[i] as RALVIBEX_CheckBox;
				if (check != null && !check.Checked)
					Search_Device.Remove((FormMain.Playback_DeviceInfo)check.Tag);
			}

			if (evt_SearchCondition != null)
			{
				bool[] types = new bool[] { m_DIevent, m_MDevent, m_Ready_event, m_SCH_event };
				// Joins the date box and the hour, minute and second boxes into "date H:M:S" and
				// parses it under the current culture.
				DateTime searchTime = DateTime.Parse(string.Format("{0} {1}:{2}:{3}",
					ralvibex_ComboBox_SearchStartTimeDate.Text,
					ralvibex_TextBox_Search_StartTimeHour.Text,
					ralvibex_TextBox_Search_StartTimeMinutes.Text,
					ralvibex_TextBox_Search_StartTimeSecond.Text));
				// The period comes from the combo box text, which the list limits to 1 through 60.
				evt_SearchCondition(searchTime, types, Search_Device, int.Parse(ralvibex_ComboBox_TimeRange.Text));
			}
			DisposeCheckBox();
			Close();
		}

		private void Label_SelectAll_MouseClick(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				SelectAll();
				AutoCloseCanlendar();
			}
		}

		private void Label_SelectAll_MouseEnter(object sender, EventArgs e)
		{
			Panel_BtnSelectAll.BackgroundImage = Resources.select_all_using;
			Label_SelectAll.ForeColor = Color.FromArgb(220, 139, 73);
		}

		private void Label_SelectAll_MouseLeave(object sender, EventArgs e)
		{
			Panel_BtnSelectAll.BackgroundImage = Resources.select_all_enable;
			Label_SelectAll.ForeColor = Color.FromArgb(157, 157, 157);
		}

		private void Label_ClearAll_MouseClick(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				CleanAllSelect();
				AutoCloseCanlendar();
			}
		}

		private void Label_ClearAll_MouseEnter(object sender, EventArgs e)
		{
			Panel_BtnCleanAllSelect.BackgroundImage = Resources.clear__all_using;
			Label_ClearAll.ForeColor = Color.FromArgb(220, 139, 73);
		}

		private void Label_ClearAll_MouseLeave(object sender, EventArgs e)
		{
			Panel_BtnCleanAllSelect.BackgroundImage = Resources.clear__all_enable;
			Label_ClearAll.ForeColor = Color.FromArgb(157, 157, 157);
		}

		/// <summary>
		/// Non-checkbox children such as the scroll spacer are skipped. Each change can raise
		/// CheckedChanged, which updates Apply.
		/// </summary>
		private void SelectAll()
		{
			foreach (Control control in panel_Devices.Controls)
			{
				RALVIBEX_CheckBox check = control as RALVIBEX_CheckBox;
				if (check != null)
					check.Checked = true;
			}
		}

		private void CleanAllSelect()
		{
			foreach (Control control in panel_Devices.Controls)
			{
				RALVIBEX_CheckBox check = control as RALVIBEX_CheckBox;
				if (check != null)
					check.Checked = false;
			}
		}

		/// <summary>
		/// Returns on the first checked box found, so its cost grows only until a match.
		/// </summary>
		private bool Check_Apply_Enable()
		{
			foreach (Control control in panel_Devices.Controls)
			{
				RALVIBEX_CheckBox check = control as RALVIBEX_CheckBox;
				if (check != null && check.Checked)
					return true;
			}
			return false;
		}

		/// <summary>
		/// Each of the four type buttons follows the same pattern: Enter shows hover, a left
		/// MouseDown shows pressed, and a left click toggles the flag and shows the using or enable
		/// pair. Leave restores the pair that matches the flag.
		/// </summary>
		private void Panel_BtnDI_MouseClick(object sender, MouseEventArgs e)
		{
			if (e.Button != MouseButtons.Left)
				return;

			m_DIevent = !m_DIevent;
			if (m_DIevent)
			{
				Panel_BtnDIbg.BackgroundImage = Resources.File_management_BTN_using;
				Panel_BtnDI.BackgroundImage = Resources.DI_using_hover;
			}
			else
			{
				Panel_BtnDIbg.BackgroundImage = Resources.File_management_BTN_enable;
				Panel_BtnDI.BackgroundImage = Resources.DI_enable;
			}
			AutoCloseCanlendar();
		}

		private void Panel_BtnDI_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				Panel_BtnDIbg.BackgroundImage = Resources.File_management_BTN_down;
				Panel_BtnDI.BackgroundImage = Resources.DI_using_hover;
			}
		}

		private void Panel_BtnDI_MouseEnter(object sender, EventArgs e)
		{
			Panel_BtnDIbg.BackgroundImage = Resources.File_management_BTN_hover;
			Panel_BtnDI.BackgroundImage = Resources.DI_using_hover;
		}

		/// <summary>
		/// Restores the image that matches the flag, undoing the hover or pressed look that
		/// MouseEnter and MouseDown set.
		/// </summary>
		private void Panel_BtnDI_MouseLeave(object sender, EventArgs e)
		{
			if (m_DIevent)
			{
				Panel_BtnDIbg.BackgroundImage = Resources.File_management_BTN_using;
				Panel_BtnDI.BackgroundImage = Resources.DI_using_hover;
			}
			else
			{
				Panel_BtnDIbg.BackgroundImage = Resources.File_management_BTN_enable;
				Panel_BtnDI.BackgroundImage = Resources.DI_enable;
			}
		}

		/// <summary>
		/// Same toggle as DI, for the motion flag m_MDevent.
		/// </summary>
		private void Panel_BtnMotion_MouseClick(object sender, MouseEventArgs e)
		{
			if (e.Button != MouseButtons.Left)
				return;

			m_MDevent = !m_MDevent;
			if (m_MDevent)
			{
				Panel_BtnMotionbg.BackgroundImage = Resources.File_management_BTN_using;
				Panel_BtnMotion.BackgroundImage = Resources.File_management_BTN_icon_using_hover;
			}
			else
			{
				Panel_BtnMotionbg.BackgroundImage = Resources.File_management_BTN_enable;
				Panel_BtnMotion.BackgroundImage = Resources.File_management_BTN_icon_enable;
			}
			AutoCloseCanlendar();
		}

		private void Panel_BtnMotion_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				Panel_BtnMotionbg.BackgroundImage = Resources.File_management_BTN_down;
				Panel_BtnMotion.BackgroundImage = Resources.File_management_BTN_icon_using_hover;
			}
		}

		private void Panel_BtnMotion_MouseEnter(object sender, EventArgs e)
		{
			Panel_BtnMotionbg.BackgroundImage = Resources.File_management_BTN_hover;
			Panel_BtnMotion.BackgroundImage = Resources.File_management_BTN_icon_using_hover;
		}

		private void Panel_BtnMotion_MouseLeave(object sender, EventArgs e)
		{
			if (m_MDevent)
			{
				Panel_BtnMotionbg.BackgroundImage = Resources.File_management_BTN_using;
				Panel_BtnMotion.BackgroundImage = Resources.File_management_BTN_icon_using_hover;
			}
			else
			{
				Panel_BtnMotionbg.BackgroundImage = Resources.File_management_BTN_enable;
				Panel_BtnMotion.BackgroundImage = Resources.File_management_BTN_icon_enable;
			}
		}

		/// <summary>
		/// Same toggle as DI, for m_Ready_event.
		/// </summary>
		private void Panel_BtnReady_MouseClick(object sender, MouseEventArgs e)
		{
			if (e.Button != MouseButtons.Left)
				return;

			m_Ready_event = !m_Ready_event;
			if (m_Ready_event)
			{
				Panel_BtnReadybg.BackgroundImage = Resources.File_management_BTN_using;
				Panel_BtnReady.BackgroundImage = Resources.ready_for_service_icon_hover_using;
			}
			else
			{
				Panel_BtnReadybg.BackgroundImage = Resources.File_management_BTN_enable;
				Panel_BtnReady.BackgroundImage = Resources.ready_for_service_icon_enable;
			}
			AutoCloseCanlendar();
		}

		private void Panel_BtnReady_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				Panel_BtnReadybg.BackgroundImage = Resources.File_management_BTN_down;
				Panel_BtnReady.BackgroundImage = Resources.ready_for_service_icon_hover_using;
			}
		}

		private void Panel_BtnReady_MouseEnter(object sender, EventArgs e)
		{
			Panel_BtnReadybg.BackgroundImage = Resources.File_management_BTN_hover;
			Panel_BtnReady.BackgroundImage = Resources.ready_for_service_icon_hover_using;
		}

		private void Panel_BtnReady_MouseLeave(object sender, EventArgs e)
		{
			if (m_Ready_event)
			{
				Panel_BtnReadybg.BackgroundImage = Resources.File_management_BTN_using;
				Panel_BtnReady.BackgroundImage = Resources.ready_for_service_icon_hover_using;
			}
			else
			{
				Panel_BtnReadybg.BackgroundImage = Resources.File_management_BTN_enable;
				Panel_BtnReady.BackgroundImage = Resources.ready_for_service_icon_enable;
			}
		}

		/// <summary>
		/// The current fields are parsed before the open-popup check, so the popup opens on the
		/// date and time now shown. It appears just below the date box with its time part hidden.
		/// </summary>
		private void ralvibex_ComboBox_SearchStartTimeDate_MouseClick(object sender, MouseEventArgs e)
		{
			if (e.Button != MouseButtons.Left)
				return;

			DateTime current = DateTime.Parse(ralvibex_ComboBox_SearchStartTimeDate.Text + " " + ralvibex_TextBox_Search_StartTimeHour.Text + ":" + ralvibex_TextBox_Search_StartTimeMinutes.Text + ":" + ralvibex_TextBox_Search_StartTimeSecond.Text);
			if (Canlendar_SearchEvent != null)
				return;

			Canlendar_SearchEvent = new View_Control.CalendarControl();
			Canlendar_SearchEvent.evt_ReturnDateTime += new View_Control.CalendarControl.Return_DateTime(Canlendar_evt_ReturnDateTime_StartTime);
			Canlendar_SearchEvent.ShowTime = false;
			Canlendar_SearchEvent.SetDate(current);
			Canlendar_SearchEvent.Location = new Point(ralvibex_ComboBox_SearchStartTimeDate.Location.X, ralvibex_ComboBox_SearchStartTimeDate.Location.Y + ralvibex_ComboBox_SearchStartTimeDate.Height);
			this.Controls.Add(Canlendar_SearchEvent);
			Canlendar_SearchEvent.BringToFront();
		}

		/// <summary>
		/// Writes only the date back, in the same format as the constructors, and leaves the time
		/// boxes unchanged. Clearing the field lets the next date click open a fresh popup.
		/// </summary>
		private void Canlendar_evt_ReturnDateTime_StartTime(DateTime Return_DateTime)
		{
			ralvibex_ComboBox_SearchStartTimeDate.Text = Return_DateTime.ToString("yyyy / MM / dd");
			Canlendar_SearchEvent.Dispose();
			Canlendar_SearchEvent = null;
			this.Controls.Remove(Canlendar_SearchEvent);
		}

		/// <summary>
		/// Same toggle as DI, for m_SCH_event.
		/// </summary>
		private void Panel_BtnSchedule_MouseClick(object sender, MouseEventArgs e)
		{
			if (e.Button != MouseButtons.Left)
				return;

			m_SCH_event = !m_SCH_event;
			if (m_SCH_event)
			{
				Panel_BtnSCHbg.BackgroundImage = Resources.File_management_BTN_using;
				Panel_BtnSCH.BackgroundImage = Resources.Schedule_using_hover;
			}
			else
			{
				Panel_BtnSCHbg.BackgroundImage = Resources.File_management_BTN_enable;
				Panel_BtnSCH.BackgroundImage = Resources.Schedule_enable;
			}
			AutoCloseCanlendar();
		}

		private void Panel_BtnSCH_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				Panel_BtnSCHbg.BackgroundImage = Resources.File_management_BTN_down;
				Panel_BtnSCH.BackgroundImage = Resources.Schedule_using_hover;
			}
		}

		private void Panel_BtnSCH_MouseEnter(object sender, EventArgs e)
		{
			Panel_BtnSCHbg.BackgroundImage = Resources.File_management_BTN_hover;
			Panel_BtnSCH.BackgroundImage = Resources.Schedule_using_hover;
		}

		private void Panel_BtnSCH_MouseLeave(object sender, EventArgs e)
		{
			if (m_SCH_event)
			{
				Panel_BtnSCHbg.BackgroundImage = Resources.File_management_BTN_using;
				Panel_BtnSCH.BackgroundImage = Resources.Schedule_using_hover;
			}
			else
			{
				Panel_BtnSCHbg.BackgroundImage = Resources.File_management_BTN_enable;
				Panel_BtnSCH.BackgroundImage = Resources.Schedule_enable;
			}
		}

		/// <summary>
		/// Sets the captions of the buttons, labels and title from the language table, and
		/// reapplies the type-button tooltips.
		/// </summary>
		private void SetToolTip()
		{
			Tool_Tip(Panel_BtnDI, languageInfo["TIP_DI"]);
			Tool_Tip(Panel_BtnMotion, languageInfo["TIP_MOTION"]);
			Tool_Tip(Panel_BtnReady, languageInfo["TIP_READY_FOR_SERVICE"]);
			Tool_Tip(Panel_BtnSCH, languageInfo["TIP_SCHEDULE"]);
			ralvibex_Btn_Close.Text = languageInfo["TXT_CANCEL"];
			Label_ClearAll.Text = languageInfo["TXT_CLEAR_ALL"];
			Label_SelectAll.Text = languageInfo["TXT_SELECT_ALL"];
			lal_Devices.Text = languageInfo["TXT_DEVICES"];
			lal_Types.Text = languageInfo["TXT_TYPE"];
			lal_Time.Text = languageInfo["TXT_START_TIME"];
			lal_SearchTime.Text = languageInfo["TXT_SEARCH_TIME"];
			lal_title.Text = languageInfo["TXT_SEARCH"];
			Label_EndTime.Text = languageInfo["TXT_TIME_PERIOD"];
		}

		private void Tool_Tip(Control control, string Message)
		{
			ToolTip tip = new ToolTip();
			tip.SetToolTip(control, Message);
		}

		private void lal_title_MouseClick(object sender, MouseEventArgs e)
		{
			AutoCloseCanlendar();
		}

		/// <summary>
		/// Called from the type buttons, the checkboxes, select and clear all, and from clicks on
		/// the form background, title, dividers, section labels and device panel, so clicking
		/// elsewhere dismisses the date popup.
		/// </summary>
		private void AutoCloseCanlendar()
		{
			if (Canlendar_SearchEvent != null)
			{
				Canlendar_SearchEvent.Dispose();
				Canlendar_SearchEvent = null;
				this.Controls.Remove(Canlendar_SearchEvent);
			}
		}

		/// <summary>
		/// Opens the 1 to 60 minute list on a left click.
		/// </summary>
		private void ralvibex_ComboBox_TimeRange_MouseClick(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
				ralvibex_ComboBox_TimeRange.DropDown = true;
		}

		/// <summary>
		/// Runs backwards because disposing a control removes it from its parent's Controls
		/// collection, which would shift forward indexes. This also disposes the scroll spacer.
		/// </summary>
		private void DisposeCheckBox()
		{
			for (int i = panel_Devices.Controls.Count - 1; i >= 0; i--)
			{
				panel_Devices.Controls[i].Dispose();
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Sets up the layout and event wiring. The select and clear icons share the label click
		/// handlers, and the three time boxes share the digit-only key filter with a MaxLength of
		/// 3. Apply starts disabled, and the constructors overwrite the default time texts.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSearchEvent));
			this.Label_SelectAll = new System.Windows.Forms.Label();
			this.Label_ClearAll = new System.Windows.Forms.Label();
			this.Panel_BtnSelectAll = new System.Windows.Forms.Panel();
			this.Panel_BtnCleanAllSelect = new System.Windows.Forms.Panel();
			this.lal_title = new System.Windows.Forms.Label();
			this.Line_1 = new System.Windows.Forms.Panel();
			this.lal_SearchTime = new System.Windows.Forms.Label();
			this.lal_Time = new System.Windows.Forms.Label();
			this.Line_2 = new System.Windows.Forms.Panel();
			this.Line_3 = new System.Windows.Forms.Panel();
			this.lal_Types = new System.Windows.Forms.Label();
			this.lal_Devices = new System.Windows.Forms.Label();
			this.panel_Devices = new System.Windows.Forms.Panel();
			this.Label_Symbol1 = new System.Windows.Forms.Label();
			this.Label_Symbol2 = new System.Windows.Forms.Label();
			this.Panel_BtnMotion = new System.Windows.Forms.Panel();
			this.Panel_BtnReady = new System.Windows.Forms.Panel();
			this.Panel_BtnDI = new System.Windows.Forms.Panel();
			this.Panel_BtnReadybg = new System.Windows.Forms.Panel();
			this.Panel_BtnMotionbg = new System.Windows.Forms.Panel();
			this.Panel_BtnDIbg = new System.Windows.Forms.Panel();
			this.Panel_BtnSCHbg = new System.Windows.Forms.Panel();
			this.Panel_BtnSCH = new System.Windows.Forms.Panel();
			this.ralvibex_ComboBox_SearchStartTimeDate = new RALVIBEX.UI_Control.RALVIBEX_ComboBox();
			this.ralvibex_TextBox_Search_StartTimeSecond = new RALVIBEX.UI_Control.RALVIBEX_TextBox();
			this.ralvibex_TextBox_Search_StartTimeMinutes = new RALVIBEX.UI_Control.RALVIBEX_TextBox();
			this.ralvibex_TextBox_Search_StartTimeHour = new RALVIBEX.UI_Control.RALVIBEX_TextBox();
			this.ralvibex_Btn_Close = new RALVIBEX.UI_Control.RALVIBEX_Button();
			this.ralvibex_Button_Apply = new RALVIBEX.UI_Control.RALVIBEX_Button();
			this.ralviBex_Scollbar_SearchEvent = new RALVIBEX.UI_Control.RALVIBEX_Scollbar();
			this.ralvibex_ComboBox_TimeRange = new RALVIBEX.UI_Control.RALVIBEX_ComboBox();
			this.Label_EndTime = new System.Windows.Forms.Label();
			this.Panel_BtnReadybg.SuspendLayout();
			this.Panel_BtnMotionbg.SuspendLayout();
			this.Panel_BtnDIbg.SuspendLayout();
			this.Panel_BtnSCHbg.SuspendLayout();
			this.SuspendLayout();
			// 
			// Label_SelectAll
			// 
			this.Label_SelectAll.AutoSize = true;
			this.Label_SelectAll.Font = new System.Drawing.Font("Arial", 9F);
			this.Label_SelectAll.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(157)))), ((int)(((byte)(157)))));
			this.Label_SelectAll.Location = new System.Drawing.Point(432, 263);
			this.Label_SelectAll.Name = "Label_SelectAll";
			this.Label_SelectAll.Size = new System.Drawing.Size(59, 15);
			this.Label_SelectAll.TabIndex = 13;
			this.Label_SelectAll.Text = "Select  All";
			this.Label_SelectAll.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Label_SelectAll_MouseClick);
			this.Label_SelectAll.MouseEnter += new System.EventHandler(this.Label_SelectAll_MouseEnter);
			this.Label_SelectAll.MouseLeave += new System.EventHandler(this.Label_SelectAll_MouseLeave);
			// 
			// Label_ClearAll
			// 
			this.Label_ClearAll.AutoSize = true;
			this.Label_ClearAll.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label_ClearAll.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(157)))), ((int)(((byte)(157)))));
			this.Label_ClearAll.Location = new System.Drawing.Point(350, 263);
			this.Label_ClearAll.Name = "Label_ClearAll";
			this.Label_ClearAll.Size = new System.Drawing.Size(55, 15);
			this.Label_ClearAll.TabIndex = 12;
			this.Label_ClearAll.Text = "Clear  All";
			this.Label_ClearAll.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Label_ClearAll_MouseClick);
			this.Label_ClearAll.MouseEnter += new System.EventHandler(this.Label_ClearAll_MouseEnter);
			this.Label_ClearAll.MouseLeave += new System.EventHandler(this.Label_ClearAll_MouseLeave);
			// 
			// Panel_BtnSelectAll
			// 
			this.Panel_BtnSelectAll.BackColor = System.Drawing.Color.Transparent;
			this.Panel_BtnSelectAll.BackgroundImage = global::RALVIBEX.Properties.Resources.select_all_enable;
			this.Panel_BtnSelectAll.Location = new System.Drawing.Point(416, 264);
			this.Panel_BtnSelectAll.Name = "Panel_BtnSelectAll";
			this.Panel_BtnSelectAll.Size = new System.Drawing.Size(13, 13);
			this.Panel_BtnSelectAll.TabIndex = 11;
			this.Panel_BtnSelectAll.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Label_SelectAll_MouseClick);
			// 
			// Panel_BtnCleanAllSelect
			// 
			this.Panel_BtnCleanAllSelect.BackColor = System.Drawing.Color.Transparent;
			this.Panel_BtnCleanAllSelect.BackgroundImage = global::RALVIBEX.Properties.Resources.clear__all_enable;
			this.Panel_BtnCleanAllSelect.Location = new System.Drawing.Point(334, 264);
			this.Panel_BtnCleanAllSelect.Name = "Panel_BtnCleanAllSelect";
			this.Panel_BtnCleanAllSelect.Size = new System.Drawing.Size(13, 13);
			this.Panel_BtnCleanAllSelect.TabIndex = 10;
			this.Panel_BtnCleanAllSelect.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Label_ClearAll_MouseClick);
			// 
			// lal_title
			// 
			this.lal_title.AutoSize = true;
			this.lal_title.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lal_title.ForeColor = System.Drawing.Color.White;
			this.lal_title.Location = new System.Drawing.Point(20, 25);
			this.lal_title.Name = "lal_title";
			this.lal_title.Size = new System.Drawing.Size(58, 18);
			this.lal_title.TabIndex = 8;
			this.lal_title.Text = "Search";
			this.lal_title.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lal_title_MouseClick);
			// 
			// Line_1
			// 
			this.Line_1.BackColor = System.Drawing.Color.Transparent;
			this.Line_1.Location = new System.Drawing.Point(119, 74);
			this.Line_1.Name = "Line_1";
			this.Line_1.Size = new System.Drawing.Size(371, 3);
			this.Line_1.TabIndex = 14;
			this.Line_1.Paint += new System.Windows.Forms.PaintEventHandler(this.Line_Paint);
			this.Line_1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lal_title_MouseClick);
			// 
			// lal_SearchTime
			// 
			this.lal_SearchTime.AutoSize = true;
			this.lal_SearchTime.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lal_SearchTime.ForeColor = System.Drawing.Color.White;
			this.lal_SearchTime.Location = new System.Drawing.Point(30, 67);
			this.lal_SearchTime.Name = "lal_SearchTime";
			this.lal_SearchTime.Size = new System.Drawing.Size(81, 16);
			this.lal_SearchTime.TabIndex = 15;
			this.lal_SearchTime.Text = "Search Time";
			this.lal_SearchTime.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lal_title_MouseClick);
			// 
			// lal_Time
			// 
			this.lal_Time.AutoSize = true;
			this.lal_Time.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lal_Time.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(157)))), ((int)(((byte)(157)))));
			this.lal_Time.Location = new System.Drawing.Point(30, 98);
			this.lal_Time.Name = "lal_Time";
			this.lal_Time.Size = new System.Drawing.Size(36, 16);
			this.lal_Time.TabIndex = 16;
			this.lal_Time.Text = "Time";
			// 
			// Line_2
			// 
			this.Line_2.BackColor = System.Drawing.Color.Transparent;
			this.Line_2.Location = new System.Drawing.Point(93, 174);
			this.Line_2.Name = "Line_2";
			this.Line_2.Size = new System.Drawing.Size(397, 3);
			this.Line_2.TabIndex = 17;
			this.Line_2.Paint += new System.Windows.Forms.PaintEventHandler(this.Line_Paint);
			this.Line_2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lal_title_MouseClick);
			// 
			// Line_3
			// 
			this.Line_3.BackColor = System.Drawing.Color.Transparent;
			this.Line_3.Location = new System.Drawing.Point(93, 248);
			this.Line_3.Name = "Line_3";
			this.Line_3.Size = new System.Drawing.Size(397, 3);
			this.Line_3.TabIndex = 18;
			this.Line_3.Paint += new System.Windows.Forms.PaintEventHandler(this.Line_Paint);
			this.Line_3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lal_title_MouseClick);
			// 
			// lal_Types
			// 
			this.lal_Types.AutoSize = true;
			this.lal_Types.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lal_Types.ForeColor = System.Drawing.Color.White;
			this.lal_Types.Location = new System.Drawing.Point(30, 167);
			this.lal_Types.Name = "lal_Types";
			this.lal_Types.Size = new System.Drawing.Size(42, 16);
			this.lal_Types.TabIndex = 19;
			this.lal_Types.Text = "Types";
			this.lal_Types.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lal_title_MouseClick);
			// 
			// lal_Devices
			// 
			this.lal_Devices.AutoSize = true;
			this.lal_Devices.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lal_Devices.ForeColor = System.Drawing.Color.White;
			this.lal_Devices.Location = new System.Drawing.Point(30, 241);
			this.lal_Devices.Name = "lal_Devices";
			this.lal_Devices.Size = new System.Drawing.Size(53, 16);
			this.lal_Devices.TabIndex = 20;
			this.lal_Devices.Text = "Devices";
			this.lal_Devices.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lal_title_MouseClick);
			// 
			// panel_Devices
			// 
			this.panel_Devices.AutoScroll = true;
			this.panel_Devices.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
			this.panel_Devices.Location = new System.Drawing.Point(30, 294);
			this.panel_Devices.Name = "panel_Devices";
			this.panel_Devices.Size = new System.Drawing.Size(460, 242);
			this.panel_Devices.TabIndex = 23;
			this.panel_Devices.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lal_title_MouseClick);
			// 
			// Label_Symbol1
			// 
			this.Label_Symbol1.BackColor = System.Drawing.Color.Transparent;
			this.Label_Symbol1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(157)))), ((int)(((byte)(157)))));
			this.Label_Symbol1.Location = new System.Drawing.Point(325, 99);
			this.Label_Symbol1.Name = "Label_Symbol1";
			this.Label_Symbol1.Size = new System.Drawing.Size(9, 15);
			this.Label_Symbol1.TabIndex = 43;
			this.Label_Symbol1.Text = ":";
			// 
			// Label_Symbol2
			// 
			this.Label_Symbol2.BackColor = System.Drawing.Color.Transparent;
			this.Label_Symbol2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(157)))), ((int)(((byte)(157)))));
			this.Label_Symbol2.Location = new System.Drawing.Point(380, 99);
			this.Label_Symbol2.Name = "Label_Symbol2";
			this.Label_Symbol2.Size = new System.Drawing.Size(10, 15);
			this.Label_Symbol2.TabIndex = 44;
			this.Label_Symbol2.Text = ":";
			// 
			// Panel_BtnMotion
			// 
			this.Panel_BtnMotion.BackColor = System.Drawing.Color.Transparent;
			this.Panel_BtnMotion.BackgroundImage = global::RALVIBEX.Properties.Resources.File_management_BTN_icon_using_hover;
			this.Panel_BtnMotion.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Panel_BtnMotion.Location = new System.Drawing.Point(0, 0);
			this.Panel_BtnMotion.Name = "Panel_BtnMotion";
			this.Panel_BtnMotion.Size = new System.Drawing.Size(33, 33);
			this.Panel_BtnMotion.TabIndex = 49;
			this.Panel_BtnMotion.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Panel_BtnMotion_MouseClick);
			this.Panel_BtnMotion.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Panel_BtnMotion_MouseDown);
			this.Panel_BtnMotion.MouseEnter += new System.EventHandler(this.Panel_BtnMotion_MouseEnter);
			this.Panel_BtnMotion.MouseLeave += new System.EventHandler(this.Panel_BtnMotion_MouseLeave);
			// 
			// Panel_BtnReady
			// 
			this.Panel_BtnReady.BackColor = System.Drawing.Color.Transparent;
			this.Panel_BtnReady.BackgroundImage = global::RALVIBEX.Properties.Resources.ready_for_service_icon_hover_using;
			this.Panel_BtnReady.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Panel_BtnReady.Location = new System.Drawing.Point(0, 0);
			this.Panel_BtnReady.Name = "Panel_BtnReady";
			this.Panel_BtnReady.Size = new System.Drawing.Size(33, 33);
			this.Panel_BtnReady.TabIndex = 50;
			this.Panel_BtnReady.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Panel_BtnReady_MouseClick);
			this.Panel_BtnReady.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Panel_BtnReady_MouseDown);
			this.Panel_BtnReady.MouseEnter += new System.EventHandler(this.Panel_BtnReady_MouseEnter);
			this.Panel_BtnReady.MouseLeave += new System.EventHandler(this.Panel_BtnReady_MouseLeave);
			// 
			// Panel_BtnDI
			// 
			this.Panel_BtnDI.BackgroundImage = global::RALVIBEX.Properties.Resources.DI_using_hover;
			this.Panel_BtnDI.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Panel_BtnDI.Location = new System.Drawing.Point(0, 0);
			this.Panel_BtnDI.Name = "Panel_BtnDI";
			this.Panel_BtnDI.Size = new System.Drawing.Size(33, 33);
			this.Panel_BtnDI.TabIndex = 48;
			this.Panel_BtnDI.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Panel_BtnDI_MouseClick);
			this.Panel_BtnDI.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Panel_BtnDI_MouseDown);
			this.Panel_BtnDI.MouseEnter += new System.EventHandler(this.Panel_BtnDI_MouseEnter);
			this.Panel_BtnDI.MouseLeave += new System.EventHandler(this.Panel_BtnDI_MouseLeave);
			// 
			// Panel_BtnReadybg
			// 
			this.Panel_BtnReadybg.BackgroundImage = global::RALVIBEX.Properties.Resources.File_management_BTN_using;
			this.Panel_BtnReadybg.Controls.Add(this.Panel_BtnReady);
			this.Panel_BtnReadybg.Location = new System.Drawing.Point(127, 193);
			this.Panel_BtnReadybg.Name = "Panel_BtnReadybg";
			this.Panel_BtnReadybg.Size = new System.Drawing.Size(33, 33);
			this.Panel_BtnReadybg.TabIndex = 53;
			// 
			// Panel_BtnMotionbg
			// 
			this.Panel_BtnMotionbg.BackgroundImage = global::RALVIBEX.Properties.Resources.File_management_BTN_using;
			this.Panel_BtnMotionbg.Controls.Add(this.Panel_BtnMotion);
			this.Panel_BtnMotionbg.Location = new System.Drawing.Point(81, 193);
			this.Panel_BtnMotionbg.Name = "Panel_BtnMotionbg";
			this.Panel_BtnMotionbg.Size = new System.Drawing.Size(33, 33);
			this.Panel_BtnMotionbg.TabIndex = 52;
			// 
			// Panel_BtnDIbg
			// 
			this.Panel_BtnDIbg.BackColor = System.Drawing.Color.Transparent;
			this.Panel_BtnDIbg.BackgroundImage = global::RALVIBEX.Properties.Resources.File_management_BTN_using;
			this.Panel_BtnDIbg.Controls.Add(this.Panel_BtnDI);
			this.Panel_BtnDIbg.Location = new System.Drawing.Point(35, 193);
			this.Panel_BtnDIbg.Name = "Panel_BtnDIbg";
			this.Panel_BtnDIbg.Size = new System.Drawing.Size(33, 33);
			this.Panel_BtnDIbg.TabIndex = 51;
			// 
			// Panel_BtnSCHbg
			// 
			this.Panel_BtnSCHbg.BackgroundImage = global::RALVIBEX.Properties.Resources.File_management_BTN_using;
			this.Panel_BtnSCHbg.Controls.Add(this.Panel_BtnSCH);
			this.Panel_BtnSCHbg.Location = new System.Drawing.Point(173, 192);
			this.Panel_BtnSCHbg.Name = "Panel_BtnSCHbg";
			this.Panel_BtnSCHbg.Size = new System.Drawing.Size(33, 33);
			this.Panel_BtnSCHbg.TabIndex = 56;
			// 
			// Panel_BtnSCH
			// 
			this.Panel_BtnSCH.BackColor = System.Drawing.Color.Transparent;
			this.Panel_BtnSCH.BackgroundImage = global::RALVIBEX.Properties.Resources.Schedule_using_hover;
			this.Panel_BtnSCH.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.Panel_BtnSCH.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Panel_BtnSCH.Location = new System.Drawing.Point(0, 0);
			this.Panel_BtnSCH.Name = "Panel_BtnSCH";
			this.Panel_BtnSCH.Size = new System.Drawing.Size(33, 33);
			this.Panel_BtnSCH.TabIndex = 54;
			this.Panel_BtnSCH.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Panel_BtnSchedule_MouseClick);
			this.Panel_BtnSCH.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Panel_BtnSCH_MouseDown);
			this.Panel_BtnSCH.MouseEnter += new System.EventHandler(this.Panel_BtnSCH_MouseEnter);
			this.Panel_BtnSCH.MouseLeave += new System.EventHandler(this.Panel_BtnSCH_MouseLeave);
			// 
			// ralvibex_ComboBox_SearchStartTimeDate
			// 
			this.ralvibex_ComboBox_SearchStartTimeDate.BackColor = System.Drawing.Color.Transparent;
			this.ralvibex_ComboBox_SearchStartTimeDate.CenterImageDisable = null;
			this.ralvibex_ComboBox_SearchStartTimeDate.CenterImageEnable = global::RALVIBEX.Properties.Resources.input_box_body__enable;
			this.ralvibex_ComboBox_SearchStartTimeDate.CenterImageEnter = null;
			this.ralvibex_ComboBox_SearchStartTimeDate.CenterImageUsing = null;
			this.ralvibex_ComboBox_SearchStartTimeDate.DropDown = false;
			this.ralvibex_ComboBox_SearchStartTimeDate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(139)))), ((int)(((byte)(73)))));
			this.ralvibex_ComboBox_SearchStartTimeDate.LeftImageDisable = null;
			this.ralvibex_ComboBox_SearchStartTimeDate.LeftImageEnable = global::RALVIBEX.Properties.Resources.input_box_left__enable;
			this.ralvibex_ComboBox_SearchStartTimeDate.LeftImageEnter = null;
			this.ralvibex_ComboBox_SearchStartTimeDate.LeftImageUsing = null;
			this.ralvibex_ComboBox_SearchStartTimeDate.Location = new System.Drawing.Point(118, 92);
			this.ralvibex_ComboBox_SearchStartTimeDate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.ralvibex_ComboBox_SearchStartTimeDate.Name = "ralvibex_ComboBox_SearchStartTimeDate";
			this.ralvibex_ComboBox_SearchStartTimeDate.RightImageDisable = null;
			this.ralvibex_ComboBox_SearchStartTimeDate.RightImageEnable = global::RALVIBEX.Properties.Resources.drop_down_btn_enable;
			this.ralvibex_ComboBox_SearchStartTimeDate.RightImageEnter = null;
			this.ralvibex_ComboBox_SearchStartTimeDate.RightImageUsing = null;
			this.ralvibex_ComboBox_SearchStartTimeDate.Size = new System.Drawing.Size(152, 28);
			this.ralvibex_ComboBox_SearchStartTimeDate.TabIndex = 39;
			this.ralvibex_ComboBox_SearchStartTimeDate.Text = "2013 / 10 / 01";
			this.ralvibex_ComboBox_SearchStartTimeDate.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ralvibex_ComboBox_SearchStartTimeDate_MouseClick);
			// 
			// ralvibex_TextBox_Search_StartTimeSecond
			// 
			this.ralvibex_TextBox_Search_StartTimeSecond.BackColor = System.Drawing.Color.Transparent;
			this.ralvibex_TextBox_Search_StartTimeSecond.CenterImageDisable = null;
			this.ralvibex_TextBox_Search_StartTimeSecond.CenterImageEnable = global::RALVIBEX.Properties.Resources.input_box_body__enable;
			this.ralvibex_TextBox_Search_StartTimeSecond.CenterImageEnter = null;
			this.ralvibex_TextBox_Search_StartTimeSecond.CenterImageError = ((System.Drawing.Image)(resources.GetObject("ralvibex_TextBox_Search_StartTimeSecond.CenterImageError")));
			this.ralvibex_TextBox_Search_StartTimeSecond.CenterImageUsing = null;
			this.ralvibex_TextBox_Search_StartTimeSecond.ErrorInput = false;
			this.ralvibex_TextBox_Search_StartTimeSecond.Font = new System.Drawing.Font("Arial", 9F);
			this.ralvibex_TextBox_Search_StartTimeSecond.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(139)))), ((int)(((byte)(73)))));
			this.ralvibex_TextBox_Search_StartTimeSecond.LeftImageDisable = null;
			this.ralvibex_TextBox_Search_StartTimeSecond.LeftImageEnable = global::RALVIBEX.Properties.Resources.input_box_left__enable;
			this.ralvibex_TextBox_Search_StartTimeSecond.LeftImageEnter = null;
			this.ralvibex_TextBox_Search_StartTimeSecond.LeftImageError = ((System.Drawing.Image)(resources.GetObject("ralvibex_TextBox_Search_StartTimeSecond.LeftImageError")));
			this.ralvibex_TextBox_Search_StartTimeSecond.LeftImageUsing = null;
			this.ralvibex_TextBox_Search_StartTimeSecond.Location = new System.Drawing.Point(392, 91);
			this.ralvibex_TextBox_Search_StartTimeSecond.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.ralvibex_TextBox_Search_StartTimeSecond.MaxLength = 3;
			this.ralvibex_TextBox_Search_StartTimeSecond.Name = "ralvibex_TextBox_Search_StartTimeSecond";
			this.ralvibex_TextBox_Search_StartTimeSecond.PasswordChar = '\0';
			this.ralvibex_TextBox_Search_StartTimeSecond.RightImageDisable = null;
			this.ralvibex_TextBox_Search_StartTimeSecond.RightImageEnable = global::RALVIBEX.Properties.Resources.input_box_right__enable;
			this.ralvibex_TextBox_Search_StartTimeSecond.RightImageEnter = null;
			this.ralvibex_TextBox_Search_StartTimeSecond.RightImageError = ((System.Drawing.Image)(resources.GetObject("ralvibex_TextBox_Search_StartTimeSecond.RightImageError")));
			this.ralvibex_TextBox_Search_StartTimeSecond.RightImageUsing = null;
			this.ralvibex_TextBox_Search_StartTimeSecond.Size = new System.Drawing.Size(42, 30);
			this.ralvibex_TextBox_Search_StartTimeSecond.TabIndex = 42;
			this.ralvibex_TextBox_Search_StartTimeSecond.Text = "00";
			this.ralvibex_TextBox_Search_StartTimeSecond.RALVIBEX_TextBox_TextChangeEvent += new System.EventHandler<System.EventArgs>(this.ralvibex_TextBox_Search_StartTimeSecond_RALVIBEX_TextBox_TextChangeEvent);
			this.ralvibex_TextBox_Search_StartTimeSecond.RALVIBEX_TextBox_KeyPressEvent += new System.EventHandler<System.Windows.Forms.KeyPressEventArgs>(this.Txt_KeyPressEvent);
			// 
			// ralvibex_TextBox_Search_StartTimeMinutes
			// 
			this.ralvibex_TextBox_Search_StartTimeMinutes.BackColor = System.Drawing.Color.Transparent;
			this.ralvibex_TextBox_Search_StartTimeMinutes.CenterImageDisable = null;
			this.ralvibex_TextBox_Search_StartTimeMinutes.CenterImageEnable = global::RALVIBEX.Properties.Resources.input_box_body__enable;
			this.ralvibex_TextBox_Search_StartTimeMinutes.CenterImageEnter = null;
			this.ralvibex_TextBox_Search_StartTimeMinutes.CenterImageError = ((System.Drawing.Image)(resources.GetObject("ralvibex_TextBox_Search_StartTimeMinutes.CenterImageError")));
			this.ralvibex_TextBox_Search_StartTimeMinutes.CenterImageUsing = null;
			this.ralvibex_TextBox_Search_StartTimeMinutes.ErrorInput = false;
			this.ralvibex_TextBox_Search_StartTimeMinutes.Font = new System.Drawing.Font("Arial", 9F);
			this.ralvibex_TextBox_Search_StartTimeMinutes.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(139)))), ((int)(((byte)(73)))));
			this.ralvibex_TextBox_Search_StartTimeMinutes.LeftImageDisable = null;
			this.ralvibex_TextBox_Search_StartTimeMinutes.LeftImageEnable = global::RALVIBEX.Properties.Resources.input_box_left__enable;
			this.ralvibex_TextBox_Search_StartTimeMinutes.LeftImageEnter = null;
			this.ralvibex_TextBox_Search_StartTimeMinutes.LeftImageError = ((System.Drawing.Image)(resources.GetObject("ralvibex_TextBox_Search_StartTimeMinutes.LeftImageError")));
			this.ralvibex_TextBox_Search_StartTimeMinutes.LeftImageUsing = null;
			this.ralvibex_TextBox_Search_StartTimeMinutes.Location = new System.Drawing.Point(337, 91);
			this.ralvibex_TextBox_Search_StartTimeMinutes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.ralvibex_TextBox_Search_StartTimeMinutes.MaxLength = 3;
			this.ralvibex_TextBox_Search_StartTimeMinutes.Name = "ralvibex_TextBox_Search_StartTimeMinutes";
			this.ralvibex_TextBox_Search_StartTimeMinutes.PasswordChar = '\0';
			this.ralvibex_TextBox_Search_StartTimeMinutes.RightImageDisable = null;
			this.ralvibex_TextBox_Search_StartTimeMinutes.RightImageEnable = global::RALVIBEX.Properties.Resources.input_box_right__enable;
			this.ralvibex_TextBox_Search_StartTimeMinutes.RightImageEnter = null;
			this.ralvibex_TextBox_Search_StartTimeMinutes.RightImageError = ((System.Drawing.Image)(resources.GetObject("ralvibex_TextBox_Search_StartTimeMinutes.RightImageError")));
			this.ralvibex_TextBox_Search_StartTimeMinutes.RightImageUsing = null;
			this.ralvibex_TextBox_Search_StartTimeMinutes.Size = new System.Drawing.Size(42, 30);
			this.ralvibex_TextBox_Search_StartTimeMinutes.TabIndex = 41;
			this.ralvibex_TextBox_Search_StartTimeMinutes.Text = "24";
			this.ralvibex_TextBox_Search_StartTimeMinutes.RALVIBEX_TextBox_TextChangeEvent += new System.EventHandler<System.EventArgs>(this.ralvibex_TextBox_Search_StartTimeMinutes_RALVIBEX_TextBox_TextChangeEvent);
			this.ralvibex_TextBox_Search_StartTimeMinutes.RALVIBEX_TextBox_KeyPressEvent += new System.EventHandler<System.Windows.Forms.KeyPressEventArgs>(this.Txt_KeyPressEvent);
			// 
			// ralvibex_TextBox_Search_StartTimeHour
			// 
			this.ralvibex_TextBox_Search_StartTimeHour.BackColor = System.Drawing.Color.Transparent;
			this.ralvibex_TextBox_Search_StartTimeHour.CenterImageDisable = null;
			this.ralvibex_TextBox_Search_StartTimeHour.CenterImageEnable = global::RALVIBEX.Properties.Resources.input_box_body__enable;
			this.ralvibex_TextBox_Search_StartTimeHour.CenterImageEnter = null;
			this.ralvibex_TextBox_Search_StartTimeHour.CenterImageError = global::RALVIBEX.Properties.Resources.input_box_redborder_body;
			this.ralvibex_TextBox_Search_StartTimeHour.CenterImageUsing = null;
			this.ralvibex_TextBox_Search_StartTimeHour.ErrorInput = false;
			this.ralvibex_TextBox_Search_StartTimeHour.Font = new System.Drawing.Font("Arial", 9F);
			this.ralvibex_TextBox_Search_StartTimeHour.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(139)))), ((int)(((byte)(73)))));
			this.ralvibex_TextBox_Search_StartTimeHour.LeftImageDisable = null;
			this.ralvibex_TextBox_Search_StartTimeHour.LeftImageEnable = global::RALVIBEX.Properties.Resources.input_box_left__enable;
			this.ralvibex_TextBox_Search_StartTimeHour.LeftImageEnter = null;
			this.ralvibex_TextBox_Search_StartTimeHour.LeftImageError = global::RALVIBEX.Properties.Resources.input_box_redborder_left;
			this.ralvibex_TextBox_Search_StartTimeHour.LeftImageUsing = null;
			this.ralvibex_TextBox_Search_StartTimeHour.Location = new System.Drawing.Point(282, 91);
			this.ralvibex_TextBox_Search_StartTimeHour.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.ralvibex_TextBox_Search_StartTimeHour.MaxLength = 3;
			this.ralvibex_TextBox_Search_StartTimeHour.Name = "ralvibex_TextBox_Search_StartTimeHour";
			this.ralvibex_TextBox_Search_StartTimeHour.PasswordChar = '\0';
			this.ralvibex_TextBox_Search_StartTimeHour.RightImageDisable = null;
			this.ralvibex_TextBox_Search_StartTimeHour.RightImageEnable = global::RALVIBEX.Properties.Resources.input_box_right__enable;
			this.ralvibex_TextBox_Search_StartTimeHour.RightImageEnter = null;
			this.ralvibex_TextBox_Search_StartTimeHour.RightImageError = global::RALVIBEX.Properties.Resources.input_box_redborder_right;
			this.ralvibex_TextBox_Search_StartTimeHour.RightImageUsing = null;
			this.ralvibex_TextBox_Search_StartTimeHour.Size = new System.Drawing.Size(42, 30);
			this.ralvibex_TextBox_Search_StartTimeHour.TabIndex = 40;
			this.ralvibex_TextBox_Search_StartTimeHour.Text = "01";
			this.ralvibex_TextBox_Search_StartTimeHour.RALVIBEX_TextBox_TextChangeEvent += new System.EventHandler<System.EventArgs>(this.ralvibex_TextBox_Search_StartTimeHour_RALVIBEX_TextBox_TextChangeEvent);
			this.ralvibex_TextBox_Search_StartTimeHour.RALVIBEX_TextBox_KeyPressEvent += new System.EventHandler<System.Windows.Forms.KeyPressEventArgs>(this.Txt_KeyPressEvent);
			// 
			// ralvibex_Btn_Close
			// 
			this.ralvibex_Btn_Close.BackColor = System.Drawing.Color.Transparent;
			this.ralvibex_Btn_Close.CenterImageDisable = null;
			this.ralvibex_Btn_Close.CenterImageEnable = global::RALVIBEX.Properties.Resources.enable_body;
			this.ralvibex_Btn_Close.CenterImageEnter = global::RALVIBEX.Properties.Resources.hover_body;
			this.ralvibex_Btn_Close.CenterImageUsing = global::RALVIBEX.Properties.Resources.using_body;
			this.ralvibex_Btn_Close.IconImageDisable = null;
			this.ralvibex_Btn_Close.IconImageEnable = null;
			this.ralvibex_Btn_Close.IconImageEnter = null;
			this.ralvibex_Btn_Close.IconImageUsing = null;
			this.ralvibex_Btn_Close.IconVisble = false;
			this.ralvibex_Btn_Close.LeftImageDisable = null;
			this.ralvibex_Btn_Close.LeftImageEnable = global::RALVIBEX.Properties.Resources.enable_left;
			this.ralvibex_Btn_Close.LeftImageEnter = global::RALVIBEX.Properties.Resources.hover_left;
			this.ralvibex_Btn_Close.LeftImageUsing = global::RALVIBEX.Properties.Resources.using_left;
			this.ralvibex_Btn_Close.Location = new System.Drawing.Point(155, 557);
			this.ralvibex_Btn_Close.Name = "ralvibex_Btn_Close";
			this.ralvibex_Btn_Close.RightImageDisable = null;
			this.ralvibex_Btn_Close.RightImageEnable = global::RALVIBEX.Properties.Resources.enable_right;
			this.ralvibex_Btn_Close.RightImageEnter = global::RALVIBEX.Properties.Resources.hover_right;
			this.ralvibex_Btn_Close.RightImageUsing = global::RALVIBEX.Properties.Resources.using_right;
			this.ralvibex_Btn_Close.Size = new System.Drawing.Size(103, 31);
			this.ralvibex_Btn_Close.TabIndex = 22;
			this.ralvibex_Btn_Close.Text = "Close";
			this.ralvibex_Btn_Close.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ralvibex_Btn_Close_MouseClick);
			// 
			// ralvibex_Button_Apply
			// 
			this.ralvibex_Button_Apply.BackColor = System.Drawing.Color.Transparent;
			this.ralvibex_Button_Apply.CenterImageDisable = global::RALVIBEX.Properties.Resources.disable_body;
			this.ralvibex_Button_Apply.CenterImageEnable = global::RALVIBEX.Properties.Resources.enable_body;
			this.ralvibex_Button_Apply.CenterImageEnter = global::RALVIBEX.Properties.Resources.hover_body;
			this.ralvibex_Button_Apply.CenterImageUsing = global::RALVIBEX.Properties.Resources.using_body;
			this.ralvibex_Button_Apply.Enabled = false;
			this.ralvibex_Button_Apply.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(157)))), ((int)(((byte)(157)))));
			this.ralvibex_Button_Apply.IconImageDisable = null;
			this.ralvibex_Button_Apply.IconImageEnable = null;
			this.ralvibex_Button_Apply.IconImageEnter = null;
			this.ralvibex_Button_Apply.IconImageUsing = null;
			this.ralvibex_Button_Apply.IconVisble = false;
			this.ralvibex_Button_Apply.LeftImageDisable = global::RALVIBEX.Properties.Resources.disable_left;
			this.ralvibex_Button_Apply.LeftImageEnable = global::RALVIBEX.Properties.Resources.enable_left;
			this.ralvibex_Button_Apply.LeftImageEnter = global::RALVIBEX.Properties.Resources.hover_left;
			this.ralvibex_Button_Apply.LeftImageUsing = global::RALVIBEX.Properties.Resources.using_left;
			this.ralvibex_Button_Apply.Location = new System.Drawing.Point(270, 557);
			this.ralvibex_Button_Apply.Name = "ralvibex_Button_Apply";
			this.ralvibex_Button_Apply.RightImageDisable = global::RALVIBEX.Properties.Resources.disable_right;
			this.ralvibex_Button_Apply.RightImageEnable = global::RALVIBEX.Properties.Resources.enable_right;
			this.ralvibex_Button_Apply.RightImageEnter = global::RALVIBEX.Properties.Resources.hover_right;
			this.ralvibex_Button_Apply.RightImageUsing = global::RALVIBEX.Properties.Resources.using_right;
			this.ralvibex_Button_Apply.Size = new System.Drawing.Size(103, 31);
			this.ralvibex_Button_Apply.TabIndex = 21;
			this.ralvibex_Button_Apply.Text = "Apply";
			this.ralvibex_Button_Apply.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ralvibex_Button_Apply_MouseClick);
			// 
			// ralviBex_Scollbar_SearchEvent
			// 
			this.ralviBex_Scollbar_SearchEvent.ChannelColor = System.Drawing.Color.Black;
			this.ralviBex_Scollbar_SearchEvent.DownArrowImage = ((System.Drawing.Image)(resources.GetObject("ralviBex_Scollbar_SearchEvent.DownArrowImage")));
			this.ralviBex_Scollbar_SearchEvent.LargeChange = 10;
			this.ralviBex_Scollbar_SearchEvent.Location = new System.Drawing.Point(469, 294);
			this.ralviBex_Scollbar_SearchEvent.Maximum = 100;
			this.ralviBex_Scollbar_SearchEvent.Minimum = 0;
			this.ralviBex_Scollbar_SearchEvent.MinimumSize = new System.Drawing.Size(22, 102);
			this.ralviBex_Scollbar_SearchEvent.Name = "ralviBex_Scollbar_SearchEvent";
			this.ralviBex_Scollbar_SearchEvent.Size = new System.Drawing.Size(22, 243);
			this.ralviBex_Scollbar_SearchEvent.SmallChange = 1;
			this.ralviBex_Scollbar_SearchEvent.TabIndex = 0;
			this.ralviBex_Scollbar_SearchEvent.ThumbBottomImage = ((System.Drawing.Image)(resources.GetObject("ralviBex_Scollbar_SearchEvent.ThumbBottomImage")));
			this.ralviBex_Scollbar_SearchEvent.ThumbBottomSpanImage = ((System.Drawing.Image)(resources.GetObject("ralviBex_Scollbar_SearchEvent.ThumbBottomSpanImage")));
			this.ralviBex_Scollbar_SearchEvent.ThumbMiddleImage = ((System.Drawing.Image)(resources.GetObject("ralviBex_Scollbar_SearchEvent.ThumbMiddleImage")));
			this.ralviBex_Scollbar_SearchEvent.ThumbTopImage = ((System.Drawing.Image)(resources.GetObject("ralviBex_Scollbar_SearchEvent.ThumbTopImage")));
			this.ralviBex_Scollbar_SearchEvent.ThumbTopSpanImage = ((System.Drawing.Image)(resources.GetObject("ralviBex_Scollbar_SearchEvent.ThumbTopSpanImage")));
			this.ralviBex_Scollbar_SearchEvent.UpArrowImage = ((System.Drawing.Image)(resources.GetObject("ralviBex_Scollbar_SearchEvent.UpArrowImage")));
			this.ralviBex_Scollbar_SearchEvent.Value = 0;
			// 
			// ralvibex_ComboBox_TimeRange
			// 
			this.ralvibex_ComboBox_TimeRange.CenterImageDisable = null;
			this.ralvibex_ComboBox_TimeRange.CenterImageEnable = global::RALVIBEX.Properties.Resources.input_box_body__enable;
			this.ralvibex_ComboBox_TimeRange.CenterImageEnter = null;
			this.ralvibex_ComboBox_TimeRange.CenterImageUsing = null;
			this.ralvibex_ComboBox_TimeRange.DropDown = false;
			this.ralvibex_ComboBox_TimeRange.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(139)))), ((int)(((byte)(73)))));
			this.ralvibex_ComboBox_TimeRange.LeftImageDisable = null;
			this.ralvibex_ComboBox_TimeRange.LeftImageEnable = global::RALVIBEX.Properties.Resources.input_box_left__enable;
			this.ralvibex_ComboBox_TimeRange.LeftImageEnter = null;
			this.ralvibex_ComboBox_TimeRange.LeftImageUsing = null;
			this.ralvibex_ComboBox_TimeRange.Location = new System.Drawing.Point(175, 126);
			this.ralvibex_ComboBox_TimeRange.Name = "ralvibex_ComboBox_TimeRange";
			this.ralvibex_ComboBox_TimeRange.RightImageDisable = null;
			this.ralvibex_ComboBox_TimeRange.RightImageEnable = global::RALVIBEX.Properties.Resources.drop_down_btn_enable;
			this.ralvibex_ComboBox_TimeRange.RightImageEnter = null;
			this.ralvibex_ComboBox_TimeRange.RightImageUsing = null;
			this.ralvibex_ComboBox_TimeRange.Size = new System.Drawing.Size(50, 30);
			this.ralvibex_ComboBox_TimeRange.TabIndex = 62;
			this.ralvibex_ComboBox_TimeRange.Text = "60";
			this.ralvibex_ComboBox_TimeRange.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ralvibex_ComboBox_TimeRange_MouseClick);
			// 
			// Label_EndTime
			// 
			this.Label_EndTime.AutoSize = true;
			this.Label_EndTime.Font = new System.Drawing.Font("Arial", 9.75F);
			this.Label_EndTime.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(157)))), ((int)(((byte)(157)))));
			this.Label_EndTime.Location = new System.Drawing.Point(33, 133);
			this.Label_EndTime.Name = "Label_EndTime";
			this.Label_EndTime.Size = new System.Drawing.Size(114, 16);
			this.Label_EndTime.TabIndex = 61;
			this.Label_EndTime.Text = "Time Period (min.)";
			// 
			// FormSearchEvent
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(19)))), ((int)(((byte)(19)))), ((int)(((byte)(19)))));
			this.ClientSize = new System.Drawing.Size(535, 601);
			this.ControlBox = false;
			this.Controls.Add(this.ralvibex_ComboBox_TimeRange);
			this.Controls.Add(this.Label_EndTime);
			this.Controls.Add(this.Panel_BtnSCHbg);
			this.Controls.Add(this.Panel_BtnReadybg);
			this.Controls.Add(this.Panel_BtnMotionbg);
			this.Controls.Add(this.Panel_BtnDIbg);
			this.Controls.Add(this.Label_Symbol1);
			this.Controls.Add(this.Label_Symbol2);
			this.Controls.Add(this.ralvibex_ComboBox_SearchStartTimeDate);
			this.Controls.Add(this.ralvibex_TextBox_Search_StartTimeSecond);
			this.Controls.Add(this.ralvibex_TextBox_Search_StartTimeMinutes);
			this.Controls.Add(this.ralvibex_TextBox_Search_StartTimeHour);
			this.Controls.Add(this.panel_Devices);
			this.Controls.Add(this.ralvibex_Btn_Close);
			this.Controls.Add(this.ralvibex_Button_Apply);
			this.Controls.Add(this.lal_Devices);
			this.Controls.Add(this.lal_Types);
			this.Controls.Add(this.Line_3);
			this.Controls.Add(this.Line_2);
			this.Controls.Add(this.lal_Time);
			this.Controls.Add(this.lal_SearchTime);
			this.Controls.Add(this.Line_1);
			this.Controls.Add(this.Label_SelectAll);
			this.Controls.Add(this.Label_ClearAll);
			this.Controls.Add(this.Panel_BtnSelectAll);
			this.Controls.Add(this.Panel_BtnCleanAllSelect);
			this.Controls.Add(this.lal_title);
			this.Controls.Add(this.ralviBex_Scollbar_SearchEvent);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "FormSearchEvent";
			this.ShowInTaskbar = false;
			this.Load += new System.EventHandler(this.FormSearchEvent_Load);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.FormSearchEvent_Paint);
			this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lal_title_MouseClick);
			this.Panel_BtnReadybg.ResumeLayout(false);
			this.Panel_BtnMotionbg.ResumeLayout(false);
			this.Panel_BtnDIbg.ResumeLayout(false);
			this.Panel_BtnSCHbg.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
