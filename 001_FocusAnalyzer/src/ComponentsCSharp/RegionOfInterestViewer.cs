/*
 * Stores each rectangle in Items as fractions of the client size, so regions keep their place when
 * the viewer is resized, and converts them to pixels only for hit tests, dragging and painting.
 * OnMouseDown picks a drag mode from the button and the hit point. OnMouseMove rebuilds the
 * rectangle from the pixel rectangle and pointer taken at mouse down. OnMouseUp ends the drag and
 * raises Added or Change. The drag fields are shared by these three handlers and mean something
 * only between a press and its release. A right press removes the hit region at once.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using GEUTEBRUECK.GeViScope.Wrapper.MediaPlayer;

namespace ComponentsCSharp
{
    // a viewer on which the user draws, moves, resizes and removes rectangular regions of interest
    public class RegionOfInterestViewer : GscViewer
    {
        public class RegionOfInterest
        {
            // relative to the picture: 0..1 in both directions
            public RectangleF Rect { get; set; }
        }//RegionOfInterest

        public class RegionOfInterestChangeEventArgs : EventArgs
        {
            public RegionOfInterest RegionOfInterest { get; set; }
        }//RegionOfInterestChangeEventArgs

        /// <summary>
        /// Hit tolerance in pixels: with 6, a press up to 6 pixels outside a rectangle still hits
        /// it, and one within 6 pixels of an edge grabs that edge.
        /// </summary>
        protected const int _GripSize = 6;
        protected enum DragMode { None, Draw, Move, Resize }
        protected DragMode _Mode = DragMode.None;
        protected RegionOfInterest _Dragged;
        protected Point _Start;
        /// <summary>
        /// Pixel rectangle at mouse down; every move recomputes from it and _Start, so offsets
        /// don't add up across move events.
        /// </summary>
        protected Rectangle _StartRect;
        // the edges a resize moves
        protected bool _Left, _Top, _Right, _Bottom;

        public List<RegionOfInterest> Items { get; } = new List<RegionOfInterest>();
        /// <summary>
        /// Drawing a new rectangle only starts while Items holds fewer than this; with the default
        /// 1, there is one region at most.
        /// </summary>
        public int LimitRects { get; set; } = 1;
        public int MinRectWidth { get; set; } = 10;
        public int MinRectHeight { get; set; } = 10;
        public bool RectsMoveable { get; set; } = true;
        public bool RectsResizable { get; set; } = true;

        public event EventHandler<RegionOfInterestChangeEventArgs> RegionOfInterestAdded;
        public event EventHandler<RegionOfInterestChangeEventArgs> RegionOfInterestChange;
        public event EventHandler<RegionOfInterestChangeEventArgs> RegionOfInterestRemove;
        public event EventHandler<RegionOfInterestChangeEventArgs> RegionOfInterestDragging;

        /// <summary>
        /// Example: in a 400x300 client, (0.25, 0.5, 0.5, 0.1) becomes (100, 150, 200, 30), rounded
        /// to whole pixels.
        /// </summary>
        protected Rectangle ToPixels(RectangleF Rect)
        {
            return Rectangle.Round(new RectangleF(Rect.X * ClientSize.Width, Rect.Y * ClientSize.Height, Rect.Width * ClientSize.Width, Rect.Height * ClientSize.Height));
        }

        /// <summary>
        /// Inverse of ToPixels; with a client of zero width or height the result holds infinite or
        /// NaN values.
        /// </summary>
        protected RectangleF ToRelative(Rectangle Rect)
        {
            return new RectangleF((float)Rect.X / ClientSize.Width, (float)Rect.Y / ClientSize.Height, (float)Rect.Width / ClientSize.Width, (float)Rect.Height / ClientSize.Height);
        }

        protected void Raise(EventHandler<RegionOfInterestChangeEventArgs> Handler, RegionOfInterest Region)
        {
            if (Handler != null)
            {
                Handler(this, new RegionOfInterestChangeEventArgs() { RegionOfInterest = Region });
            }
        }//Raise

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            _Start = e.Location;
            _Mode = DragMode.None;
            // FindLast takes the item added last among those hit, which is the one painted on top;
            // the hit area is grown by the grip size on each side.
            RegionOfInterest Hit = Items.FindLast(Item => Rectangle.Inflate(ToPixels(Item.Rect), _GripSize, _GripSize).Contains(e.Location));
            if (e.Button == MouseButtons.Right)
            {
                if (Hit != null)
                {
                    Items.Remove(Hit);
                    Invalidate();
                    Raise(RegionOfInterestRemove, Hit);
                }
            }
            else if (e.Button == MouseButtons.Left && Hit != null)
            {
                _Dragged = Hit;
                _StartRect = ToPixels(Hit.Rect);
                // Near a corner two flags are set and both edges move; in a rectangle at most
                // twice the grip size wide, a press in the middle sets both Left and Right.
                _Left = Math.Abs(e.X - _StartRect.Left) <= _GripSize;
                _Right = Math.Abs(e.X - _StartRect.Right) <= _GripSize;
                _Top = Math.Abs(e.Y - _StartRect.Top) <= _GripSize;
                _Bottom = Math.Abs(e.Y - _StartRect.Bottom) <= _GripSize;
                if (_Left || _Right || _Top || _Bottom)
                {
                    // With resizing off, a press on an edge starts nothing rather than a move.
                    _Mode = RectsResizable ? DragMode.Resize : DragMode.None;
                }
                else
                {
                    _Mode = RectsMoveable ? DragMode.Move : DragMode.None;
                }
            }
            else if (e.Button == MouseButtons.Left && Items.Count < LimitRects)
            {
                // Reached only below LimitRects; a left press on empty space while Items is full
                // leaves the mode None and is ignored.
                _Mode = DragMode.Draw;
                _Dragged = new RegionOfInterest();
                _StartRect = new Rectangle(e.Location, Size.Empty);
            }
        }//OnMouseDown

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (_Mode == DragMode.None)
            {
                return;
            }
            Rectangle Client = ClientRectangle;
            // The pointer is clamped into the client area, so dragging past the border acts as if
            // it stopped at the edge.
            Point To = new Point(Math.Max(0, Math.Min(Client.Width, e.X)), Math.Max(0, Math.Min(Client.Height, e.Y)));
            int Dx = To.X - _Start.X, Dy = To.Y - _Start.Y;
            Rectangle Rect = _StartRect;
            if (_Mode == DragMode.Draw)
            {
                // Corners are ordered so dragging up or left still gives a positive width and
                // height.
                Rect = Rectangle.FromLTRB(Math.Min(_Start.X, To.X), Math.Min(_Start.Y, To.Y), Math.Max(_Start.X, To.X), Math.Max(_Start.Y, To.Y));
            }
            else if (_Mode == DragMode.Move)
            {
                // Keeps the whole rectangle inside: with a client 400 wide, a rectangle 100 wide
                // at X 250 and Dx 80, X becomes min(300, 330) = 300.
                Rect.X = Math.Max(0, Math.Min(Client.Width - Rect.Width, Rect.X + Dx));
                Rect.Y = Math.Max(0, Math.Min(Client.Height - Rect.Height, Rect.Y + Dy));
            }
            else
            {
                // an edge stops where the rectangle would be smaller than the minimum
                int Left = _Left ? Math.Min(Rect.Left + Dx, Rect.Right - MinRectWidth) : Rect.Left;
                int Right = _Right ? Math.Max(Rect.Right + Dx, Rect.Left + MinRectWidth) : Rect.Right;
                int Top = _Top ? Math.Min(Rect.Top + Dy, Rect.Bottom - MinRectHeight) : Rect.Top;
                int Bottom = _Bottom ? Math.Max(Rect.Bottom + Dy, Rect.Top + MinRectHeight) : Rect.Bottom;
                // Example: MinRectWidth 10 and edges at 100 and 200; dragging the left edge by
                // +150 gives min(250, 190) = 190, a width of exactly 10.
                Rect = Rectangle.FromLTRB(Left, Top, Right, Bottom);
            }
            _Dragged.Rect = ToRelative(Rect);
            Invalidate();
            // Dragging is not raised while drawing, since the new region is not in Items yet.
            if (_Mode != DragMode.Draw)
            {
                Raise(RegionOfInterestDragging, _Dragged);
            }
        }//OnMouseMove

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            // The mode is cleared before the repaint, so a rejected new rectangle is no longer
            // painted.
            DragMode Mode = _Mode;
            _Mode = DragMode.None;
            if (Mode == DragMode.Draw)
            {
                // a rectangle smaller than the minimum is not added
                Rectangle Rect = ToPixels(_Dragged.Rect);
                if (Rect.Width >= MinRectWidth && Rect.Height >= MinRectHeight)
                {
                    Items.Add(_Dragged);
                    Raise(RegionOfInterestAdded, _Dragged);
                }
                Invalidate();
            }
            else if (Mode != DragMode.None && _Dragged.Rect != ToRelative(_StartRect))
            {
                // Raised only when the final rectangle differs from the start rectangle converted
                // back to relative values.
                Raise(RegionOfInterestChange, _Dragged);
            }
        }//OnMouseUp

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (Pen Pen = new Pen(Color.FromArgb(255, 192, 0), 2))
            {
                foreach (RegionOfInterest Item in Items)
                {
                    e.Graphics.DrawRectangle(Pen, ToPixels(Item.Rect));
                }
                // The rectangle being drawn is not in Items, so it is painted here as well.
                if (_Mode == DragMode.Draw)
                {
                    e.Graphics.DrawRectangle(Pen, ToPixels(_Dragged.Rect));
                }
            }
        }//OnPaint
    }//RegionOfInterestViewer
}
