using System;
using System.Drawing;
using System.Windows.Forms;

namespace VideoControl
{
    /// <summary>
    /// A frame on the video that the mouse draws, moves and resizes, kept inside a limit area:
    /// the digital-PTZ selection (drawn from the constructor's point), the digital-PTZ overview
    /// frame, and the motion regions. Regions carry a 12 px close box in the top-right corner.
    /// A press on an edge or corner (within 4 px) resizes through Set_RecSize(Point); a press
    /// inside moves through M_domove while the cursor is SizeAll.
    /// </summary>
    public class RealRect
    {
        private const int Grip = 4;
        private const int CloseBox = 12;
        private const int MinSize = 8;
        private const int Left = 1, Top = 2, Right = 4, Bottom = 8;

        private Rectangle m_rect;
        private Point m_anchor;
        private Point m_origin;
        private Point m_downPoint;
        private Rectangle m_downRect;
        private int m_downEdges;
        private bool m_pressed;
        private Rectangle m_limit;
        private Rectangle m_black;

        public RealRect(int x, int y, int index)
        {
            m_anchor = new Point(x, y);
            m_origin = m_anchor;
            m_rect = new Rectangle(m_anchor, Size.Empty);
            Index = index;
            IsVisible = true;
        }

        public Rectangle Rect { get { return m_rect; } }
        public bool IsVisible { get; private set; }
        public bool IsFocus { get; private set; }
        public int Index { get; private set; }

        public void Rec_Visible(bool visible) { IsVisible = visible; }
        public void Rec_Focus(bool focus) { IsFocus = focus; }

        /// <summary>The frame may not leave the area from min to max.</summary>
        public void Set_LimitePoint(Point min, Point max)
        {
            m_limit = Rectangle.FromLTRB(min.X, min.Y, max.X, max.Y);
        }

        /// <summary>The displayed image inside the black bars; the frame stays inside it too.</summary>
        public void SetBlackRectangle(Rectangle image)
        {
            m_black = image;
        }

        /// <summary>Places the frame; DoMove offsets count from this location.</summary>
        public void ReBuidSize(Point location, Size size)
        {
            m_rect = new Rectangle(location, size);
            m_origin = location;
        }

        /// <summary>Places the frame at its ReBuidSize location plus offset, inside the limits.</summary>
        public void DoMove(Point offset)
        {
            m_rect.Location = KeepInside(new Point(m_origin.X + offset.X, m_origin.Y + offset.Y));
        }

        /// <summary>A press inside the frame (or on its edge) takes focus and starts a drag.</summary>
        public void MouseDownPoint(Point p)
        {
            Rectangle grab = m_rect;
            grab.Inflate(Grip, Grip);
            m_pressed = grab.Contains(p);
            m_downPoint = p;
            m_downRect = m_rect;
            m_downEdges = m_pressed ? Edges(p) : 0;
            IsFocus = m_pressed;
        }

        public Cursor CheckCursorSizeAll()
        {
            return m_pressed ? Cursors.SizeAll : Cursors.Default;
        }

        /// <summary>Cursor for the pointer at p: Hand over the close box (if asked), a sizing
        /// cursor on an edge or corner, SizeAll inside, Default outside.</summary>
        public Cursor GetCurrsorType(Point p, bool withCloseBox)
        {
            if (withCloseBox && new Rectangle(m_rect.Right - CloseBox, m_rect.Top, CloseBox, CloseBox).Contains(p))
                return Cursors.Hand;
            switch (Edges(p))
            {
                case 0: return m_rect.Contains(p) ? Cursors.SizeAll : Cursors.Default;
                case Left | Top:
                case Right | Bottom: return Cursors.SizeNWSE;
                case Right | Top:
                case Left | Bottom: return Cursors.SizeNESW;
                case Left:
                case Right: return Cursors.SizeWE;
                default: return Cursors.SizeNS;
            }
        }

        /// <summary>Resizes by the edges the last press grabbed; false when it grabbed none.</summary>
        public bool Set_RecSize(Point p)
        {
            if (!m_pressed || m_downEdges == 0)
                return false;
            p = Inside(p);
            int l = m_downRect.Left, t = m_downRect.Top, r = m_downRect.Right, b = m_downRect.Bottom;
            if ((m_downEdges & Left) != 0) l = Math.Min(p.X, r - MinSize);
            if ((m_downEdges & Right) != 0) r = Math.Max(p.X, l + MinSize);
            if ((m_downEdges & Top) != 0) t = Math.Min(p.Y, b - MinSize);
            if ((m_downEdges & Bottom) != 0) b = Math.Max(p.Y, t + MinSize);
            m_rect = Rectangle.FromLTRB(l, t, r, b);
            return true;
        }

        /// <summary>Spans the frame from the constructor's point to p, with p held inside
        /// minX..maxX, minY..maxY, the right and bottom bounds, and the limits.</summary>
        public void Set_RecSize(Point p, int minY, int maxY, int minX, int maxX, int right, int bottom)
        {
            p = Inside(new Point(Math.Max(minX, Math.Min(p.X, Math.Min(maxX, right))), Math.Max(minY, Math.Min(p.Y, Math.Min(maxY, bottom)))));
            m_rect = Rectangle.FromLTRB(Math.Min(m_anchor.X, p.X), Math.Min(m_anchor.Y, p.Y), Math.Max(m_anchor.X, p.X), Math.Max(m_anchor.Y, p.Y));
        }

        /// <summary>Drags the frame by the pointer's travel since the press, when cursor is SizeAll.</summary>
        public void M_domove(Cursor cursor, Point p)
        {
            if (!m_pressed || cursor != Cursors.SizeAll)
                return;
            m_rect.Location = KeepInside(new Point(m_downRect.X + p.X - m_downPoint.X, m_downRect.Y + p.Y - m_downPoint.Y));
        }

        public void M_up()
        {
            m_pressed = false;
            m_downEdges = 0;
        }

        private int Edges(Point p)
        {
            Rectangle grab = m_rect;
            grab.Inflate(Grip, Grip);
            if (!grab.Contains(p))
                return 0;
            int e = 0;
            if (Math.Abs(p.X - m_rect.Left) <= Grip) e |= Left;
            else if (Math.Abs(p.X - m_rect.Right) <= Grip) e |= Right;
            if (Math.Abs(p.Y - m_rect.Top) <= Grip) e |= Top;
            else if (Math.Abs(p.Y - m_rect.Bottom) <= Grip) e |= Bottom;
            return e;
        }

        private Rectangle Area()
        {
            Rectangle a = m_limit.IsEmpty ? Rectangle.FromLTRB(-0x10000, -0x10000, 0x10000, 0x10000) : m_limit;
            if (!m_black.IsEmpty)
                a.Intersect(m_black);
            return a;
        }

        private Point Inside(Point p)
        {
            Rectangle a = Area();
            return new Point(Math.Max(a.Left, Math.Min(p.X, a.Right)), Math.Max(a.Top, Math.Min(p.Y, a.Bottom)));
        }

        private Point KeepInside(Point location)
        {
            Rectangle a = Area();
            return new Point(Math.Max(a.Left, Math.Min(location.X, a.Right - m_rect.Width)), Math.Max(a.Top, Math.Min(location.Y, a.Bottom - m_rect.Height)));
        }
    }
}
