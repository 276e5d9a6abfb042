/*
 * Event handlers in the main form that keep the toolbar, layout icons, playback buttons and export
 * time fields in step with what the live and playback video controls report. A button's state is
 * kept as a Tag string "ON" or "OFF" next to a matching enabled or disabled image, and the hover
 * and leave handlers read that Tag to pick their images. Three handlers (the snapshot path and
 * both play-complete callbacks) use Invoke to run their control updates on the form's thread. The
 * playback handlers share Play_Mode, Playback_DeviceName and the start and end times, and several
 * of them do nothing while the device name is empty.
 */
using RALVIBEX.UI_Control;
using RALVIBEX.View_Control;
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using VideoControl;

namespace RALVIBEX
{
  public partial class FormMain : Form
  {
    //===================================Function

    private void VideoControler_Live_evt_ReturnSnapshot_PAth(string Path)
    {
      // An empty path leaves the snapshot icon and the stored path as they were.
      if (Path == "")
        return;

      // Invoke runs the lambda on the form's thread and waits for it, so the label and the stored
      // path are updated before the handler returns.
      this.Invoke(new MethodInvoker(() =>
      {
        lal_Snapshot_Live.Image = Properties.Resources.snapshot__document;
        // Kept so that a later click on the label can check whether this file still exists.
        Snapshot_TotalPath_Live = Path;

        Process_Snapshot_FilePath_String(lal_Snapshot_Live, Path, panel_Btn_Layout1.Location.X - 3);
      }));
    }

    private void lal_Snapshot_Live_MouseClick(object sender, MouseEventArgs e)
    {
      if (e.Button == MouseButtons.Left)
      {
        // The existence check is on the last snapshot file, but what gets opened is the export
        // folder System_Info.ExportFilePath, not the file itself.
        if (File.Exists(Snapshot_TotalPath_Live))
        {
          // Clearing TopMost lets the folder window opened next appear above this form.
          TopMost = false;
          // Mono's shell execute cannot open a folder; on Linux the desktop's opener is xdg-open.
          if (Environment.OSVersion.Platform == PlatformID.Unix)
            System.Diagnostics.Process.Start("xdg-open", "\"" + System_Info.ExportFilePath + "\"");
          else
            System.Diagnostics.Process.Start(System_Info.ExportFilePath);
        }
      }
    }

    /// <summary>
    /// The media, DO and audio-out buttons are switched off in every case; only the snapshot button
    /// depends on IsAllRemove.
    /// </summary>
    private void VideoControler_Live_evt_AllChannelRemove(bool IsAllRemove)
    {
      panel_Btn_Media1.Tag = "OFF";
      panel_Btn_Media2.Tag = "OFF";
      panel_Btn_Media1.BackgroundImage = Properties.Resources.control_panel_icon_media1_Disable;
      panel_Btn_Media2.BackgroundImage = Properties.Resources.control_panel_icon_media2_Disable;

      panel_Btn_DO1.Tag = "OFF";
      panel_Btn_DO1.BackgroundImage = Properties.Resources.control_panel_icon_DO1_disable;
      panel_Btn_DO2.Tag = "OFF";
      panel_Btn_DO2.BackgroundImage = Properties.Resources.Options_ContextMenu_icon_DO2_disable;

      panel_Btn_AudioOut.Tag = "OFF";
      panel_Btn_AudioOut.BackgroundImage = Properties.Resources.Options_ContextMenu_icon_disable;

      // When some channels remain, the snapshot button is set back to "ON" with its enabled image;
      // only removing everything disables it.
      if (IsAllRemove)
      {
        panel_Btn_Snapshot.Tag = "OFF";
        panel_Btn_Snapshot.BackgroundImage = Properties.Resources.control_panel_icon_snapshot_disable;
      }
      else
      {
        panel_Btn_Snapshot.Tag = "ON";
        panel_Btn_Snapshot.BackgroundImage = Properties.Resources.control_panel_icon_snapshot;
      }
    }

