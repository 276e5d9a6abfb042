/*
 * Event handlers for the main window's live-view control bar, full-screen mode and export-time
 * pickers. A button's string Tag of "ON" or "OFF" is its enabled flag, and its background image
 * shows its state. When a live video cell reports a selected device, ShowMediaStatus, ShowDOStatus
 * and ShowAudioOutStatus set the Tags and icons; a null device resets them through
 * InitialControlPanelView. Hover, leave and click handlers read those Tags together with the
 * shared m_SelectDeviceStatus and m_SelectDeviceInfo. They then update the icons, push changes to
 * VideoControler_Live, and refresh its context menu so the menu and the panel agree.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RALVIBEX
{
  public partial class FormMain : Form
  {
    private void panel_Btn_Layout16_MouseClick(object sender, MouseEventArgs e)
    {
      // Only a left click counts, and clicking the layout that is already active does nothing, so
      // ShowLayoutControl runs only on a real change.
      if (e.Button != MouseButtons.Left || this.m_Layout == FormMain.LAYOUT.LAYOUT_16)
        return;
      this.m_Layout = FormMain.LAYOUT.LAYOUT_16;
      this.ShowLayoutControl();
    }

    private void panel_Btn_Layout16_MouseEnter(object sender, EventArgs e)
    {
      // The active layout keeps its image; hover and leave only swap images on inactive layout
      // buttons.
      if (this.m_Layout == FormMain.LAYOUT.LAYOUT_16)
        return;
      this.panel_Btn_Layout16.BackgroundImage = (Image) RALVIBEX.Properties.Resources.control_panel_icon_layout16_Hover;
    }

    private void panel_Btn_Layout16_MouseLeave(object sender, EventArgs e)
    {
      if (this.m_Layout == FormMain.LAYOUT.LAYOUT_16)
        return;
      this.panel_Btn_Layout16.BackgroundImage = (Image) RALVIBEX.Properties.Resources.control_panel_icon_layout16;
    }

    private void panel_Btn_DO1_MouseClick(object sender, MouseEventArgs e)
    {
      // A click is ignored unless ShowDOStatus or InitialControlPanelView has tagged the button
      // "ON". m_SelectDeviceStatus is not null-checked here, so an "ON" Tag implies a selected
      // device.
      if (e.Button != MouseButtons.Left || !(this.panel_Btn_DO1.Tag.ToString() == "ON"))
        return;
      // Turning the output off shows the hover image rather than the plain one, because the
      // pointer is still over the button. Turning it on shows the "using" image. DO_Setting runs
      // after the flag has been flipped.
      if (this.m_SelectDeviceStatus.UsingDO1)
      {
        this.panel_Btn_DO1.BackgroundImage = (Image) RALVIBEX.Properties.Resources.control_panel_icon_DO1_hover;
        this.m_SelectDeviceStatus.UsingDO1 = !this.m_SelectDeviceStatus.UsingDO1;
      }
      else
      {
        this.panel_Btn_DO1.BackgroundImage = (Image) RALVIBEX.Properties.Resources.control_panel_icon_DO1_using;
        this.m_SelectDeviceStatus.UsingDO1 = !this.m_SelectDeviceStatus.UsingDO1;
      }
      this.DO_Setting();
    }

    private void panel_Btn_DO1_MouseEnter(object sender, EventArgs e)
    {
      // Hover is skipped when no device is selected, the button is disabled, or the output is
      // already in use, so the "using" image is never replaced by the hover image.
      if (this.m_SelectDeviceStatus == null || !(this.panel_Btn_DO1.Tag.ToString() == "ON") || this.m_SelectDeviceStatus.UsingDO1)
        return;
      this.panel_Btn_DO1.BackgroundImage = (Image) RALVIBEX.Properties.Resources.control_panel_icon_DO1_hover;
    }

    private void panel_Btn_DO1_MouseLeave(object sender, EventArgs e)
    {
      if (this.m_SelectDeviceStatus == null || !(this.panel_Btn_DO1.Tag.ToString() == "ON") || this.m_SelectDeviceStatus.UsingDO1)
        return;
      this.panel_Btn_DO1.BackgroundImage = (Image) RALVIBEX.Properties.Resources.control_panel_icon_DO1;
    }

    private void panel_Btn_DO2_MouseClick(object sender, MouseEventArgs e)
    {
      // Same toggle as DO1, applied to the second output's flag and icons.
      if (e.Button != MouseButtons.Left || !(this.panel_Btn_DO2.Tag.ToString() == "ON"))
        return;
      if (this.m_SelectDeviceStatus.UsingDO2)
      {
        this.panel_Btn_DO2.BackgroundImage = (Image) RALVIBEX.Properties.Resources.Options_ContextMenu_icon_DO2_hover;
        this.m_SelectDeviceStatus.UsingDO2 = !this.m_SelectDeviceStatus.UsingDO2;
      }
      else
      {
        this.panel_Btn_DO2.BackgroundImage = (Image) RALVIBEX.Properties.Resources.Options_ContextMenu_icon_DO2_using;
        this.m_SelectDeviceStatus.UsingDO2 = !this.m_SelectDeviceStatus.UsingDO2;
      }
      this.DO_Setting();
    }

    private void panel_Btn_DO2_MouseEnter(object sender, EventArgs e)
    {
      // Same guard as DO1: no status, disabled, or already in use leaves the image alone.
      if (this.m_SelectDeviceStatus == null || !(this.panel_Btn_DO2.Tag.ToString() == "ON") || this.m_SelectDeviceStatus.UsingDO2)
        return;
      this.panel_Btn_DO2.BackgroundImage = (Image) RALVIBEX.Properties.Resources.Options_ContextMenu_icon_DO2_hover;
    }

    private void panel_Btn_DO2_MouseLeave(object sender, EventArgs e)
    {
      if (this.m_SelectDeviceStatus == null || !(this.panel_Btn_DO2.Tag.ToString() == "ON") || this.m_SelectDeviceStatus.UsingDO2)
        return;
      this.panel_Btn_DO2.BackgroundImage = (Image) RALVIBEX.Properties.Resources.control_panel_icon_DO2;
    }

    private void panel_Btn_Media1_MouseClick(object sender, MouseEventArgs e)
    {
      // m_Media2 picks which of the two streams is active, so the two media buttons act as a radio
      // pair. This button only acts while stream 2 is active, and clicking it sets m_Media2 to
      // false. Example: m_Media2 true → click → false, then ChangeMediaIcon and SetMediaStream
      // apply the change.
      if (e.Button != MouseButtons.Left || !(this.panel_Btn_Media1.Tag.ToString() == "ON") || !this.m_SelectDeviceInfo.m_Media2)
        return;
      this.m_SelectDeviceInfo.m_Media2 = !this.m_SelectDeviceInfo.m_Media2;
      this.ChangeMediaIcon(this.m_SelectDeviceInfo);
      this.SetMediaStream();
    }

    private void panel_Btn_Media1_MouseEnter(object sender, EventArgs e)
    {
      // Hover is shown only while this stream is not the active one, which means m_Media2 is true.
      if (this.m_SelectDeviceInfo == null || !(this.panel_Btn_Media1.Tag.ToString() == "ON") || !this.m_SelectDeviceInfo.m_Media2)
        return;
      this.panel_Btn_Media1.BackgroundImage = (Image) RALVIBEX.Properties.Resources.control_panel_icon_media1_Hover;
    }

    private void panel_Btn_Media1_MouseLeave(object sender, EventArgs e)
    {
      if (this.m_SelectDeviceInfo == null || !(this.panel_Btn_Media1.Tag.ToString() == "ON") || !this.m_SelectDeviceInfo.m_Media2)
        return;
      this.panel_Btn_Media1.BackgroundImage = (Image) RALVIBEX.Properties.Resources.control_panel_icon_media1;
    }

    private void panel_Btn_Media2_MouseClick(object sender, MouseEventArgs e)
    {
      // Mirror of Media1: acts only while m_Media2 is false, and sets it to true before the icon
      // and stream are updated.
      if (e.Button != MouseButtons.Left || !(this.panel_Btn_Media2.Tag.ToString() == "ON") || this.m_SelectDeviceInfo.m_Media2)
        return;
      this.m_SelectDeviceInfo.m_Media2 = !this.m_SelectDeviceInfo.m_Media2;
      this.ChangeMediaIcon(this.m_SelectDeviceInfo);
      this.SetMediaStream();
    }

    private void panel_Btn_Media2_MouseEnter(object sender, EventArgs e)
    {
      // Hover appears only while stream 1 is active, which means m_Media2 is false.
      if (this.m_SelectDeviceInfo == null || !(this.panel_Btn_Media2.Tag.ToString() == "ON") || this.m_SelectDeviceInfo.m_Media2)
        return;
      this.panel_Btn_Media2.BackgroundImage = (Image) RALVIBEX.Properties.Resources.control_panel_icon_media2_Hover;
    }

    private void panel_Btn_Media2_MouseLeave(object sender, EventArgs e)
    {
      if (this.m_SelectDeviceInfo == null || !(this.panel_Btn_Media2.Tag.ToString() == "ON") || this.m_SelectDeviceInfo.m_Media2)
        return;
      this.panel_Btn_Media2.BackgroundImage = (Image) RALVIBEX.Properties.Resources.control_panel_icon_tv2;
    }

    private void panel_Btn_AudioOut_MouseClick(object sender, MouseEventArgs e)
    {
      // The device's flag is flipped and copied into the status. The form-wide m_AudioOut is
      // flipped on its own, so the two stay equal only if they were equal before the click;
      // VideoControler1_evt_ReturnDeviceInfo copies m_AudioOut onto each newly selected device.
      if (e.Button != MouseButtons.Left || !(this.panel_Btn_AudioOut.Tag.ToString() == "ON"))
        return;
      this.m_SelectDeviceInfo.m_AudioOut = !this.m_SelectDeviceInfo.m_AudioOut;
      this.m_SelectDeviceStatus.UsingAudioOut = this.m_SelectDeviceInfo.m_AudioOut;
      this.m_AudioOut = !this.m_AudioOut;
      this.DoAudioOut();
    }

    /// <summary>
    /// Applies m_AudioOut to the button image, the tooltip text (looked up in languageInfo), every
    /// channel's audio output and the context menu. RemoveAll clears the old tooltip before the new
    /// one is set.
    /// </summary>
    private void DoAudioOut()
    {
      // When enabling, the channels are switched before the context menu is refreshed; when
      // disabling, the menu is refreshed first. The order differs between the branches.
      if (this.m_AudioOut)
      {
        this.panel_Btn_AudioOut.BackgroundImage = (Image) RALVIBEX.Properties.Resources.Options_ContextMenu_icon_using;
        this.toolTip_AudioOut.RemoveAll();
        this.toolTip_AudioOut.SetToolTip((Control) this.panel_Btn_AudioOut, this.languageInfo["TIP_DISABLE_AUDIO_OUT"]);
        this.VideoControler_Live.SetAllChannelAudioOut(this.m_AudioOut);
        this.VideoControler_Live.UpdateContextMenuStrip(this.m_SelectDeviceStatus);
      }
      else
      {
        this.panel_Btn_AudioOut.BackgroundImage = (Image) RALVIBEX.Properties.Resources.Options_ContextMenu_icon_hover;
        this.toolTip_AudioOut.RemoveAll();
        this.toolTip_AudioOut.SetToolTip((Control) this.panel_Btn_AudioOut, this.languageInfo["TIP_ENABLE_AUDIO_OUT"]);
        this.VideoControler_Live.UpdateContextMenuStrip(this.m_SelectDeviceStatus);
        this.VideoControler_Live.SetAllChannelAudioOut(this.m_AudioOut);
      }
    }

    private void panel_Btn_AudioOut_MouseEnter(object sender, EventArgs e)
    {
      // Hover only while audio out is off, so the "using" image stays while it is on.
      if (this.m_SelectDeviceInfo == null || !(this.panel_Btn_AudioOut.Tag.ToString() == "ON") || this.m_SelectDeviceInfo.m_AudioOut)
        return;
      this.panel_Btn_AudioOut.BackgroundImage = (Image) RALVIBEX.Properties.Resources.Options_ContextMenu_icon_hover;
    }

    private void panel_Btn_AudioOut_MouseLeave(object sender, EventArgs e)
    {
      if (this.m_SelectDeviceInfo == null || !(this.panel_Btn_AudioOut.Tag.ToString() == "ON") || this.m_SelectDeviceInfo.m_AudioOut)
        return;
      this.panel_Btn_AudioOut.BackgroundImage = (Image) RALVIBEX.Properties.Resources.Options_ContextMenu_icon_enable;
    }

    private void panel_Btn_Snapshot_MouseClick(object sender, MouseEventArgs e)
    {
      // The "using" image is set after GetSnapshot returns; MouseLeave puts the plain image back.
      if (e.Button != MouseButtons.Left || !(this.panel_Btn_Snapshot.Tag.ToString() == "ON"))
        return;
      this.GetSnapshot();
      this.panel_Btn_Snapshot.BackgroundImage = (Image) RALVIBEX.Properties.Resources.control_panel_icon_snapshot_using;
    }

    private void panel_Btn_Snapshot_MouseEnter(object sender, EventArgs e)
    {
      // Snapshot hover and leave depend only on the Tag, which
      // VideoControler1_evt_ReturnDeviceInfo sets to "ON" when a device is selected.
      if (!(this.panel_Btn_Snapshot.Tag.ToString() == "ON"))
        return;
      this.panel_Btn_Snapshot.BackgroundImage = (Image) RALVIBEX.Properties.Resources.control_panel_icon_snapshot_hover;
    }

    private void panel_Btn_Snapshot_MouseLeave(object sender, EventArgs e)
    {
      if (!(this.panel_Btn_Snapshot.Tag.ToString() == "ON"))
        return;
      this.panel_Btn_Snapshot.BackgroundImage = (Image) RALVIBEX.Properties.Resources.control_panel_icon_snapshot;
    }

    private void panel_Btn_Stretch_MouseClick(object sender, MouseEventArgs e)
    {
      // The stretch flag flips on every left click, with no device check; SetStretch applies the
      // new value.
      if (e.Button != MouseButtons.Left)
        return;
      this.m_Stretch = !this.m_Stretch;
      this.SetStretch();
    }

    private void panel_Btn_Stretch_MouseEnter(object sender, EventArgs e)
    {
      // The hover image depends on the current mode: an un-stretch image while stretched, a
      // stretch image otherwise.
      if (this.m_Stretch)
        this.panel_Btn_Stretch.BackgroundImage = (Image) RALVIBEX.Properties.Resources.Options_ContextMenu_icon_un_stretch_video_hover;
      else
        this.panel_Btn_Stretch.BackgroundImage = (Image) RALVIBEX.Properties.Resources.stretch_video_window_hover;
    }

    private void panel_Btn_Stretch_MouseLeave(object sender, EventArgs e)
    {
      if (this.m_Stretch)
        this.panel_Btn_Stretch.BackgroundImage = (Image) RALVIBEX.Properties.Resources.control_panel_icon_un_stretch_video;
      else
        this.panel_Btn_Stretch.BackgroundImage = (Image) RALVIBEX.Properties.Resources.stretch_video_window_enable;
    }

    private void panel_Btn_FullScreen_MouseClick(object sender, MouseEventArgs e)
    {
      if (e.Button != MouseButtons.Left)
        return;
      // TopMost follows the full-screen flag, so the maximized window stays above other windows
      // only while in full screen. The icon becomes a return image while full screen is on.
      this.m_FullScreen = !this.m_FullScreen;
      if (this.m_FullScreen)
      {
        this.panel_Btn_FullScreen.BackgroundImage = (Image) RALVIBEX.Properties.Resources.return_enable;
        this.TopMost = true;
      }
      else
      {
        this.panel_Btn_FullScreen.BackgroundImage = (Image) RALVIBEX.Properties.Resources.Options_ContextMenu_icon_full_screen_hover;
        this.TopMost = false;
      }
      this.FullScreen(this.m_FullScreen);
    }

    /// <summary>
    /// Hides the title bar, device list, control button panel and all six border panels in full
    /// screen, and shows them again otherwise. CanReSize(false) before the visibility changes and
    /// CanReSize(true) after bracket them for the video controller.
    /// </summary>
    private void FullScreen(bool Is_FullScreen)
    {
      this.VideoControler_Live.CanReSize(false);
      this.panel_Title.Visible = !Is_FullScreen;
      this.m_ListView.Visible = !Is_FullScreen;
      this.panel_ControlButton.Visible = !Is_FullScreen;
      this.panel_Border_TopRight.Visible = !Is_FullScreen;
      this.panel_Border_TopLeft.Visible = !Is_FullScreen;
      this.panel_Border_Top.Visible = !Is_FullScreen;
      this.panel_Border_BottomRight.Visible = !Is_FullScreen;
      this.panel_Border_BottomLeft.Visible = !Is_FullScreen;
      this.panel_Border_Bottom.Visible = !Is_FullScreen;
      this.VideoControler_Live.CanReSize(true);
      
      // The same tooltip object serves both the live and the playback full-screen buttons, so one
      // RemoveAll clears both before their text is set.
      if (Is_FullScreen)
      {
        this.toolTip_FullScreen.RemoveAll();
        this.toolTip_FullScreen.SetToolTip((Control) this.panel_Btn_FullScreen, this.languageInfo["TIP_EXIT_FULL_SCREEN"]);
        this.toolTip_FullScreen.SetToolTip((Control) this.Playback_panel_Btn_FullScreen, this.languageInfo["TIP_EXIT_FULL_SCREEN"]);
        // Entering: the logo is sent to the back before maximizing. Leaving: the window is
        // restored first, then the logo is brought to the front.
        this.Logo.SendToBack();
        this.WindowState = FormWindowState.Maximized;
      }
      else
      {
        this.toolTip_FullScreen.RemoveAll();
        this.toolTip_FullScreen.SetToolTip((Control) this.panel_Btn_FullScreen, this.languageInfo["TIP_FULL_SCREEN"]);
        this.toolTip_FullScreen.SetToolTip((Control) this.Playback_panel_Btn_FullScreen, this.languageInfo["TIP_FULL_SCREEN"]);
        this.WindowState = FormWindowState.Normal;
        this.Logo.BringToFront();
      }
      // Re_Region_MainForm runs last, after the window state has changed.
      this.Re_Region_MainForm(Is_FullScreen);
    }

    private void panel_Btn_FullScreen_MouseEnter(object sender, EventArgs e)
    {
      // Shows a full-screen hover image while windowed and a return hover image while in full
      // screen.
      if (!this.m_FullScreen)
        this.panel_Btn_FullScreen.BackgroundImage = (Image) RALVIBEX.Properties.Resources.Options_ContextMenu_icon_full_screen_hover;
      else
        this.panel_Btn_FullScreen.BackgroundImage = (Image) RALVIBEX.Properties.Resources.return_hover;
    }

    private void panel_Btn_FullScreen_MouseLeave(object sender, EventArgs e)
    {
      if (!this.m_FullScreen)
        this.panel_Btn_FullScreen.BackgroundImage = (Image) RALVIBEX.Properties.Resources.Options_ContextMenu_icon_full_screen_enable;
      else
        this.panel_Btn_FullScreen.BackgroundImage = (Image) RALVIBEX.Properties.Resources.return_enable;
    }

    private void panel_Btn_Volumn_MouseClick(object sender, MouseEventArgs e)
    {
      if (e.Button != MouseButtons.Left)
        return;
      // Muting sets the slider and the video to 0 but leaves m_Volumn as it was, so unmuting
      // restores the earlier level.
      this.m_Mute = !this.m_Mute;
      if (this.m_Mute)
      {
        this.panel_Btn_Volumn.BackgroundImage = (Image) RALVIBEX.Properties.Resources.no_audio_using;
        this.valumeControl_Live.SetValue(0);
        this.VideoControler_Live.SetVolumn(0);
      }
      else
      {
        // Volume 50 or more uses the full-volume icon, and below 50 the small-volume icon.
        // Example: m_Volumn 49 → small icon, 50 → full icon.
        if (this.m_Volumn >= 50)
          this.panel_Btn_Volumn.BackgroundImage = (Image) RALVIBEX.Properties.Resources.Options_ContextMenu_icon_audio_hover;
        else
          this.panel_Btn_Volumn.BackgroundImage = (Image) RALVIBEX.Properties.Resources.audio_small_volume_hover;
        this.valumeControl_Live.SetValue(this.m_Volumn);
        this.VideoControler_Live.SetVolumn(this.m_Volumn);
      }
    }

    private void panel_Btn_Volumn_MouseEnter(object sender, EventArgs e)
    {
      // The Visible check means panel1 is shifted left by the slider width only once per showing.
      // Without it, each hover would move panel1 further left.
      if (!this.valumeControl_Live.Visible)
      {
        this.valumeControl_Live.Visible = true;
        this.panel1.Location = new Point(this.panel1.Location.X - this.valumeControl_Live.Width, this.panel1.Location.Y);
      }
      if (this.m_Mute)
        this.panel_Btn_Volumn.BackgroundImage = (Image) RALVIBEX.Properties.Resources.no_audio_hover;
      else if (this.m_Volumn >= 50)
        this.panel_Btn_Volumn.BackgroundImage = (Image) RALVIBEX.Properties.Resources.Options_ContextMenu_icon_audio_using;
      else
        this.panel_Btn_Volumn.BackgroundImage = (Image) RALVIBEX.Properties.Resources.audio_small_volume_using;
    }

    private void panel_LiveControl_MouseEnter(object sender, EventArgs e)
    {
      // Moving over the live control area hides the slider and puts panel1 back at a fixed spot 38
      // pixels from the form's right edge and 16 from the top. This undoes the shift made in
      // panel_Btn_Volumn_MouseEnter.
      if (this.valumeControl_Live.Visible)
      {
        this.valumeControl_Live.Visible = false;
        this.panel1.Location = new Point(this.Width - 38, 16);
      }
      // Resting icons use the same rules as hover: mute first, then the 50 threshold.
      if (this.m_Mute)
        this.panel_Btn_Volumn.BackgroundImage = (Image) RALVIBEX.Properties.Resources.no_audio_enable;
      else if (this.m_Volumn >= 50)
        this.panel_Btn_Volumn.BackgroundImage = (Image) RALVIBEX.Properties.Resources.control_panel_icon_audio;
      else
        this.panel_Btn_Volumn.BackgroundImage = (Image) RALVIBEX.Properties.Resources.audio_small_volume_enable;
    }

    private void valumeControlLive_ValueChange(object sender, View_Control.ValueEventArgs e)
    {
      // The slider value is stored as the volume even when it is 0, and any value of 0 or less
      // counts as mute. Example: 30 → unmuted with the small icon; 0 → muted. The value is always
      // sent to the video controller.
      this.m_Volumn = e.Values;
      if (e.Values <= 0)
      {
        this.panel_Btn_Volumn.BackgroundImage = (Image) RALVIBEX.Properties.Resources.no_audio_using;
        this.m_Mute = true;
      }
      else
      {
        this.m_Mute = false;
        if (e.Values >= 50)
          this.panel_Btn_Volumn.BackgroundImage = (Image) RALVIBEX.Properties.Resources.Options_ContextMenu_icon_audio_using;
        else
          this.panel_Btn_Volumn.BackgroundImage = (Image) RALVIBEX.Properties.Resources.audio_small_volume_using;
      }
      this.VideoControler_Live.SetVolumn(e.Values);
    }

    private void VideoControler1_evt_ReturnDeviceInfo(SearchDevice.DeviceInfo ReturnDeviceInfo)
    {
      // A null device means no cell is selected: the panel is reset to disabled and -1 clears the
      // list view focus.
      this.Focus();
      this.m_SelectDeviceInfo = new SearchDevice.DeviceInfo();
      this.m_SelectDeviceInfo = ReturnDeviceInfo;
      if (ReturnDeviceInfo != null)
      {
        // The form-wide audio-out flag is copied onto the selected device, so switching cells
        // keeps one audio-out setting. It must be set before ShowAudioOutStatus reads
        // DeviceInfo.m_AudioOut.
        if (this.m_AudioOut)
          this.m_SelectDeviceInfo.m_AudioOut = true;
        else
          this.m_SelectDeviceInfo.m_AudioOut = false;
        this.ShowMediaStatus(ReturnDeviceInfo);
        this.ShowDOStatus(ReturnDeviceInfo);
        this.ShowAudioOutStatus(ReturnDeviceInfo);
        this.m_ListView.NodeGetFocus(ReturnDeviceInfo.Index);
        // Snapshot is enabled for any selected device, without depending on stream mode or
        // outputs.
        this.panel_Btn_Snapshot.Tag = (object) "ON";
        this.panel_Btn_Snapshot.BackgroundImage = (Image) RALVIBEX.Properties.Resources.control_panel_icon_snapshot;
      }
      else
      {
        this.InitialControlPanelView();
        this.m_ListView.NodeGetFocus(-1);
      }
    }

    private void VideoControler_Live_evt_ReturnDO_Status(bool DO1, bool DO2)
    {
      // Flags are stored even for a disabled button. A disabled button always shows its disabled
      // image, whatever the reported value.
      this.m_SelectDeviceStatus.UsingDO1 = DO1;
      if (this.panel_Btn_DO1.Tag.ToString() == "ON")
      {
        if (DO1)
          this.panel_Btn_DO1.BackgroundImage = (Image) RALVIBEX.Properties.Resources.control_panel_icon_DO1_using;
        else
          this.panel_Btn_DO1.BackgroundImage = (Image) RALVIBEX.Properties.Resources.control_panel_icon_DO1;
      }
      else
        this.panel_Btn_DO1.BackgroundImage = (Image) RALVIBEX.Properties.Resources.control_panel_icon_DO1_disable;
      this.m_SelectDeviceStatus.UsingDO2 = DO2;
      if (this.panel_Btn_DO2.Tag.ToString() == "ON")
      {
        if (DO2)
          this.panel_Btn_DO2.BackgroundImage = (Image) RALVIBEX.Properties.Resources.Options_ContextMenu_icon_DO2_using;
        else
          this.panel_Btn_DO2.BackgroundImage = (Image) RALVIBEX.Properties.Resources.control_panel_icon_DO2;
      }
      else
        this.panel_Btn_DO2.BackgroundImage = (Image) RALVIBEX.Properties.Resources.Options_ContextMenu_icon_DO2_disable;
    }

    private void VideoControler_Live_evt_ReturnAudioOut_Status(bool IsUsing)
    {
      // The reported state is copied to the device info, the status and the form-wide flag, so all
      // three agree. The button is then repainted at once with Refresh.
      this.m_SelectDeviceInfo.m_AudioOut = IsUsing;
      this.m_SelectDeviceStatus.UsingAudioOut = this.m_SelectDeviceInfo.m_AudioOut;
      this.m_AudioOut = this.m_SelectDeviceInfo.m_AudioOut;
      if (this.m_SelectDeviceInfo.m_AudioOut)
        this.panel_Btn_AudioOut.BackgroundImage = (Image) RALVIBEX.Properties.Resources.Options_ContextMenu_icon_using;
      else
        this.panel_Btn_AudioOut.BackgroundImage = (Image) RALVIBEX.Properties.Resources.Options_ContextMenu_icon_enable;
      this.VideoControler_Live.UpdateContextMenuStrip(this.m_SelectDeviceStatus);
      this.panel_Btn_AudioOut.Refresh();
    }

    private void ShowMediaStatus(SearchDevice.DeviceInfo DeviceInfo)
    {
      // Only the "DUAL" and "MULTIPLE STREAM" modes enable the media buttons. Any other string,
      // including empty, disables both. ChangeMediaIcon runs in both cases.
      if (DeviceInfo.StreamMode == "DUAL" || DeviceInfo.StreamMode == "MULTIPLE STREAM")
      {
        this.panel_Btn_Media1.Tag = (object) "ON";
        this.panel_Btn_Media2.Tag = (object) "ON";
        this.ChangeMediaIcon(DeviceInfo);
      }
      else
      {
        this.panel_Btn_Media1.Tag = (object) "OFF";
        this.panel_Btn_Media2.Tag = (object) "OFF";
        this.ChangeMediaIcon(DeviceInfo);
      }
    }

    private void ShowDOStatus(SearchDevice.DeviceInfo DeviceInfo)
    {
      // Both icons are reset to their plain images first, because DIOStatusInfo only ever sets
      // "using" images and would otherwise leave the previous device's icons.
      this.panel_Btn_DO1.BackgroundImage = (Image) RALVIBEX.Properties.Resources.control_panel_icon_DO1;
      this.panel_Btn_DO2.BackgroundImage = (Image) RALVIBEX.Properties.Resources.control_panel_icon_DO2;
      // Output is compared as a string: "2" enables both buttons, "1" only DO1, and anything else
      // neither. In the "1" case, DO2's disabled image is set after DIOStatusInfo.
      if (DeviceInfo.Output == "2")
      {
        this.panel_Btn_DO1.Tag = (object) "ON";
        this.panel_Btn_DO2.Tag = (object) "ON";
        this.DIOStatusInfo(DeviceInfo.m_DO1using, DeviceInfo.m_DO2using);
      }
      else if (DeviceInfo.Output == "1")
      {
        this.panel_Btn_DO1.Tag = (object) "ON";
        this.panel_Btn_DO2.Tag = (object) "OFF";
        this.DIOStatusInfo(DeviceInfo.m_DO1using, DeviceInfo.m_DO2using);
        this.panel_Btn_DO2.BackgroundImage = (Image) RALVIBEX.Properties.Resources.Options_ContextMenu_icon_DO2_disable;
      }
      else
      {
        this.panel_Btn_DO1.Tag = (object) "OFF";
        this.panel_Btn_DO2.Tag = (object) "OFF";
        this.panel_Btn_DO1.BackgroundImage = (Image) RALVIBEX.Properties.Resources.control_panel_icon_DO1_disable;
        this.panel_Btn_DO2.BackgroundImage = (Image) RALVIBEX.Properties.Resources.Options_ContextMenu_icon_DO2_disable;
      }
      // The Enable flags are derived from the Tags just set, so the context menu matches the panel
      // buttons.
      this.m_SelectDeviceStatus.EnableDO1 = this.panel_Btn_DO1.Tag.ToString() == "ON";
      this.m_SelectDeviceStatus.EnableDO2 = this.panel_Btn_DO2.Tag.ToString() == "ON";
      this.VideoControler_Live.UpdateContextMenuStrip(this.m_SelectDeviceStatus);
    }

    /// <summary>
    /// Both "using" flags are stored as given, even for a disabled button. The "using" image is
    /// applied only to buttons tagged "ON".
    /// </summary>
    private void DIOStatusInfo(bool DO1_using, bool DO2_using)
    {
      this.m_SelectDeviceStatus.UsingDO1 = DO1_using;
      this.m_SelectDeviceStatus.UsingDO2 = DO2_using;
      if (DO1_using && this.panel_Btn_DO1.Tag.ToString() == "ON")
        this.panel_Btn_DO1.BackgroundImage = (Image) RALVIBEX.Properties.Resources.control_panel_icon_DO1_using;
      if (!DO2_using || !(this.panel_Btn_DO2.Tag.ToString() == "ON"))
        return;
      this.panel_Btn_DO2.BackgroundImage = (Image) RALVIBEX.Properties.Resources.Options_ContextMenu_icon_DO2_using;
    }

    private void ShowAudioOutStatus(SearchDevice.DeviceInfo DeviceInfo)
    {
      // The audio-out button is enabled for every selected device; only its image depends on the
      // device's flag.
      this.panel_Btn_AudioOut.Tag = (object) "ON";
      this.m_SelectDeviceStatus.UsingAudioOut = DeviceInfo.m_AudioOut;
      if (DeviceInfo.m_AudioOut)
        this.panel_Btn_AudioOut.BackgroundImage = (Image) RALVIBEX.Properties.Resources.Options_ContextMenu_icon_using;
      else
        this.panel_Btn_AudioOut.BackgroundImage = (Image) RALVIBEX.Properties.Resources.Options_ContextMenu_icon_enable;
    }

    /// <summary>
    /// Disables the media, DO and audio-out buttons. It leaves the snapshot button's Tag and image
    /// untouched, along with m_SelectDeviceStatus.
    /// </summary>
    private void InitialControlPanelView()
    {
      this.panel_Btn_Media1.Tag = (object) "OFF";
      this.panel_Btn_Media2.Tag = (object) "OFF";
      this.panel_Btn_Media1.BackgroundImage = (Image) RALVIBEX.Properties.Resources.control_panel_icon_media1_Disable;
      this.panel_Btn_Media2.BackgroundImage = (Image) RALVIBEX.Properties.Resources.control_panel_icon_media2_Disable;
      this.panel_Btn_DO1.Tag = (object) "OFF";
      this.panel_Btn_DO2.Tag = (object) "OFF";
      this.panel_Btn_DO1.BackgroundImage = (Image) RALVIBEX.Properties.Resources.control_panel_icon_DO1_disable;
      this.panel_Btn_DO2.BackgroundImage = (Image) RALVIBEX.Properties.Resources.Options_ContextMenu_icon_DO2_disable;
      this.panel_Btn_AudioOut.Tag = (object) "OFF";
      this.panel_Btn_AudioOut.BackgroundImage = (Image) RALVIBEX.Properties.Resources.Options_ContextMenu_icon_disable;
    }

    /// <summary>
    /// Copies the control's Enabled property, not its "ON"/"OFF" Tag, into the status.
    /// </summary>
    private void UpdateContenxMenu() => this.m_SelectDeviceStatus.EnableDO2 = this.panel_Btn_DO2.Enabled;

    private void panel_ExportLine_Paint(object sender, PaintEventArgs e)
    {
      // Draws a two-pixel divider: a near-black line at y=1 and a lighter grey line at y=2. Both
      // run from x=1 to the form's Width minus 1.
      e.Graphics.DrawLine(new Pen(Color.FromArgb(20, 20, 20)), new Point(1, 1), new Point(this.Width - 1, 1));
      e.Graphics.DrawLine(new Pen(Color.FromArgb(80, 80, 80)), new Point(1, 2), new Point(this.Width - 1, 2));
    }

    private void ralvibex_ComboBox_DefaultFilePath_MouseClick(object sender, MouseEventArgs e)
    {
      // When the combo box is dropped down, the click is left to it. Otherwise a folder dialog
      // opens at the current path, and the text changes only if OK is pressed.
      if (this.ralvibex_ComboBox_DefaultFilePath.DropDown)
        return;
      FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
      folderBrowserDialog.SelectedPath = this.ralvibex_ComboBox_DefaultFilePath.Text;
      if (folderBrowserDialog.ShowDialog() != DialogResult.OK)
        return;
      this.ralvibex_ComboBox_DefaultFilePath.Text = folderBrowserDialog.SelectedPath;
    }

    private void txt_KeyPress(object sender, KeyPressEventArgs e)
    {
      // Lets through digits and key code 8 (backspace) and swallows every other character.
      // char.IsDigit also accepts Unicode decimal digits outside 0–9.
      if (char.IsDigit(e.KeyChar) || (int) e.KeyChar == 8)
        e.Handled = false;
      else
        e.Handled = true;
    }

    private void Cmb_ExportFileStartTimeDate_MouseClick(object sender, MouseEventArgs e)
    {
      // Only one calendar can exist at a time: a second click while Canlendar_Export is set is
      // ignored until a date or cancel handler disposes it and sets it to null.
      if (e.Button != MouseButtons.Left || this.Canlendar_Export != null)
        return;
      this.Canlendar_Export = new View_Control.CalendarControl();
      this.Canlendar_Export.evt_ReturnDateTime += 
          new RALVIBEX.View_Control.CalendarControl.Return_DateTime(this.Canlendar_evt_ReturnDateTime_StartTime);
      this.Canlendar_Export.evt_ReturnCancel += 
          new RALVIBEX.View_Control.CalendarControl.Return_Cancel(this.Canlendar_Export_evt_ReturnCancel);
      this.Canlendar_Export.ShowTime = true;
      // DateTime.Parse reads the combo box text, which the return handlers write in the "year / MM
      // / dd  HH : mm : ss" form. Text it cannot parse throws here.
      this.Canlendar_Export.SetDate(DateTime.Parse(this.Cmb_ExportFileStartTimeDate.Text));
      // The Tag marks which field opened the calendar, "Start" here and "End" for the end-time
      // picker.
      this.Canlendar_Export.Tag = (object) "Start";
      this.Canlendar_Export.Location = this.panel_ExportVideo.Location;
      this.panel_PlayBack_BG.Controls.Add((Control) this.Canlendar_Export);
      this.Canlendar_Export.BringToFront();
    }

    private void Canlendar_evt_ReturnDateTime_StartTime(DateTime DT)
    {
      // Month, day and time parts are zero-padded to two digits. Example: month 5, hour 7, minute
      // 3 become "05", "07" and "03", with two spaces between the date and time groups.
      this.Cmb_ExportFileStartTimeDate.Text = string.Format("{0} / {1} / {2}  {3} : {4} : {5}", (object) DT.Year, 
          (object) DT.Month.ToString("00"), (object) DT.Day.ToString("00"), (object) DT.Hour.ToString("00"), 
          (object) DT.Minute.ToString("00"), (object) DT.Second.ToString("00"));
      // The range check runs on the new text before the calendar is disposed and the field set to
      // null, which allows another picker to open.
      this.Check_StartTimeToEndTime(this.Cmb_ExportFileStartTimeDate);
      this.Canlendar_Export.Dispose();
      this.Canlendar_Export = (View_Control.CalendarControl) null;
    }

    private void Cmb_ExportFileEndTimeDate_MouseClick(object sender, MouseEventArgs e)
    {
      if (e.Button != MouseButtons.Left || this.Canlendar_Export != null)
        return;
      this.Canlendar_Export = new View_Control.CalendarControl();
      this.Canlendar_Export.evt_ReturnDateTime += new 
          RALVIBEX.View_Control.CalendarControl.Return_DateTime(this.Canlendar_evt_ReturnDateTime_EndTime);
      this.Canlendar_Export.evt_ReturnCancel += new 
          RALVIBEX.View_Control.CalendarControl.Return_Cancel(this.Canlendar_Export_evt_ReturnCancel);
      this.Canlendar_Export.ShowTime = true;
      this.Canlendar_Export.SetDate(DateTime.Parse(this.Cmb_ExportFileEndTimeDate.Text));
      this.Canlendar_Export.Tag = (object) "End";
      this.Canlendar_Export.Location = this.panel_ExportVideo.Location;
      this.panel_PlayBack_BG.Controls.Add((Control) this.Canlendar_Export);
      this.Canlendar_Export.BringToFront();
    }

    private void Canlendar_evt_ReturnDateTime_EndTime(DateTime DT)
    {
      // Same formatting as the start-time handler, written into the end-time field.
      this.Cmb_ExportFileEndTimeDate.Text = string.Format("{0} / {1} / {2}  {3} : {4} : {5}", (object) DT.Year, 
          (object) DT.Month.ToString("00"), (object) DT.Day.ToString("00"), (object) DT.Hour.ToString("00"), 
          (object) DT.Minute.ToString("00"), (object) DT.Second.ToString("00"));
      this.Check_StartTimeToEndTime(this.Cmb_ExportFileEndTimeDate);
      this.Canlendar_Export.Dispose();
      this.Canlendar_Export = (View_Control.CalendarControl) null;
    }

    private void Canlendar_Export_evt_ReturnCancel()
    {
      // The null check makes a repeated or late cancel harmless after a date handler has already
      // disposed the calendar.
      if (this.Canlendar_Export == null)
        return;
      this.Canlendar_Export.Dispose();
      this.Canlendar_Export = (View_Control.CalendarControl) null;
    }

    /// <summary>
    /// Keeps a numeric text field within Maximum. Blank text is left alone, text above Maximum is
    /// clamped to Maximum, and anything int.Parse rejects is cleared. Example: Maximum 59, "75" →
    /// "59"; "abc" or a number too large for int → "".
    /// </summary>
    private void CheckInputTime(Control C, int Maximum, string _tag)
    {
      if (C.Text.Trim() == "")
        return;
      try
      {
        if (int.Parse(C.Text) <= Maximum)
          return;
        C.Text = Maximum.ToString();
      }
      catch
      {
        C.Text = "";
      }
    }
  }
}
