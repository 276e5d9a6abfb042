/*
 * Event handlers for FormMain's playback screen: hover icons, volume and mute, speed changes,
 * pause, play and single-frame steps, jumping to the next record, the calendar, the search dialog,
 * export and download, and tearing down a tab when the user leaves it. They share state held on
 * the form: m_SpeedRate, m_Mute and m_Volumn for audio, Playback_CurrentTime for the position,
 * Canlendar_Setting for the popup calendar, and Stop_GetDeviceTime. Most handlers that move the
 * position set Stop_GetDeviceTime first and clear it at the end. They usually pause and stop the
 * player before changing Playback_CurrentTime. Modal dialogs are centred on the FormMain found in
 * Application.OpenForms, with a FormMask shown behind them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using RALVIBEX.View_Control;
using static RALVIBEX.SearchDevice;
using RALVIBEX.Properties;
using RALVIBEX.Class;

namespace RALVIBEX
{
    public partial class FormMain : Form
    {
        #region Event Area

        #region playback_panel_Btn_FullScreen

        private void Playback_panel_Btn_FullScreen_MouseEnter(object sender, EventArgs e)
        {
            // p_FullScreen picks the icon set: the full-screen icon while windowed, the return
            // icon while in full screen.
            if (p_FullScreen == false)
                Playback_panel_Btn_FullScreen.BackgroundImage = Resources.Options_ContextMenu_icon_full_screen_hover;
            else
                Playback_panel_Btn_FullScreen.BackgroundImage = Resources.return_hover;
        }

        private void Playback_panel_Btn_FullScreen_MouseLeave(object sender, EventArgs e)
        {
            if (p_FullScreen == false)
                Playback_panel_Btn_FullScreen.BackgroundImage = Resources.Options_ContextMenu_icon_full_screen_enable;
            else
                Playback_panel_Btn_FullScreen.BackgroundImage = Resources.return_enable;
        }

        #endregion

        #region Playback

        #region Playback_panel_Volume

        #region PlayBack_Panel_Btn_Volumn

        private void Playback_panel_Btn_Volumn_MouseClick(object sender, MouseEventArgs e)
        {
            // Audio controls do nothing unless playback runs at normal speed, because ChangeSpeed
            // shows the muted icon at every other rate.
            if (m_SpeedRate != 1.0f)
                return;


            if (e.Button == MouseButtons.Left)
            {
                // m_Volumn is left unchanged while muted, so unmuting restores the slider and the
                // player to the level that was set before.
                m_Mute = !m_Mute;
                this.playback_videocontrol.SetMute(m_Mute);
                if (m_Mute == true)
                {
                    Playback_panel_Btn_Volumn.BackgroundImage = Resources.no_audio_using;
                    this.valumeControl_Playback.SetValue(0);
                }
                else
                {
                    // 50 is the point where the icon switches between the small-volume and the
                    // full-volume image; the same test appears in every handler that redraws this
                    // button.
                    if (m_Volumn >= 50)
                        Playback_panel_Btn_Volumn.BackgroundImage = Resources.Options_ContextMenu_icon_audio_hover;
                    else
                        Playback_panel_Btn_Volumn.BackgroundImage = Resources.audio_small_volume_hover;
                    this.valumeControl_Playback.SetValue(m_Volumn);
                    this.playback_videocontrol.SetVolume(m_Volumn);
                }
            }
        }

        private void Playback_panel_Btn_Volumn_MouseEnter(object sender, EventArgs e)
        {
            if (m_SpeedRate != 1.0f)
                return;

            // The slider opens only once per hover. Playback_Volumn is moved left by the slider's
            // width to make room for it. panel_PlaybackControl_MouseEnter hides the slider and
            // puts the label back, so the two handlers must stay paired.
            if (valumeControl_Playback.Visible == false)
            {
                this.valumeControl_Playback.Visible = true;
                Playback_Volumn.Location = new Point(Playback_Volumn.Location.X - valumeControl_Playback.Width, Playback_Volumn.Location.Y);
            }

            if (m_Mute == true)
                Playback_panel_Btn_Volumn.BackgroundImage = Resources.no_audio_hover;
            else
            {
                if (m_Volumn >= 50)
                    Playback_panel_Btn_Volumn.BackgroundImage = Resources.Options_ContextMenu_icon_audio_using;
                else
                    Playback_panel_Btn_Volumn.BackgroundImage = Resources.audio_small_volume_using;
            }
        }

        #endregion

        private void valumeControl_Playback_ValueChange(object sender, ValueEventArgs e)
        {
            // m_Volumn is stored even when it is 0. Unmuting after dragging the slider to 0
            // therefore restores a volume of 0.
            m_Volumn = e.Values;

            // A value of 0 or less marks the audio as muted in m_Mute and on the icon. Any
            // positive value clears the mute.
            if (e.Values <= 0)
            {
                Playback_panel_Btn_Volumn.BackgroundImage = Resources.no_audio_using;
                m_Mute = true;
            }
            else
            {
                m_Mute = false;
                if (e.Values >= 50)
                    Playback_panel_Btn_Volumn.BackgroundImage = Resources.Options_ContextMenu_icon_audio_using;
                else
                    Playback_panel_Btn_Volumn.BackgroundImage = Resources.audio_small_volume_using;
            }
            this.playback_videocontrol.SetVolume(e.Values);
            // The player's own mute is always cleared here. When the slider is at 0, the level
            // passed to SetVolume is zero, while m_Mute still reads true.
            this.playback_videocontrol.SetMute(false);
        }

        #endregion

        private void panel_PlaybackControl_MouseEnter(object sender, EventArgs e)
        {
            // The mouse entering the control panel counts as leaving the volume area: the slider
            // is hidden and the label goes back to pictureBox5's X plus 10, at Y 16.
            if (valumeControl_Playback.Visible == true)
            {
                this.valumeControl_Playback.Visible = false;
                Playback_Volumn.Location = new Point(pictureBox5.Location.X + 10, 16);
            }

            // At any speed other than 1.0 the button always shows the disabled-mute icon, whatever
            // m_Mute holds.
            if (m_SpeedRate != 1.0f)
            {
                Playback_panel_Btn_Volumn.BackgroundImage = Resources.no_audio_enable;
                return;
            }

            if (m_Mute == true)
                Playback_panel_Btn_Volumn.BackgroundImage = Resources.no_audio_enable;
            else
                if (m_Volumn >= 50)
                    Playback_panel_Btn_Volumn.BackgroundImage = Resources.control_panel_icon_audio;
                else
                    Playback_panel_Btn_Volumn.BackgroundImage = Resources.audio_small_volume_enable;
        }


        #region MyRegion

        private void Timspen_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // The combo box is enabled only while its list is open;
                // cmb_Timspen_SelectedIndexChanged disables it again. The Win32 message
                // CB_SHOWDROPDOWN with wParam 1 opens the drop-down list from code.
                cmb_Timspen.Enabled = true;
                SendMessage((int)cmb_Timspen.Handle, 0x014F, 1, 0);
            }


        }

        private void cmb_Timspen_DrawItem(object sender, DrawItemEventArgs e)
        {
            // Owner-draw handler that paints the whole list on each call rather than just
            // e.Bounds. Items are written one under another in 15-pixel rows on a dark background.
            // The focus frame is scaled to 15 pixels high and drawn at row SelectedIndex; for
            // example, index 2 is drawn at Y = 30.
            Rectangle r = e.Bounds;
            Font font = new Font("Arial", 8.0f, System.Drawing.FontStyle.Regular);
            Brush hbackgroundBrusha = new SolidBrush(Color.FromArgb(31, 31, 31));


            Graphics g = e.Graphics;
            g.Clear(Color.FromArgb(31, 31, 31));
            for (int ii = 0; ii < cmb_Timspen.Items.Count; ii++)
            {
                g.DrawString(cmb_Timspen.Items[ii].ToString(), font, Brushes.White, new Point(0, ii * (15)));
                g.FillRectangle(hbackgroundBrusha, r.X + 110, r.Y + 5, r.Width - 10, r.Height - 10);
            }
            Image frame = Resources.foucs_frame;
            Bitmap img = new Bitmap(frame, new Size(cmb_Timspen.Width - 3, 15));
            frame.Dispose();
            Graphics HighLight = Graphics.FromImage(img);
            e.Graphics.DrawImage(img, 1, 15 * cmb_Timspen.SelectedIndex);
            HighLight.Dispose();
            img.Dispose();
        }

        private void cmb_Timspen_SelectedIndexChanged(object sender, EventArgs e)
        {
            Stop_GetDeviceTime = true;

            Timspen.Text = string.Format("  {0}", cmb_Timspen.Text);
            // The combo items must stay in the same order as this six-entry table. For example,
            // selecting index 2 passes 20 to SetTimeInterval, along with Playback_CurrentTime as
            // the anchor.
            int[] TimeValue = new int[] { 5, 10, 20, 40, 80, 120 };
            timeTracker1.SetTimeInterval(Playback_CurrentTime, TimeValue[cmb_Timspen.SelectedIndex]);
            cmb_Timspen.Enabled = false;

            Stop_GetDeviceTime = false;
        }
        #endregion

        private void ChangeSpeed(float SpeedRate)
        {
            // m_SpeedRate is stored before the branches run. The volume handlers read it to decide
            // whether audio controls respond at all.
            m_SpeedRate = SpeedRate;

            // Speed 0 is the paused, frame-step state. Playback_btn_Play_MouseClick checks for it
            // to step one frame instead of resuming.
            if (SpeedRate == 0.0f)
            {
                Play_Mode = PLAY_MODE.MODE_PAUSE;
                playback_videocontrol.Pause();
                LoopTime(100);
                Playback_btn_Pause.Checked = true;
                Playback_btn_Play.Checked = false;
                Playback_btn_NextRecord.Checked = false;

                this.valumeControl_Playback.SetValue(0);
                Playback_panel_Btn_Volumn.BackgroundImage = Resources.no_audio_using;
            }
            else if (SpeedRate == 1.0f)
            {
                Play_Mode = PLAY_MODE.MODE_PLAY;
                Playback_btn_Pause.Checked = false;
                Playback_btn_Play.Checked = true;
                Playback_btn_NextRecord.Checked = false;

                this.playback_videocontrol.SetRate(Playback_VideoControl.PLAY_RATES.RATE_1_0);
                this.playback_videocontrol.PauseToPlay();

                // Normal speed is the only rate that restores audio, using m_Mute and m_Volumn as
                // they were left.
                if (m_Mute == true)
                {
                    Playback_panel_Btn_Volumn.BackgroundImage = Resources.no_audio_enable;
                    this.valumeControl_Playback.SetValue(0);
                }
                else
                {
                    if (m_Volumn >= 50)
                        Playback_panel_Btn_Volumn.BackgroundImage = Resources.control_panel_icon_audio;
                    else
                        Playback_panel_Btn_Volumn.BackgroundImage = Resources.audio_small_volume_enable;
                    this.valumeControl_Playback.SetValue(m_Volumn);
                    this.playback_videocontrol.SetVolume(m_Volumn);
                }
            }
            else
            {
                Play_Mode = PLAY_MODE.MODE_PLAY;
                Playback_btn_Pause.Checked = false;
                Playback_btn_Play.Checked = true;
                Playback_btn_NextRecord.Checked = false;
                // Only 0.5, 2, 4 and 8 map to a player rate. Any other value keeps the previous
                // rate but still resumes play with audio shown as off.
                if (SpeedRate == 0.5f)
                    this.playback_videocontrol.SetRate(Playback_VideoControl.PLAY_RATES.RATE_0_5);
                if (SpeedRate == 2.0f)
                    this.playback_videocontrol.SetRate(Playback_VideoControl.PLAY_RATES.RATE_2_0);
                if (SpeedRate == 4.0f)
                    this.playback_videocontrol.SetRate(Playback_VideoControl.PLAY_RATES.RATE_4_0);
                if (SpeedRate == 8.0f)
                    this.playback_videocontrol.SetRate(Playback_VideoControl.PLAY_RATES.RATE_8_0);
                this.playback_videocontrol.PauseToPlay();

                this.valumeControl_Playback.SetValue(0);
                Playback_panel_Btn_Volumn.BackgroundImage = Resources.no_audio_enable;
            }
        }

        #region playback_btn_ToCurrentTime

        // 回到現在時間
        private void Playback_btn_ToCurrentTime_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Closes the calendar popup if it is open, so it cannot reset the position after
                // the jump.
                ClearInterface();
                // 防止時間問題
                Stop_GetDeviceTime = true;
                // 如果已選到Device
                if (Current_Playback_DeviceInfo.IP != null)
                {
                    // 是在播放或暂停
                    if (Playback_DeviceName != string.Empty)
                    {
                        Pause_Button_Click();
                        playback_videocontrol.Stop();
                    }

                    Playback_CurrentTime = DateTime.Now;
                    timeTracker1.SetCurrentTime(Playback_CurrentTime);
                    DateTime_Change();

                    // Devices without storage have nothing to preview, so the black placeholder
                    // frame at the new time is drawn only when HasStorage is set.
                    if (Current_Playback_DeviceInfo.HasStorage)
                        playback_videocontrol.DrawBlack(Playback_CurrentTime);
                }
            }


            // Reached for any mouse button. The button is cleared each time, so it acts as a
            // momentary action rather than a toggle.
            Playback_btn_ToCurrentTime.Checked = false;
            Stop_GetDeviceTime = false;
        }
        #endregion

        #region playback_btn_ExportFile

        private void Playback_btn_ExportFile_MouseClick(object sender, MouseEventArgs e)
        {
            // The Tag string "ON" or "OFF" marks whether export is available. The single &
            // evaluates both sides, so Tag is read even for non-left clicks.
            if (e.Button == MouseButtons.Left & Playback_btn_ExportFile.Tag.ToString() == "ON")
            {
                Is_Export = true;
                // The position is saved first and written back after Pause and Stop, so the export
                // view opens at the time the user had selected.
                DateTime Temp_DateTime = Playback_CurrentTime;
                Stop_GetDeviceTime = true;
                if (Playback_btn_Calendar.Checked)
                {
                    Playback_btn_Calendar.Checked = false;
                    Canlendar_Setting.Dispose();
                    Canlendar_Setting = null;
                    DateTime_Change();
                    LoopTime(800);
                }

                Pause_Button_Click();
                playback_videocontrol.Stop();
                Playback_CurrentTime = Temp_DateTime;


                // Checked already holds the new state when the click arrives: true opens the
                // export view, false closes it and refreshes the date display.
                if (Playback_btn_ExportFile.Checked)
                {
                    ExportVideo_ON();
                }
                else
                {
                    ExportVideo_OFF();
                    DateTime_Change();
                }
            }
            Stop_GetDeviceTime = false;
        }
        #endregion

        #region Playback_btn_Search

        private void Playback_btn_Search_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                Stop_GetDeviceTime = true;
                if (Playback_btn_Search.Checked == true)
                {
                    // The first search starts from the current time. Later searches reopen with
                    // the time and period that SearchCondition stored from the previous search.
                    if (First_Search == true)
                        Playback_SearchTime = DateTime.Now;

                    Form Owner = null;
                    foreach (Form openForm in Application.OpenForms)
                    {
                        if (openForm is FormMain)
                        {
                            Owner = openForm;
                            break;
                        }
                    }

                    Form_SearchEvent = new FormSearchEvent(Total_DeviceInfo, languageInfo, Playback_SearchTime, Playback_SearchPeriod);
                    Form_SearchEvent.OpenLocation = new Point(Location.X + this.Width / 2 - Form_SearchEvent.Width / 2,
                        Location.Y + this.Height / 2 - Form_SearchEvent.Height / 2);

                    // Unsubscribing first ensures SearchCondition runs only once, even if the
                    // handler was already attached.
                    Form_SearchEvent.evt_SearchCondition -= SearchCondition;
                    Form_SearchEvent.evt_SearchCondition += SearchCondition;
                    Form_SearchEvent.Owner = Owner;
                    if (Playback_btn_Calendar.Checked == true)
                    {
                        Playback_btn_Calendar.Checked = false;
                        Canlendar_Setting.Dispose();
                    }
                    Pause_Button_Click();
                    // The search button is cleared before the dialog opens. ShowDialog blocks
                    // until the user closes the search form, and the mask is closed after it.
                    FormMask mask = new FormMask(Form_SearchEvent, Owner, Owner.Location, Owner.Size);
                    Playback_btn_Search.Checked = false;
                    First_Search = false;
                    mask.Show();
                    Form_SearchEvent.ShowDialog();
                    mask.Close();
                    Form_SearchEvent.Close();
                }

            }
            else
                Playback_btn_Search.Checked = !Playback_btn_Search.Checked;

            Stop_GetDeviceTime = false;
        }
        #endregion

        #region Playback_btn_Pause
        //暫停
        private void Playback_btn_Pause_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                Pause_Button_Click();
            }
        }

        /// <summary>
        /// Shared pause routine used by the search, calendar, export, download and next-record
        /// paths. It sets Play_Mode, pauses the player, calls LoopTime(60), and then sets the
        /// button group so only Pause is checked.
        /// </summary>
        private void Pause_Button_Click()
        {
            Play_Mode = PLAY_MODE.MODE_PAUSE;
            playback_videocontrol.Pause();
            LoopTime(60);
            Playback_btn_Pause.Checked = true;
            Playback_btn_Play.Checked = false;
            Playback_btn_NextRecord.Checked = false;
        }

        #endregion

        #region Playback_btn_Play
        //播放
        private void Playback_btn_Play_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // With no recording loaded, the click is undone by unchecking Play.
                if (Playback_DeviceName == string.Empty)
                {
                    Playback_btn_Play.Checked = false;
                    return;
                }

                // In the speed-0 state, Play advances a single frame. ShowLastFram then displays
                // it, and the buttons stay in the paused position.
                if (m_SpeedRate == 0.0f)
                {
                    playback_videocontrol.StepNextFrame();
                    playback_videocontrol.ShowLastFram();
                    Playback_btn_Play.Checked = false;
                    Playback_btn_Pause.Checked = true;
                }
                else
                {
                    Playback_btn_Pause.Checked = false;
                    Playback_btn_Play.Checked = true;
                    Playback_btn_NextRecord.Checked = false;
                    Play_Mode = PLAY_MODE.MODE_PLAY;

                    playback_videocontrol.PauseToPlay();
                }
            }
        }
        #endregion

        #region Playback_btn_NextRecord
        private void Playback_btn_NextRecord_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                ClearInterface();
                // 防止取得當前時間資料時造成時間標籤跳動
                Stop_GetDeviceTime = true;
                // Stop_GetDeviceTime is raised around the jump so that the time label does not
                // show intermediate values while Playback_CurrentTime changes.
                NextRecord_Button_Click();
                // 設定給加入時間線程
                Stop_GetDeviceTime = false;
            }
        }

        private void NextRecord_Button_Click()
        {
            Playback_btn_NextRecord.Checked = true;
            // GetNextFileName_DataTable takes Next_Record by reference and moves it forward. An
            // empty return means there is no later record, and then neither branch changes the
            // position or the player.
            DateTime Next_Record = Playback_CurrentTime;
            string temp_FileName = GetNextFileName_DataTable(PlayBack_DataTable, ref Next_Record);

            if (m_SpeedRate == 0.0f)
            {
                if (temp_FileName != string.Empty)
                {
                    // In the speed-0 state, the player is paused again after Stop, and Play_Mode
                    // is left unchanged. Playback of the next file is then opened without leaving
                    // the frame-step state.
                    playback_videocontrol.Stop();
                    this.playback_videocontrol.Pause();
                    Playback_CurrentTime = Next_Record;
                    temp_FileName = GetFileName_DataTable(PlayBack_DataTable, Next_Record);
                    // Play receives all files covering Next_Record from PlayBack_DataTable, not
                    // only the single name looked up on the line above.
                    playback_videocontrol.Play(Current_Playback_DeviceInfo.IP, Current_Playback_DeviceInfo.Account, Current_Playback_DeviceInfo.Password,
                        GetFileNamesByLocalTime_DataTable(PlayBack_DataTable, Next_Record), Next_Record, Current_Playback_DeviceInfo.DeviceName);
                    timeTracker1.SetCurrentTime(Next_Record);
                }
            }
            else
            {
                if (temp_FileName != string.Empty)
                {
                    playback_videocontrol.Stop();
                    Playback_CurrentTime = Next_Record;
                    temp_FileName = GetFileName_DataTable(PlayBack_DataTable, Next_Record);
                    playback_videocontrol.Play(Current_Playback_DeviceInfo.IP, Current_Playback_DeviceInfo.Account, Current_Playback_DeviceInfo.Password,
                        GetFileNamesByLocalTime_DataTable(PlayBack_DataTable, Next_Record), Next_Record, Current_Playback_DeviceInfo.DeviceName);
                    Play_Mode = PLAY_MODE.MODE_PLAY;
                    timeTracker1.SetCurrentTime(Next_Record);
                }
            }
            // Checked is set only for the duration of the jump, so the button reads as a momentary
            // action.
            Playback_btn_NextRecord.Checked = false;
        }

        #endregion

        #region Playback_btn_Calendar

        private void Playback_btn_Calendar_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                DateTime Temp_DateTime = Playback_CurrentTime;

                // 防止取得當前時間資料時造成時間標籤跳動
                Stop_GetDeviceTime = true;
                // The export view and the calendar are not shown together, so export is closed
                // before the calendar opens.
                if (Playback_btn_ExportFile.Checked)
                {
                    ExportVideo_OFF();
                    DateTime_Change();
                    LoopTime(800);
                }

                if (Playback_DeviceName != string.Empty)
                {
                    Pause_Button_Click();
                    playback_videocontrol.Stop();
                    // The position is restored after Stop, so the calendar opens on the time that
                    // was playing.
                    Playback_CurrentTime = Temp_DateTime;
                }


                if (Playback_btn_Calendar.Checked)
                {
                    if (Canlendar_Setting != null)
                    {
                        Canlendar_Setting.Dispose();
                        Canlendar_Setting = null;
                    }

                    // A fresh CalendarControl is built on each open, and any previous one is
                    // disposed first. For example, with the function panel at X 500, a 600-pixel
                    // background and a 300-pixel calendar, the popup is placed at (430, 310).
                    Canlendar_Setting = new CalendarControl();
                    Canlendar_Setting.evt_ReturnDateTime -= Canlendar_evt_ReturnDateTime_SetTime;
                    Canlendar_Setting.evt_ReturnDateTime += Canlendar_evt_ReturnDateTime_SetTime;
                    Canlendar_Setting.ShowTime = true;
                    Canlendar_Setting.SetDate(Playback_CurrentTime);
                    Canlendar_Setting.Location = new Point(panel_Playback_Function.Location.X - 70, panel_PlayBack_BG.Height - Canlendar_Setting.Height + 10);
                    this.panel_PlayBack_BG.Controls.Add(Canlendar_Setting);
                    Canlendar_Setting.BringToFront();
                }
                else
                {
                    if (Canlendar_Setting != null)
                    {
                        Canlendar_Setting.Dispose();
                        Canlendar_Setting = null;
                    }

                    DateTime_Change();
                }
            }
            else
                Playback_btn_Calendar.Checked = !Playback_btn_Calendar.Checked;
            Stop_GetDeviceTime = false;
        }

        #endregion

        /// <summary>
        /// Closes the calendar popup if it is open and refreshes the date display. Handlers call it
        /// before actions that move the position.
        /// </summary>
        private void ClearInterface()
        {
            if (Playback_btn_Calendar.Checked == true)
            {
                Playback_btn_Calendar.Checked = false;
                this.Canlendar_Setting.Dispose();
                Canlendar_Setting = null;
                DateTime_Change();
            }
        }

        #region 時間設定事件
        /// <summary>
        /// Called by the calendar when the user picks a time. Playback_CurrentTime is written again
        /// after each call, so it holds SetTime even if DateTime_Change or the tracker update
        /// modifies it.
        /// </summary>
        private void Canlendar_evt_ReturnDateTime_SetTime(DateTime SetTime)
        {
            if (Current_Playback_DeviceInfo.IP != null)
            {

                Playback_CurrentTime = SetTime;
                DateTime_Change();

                Playback_CurrentTime = SetTime;
                timeTracker1.SetCurrentTime(SetTime);

                Playback_CurrentTime = SetTime;


                // Devices with storage get the OSD text and a black frame for the chosen time
                // instead of starting playback.
                if (Current_Playback_DeviceInfo.HasStorage)
                {
                    playback_videocontrol.SetOSD(Device_IndexName, SetTime);
                    playback_videocontrol.DrawBlack();
                }
            }

            // The popup is closed after every pick, even when no device is selected.
            Canlendar_Setting.Dispose();
            Canlendar_Setting = null;
            Playback_btn_Calendar.Checked = false;
        }
        #endregion

        #region 設定搜尋條件事件
        /// <summary>
        /// Runs when the search dialog submits. The waiting form is shown, and then messages are
        /// pumped for about 500 ms in 1 ms sleeps so that it can paint before the list view blocks
        /// on the search.
        /// </summary>
        private void SearchCondition(DateTime SearchTime, bool[] Types, List<Playback_DeviceInfo> P_DeviceInfo, int Min)
        {
            ShowWaiting(false);
            DateTime WaitStart = DateTime.Now;
            TimeSpan Waited = new TimeSpan();
            while (Waited.TotalMilliseconds < 500)
            {
                System.Threading.Thread.Sleep(1);
                Application.DoEvents();
                Waited = DateTime.Now.Subtract(WaitStart);
            }
            // The time and period are stored so that the next search dialog reopens with them.
            Playback_SearchTime = SearchTime;
            Playback_SearchPeriod = Min;
            Search_FileList.Clear();
            m_ListView.SearchCondition(SearchTime, Types, P_DeviceInfo, Min);
            CloseWaiting();
        }
        #endregion

        #region 下載檔案
        private void Playback_btn_Download_MouseClick(object sender, MouseEventArgs e)
        {

            if (e.Button == MouseButtons.Left & Playback_btn_Download.Tag.ToString() == "ON")
            {
                // If the previous download failed, the click reports that failure through
                // FileDownloadFailCallbackEvent instead of starting a new download.
                if (m_DownloadFail)
                    FileDownloadFailCallbackEvent();
                else
                {
                    ClearInterface();
                    Pause_Button_Click();
                    // The cancel flag is cleared before the download starts, because
                    // OnCloseEventCalback sets it when the waiting form closes.
                    m_DownloadCancel = false;
                    DownLoad_OneFile();
                }
            }

            Playback_btn_Download.Checked = false;
        }

        private void DownLoad_OneFile()
        {
            string Path = System.Environment.CurrentDirectory;
            SystemConfig Config = new SystemConfig();
            // Settings are read fresh from DataSource\SystemConfig.xml under the working
            // directory, so a changed export folder takes effect on the next download.
            Config.LoadXML(Path + @"\DataSource\SystemConfig.xml");
            SystemConfig.SystemInfo systemInfo = Config.GetSystemSetting();

            if (CheckPath(systemInfo) == false)
                return;

            int i = 0;

            // 更換目的檔名
            string exportFile = string.Empty;
            // Characters that cannot appear in a Windows file name are replaced with underscores.
            // For example, "cam/a:b.raw" becomes "cam_a_b.raw".
            string TempFile = m_Playback_CurrentFile.Replace(@"/", "_").Replace(@"\", "_")
                .Replace(":", "_").Replace("*", "_").Replace("?", "_").Replace("\"", "_").Replace(">", "_").Replace("<", "_").Replace("|", "_");
            while (true)
            {
                // A free name is found by counting upward. For device index 3, the first try is
                // "3_cam_a_b.raw", then "3_cam_a_b_1.raw", "3_cam_a_b_2.raw" and so on. The
                // Replace call strips every ".raw" before the suffix is added.
                if (i == 0)
                    exportFile = systemInfo.ExportFilePath + @"\" + Current_Playback_DeviceInfo.Index + "_" + TempFile;
                else
                    exportFile = systemInfo.ExportFilePath + @"\" + Current_Playback_DeviceInfo.Index + "_" + TempFile.Replace(".raw", "") + "_" + i.ToString() + ".raw";

                if (File.Exists(exportFile))
                    i++;
                else
                    break;
            }
            ShowWaitingProcess();
            // Keeps the UI responsive while waiting, and updates the progress bar every 10 ms. The
            // loop ends only when m_DownloadPercent reaches 100 or m_DownloadCancel is set.
            while (m_DownloadPercent < 100)
            {
                System.Threading.Thread.Sleep(10);
                System.Windows.Forms.Application.DoEvents();
                m_Form_Wating.SetProcessValue(m_DownloadPercent);
                if (m_DownloadCancel == true)
                {
                    CloseWaitingProcess();
                    return;
                }
            }

            if (m_DownloadCancel == false)
            {
                // The export folder is checked again because it may have been removed or locked
                // while the download ran.
                if (CheckPath(systemInfo) == false)
                {
                    CloseWaitingProcess();
                    return;
                }

                // The downloaded file is copied from TempDownload under the working directory,
                // using the cleaned name. File.Copy throws if the target appeared after the name
                // was chosen.
                File.Copy(Path + "\\TempDownload\\" + TempFile, exportFile);
                m_Form_Wating.SetProcessValue(100);
            }
        }

        /// <summary>
        /// Returns true only if the export folder exists and a file can be created in it.
        /// Writability is tested by creating and deleting a GUID-named .txt file, and any exception
        /// counts as permission denied. Each failure shows a warning before returning false.
        /// </summary>
        private bool CheckPath(SystemConfig.SystemInfo systemInfo)
        {
            if (!Directory.Exists(systemInfo.ExportFilePath))
            {
                ShowMsgDialog(languageInfo["MSG_UNABLETOOPEN"] + systemInfo.ExportFilePath + languageInfo["MSG_NOSUCHDIRECTORY"], Message_Type.Warning);
                return false;
            }

            try
            {
                string TestFile = systemInfo.ExportFilePath + @"\" + Guid.NewGuid().ToString("N") + ".txt";
                FileStream fs = new FileStream(TestFile, FileMode.Create);
                fs.Close();
                fs.Dispose();
                File.Delete(TestFile);
            }
            catch
            {
                ShowMsgDialog(languageInfo["MSG_UNABLETOOPEN"] + systemInfo.ExportFilePath + languageInfo["MSG_PERMISSIONDENIED"], Message_Type.Warning);
                return false;
            }
            return true;
        }

        private void FileDownloadCompleteEventCallback(bool success, string fileName)
        {
        }

        private void FileDownloadFailEventCallback()
        {
        }

        /// <summary>
        /// Opens the progress form modelessly over a mask, centred on FormMain. Its open-folder and
        /// close events are wired to the callbacks below. m_Form_Wating and m_Mask are kept on the
        /// form so CloseWaitingProcess can close them later.
        /// </summary>
        private void ShowWaitingProcess()
        {
            Form Owner = null;
            foreach (Form openForm in Application.OpenForms)
            {
                if (openForm is FormMain)
                {
                    Owner = openForm;
                    break;
                }
            }
            m_Form_Wating = new FormWating(true);

            m_Form_Wating.m_OpenFileEvent += OnOpenFileEventCallback;
            m_Form_Wating.m_CloseEvent += OnCloseEventCalback;

            m_Mask = new FormMask(m_Form_Wating, Owner, Owner.Location, Owner.Size);
            m_Mask.Show();
            m_Form_Wating.Owner = Owner;
            m_Form_Wating.OpenLocation = new Point(Owner.Location.X + Owner.Width / 2 - m_Form_Wating.Width / 2, Owner.Location.Y + Owner.Height / 2 - m_Form_Wating.Height / 2);
            m_Form_Wating.Show();
        }

        /// <summary>
        /// Shows a warning or message modally over a mask centred on FormMain. Invoke runs the
        /// display on the UI thread, so callers on other threads can use it.
        /// </summary>
        private void ShowMsgDialog(string info, Message_Type type)
        {
            Form Owner = null;
            foreach (Form openForm in Application.OpenForms)
            {
                if (openForm is FormMain)
                {
                    Owner = openForm;
                    break;
                }
            }
            FormDialog msg = new FormDialog(type, info);
            FormMask mask = new FormMask(msg, Owner, Owner.Location, Owner.Size);
            msg.OpenLocation = new Point(Owner.Location.X + Owner.Width / 2 - msg.Width / 2, Owner.Location.Y + Owner.Height / 2 - msg.Height / 2);
            msg.Owner = Owner;
            this.Invoke(new MethodInvoker(() =>
            {
                mask.Show();
                msg.ShowDialog();
                mask.Close();
            }));
        }

        private void OnOpenFileEventCallback()
        {
            string Path = System.Environment.CurrentDirectory;

            SystemConfig Config = new SystemConfig();
            Config.LoadXML(Path + @"\DataSource\SystemConfig.xml");
            SystemConfig.SystemInfo systemInfo = Config.GetSystemSetting();

            // Process.Start with a directory path opens that folder in the Windows shell.
            System.Diagnostics.Process.Start(systemInfo.ExportFilePath);
            CloseWaitingProcess();
        }

        private void OnCloseEventCalback(bool IsFinish)
        {
            // Closing the progress form counts as a cancel. This ends the wait loop in
            // DownLoad_OneFile and clears any pending failure, so the next click starts a new
            // download.
            m_DownloadCancel = true;
            m_DownloadFail = false;
            CloseWaitingProcess();
        }

        private void CloseWaitingProcess()
        {
            // Invoke marshals the close onto the UI thread, and the progress form and its mask are
            // closed together.
            this.Invoke(new MethodInvoker(() =>
            {
                m_Form_Wating.Close();
                m_Mask.Close();
            }));
        }


        private void ShowFileManagement()
        {
            string FilesName = string.Empty;

            // If no records are loaded, FilesName stays empty. Otherwise it is the file under the
            // tracker's current time.
            if (PlayBack_DataTable.Rows.Count > 0)
            {
                FilesName = GetFileName_DataTable(PlayBack_DataTable, timeTracker1.GetTimes());
            }
            // The playback device's credentials and identity are copied into a DeviceInfo, the
            // type DownloadFileForm takes.
            DeviceInfo _Device = new DeviceInfo();
            _Device.Admin = Current_Playback_DeviceInfo.Account;
            _Device.Password = Current_Playback_DeviceInfo.Password;
            _Device.IP_Address = Current_Playback_DeviceInfo.IP;
            _Device.Index = Current_Playback_DeviceInfo.Index;
            _Device.Name = Current_Playback_DeviceInfo.DeviceName;

            Control formMask = FindForm();
            DownloadFileForm dfi = new DownloadFileForm(FormInCenter(863, 635),
                               _Device, "Download File List",
                                "File List", FilesName, languageInfo);

            FormMask.Show(dfi,
              formMask.Location, formMask.Size);
            Playback_btn_Download.Checked = false;
        }

        /// <summary>
        /// Centres a form of the given size on the containing form. For example, an owner at (100,
        /// 50) sized 1280×800 and an 863×635 form give (308, 132), since (1280 − 863) / 2 rounds
        /// down to 208.
        /// </summary>
        private Point FormInCenter(int FormWidth, int FormHeight)
        {
            Control owner = this.FindForm();
            Point point = owner.Location;
            return new Point(point.X + (owner.Width - FormWidth) / 2, owner.Location.Y + (owner.Height - FormHeight) / 2);
        }
        #endregion

        private void timeTracker1_evt_GetMouseInTime(DateTime MouseInTime)
        {
            if (PlayBack_DataTable.Rows.Count > 0)
            {
                // The tooltip is updated only when the file under the pointer changes, not on
                // every mouse move.
                if (TimeTracker_file_name != GetFileName_DataTable(PlayBack_DataTable, MouseInTime))
                {
                    TimeTracker_file_name = GetFileName_DataTable(PlayBack_DataTable, MouseInTime);
                    timeTracker1.Set_Pannel_Tip(TimeTracker_file_name);
                }
            }
        }

        private void lal_Snapshot_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
                if (File.Exists(Snapshot_TotalPath_Playback))
                {
                    // TopMost is cleared so the opened folder window can appear above this form.
                    // The folder opens only if the last playback snapshot file still exists.
                    this.TopMost = false;
                    System.Diagnostics.Process.Start(System_Info.ExportFilePath);
                }
        }

        private void panel_PlaybackControl_MouseClick(object sender, MouseEventArgs e)
        {
            ClearInterface();
        }

        /// <summary>
        /// Shuts down the current tab before switching. It returns true after the Live or Playback
        /// teardown, returns what CheckSaveSetup reports for Setup, and returns false for any other
        /// tab or when no setup page exists.
        /// </summary>
        private bool DisposeTabPage()
        {
            bool IsOK = false;

            switch (select_type)
            {
                #region Live
                case Select_Type.Live:
                    ShowWaiting(false);
                    // 防止RTSP I Frame Link的動作與中斷的動作重疊
                    while (Live_Connecting) { System.Threading.Thread.Sleep(10); Application.DoEvents(); }


                    // Channels are disconnected only after Live_Connecting clears, so a pending
                    // connection is not interrupted partway through.
                    VideoControler_Live.AllChannel_DisConnect(m_Layout, Form_Login.Acount, m_Stretch);
                    // 離開Live時先關閉音訊輸出
                    if (m_SelectDeviceInfo != null)
                    {
                        // The audio-out flag is cleared on both the device info and its status
                        // before DoAudioOut applies it.
                        this.m_SelectDeviceInfo.m_AudioOut = false;
                        this.m_SelectDeviceStatus.UsingAudioOut = this.m_SelectDeviceInfo.m_AudioOut;
                        DoAudioOut();
                    }
                    IsOK = true;

                    CloseWaiting();
                    if (m_ListView != null)
                    {
                        m_ListView.Dispose();
                        m_ListView = null;
                    }
                    break;
                #endregion
                #region Playback
                case Select_Type.PlayBack:
                    // Clearing Playback_DeviceName marks that no recording is loaded. The play,
                    // calendar and current-time handlers test it.
                    Playback_DeviceName = string.Empty;
                    // 顯示存取畫面
                    ShowWaiting(false);

                    // 防止RTSP I Frame Link的動作與中斷的動作重疊
                    while (Live_Connecting) { System.Threading.Thread.Sleep(10); Application.DoEvents(); }

                    VideoControler_Live.AllChannel_DisConnect(m_Layout, Form_Login.Acount, m_Stretch);
                    // Snapshot and download are switched off through their Tag, which the click
                    // handlers check for "ON".
                    Playback_panel_Btn_Snapshot.Tag = "OFF";
                    Playback_panel_Btn_Snapshot.BackgroundImage = Resources.control_panel_icon_snapshot_disable2;
                    Playback_btn_Download.Tag = "OFF";
                    Playback_btn_Download.BackgroundImage = Playback_btn_Download.ImageDisabled;
                    playback_videocontrol.Stop();
                    playback_videocontrol.DisConnect();

                    //Clear_Current_Playback_DeviceInfo
                    this.Current_Playback_DeviceInfo = new Playback_DeviceInfo();
                    this.lal_ExportVideo.Text = string.Format("Export Video - {0}", Playback_DeviceName);

                    // 關閉Calendar繪圖
                    this.playback_Bar1.Initial(DateTime.Now, DateTime.Now);
                    this.playback_Bar1.Refresh();
                    IsOK = true;
                    CloseWaiting();

                    if (m_ListView != null)
                    {
                        m_ListView.Dispose();
                        m_ListView = null;
                    }
                    break;
                #endregion
                #region Setup
                case Select_Type.Setup:
                    // 顯示存取畫面
                    ShowWaiting(false);

                    // 防止RTSP I Frame Link的動作與中斷的動作重疊
                    while (Live_Connecting) { System.Threading.Thread.Sleep(10); Application.DoEvents(); }

                    // 關閉存取畫面
                    CloseWaiting();
                    if (m_SetupPage != null)
                        IsOK = m_SetupPage.CheckSaveSetup();
                    break;
                #endregion
            }

            return IsOK;
        }

        #region Memory

        private void Logo_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // The About dialog needs the loaded language table, so a click before it is filled
                // does nothing.
                if (languageInfo.Count != 0)
                {
                    FormAbout FormAbout
                        = new FormAbout(languageInfo);
                    FormMask mask = new FormMask(FormAbout, this, this.Location, this.Size);
                    FormAbout.OpenLocation = new Point(Location.X + this.Width / 2 - FormAbout.Width / 2, Location.Y + this.Height / 2 - FormAbout.Height / 2);
                    FormAbout.Owner = this;
                    this.Invoke(new MethodInvoker(() =>
                    {
                        mask.Show();
                        FormAbout.ShowDialog();
                        mask.Close();
                    }));

                }
            }


        }
        #endregion
        #endregion
        #endregion

    }
}
