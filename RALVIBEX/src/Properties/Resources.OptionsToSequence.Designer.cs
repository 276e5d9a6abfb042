namespace RALVIBEX.Properties {
    internal partial class Resources {

        internal static System.Drawing.Bitmap Options_ContextMenu_icon_Dewarping_down {
            get {
                object obj = ResourceManager.GetObject("Options_ContextMenu_icon_Dewarping_down", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Options_ContextMenu_icon_Dewarping_enable {
            get {
                object obj = ResourceManager.GetObject("Options_ContextMenu_icon_Dewarping_enable", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Options_ContextMenu_icon_Dewarping_hover {
            get {
                object obj = ResourceManager.GetObject("Options_ContextMenu_icon_Dewarping_hover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Options_ContextMenu_icon_Dewarping_using {
            get {
                object obj = ResourceManager.GetObject("Options_ContextMenu_icon_Dewarping_using", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Options_ContextMenu_icon_disable {
            get {
                object obj = ResourceManager.GetObject("Options_ContextMenu_icon_disable", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Options_ContextMenu_icon_DO2_disable {
            get {
                object obj = ResourceManager.GetObject("Options_ContextMenu_icon_DO2_disable", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Options_ContextMenu_icon_DO2_down {
            get {
                object obj = ResourceManager.GetObject("Options_ContextMenu_icon_DO2_down", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Options_ContextMenu_icon_DO2_hover {
            get {
                object obj = ResourceManager.GetObject("Options_ContextMenu_icon_DO2_hover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Options_ContextMenu_icon_DO2_using {
            get {
                object obj = ResourceManager.GetObject("Options_ContextMenu_icon_DO2_using", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Options_ContextMenu_icon_DoublePanorama_disable {
            get {
                object obj = ResourceManager.GetObject("Options_ContextMenu_icon_DoublePanorama_disable", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Options_ContextMenu_icon_DoublePanorama_down {
            get {
                object obj = ResourceManager.GetObject("Options_ContextMenu_icon_DoublePanorama_down", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Options_ContextMenu_icon_DoublePanorama_enable {
            get {
                object obj = ResourceManager.GetObject("Options_ContextMenu_icon_DoublePanorama_enable", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Options_ContextMenu_icon_DoublePanorama_hover {
            get {
                object obj = ResourceManager.GetObject("Options_ContextMenu_icon_DoublePanorama_hover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Options_ContextMenu_icon_DoublePanorama_using {
            get {
                object obj = ResourceManager.GetObject("Options_ContextMenu_icon_DoublePanorama_using", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Options_ContextMenu_icon_down {
            get {
                object obj = ResourceManager.GetObject("Options_ContextMenu_icon_down", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Options_ContextMenu_icon_enable {
            get {
                object obj = ResourceManager.GetObject("Options_ContextMenu_icon_enable", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Options_ContextMenu_icon_full_screen_disable {
            get {
                object obj = ResourceManager.GetObject("Options_ContextMenu_icon_full_screen_disable", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Options_ContextMenu_icon_full_screen_down {
            get {
                object obj = ResourceManager.GetObject("Options_ContextMenu_icon_full_screen_down", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Options_ContextMenu_icon_full_screen_enable {
            get {
                object obj = ResourceManager.GetObject("Options_ContextMenu_icon_full_screen_enable", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Options_ContextMenu_icon_full_screen_hover {
            get {
                object obj = ResourceManager.GetObject("Options_ContextMenu_icon_full_screen_hover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Options_ContextMenu_icon_full_screen_using {
            get {
                object obj = ResourceManager.GetObject("Options_ContextMenu_icon_full_screen_using", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Options_ContextMenu_icon_hover {
            get {
                object obj = ResourceManager.GetObject("Options_ContextMenu_icon_hover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Options_ContextMenu_icon_OriginalView_disable {
            get {
                object obj = ResourceManager.GetObject("Options_ContextMenu_icon_OriginalView_disable", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Options_ContextMenu_icon_OriginalView_down {
            get {
                object obj = ResourceManager.GetObject("Options_ContextMenu_icon_OriginalView_down", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Options_ContextMenu_icon_OriginalView_enable {
            get {
                object obj = ResourceManager.GetObject("Options_ContextMenu_icon_OriginalView_enable", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Options_ContextMenu_icon_OriginalView_hover {
            get {
                object obj = ResourceManager.GetObject("Options_ContextMenu_icon_OriginalView_hover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Options_ContextMenu_icon_OriginalView_using {
            get {
                object obj = ResourceManager.GetObject("Options_ContextMenu_icon_OriginalView_using", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Options_ContextMenu_icon_Panorama_disable {
            get {
                object obj = ResourceManager.GetObject("Options_ContextMenu_icon_Panorama_disable", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Options_ContextMenu_icon_Panorama_down {
            get {
                object obj = ResourceManager.GetObject("Options_ContextMenu_icon_Panorama_down", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Options_ContextMenu_icon_Panorama_enable {
            get {
                object obj = ResourceManager.GetObject("Options_ContextMenu_icon_Panorama_enable", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Options_ContextMenu_icon_Panorama_hover {
            get {
                object obj = ResourceManager.GetObject("Options_ContextMenu_icon_Panorama_hover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Options_ContextMenu_icon_Panorama_using {
            get {
                object obj = ResourceManager.GetObject("Options_ContextMenu_icon_Panorama_using", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Options_ContextMenu_icon_PanoramaFocus_disable {
            get {
                object obj = ResourceManager.GetObject("Options_ContextMenu_icon_PanoramaFocus_disable", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Options_ContextMenu_icon_PanoramaFocus_down {
            get {
                object obj = ResourceManager.GetObject("Options_ContextMenu_icon_PanoramaFocus_down", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Options_ContextMenu_icon_PanoramaFocus_enable {
            get {
                object obj = ResourceManager.GetObject("Options_ContextMenu_icon_PanoramaFocus_enable", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Options_ContextMenu_icon_PanoramaFocus_hover {
            get {
                object obj = ResourceManager.GetObject("Options_ContextMenu_icon_PanoramaFocus_hover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Options_ContextMenu_icon_PanoramaFocus_using {
            get {
                object obj = ResourceManager.GetObject("Options_ContextMenu_icon_PanoramaFocus_using", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Options_ContextMenu_icon_Quad_disable {
            get {
                object obj = ResourceManager.GetObject("Options_ContextMenu_icon_Quad_disable", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Options_ContextMenu_icon_Quad_down {
            get {
                object obj = ResourceManager.GetObject("Options_ContextMenu_icon_Quad_down", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Options_ContextMenu_icon_Quad_enable {
            get {
                object obj = ResourceManager.GetObject("Options_ContextMenu_icon_Quad_enable", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Options_ContextMenu_icon_Quad_hover {
            get {
                object obj = ResourceManager.GetObject("Options_ContextMenu_icon_Quad_hover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Options_ContextMenu_icon_Quad_using {
            get {
                object obj = ResourceManager.GetObject("Options_ContextMenu_icon_Quad_using", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Options_ContextMenu_icon_un_stretch_video_disable {
            get {
                object obj = ResourceManager.GetObject("Options_ContextMenu_icon_un_stretch_video_disable", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Options_ContextMenu_icon_un_stretch_video_down {
            get {
                object obj = ResourceManager.GetObject("Options_ContextMenu_icon_un_stretch_video_down", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Options_ContextMenu_icon_un_stretch_video_hover {
            get {
                object obj = ResourceManager.GetObject("Options_ContextMenu_icon_un_stretch_video_hover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Options_ContextMenu_icon_un_stretch_video_using {
            get {
                object obj = ResourceManager.GetObject("Options_ContextMenu_icon_un_stretch_video_using", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Options_ContextMenu_icon_using {
            get {
                object obj = ResourceManager.GetObject("Options_ContextMenu_icon_using", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap pause_disable {
            get {
                object obj = ResourceManager.GetObject("pause_disable", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap pause_down {
            get {
                object obj = ResourceManager.GetObject("pause_down", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap pause_enable {
            get {
                object obj = ResourceManager.GetObject("pause_enable", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap pause_hover {
            get {
                object obj = ResourceManager.GetObject("pause_hover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap pause_using {
            get {
                object obj = ResourceManager.GetObject("pause_using", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap play_again_disable {
            get {
                object obj = ResourceManager.GetObject("play_again_disable", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap play_again_down {
            get {
                object obj = ResourceManager.GetObject("play_again_down", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap play_again_enable {
            get {
                object obj = ResourceManager.GetObject("play_again_enable", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap play_again_hover {
            get {
                object obj = ResourceManager.GetObject("play_again_hover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap play_again_using {
            get {
                object obj = ResourceManager.GetObject("play_again_using", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap play_disable {
            get {
                object obj = ResourceManager.GetObject("play_disable", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap play_down {
            get {
                object obj = ResourceManager.GetObject("play_down", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap play_enable {
            get {
                object obj = ResourceManager.GetObject("play_enable", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap play_hover {
            get {
                object obj = ResourceManager.GetObject("play_hover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap play_using {
            get {
                object obj = ResourceManager.GetObject("play_using", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap playback_enable {
            get {
                object obj = ResourceManager.GetObject("playback_enable", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap playback_enable_2 {
            get {
                object obj = ResourceManager.GetObject("playback_enable_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap playback_hover {
            get {
                object obj = ResourceManager.GetObject("playback_hover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap playback_hover_2 {
            get {
                object obj = ResourceManager.GetObject("playback_hover_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap playback_using {
            get {
                object obj = ResourceManager.GetObject("playback_using", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap playback_using_2 {
            get {
                object obj = ResourceManager.GetObject("playback_using_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap playbacl_SpeedBall {
            get {
                object obj = ResourceManager.GetObject("playbacl_SpeedBall", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap playbacl_SpeedBall3 {
            get {
                object obj = ResourceManager.GetObject("playbacl-SpeedBall3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap processing {
            get {
                object obj = ResourceManager.GetObject("processing", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap processing_bar {
            get {
                object obj = ResourceManager.GetObject("processing_bar", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap processing_bar_100_ {
            get {
                object obj = ResourceManager.GetObject("processing_bar_100_", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap processing_bar_99_ {
            get {
                object obj = ResourceManager.GetObject("processing_bar_99_", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap processing_bar_error {
            get {
                object obj = ResourceManager.GetObject("processing_bar_error", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap processing_info2 {
            get {
                object obj = ResourceManager.GetObject("processing_info2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ptz_enable {
            get {
                object obj = ResourceManager.GetObject("ptz_enable", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ptz_hover {
            get {
                object obj = ResourceManager.GetObject("ptz_hover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ptz_using {
            get {
                object obj = ResourceManager.GetObject("ptz_using", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PTZNetworkCamera {
            get {
                object obj = ResourceManager.GetObject("PTZNetworkCamera", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PTZNetworkCamera_SD {
            get {
                object obj = ResourceManager.GetObject("PTZNetworkCamera_SD", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Quad {
            get {
                object obj = ResourceManager.GetObject("Quad", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Quad_SD {
            get {
                object obj = ResourceManager.GetObject("Quad_SD", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap radio_disable {
            get {
                object obj = ResourceManager.GetObject("radio_disable", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap range_left {
            get {
                object obj = ResourceManager.GetObject("range_left", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap range_right {
            get {
                object obj = ResourceManager.GetObject("range_right", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ready_for_service_icon_enable {
            get {
                object obj = ResourceManager.GetObject("ready_for_service_icon_enable", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ready_for_service_icon_hover_using {
            get {
                object obj = ResourceManager.GetObject("ready_for_service_icon_hover_using", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap remove_icon_disable {
            get {
                object obj = ResourceManager.GetObject("remove_icon_disable", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap remove_icon_down {
            get {
                object obj = ResourceManager.GetObject("remove_icon_down", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap remove_icon_enable {
            get {
                object obj = ResourceManager.GetObject("remove_icon_enable", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap remove_icon_hover {
            get {
                object obj = ResourceManager.GetObject("remove_icon_hover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap remove_icon_using {
            get {
                object obj = ResourceManager.GetObject("remove_icon_using", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap return_enable {
            get {
                object obj = ResourceManager.GetObject("return_enable", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap return_hover {
            get {
                object obj = ResourceManager.GetObject("return_hover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap return_using {
            get {
                object obj = ResourceManager.GetObject("return_using", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Right_bg {
            get {
                object obj = ResourceManager.GetObject("Right_bg", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Schedule_enable {
            get {
                object obj = ResourceManager.GetObject("Schedule_enable", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Schedule_using_hover {
            get {
                object obj = ResourceManager.GetObject("Schedule_using_hover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap search_disable {
            get {
                object obj = ResourceManager.GetObject("search_disable", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap search_down {
            get {
                object obj = ResourceManager.GetObject("search_down", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap search_enable {
            get {
                object obj = ResourceManager.GetObject("search_enable", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap search_event__schedule_disable {
            get {
                object obj = ResourceManager.GetObject("search_event__schedule_disable", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap search_event__schedule_down {
            get {
                object obj = ResourceManager.GetObject("search_event__schedule_down", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap search_event__schedule_enable {
            get {
                object obj = ResourceManager.GetObject("search_event__schedule_enable", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap search_event__schedule_hover {
            get {
                object obj = ResourceManager.GetObject("search_event__schedule_hover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap search_event__schedule_using {
            get {
                object obj = ResourceManager.GetObject("search_event__schedule_using", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap search_event_DI_disable {
            get {
                object obj = ResourceManager.GetObject("search_event_DI_disable", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap search_event_DI_down {
            get {
                object obj = ResourceManager.GetObject("search_event_DI_down", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap search_event_DI_enable {
            get {
                object obj = ResourceManager.GetObject("search_event_DI_enable", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap search_event_DI_hover {
            get {
                object obj = ResourceManager.GetObject("search_event_DI_hover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap search_event_DI_off {
            get {
                object obj = ResourceManager.GetObject("search_event_DI_off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap search_event_DI_on {
            get {
                object obj = ResourceManager.GetObject("search_event_DI_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap search_event_DI_using {
            get {
                object obj = ResourceManager.GetObject("search_event_DI_using", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap search_event_DI1 {
            get {
                object obj = ResourceManager.GetObject("search_event_DI1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap search_event_DI2 {
            get {
                object obj = ResourceManager.GetObject("search_event_DI2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap search_event_motion_disable {
            get {
                object obj = ResourceManager.GetObject("search_event_motion_disable", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap search_event_motion_down {
            get {
                object obj = ResourceManager.GetObject("search_event_motion_down", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap search_event_motion_enable {
            get {
                object obj = ResourceManager.GetObject("search_event_motion_enable", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap search_event_motion_hover {
            get {
                object obj = ResourceManager.GetObject("search_event_motion_hover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap search_event_motion_using {
            get {
                object obj = ResourceManager.GetObject("search_event_motion_using", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap search_event_motion1 {
            get {
                object obj = ResourceManager.GetObject("search_event_motion1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap search_event_motion2 {
            get {
                object obj = ResourceManager.GetObject("search_event_motion2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap search_event_motion3 {
            get {
                object obj = ResourceManager.GetObject("search_event_motion3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap search_event_ready_for_service_disable {
            get {
                object obj = ResourceManager.GetObject("search_event_ready_for_service_disable", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap search_event_ready_for_service_down {
            get {
                object obj = ResourceManager.GetObject("search_event_ready_for_service_down", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap search_event_ready_for_service_enable {
            get {
                object obj = ResourceManager.GetObject("search_event_ready_for_service_enable", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap search_event_ready_for_service_hover {
            get {
                object obj = ResourceManager.GetObject("search_event_ready_for_service_hover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap search_event_ready_for_service_using {
            get {
                object obj = ResourceManager.GetObject("search_event_ready_for_service_using", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap search_hover {
            get {
                object obj = ResourceManager.GetObject("search_hover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap search_using {
            get {
                object obj = ResourceManager.GetObject("search_using", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap select_all_disable {
            get {
                object obj = ResourceManager.GetObject("select_all_disable", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap select_all_down {
            get {
                object obj = ResourceManager.GetObject("select_all_down", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap select_all_enable {
            get {
                object obj = ResourceManager.GetObject("select_all_enable", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap select_all_hover {
            get {
                object obj = ResourceManager.GetObject("select_all_hover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap select_all_using {
            get {
                object obj = ResourceManager.GetObject("select_all_using", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap select_srange {
            get {
                object obj = ResourceManager.GetObject("select_srange", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap selected {
            get {
                object obj = ResourceManager.GetObject("selected", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Sequence_down_enable {
            get {
                object obj = ResourceManager.GetObject("Sequence_down_enable", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