    /// <summary>
    /// Keeps m_Layout and the four layout icons in agreement, so that exactly one icon shows its
    /// "using" image after a double-click changes the view.
    /// </summary>
    private void VideoControler_Live_evt_Return_DoubleClick(bool IsSingle, int Channels)
    {
      if (IsSingle)
      {
        m_Layout = LAYOUT.LAYOUT_1;
        panel_Btn_Layout1.BackgroundImage = Properties.Resources.control_panel_icon_1layout_using;
        panel_Btn_Layout4.BackgroundImage = Properties.Resources.control_panel_icon_layout4;
        panel_Btn_Layout9.BackgroundImage = Properties.Resources.control_panel_icon_layout9;
        panel_Btn_Layout16.BackgroundImage = Properties.Resources.control_panel_icon_layout16;
      }
      else
      {
        #region
        // A Channels value other than 4, 9 or 16 matches no case and leaves m_Layout and all icons
        // unchanged; for example, 9 selects LAYOUT_9 and highlights only the 9-layout icon.
        switch (Channels)
        {
          case 4:
            m_Layout = LAYOUT.LAYOUT_4;
            panel_Btn_Layout4.BackgroundImage = Properties.Resources.control_panel_icon_4layout_Using;
            panel_Btn_Layout1.BackgroundImage = Properties.Resources.control_panel_icon_layout1;
            panel_Btn_Layout9.BackgroundImage = Properties.Resources.control_panel_icon_layout9;
            panel_Btn_Layout16.BackgroundImage = Properties.Resources.control_panel_icon_layout16;
            break;
          case 9:
            m_Layout = LAYOUT.LAYOUT_9;
            panel_Btn_Layout9.BackgroundImage = Properties.Resources.control_panel_icon_9layout_Using;
            panel_Btn_Layout1.BackgroundImage = Properties.Resources.control_panel_icon_layout1;
            panel_Btn_Layout4.BackgroundImage = Properties.Resources.control_panel_icon_layout4;
            panel_Btn_Layout16.BackgroundImage = Properties.Resources.control_panel_icon_layout16;
            break;
          case 16:
            m_Layout = LAYOUT.LAYOUT_16;
            panel_Btn_Layout16.BackgroundImage = Properties.Resources.control_panel_icon_layout16_Using;
            panel_Btn_Layout1.BackgroundImage = Properties.Resources.control_panel_icon_layout1;
            panel_Btn_Layout4.BackgroundImage = Properties.Resources.control_panel_icon_layout4;
            panel_Btn_Layout9.BackgroundImage = Properties.Resources.control_panel_icon_layout9;
            break;
        }
        #endregion
      }
    }

    /// <summary>
    /// Any Tag other than "ON" gets the disabled image for both the background and the hover image,
    /// so a disabled button does not light up under the mouse.
    /// </summary>
    private void Playback_btn_Download_MouseEnter(object sender, EventArgs e)
    {
      if (Playback_btn_Download.Tag.ToString() == "ON")
      {
        Playback_btn_Download.BackgroundImage = Properties.Resources.download_hover1;
        Playback_btn_Download.ImagedMouseHover = Properties.Resources.download_hover1;
      }
      else
      {
        Playback_btn_Download.BackgroundImage = Properties.Resources.download_disable;
        Playback_btn_Download.ImagedMouseHover = Properties.Resources.download_disable;
      }
    }

    /// <summary>
    /// On leave, the background and the unchecked image are both reset, so the button does not keep
    /// showing its hover art.
    /// </summary>
    private void Playback_btn_Download_MouseLeave(object sender, EventArgs e)
    {
      if (Playback_btn_Download.Tag.ToString() == "ON")
      {
        Playback_btn_Download.BackgroundImage = Properties.Resources.download_down;
        Playback_btn_Download.ImageUnchecked = Properties.Resources.download_enable1;
      }
      else
      {
        Playback_btn_Download.BackgroundImage = Properties.Resources.download_disable;
        Playback_btn_Download.ImageUnchecked = Properties.Resources.download_disable;
      }
    }

    /// <summary>
    /// Same Tag-driven pattern as the download button, using the export images.
    /// </summary>
    private void Playback_btn_ExportFile_MouseEnter(object sender, EventArgs e)
    {
      if (Playback_btn_ExportFile.Tag.ToString() == "ON")
      {
        Playback_btn_ExportFile.BackgroundImage = Properties.Resources.export_hover;
        Playback_btn_ExportFile.ImagedMouseHover = Properties.Resources.export_hover;
      }
      else
      {
        Playback_btn_ExportFile.BackgroundImage = Properties.Resources.export_disable;
        Playback_btn_ExportFile.ImagedMouseHover = Properties.Resources.export_disable;
      }
    }

