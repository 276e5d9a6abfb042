using System.Windows.Forms;

namespace VideoControl
{
    /// <summary>Something drawn over the video (VideoControl.TitleBarPainter, Painters).</summary>
    public interface IPainter
    {
    }

    /// <summary>Mouse behaviour attached to a VideoControl through its MouseHandler property.</summary>
    public interface IMouseHandler
    {
        void SubscribeEvents(Control control);
        void UnsubscribeEvents(Control control);
    }
}
