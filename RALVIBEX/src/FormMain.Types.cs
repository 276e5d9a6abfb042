/*
 * Declares types nested in FormMain: private delegate signatures taking a control and a value,
 * enums for layout, page selection, message kind and playback mode, and small holders for device
 * output flags and playback connection details.
 */
using System;
using System.Drawing;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using System.Net.Mail;
using System.Security.Cryptography;




using RALVIBEX.Class;

namespace RALVIBEX
{
    public partial class FormMain : Form
    {
        #region delegate
        private delegate void del_TxtInput(Control ctl, String value);
        private delegate void del_DoProcess();
        private delegate void del_FormColse(Form form);
        private delegate void del_ControlMove(Control ctl, Point location);
        private delegate void del_ControlChecked(NvrCheckBox ctl, Boolean ischecked);
        private delegate void del_ControlVisible(Control ctl, Boolean visible);
        #endregion

        /// <summary>
        /// The underlying values equal the number of video cells, and LiveView_Layout maps each one
        /// to its own StyleID and LayoutProto grid.
        /// </summary>
        public enum LAYOUT
        {
            LAYOUT_1 = 1,
            LAYOUT_4 = 4,
            LAYOUT_9 = 9,
            LAYOUT_16 = 16
        }

        public enum Select_Type
        {
            Live = 0,
            PlayBack,
            Setup
        }

        public enum Message_Type
        {
            Warning = 0,
            Error,
            Message,
            Confirm
        }

        #region SelectInfo
        /// <summary>
        /// The constructor clears EnableDO2 and the Using flags explicitly, and EnableDO1 is false
        /// by default as an unassigned bool field.
        /// </summary>
        public class DeviceStatus
        {
            public Boolean EnableDO1;
            public Boolean EnableDO2;

            public Boolean UsingDO1;
            public Boolean UsingDO2;
            public Boolean UsingAudioOut;
            public DeviceStatus()
            {
                UsingDO1 = UsingDO2 = UsingAudioOut = EnableDO2 = false;
            }
        }
        #endregion
        //Playback Mode
        public enum PLAY_MODE
        {
            MODE_PAUSE = 0,
            MODE_PLAY,
            MODE_REWIND,
            MODE_FRAMEBYFRAME
        }
        /// <summary>
        /// As a struct this is copied on assignment, so changing a copy leaves the original
        /// unchanged. Http_Port is kept as a string rather than a number.
        /// </summary>
        public struct Playback_DeviceInfo
        {
           public String IP ;
           public String Account;
           public String Password;
           public String DeviceName;
           public String Http_Port;
           public Boolean HasStorage;
           public Int32 Index;
        };

        
    }
}