    /// <summary>
    /// Restores the export button's resting images; when the Tag is "ON" the background and the
    /// unchecked image both use the same enabled image.
    /// </summary>
    private void Playback_btn_ExportFile_MouseLeave(object sender, EventArgs e)
    {
      if (Playback_btn_ExportFile.Tag.ToString() == "ON")
      {
        Playback_btn_ExportFile.BackgroundImage = Properties.Resources.export_enable;
        Playback_btn_ExportFile.ImageUnchecked = Properties.Resources.export_enable;
      }
      else
      {
        Playback_btn_ExportFile.BackgroundImage = Properties.Resources.export_disable;
        Playback_btn_ExportFile.ImageUnchecked = Properties.Resources.export_disable;
      }
    }

    /// <summary>
    /// Only the button states are changed here; unlike OneFilePlayCompleteCallbackEvent, Play_Mode
    /// is not set and the control is not paused.
    /// </summary>
    private void playback_PalyComplete(uint Userparam)
    {
      this.Invoke(new MethodInvoker(() =>
      {
        Playback_btn_Pause.Checked = true;
        Playback_btn_Play.Checked = false;
        Playback_btn_NextRecord.Checked = false;
      }));
    }

    /// <summary>
    /// IsMoveStart chooses whether the reported time fills the start or the end field; the text is
    /// the year, then two-digit month, day, hour, minute and second, so a month of 5 is written as
    /// 05.
    /// </summary>
    private void timeTracker1_evt_GetExportTime(bool IsMoveStart, DateTime MoveTime)
    {
      if (IsMoveStart)
      {
        Cmb_ExportFileStartTimeDate.Text = string.Format("{0} / {1} / {2}  {3} : {4} : {5}", MoveTime.Year, MoveTime.Month.ToString("00"),
        MoveTime.Day.ToString("00"), MoveTime.Hour.ToString("00"), MoveTime.Minute.ToString("00"), MoveTime.Second.ToString("00"));
      }
      else
      {
        Cmb_ExportFileEndTimeDate.Text = string.Format("{0} / {1} / {2}  {3} : {4} : {5}", MoveTime.Year, MoveTime.Month.ToString("00"),
        MoveTime.Day.ToString("00"), MoveTime.Hour.ToString("00"), MoveTime.Minute.ToString("00"), MoveTime.Second.ToString("00"));
      }
    }

    /// <summary>
    /// Puts the normal hover image back when the mouse leaves the close button.
    /// </summary>
    private void buttonClos_MouseLeave(object sender, EventArgs e)
    {
      buttonClos.ImagedMouseHover = Properties.Resources.Frame_BTN_close_hover;
    }

    private void buttonMin_MouseLeave(object sender, EventArgs e)
    {
      buttonMin.ImagedMouseHover = Properties.Resources.Frame_BTN_minimize_hover;
    }

    /// <summary>
    /// While the left button is held down, the hover image shows the pressed art, chosen by whether
    /// the form is currently maximized.
    /// </summary>
    private void buttonMax_MouseDown(object sender, MouseEventArgs e)
    {
      if (e.Button == MouseButtons.Left)
      {
        if (maximized)
        {
          buttonMax.ImagedMouseHover = Properties.Resources.Frame_BTN_restore_down;
        }
        else
        {
          buttonMax.ImagedMouseHover = Properties.Resources.Frame_BTN_maximize_down;
        }
      }
    }

    /// <summary>
    /// Restores the hover art that fits the current maximized state after a press.
    /// </summary>
    private void buttonMax_MouseLeave(object sender, EventArgs e)
    {
      if (maximized)
      {
        buttonMax.ImagedMouseHover = Properties.Resources.Frame_BTN_restore_hover;
      }
      else
      {
        buttonMax.ImagedMouseHover = Properties.Resources.Frame_BTN_maximize_hover;
      }
    }

    private void timeTracker1_evt_ReturnCurrentTime(DateTime CurrentTime)
    {
      
    }

    private void speedBar_palyback_MouseClick(object sender, MouseEventArgs e)
    {
      ClearInterface();
    }

