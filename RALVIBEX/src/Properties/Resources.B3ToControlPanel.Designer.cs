namespace RALVIBEX.Properties {
    using System.Resources;

    internal partial class Resources {

        internal static System.Drawing.Bitmap B3_4Inch_Surface_Dome_error {
            get {
                object obj = ResourceManager.GetObject("B3_4Inch_Surface_Dome_error", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap B3_4Inch_Surface_Dome_SD {
            get {
                object obj = ResourceManager.GetObject("B3_4Inch_Surface_Dome_SD", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap B3_Megapixel_IP_Dome {
            get {
                object obj = ResourceManager.GetObject("B3_Megapixel_IP_Dome", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap B3_Megapixel_IP_Dome_error {
            get {
                object obj = ResourceManager.GetObject("B3_Megapixel_IP_Dome_error", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap B3_Megapixel_IP_Dome_SD {
            get {
                object obj = ResourceManager.GetObject("B3_Megapixel_IP_Dome_SD", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap B4_3Inch_Dome {
            get {
                object obj = ResourceManager.GetObject("B4_3Inch_Dome", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap B4_3Inch_Dome_error {
            get {
                object obj = ResourceManager.GetObject("B4_3Inch_Dome_error", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap B4_3Inch_Dome_SD {
            get {
                object obj = ResourceManager.GetObject("B4_3Inch_Dome_SD", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap B4_Fixed_Dome {
            get {
                object obj = ResourceManager.GetObject("B4_Fixed_Dome", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap B4_Fixed_Dome_error {
            get {
                object obj = ResourceManager.GetObject("B4_Fixed_Dome_error", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap B4_Fixed_Dome_SD {
            get {
                object obj = ResourceManager.GetObject("B4_Fixed_Dome_SD", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap B5_4Inch_Vandal_Deme {
            get {
                object obj = ResourceManager.GetObject("B5_4Inch_Vandal_Deme", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap B5_4Inch_Vandal_Deme_error {
            get {
                object obj = ResourceManager.GetObject("B5_4Inch_Vandal_Deme_error", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap B5_4Inch_Vandal_Deme_SD {
            get {
                object obj = ResourceManager.GetObject("B5_4Inch_Vandal_Deme_SD", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap B5_Megapixe_IP_Hemispheric_camera {
            get {
                object obj = ResourceManager.GetObject("B5_Megapixe_IP_Hemispheric_camera", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap B5_Megapixe_IP_Hemispheric_camera_error {
            get {
                object obj = ResourceManager.GetObject("B5_Megapixe_IP_Hemispheric_camera_error", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap B5_Megapixe_IP_Hemispheric_camera_SD {
            get {
                object obj = ResourceManager.GetObject("B5_Megapixe_IP_Hemispheric_camera_SD", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap B6_5Inch_Recessed_Dome {
            get {
                object obj = ResourceManager.GetObject("B6_5Inch_Recessed_Dome", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap B6_5Inch_Recessed_Dome_error {
            get {
                object obj = ResourceManager.GetObject("B6_5Inch_Recessed_Dome_error", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap B6_5Inch_Recessed_Dome_SD {
            get {
                object obj = ResourceManager.GetObject("B6_5Inch_Recessed_Dome_SD", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap B7_6Inch_Dome {
            get {
                object obj = ResourceManager.GetObject("B7_6Inch_Dome", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap B7_6Inch_Dome_error {
            get {
                object obj = ResourceManager.GetObject("B7_6Inch_Dome_error", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap B7_6Inch_Dome_SD {
            get {
                object obj = ResourceManager.GetObject("B7_6Inch_Dome_SD", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Background_body {
            get {
                object obj = ResourceManager.GetObject("Background_body", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Background_left {
            get {
                object obj = ResourceManager.GetObject("Background_left", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Background_right {
            get {
                object obj = ResourceManager.GetObject("Background_right", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Ball {
            get {
                object obj = ResourceManager.GetObject("Ball", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap bar {
            get {
                object obj = ResourceManager.GetObject("bar", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Basic_Main_hover_bg {
            get {
                object obj = ResourceManager.GetObject("Basic_Main_hover_bg", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap bg {
            get {
                object obj = ResourceManager.GetObject("bg", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap bg_tab {
            get {
                object obj = ResourceManager.GetObject("bg_tab", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap bg_tab_hover {
            get {
                object obj = ResourceManager.GetObject("bg_tab_hover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap bottom_btn {
            get {
                object obj = ResourceManager.GetObject("bottom_btn", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap C1_IP_Camera {
            get {
                object obj = ResourceManager.GetObject("C1_IP_Camera", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap C1_IP_Camera__Megapixel_IP_Dome {
            get {
                object obj = ResourceManager.GetObject("C1_IP_Camera__Megapixel_IP_Dome", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap C1_IP_Camera__Megapixel_IP_Dome_error {
            get {
                object obj = ResourceManager.GetObject("C1_IP_Camera__Megapixel_IP_Dome_error", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap C1_IP_Camera__Megapixel_IP_Dome_SD {
            get {
                object obj = ResourceManager.GetObject("C1_IP_Camera__Megapixel_IP_Dome_SD", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap C1_IP_Camera_error {
            get {
                object obj = ResourceManager.GetObject("C1_IP_Camera_error", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap C1_IP_Camera_SD {
            get {
                object obj = ResourceManager.GetObject("C1_IP_Camera_SD", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap calendar_bg_body {
            get {
                object obj = ResourceManager.GetObject("calendar_bg_body", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap calendar_bg_footer {
            get {
                object obj = ResourceManager.GetObject("calendar_bg_footer", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap calendar_bg_top {
            get {
                object obj = ResourceManager.GetObject("calendar_bg_top", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap calendar_bg_Triangle {
            get {
                object obj = ResourceManager.GetObject("calendar_bg_Triangle", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Calendar_delete_disable {
            get {
                object obj = ResourceManager.GetObject("Calendar_delete_disable", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Calendar_delete_down {
            get {
                object obj = ResourceManager.GetObject("Calendar_delete_down", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Calendar_delete_enable {
            get {
                object obj = ResourceManager.GetObject("Calendar_delete_enable", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Calendar_delete_hover {
            get {
                object obj = ResourceManager.GetObject("Calendar_delete_hover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Calendar_delete_using {
            get {
                object obj = ResourceManager.GetObject("Calendar_delete_using", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap calendar_disable {
            get {
                object obj = ResourceManager.GetObject("calendar_disable", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap calendar_down {
            get {
                object obj = ResourceManager.GetObject("calendar_down", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap calendar_enable {
            get {
                object obj = ResourceManager.GetObject("calendar_enable", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap calendar_hover {
            get {
                object obj = ResourceManager.GetObject("calendar_hover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap calendar_left {
            get {
                object obj = ResourceManager.GetObject("calendar_left", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap calendar_right {
            get {
                object obj = ResourceManager.GetObject("calendar_right", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap calendar_status_enable {
            get {
                object obj = ResourceManager.GetObject("calendar_status_enable", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap calendar_status_hover {
            get {
                object obj = ResourceManager.GetObject("calendar_status_hover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap calendar_status_using {
            get {
                object obj = ResourceManager.GetObject("calendar_status_using", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap calendar_using {
            get {
                object obj = ResourceManager.GetObject("calendar_using", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap card_enable {
            get {
                object obj = ResourceManager.GetObject("card_enable", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap card_hover {
            get {
                object obj = ResourceManager.GetObject("card_hover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap card_icon_DI_off {
            get {
                object obj = ResourceManager.GetObject("card_icon_DI_off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap card_icon_DI_on {
            get {
                object obj = ResourceManager.GetObject("card_icon_DI_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap card_icon_DI1 {
            get {
                object obj = ResourceManager.GetObject("card_icon_DI1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap card_icon_DI2 {
            get {
                object obj = ResourceManager.GetObject("card_icon_DI2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap card_icon_motion1 {
            get {
                object obj = ResourceManager.GetObject("card_icon_motion1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap card_icon_motion2 {
            get {
                object obj = ResourceManager.GetObject("card_icon_motion2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap card_icon_motion3 {
            get {
                object obj = ResourceManager.GetObject("card_icon_motion3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap card_icon_ready_for_service {
            get {
                object obj = ResourceManager.GetObject("card_icon_ready_for_service", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap card_icon_schedule {
            get {
                object obj = ResourceManager.GetObject("card_icon_schedule", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap card_using {
            get {
                object obj = ResourceManager.GetObject("card_using", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap card2_enable {
            get {
                object obj = ResourceManager.GetObject("card2_enable", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap card2_hover {
            get {
                object obj = ResourceManager.GetObject("card2_hover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap card2_using {
            get {
                object obj = ResourceManager.GetObject("card2_using", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap center_video {
            get {
                object obj = ResourceManager.GetObject("center_video", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap CheckBox_disable {
            get {
                object obj = ResourceManager.GetObject("CheckBox_disable", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap CheckBox_disable_Checked {
            get {
                object obj = ResourceManager.GetObject("CheckBox_disable_Checked", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Checked {
            get {
                object obj = ResourceManager.GetObject("Checked", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap clear__all_enable {
            get {
                object obj = ResourceManager.GetObject("clear__all_enable", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap clear__all_using {
            get {
                object obj = ResourceManager.GetObject("clear__all_using", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap clear_all_desable {
            get {
                object obj = ResourceManager.GetObject("clear_all_desable", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap clear_all_down {
            get {
                object obj = ResourceManager.GetObject("clear_all_down", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap clear_all_enable {
            get {
                object obj = ResourceManager.GetObject("clear_all_enable", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap clear_all_hover {
            get {
                object obj = ResourceManager.GetObject("clear_all_hover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap clear_all_using {
            get {
                object obj = ResourceManager.GetObject("clear_all_using", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ComboBoxDrawItembg {
            get {
                object obj = ResourceManager.GetObject("ComboBoxDrawItembg", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap control {
            get {
                object obj = ResourceManager.GetObject("control", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap control_bg {
            get {
                object obj = ResourceManager.GetObject("control_bg", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap control_panel_icon_1layout_Disable {
            get {
                object obj = ResourceManager.GetObject("control_panel_icon_1layout_Disable", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap control_panel_icon_1layout_Down {
            get {
                object obj = ResourceManager.GetObject("control_panel_icon_1layout_Down", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap control_panel_icon_1layout_hover {
            get {
                object obj = ResourceManager.GetObject("control_panel_icon_1layout_hover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap control_panel_icon_1layout_using {
            get {
                object obj = ResourceManager.GetObject("control_panel_icon_1layout_using", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap control_panel_icon_4layout_Disable {
            get {
                object obj = ResourceManager.GetObject("control_panel_icon_4layout_Disable", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap control_panel_icon_4layout_Down {
            get {
                object obj = ResourceManager.GetObject("control_panel_icon_4layout_Down", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap control_panel_icon_4layout_Hover {
            get {
                object obj = ResourceManager.GetObject("control_panel_icon_4layout_Hover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap control_panel_icon_4layout_Using {
            get {
                object obj = ResourceManager.GetObject("control_panel_icon_4layout_Using", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap control_panel_icon_9layout_Disable {
            get {
                object obj = ResourceManager.GetObject("control_panel_icon_9layout_Disable", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap control_panel_icon_9layout_Down {
            get {
                object obj = ResourceManager.GetObject("control_panel_icon_9layout_Down", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap control_panel_icon_9layout_Hover {
            get {
                object obj = ResourceManager.GetObject("control_panel_icon_9layout_Hover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap control_panel_icon_9layout_Using {
            get {
                object obj = ResourceManager.GetObject("control_panel_icon_9layout_Using", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap control_panel_icon_audio {
            get {
                object obj = ResourceManager.GetObject("control_panel_icon_audio", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap control_panel_icon_DO1 {
            get {
                object obj = ResourceManager.GetObject("control_panel_icon_DO1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap control_panel_icon_DO1_disable {
            get {
                object obj = ResourceManager.GetObject("control_panel_icon_DO1_disable", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap control_panel_icon_DO1_down {
            get {
                object obj = ResourceManager.GetObject("control_panel_icon_DO1_down", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap control_panel_icon_DO1_hover {
            get {
                object obj = ResourceManager.GetObject("control_panel_icon_DO1_hover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap control_panel_icon_DO1_using {
            get {
                object obj = ResourceManager.GetObject("control_panel_icon_DO1_using", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap control_panel_icon_DO2 {
            get {
                object obj = ResourceManager.GetObject("control_panel_icon_DO2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap control_panel_icon_DO2_disable {
            get {
                object obj = ResourceManager.GetObject("control_panel_icon_DO2_disable", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap control_panel_icon_DO2_down {
            get {
                object obj = ResourceManager.GetObject("control_panel_icon_DO2_down", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap control_panel_icon_DO2_hover {
            get {
                object obj = ResourceManager.GetObject("control_panel_icon_DO2_hover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap control_panel_icon_DO2_using {
            get {
                object obj = ResourceManager.GetObject("control_panel_icon_DO2_using", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap control_panel_icon_export {
            get {
                object obj = ResourceManager.GetObject("control_panel_icon_export", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap control_panel_icon_layout1 {
            get {
                object obj = ResourceManager.GetObject("control_panel_icon_layout1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap control_panel_icon_layout16 {
            get {
                object obj = ResourceManager.GetObject("control_panel_icon_layout16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap control_panel_icon_layout16_Disable {
            get {
                object obj = ResourceManager.GetObject("control_panel_icon_layout16_Disable", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap control_panel_icon_layout16_Down {
            get {
                object obj = ResourceManager.GetObject("control_panel_icon_layout16_Down", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap control_panel_icon_layout16_Hover {
            get {
                object obj = ResourceManager.GetObject("control_panel_icon_layout16_Hover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap control_panel_icon_layout16_Using {
            get {
                object obj = ResourceManager.GetObject("control_panel_icon_layout16_Using", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap control_panel_icon_layout4 {
            get {
                object obj = ResourceManager.GetObject("control_panel_icon_layout4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap control_panel_icon_layout9 {
            get {
                object obj = ResourceManager.GetObject("control_panel_icon_layout9", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap control_panel_icon_media1 {
            get {
                object obj = ResourceManager.GetObject("control_panel_icon_media1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap control_panel_icon_media1_Disable {
            get {
                object obj = ResourceManager.GetObject("control_panel_icon_media1_Disable", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap control_panel_icon_media1_Down {
            get {
                object obj = ResourceManager.GetObject("control_panel_icon_media1_Down", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap control_panel_icon_media1_Hover {
            get {
                object obj = ResourceManager.GetObject("control_panel_icon_media1_Hover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap control_panel_icon_media1_Using {
            get {
                object obj = ResourceManager.GetObject("control_panel_icon_media1_Using", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap control_panel_icon_media2_Disable {
            get {
                object obj = ResourceManager.GetObject("control_panel_icon_media2_Disable", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap control_panel_icon_media2_Down {
            get {
                object obj = ResourceManager.GetObject("control_panel_icon_media2_Down", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap control_panel_icon_media2_Hover {
            get {
                object obj = ResourceManager.GetObject("control_panel_icon_media2_Hover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap control_panel_icon_media2_Using {
            get {
                object obj = ResourceManager.GetObject("control_panel_icon_media2_Using", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap control_panel_icon_snapshot {
            get {
                object obj = ResourceManager.GetObject("control_panel_icon_snapshot", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap control_panel_icon_snapshot_disable {
            get {
                object obj = ResourceManager.GetObject("control_panel_icon_snapshot_disable", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap control_panel_icon_snapshot_disable1 {
            get {
                object obj = ResourceManager.GetObject("control_panel_icon_snapshot_disable1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap control_panel_icon_snapshot_disable2 {
            get {
                object obj = ResourceManager.GetObject("control_panel_icon_snapshot_disable2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap control_panel_icon_snapshot_down {
            get {
                object obj = ResourceManager.GetObject("control_panel_icon_snapshot_down", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap control_panel_icon_snapshot_down1 {
            get {
                object obj = ResourceManager.GetObject("control_panel_icon_snapshot_down1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap control_panel_icon_snapshot_down2 {
            get {
                object obj = ResourceManager.GetObject("control_panel_icon_snapshot_down2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap control_panel_icon_snapshot_hover {
            get {
                object obj = ResourceManager.GetObject("control_panel_icon_snapshot_hover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap control_panel_icon_snapshot_hover1 {
            get {
                object obj = ResourceManager.GetObject("control_panel_icon_snapshot_hover1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap control_panel_icon_snapshot_hover2 {
            get {
                object obj = ResourceManager.GetObject("control_panel_icon_snapshot_hover2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap control_panel_icon_snapshot_using {
            get {
                object obj = ResourceManager.GetObject("control_panel_icon_snapshot_using", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