    /// <summary>
    /// Seeking keeps the current mode: when paused, the control is called with true and the Pause
    /// button stays checked; in any other mode it is called with false and Play_Mode becomes
    /// MODE_PLAY.
    /// </summary>
    private void playback_Bar1_evt_DoSetingTime(DateTime SettingTime)
    {
      // With no device selected there is nothing to seek in.
      if (Playback_DeviceName == string.Empty)
        return;

      if (Play_Mode == PLAY_MODE.MODE_PAUSE)
      {
        playback_videocontrol.OneFileSetCurrentTime(SettingTime, true);
        Playback_btn_Pause.Checked = true;
        Playback_btn_Play.Checked = false;
        Playback_btn_NextRecord.Checked = false;
      }
      else
      {
        playback_videocontrol.OneFileSetCurrentTime(SettingTime, false);
        Playback_btn_Pause.Checked = false;
        Playback_btn_Play.Checked = true;
        Playback_btn_NextRecord.Checked = false;
        Play_Mode = PLAY_MODE.MODE_PLAY;
      }
    }

    /// <summary>
    /// There is no device check here; the control is paused and the buttons show Pause in every
    /// case.
    /// </summary>
    private void playback_Bar1_evt_DoPause()
    {
      playback_videocontrol.Pause();
      Playback_btn_Pause.Checked = true;
      Playback_btn_Play.Checked = false;
      Playback_btn_NextRecord.Checked = false;
    }

    /// <summary>
    /// RePlay works as a momentary button: every path, including the early return and a non-left
    /// click, ends with it unchecked.
    /// </summary>
    private void Playback_btn_RePlay_MouseClick(object sender, MouseEventArgs e)
    {
      if (Playback_DeviceName == string.Empty)
      {
        Playback_btn_RePlay.Checked = false;
        return;
      }

      if (e.Button == MouseButtons.Left)
      {
        // A speed rate of 0 is handled like a pause: the control seeks to the start with true and
        // the bar is redrawn at the start, without switching to play.
        if (m_SpeedRate == 0)
        {
          playback_videocontrol.OneFileSetCurrentTime(Playback_StartTime, true);
          playback_Bar1.Draw_Play_Bar(Playback_StartTime);
        }
        else
        {
          playback_videocontrol.OneFileSetCurrentTime(Playback_StartTime, false);
          Playback_btn_Pause.Checked = false;
          Playback_btn_Play.Checked = true;
          Playback_btn_NextRecord.Checked = false;
          Play_Mode = PLAY_MODE.MODE_PLAY;
        }

        // The bar is reset over the whole Playback_StartTime to Playback_EndTime range in both
        // branches.
        playback_Bar1.ForRePlay(Playback_StartTime, Playback_EndTime);
      }

      Playback_btn_RePlay.Checked = false;
    }

    /// <summary>
    /// Play_Mode and the pause call run on the calling thread before Invoke; only the button
    /// changes go to the form's thread.
    /// </summary>
    private void OneFilePlayCompleteCallbackEvent()
    {
      Play_Mode = PLAY_MODE.MODE_PAUSE;
      playback_videocontrol.Pause();
      this.Invoke(new MethodInvoker(() =>
      {
        Playback_btn_Pause.Checked = true;
        Playback_btn_Play.Checked = false;
        Playback_btn_NextRecord.Checked = false;
      }));
    }

    /// <summary>
    /// On each repaint during playback with a selected device, the last frame is shown again.
    /// </summary>
    private void FormMain_Paint(object sender, PaintEventArgs e)
    {
      if (select_type == Select_Type.PlayBack && Playback_DeviceName != string.Empty)
        playback_videocontrol.ShowLastFram();
    }

    /// <summary>
    /// Moving the form redraws the last frame under the same conditions as Paint.
    /// </summary>
    private void FormMain_Move(object sender, EventArgs e)
    {
      if (select_type == Select_Type.PlayBack && Playback_DeviceName != string.Empty)
        playback_videocontrol.ShowLastFram();
    }

    private void VideoControler_Live_evt_OpenSnapshot(bool IsOpen)
    {
      if (IsOpen)
      {
        panel_Btn_Snapshot.Tag = "ON";
        panel_Btn_Snapshot.BackgroundImage = Properties.Resources.control_panel_icon_snapshot;
      }
      else
      {
        panel_Btn_Snapshot.Tag = "OFF";
        panel_Btn_Snapshot.BackgroundImage = Properties.Resources.control_panel_icon_snapshot_disable;
      }
    }

    /// <summary>
    /// Components are released only when disposing is true; the base class dispose runs in every
    /// case.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
  }
}
