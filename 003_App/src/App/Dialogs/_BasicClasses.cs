/*
 * Defines an empty DataForm subclass and a static drawing helper class. DrawHelpers supplies fixed
 * RGB colours, turns a ContentAlignment into a StringFormat, and draws a rounded outline, a thin
 * marker rectangle and a narrow separator bar. Every drawing method works on a Graphics the caller
 * passes in.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using VCLib.Common;
using VCLib.Expressions;
using VCLib.Client;

namespace App.Dialogs
{
    /// <summary>
    /// Adds nothing to VCLibDataForm; the constructor only chains to the base.
    /// </summary>
    public class DataForm : VCLibDataForm
    {
        public DataForm()
            : base()
        {
        }

    }
}

namespace App.Drawing
{
    internal sealed class DrawHelpers
    {
        /// <summary>
        /// The private constructor blocks instances, since every member is static.
        /// </summary>
        private DrawHelpers()
        {
        }

        /// <summary>
        /// Each getter builds a new Color from the same fixed RGB triple on every call.
        /// </summary>
        public static Color FrameLightColor { get { return Color.FromArgb(127, 157, 185); } }
        public static Color FrameMidColor { get { return Color.FromArgb(201, 199, 186); } }
        public static Color TitleBarColor { get { return Color.FromArgb(28, 81, 128); } }
        public static Color FrameDarkColor { get { return Color.FromArgb(202, 200, 187); } }
        public static Color ControlFaceColor { get { return Color.FromArgb(236, 233, 216); } }
        public static Color ShadowColor { get { return Color.FromArgb(161, 161, 146); } }
        public static StringFormat GetStringFormat(ContentAlignment f)
        {
            // Values outside the enum's named members throw before any StringFormat is created. A
            // combined value such as TopLeft | TopCenter is one example.
            if (!Enum.IsDefined(typeof(ContentAlignment), f))
                throw new InvalidEnumArgumentException("contentAlignment", (int)f, typeof(ContentAlignment));
            StringFormat result = new StringFormat();
            // The row (Top/Middle/Bottom) sets LineAlignment to Near/Center/Far, and the column
            // (Left/Center/Right) sets Alignment the same way. Every defined value has a case, so
            // both fields are always set. The caller owns the returned StringFormat.
            switch (f)
            {
                case ContentAlignment.MiddleCenter:
                    result.LineAlignment = StringAlignment.Center;
                    result.Alignment = StringAlignment.Center;                    
                    break;
                case ContentAlignment.MiddleLeft:
                    result.LineAlignment = StringAlignment.Center;
                    result.Alignment = StringAlignment.Near;
                    break;
                case ContentAlignment.MiddleRight:
                    result.LineAlignment = StringAlignment.Center;
                    result.Alignment = StringAlignment.Far;
                    break;
                case ContentAlignment.TopCenter:
                    result.LineAlignment = StringAlignment.Near;
                    result.Alignment = StringAlignment.Center;
                    break;
                case ContentAlignment.TopLeft:
                    result.LineAlignment = StringAlignment.Near;
                    result.Alignment = StringAlignment.Near;
                    break;
                case ContentAlignment.TopRight:
                    result.LineAlignment = StringAlignment.Near;
                    result.Alignment = StringAlignment.Far;
                    break;
                case ContentAlignment.BottomCenter:
                    result.LineAlignment = StringAlignment.Far;
                    result.Alignment = StringAlignment.Center;
                    break;
                case ContentAlignment.BottomLeft:
                    result.LineAlignment = StringAlignment.Far;
                    result.Alignment = StringAlignment.Near;
                    break;
                case ContentAlignment.BottomRight:
                    result.LineAlignment = StringAlignment.Far;
                    result.Alignment = StringAlignment.Far;
                    break;
            }
            return result;
        }

        public static void DrawRoundedRectangle
           (System.Drawing.Graphics graphics, Pen outerPen,
            Rectangle rectangle, System.Drawing.Size cornerSize)
        {
            System.Drawing.Drawing2D.SmoothingMode mode = graphics.SmoothingMode;
            // Edges are drawn clockwise from the top, with each straight line stopping half a
            // corner width or height short of the corner. cornerSize is the full ellipse box for
            // each arc. For example, a rectangle at (0,0), 100×50, with corners 20×10 gets a top
            // line from x=10 to x=90. Its top-right arc box is at (80,0), sized 20×10.
            graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

            // Top line.
            graphics.DrawLine
                (outerPen, rectangle.Left + cornerSize.Width / 2, rectangle.Top,
                 rectangle.Right - cornerSize.Width / 2, rectangle.Top);

            // Top-right corner.
            graphics.DrawArc(outerPen, rectangle.Right - cornerSize.Width,
                rectangle.Top, cornerSize.Width, cornerSize.Height, 270, 90);

            // Right line.
            graphics.DrawLine(outerPen, rectangle.Right, rectangle.Top + cornerSize.Height / 2,
                rectangle.Right, rectangle.Bottom - cornerSize.Height / 2);

            // Lower-right corner.
            graphics.DrawArc(outerPen, rectangle.Right - cornerSize.Width,
                rectangle.Bottom - cornerSize.Height, cornerSize.Width, cornerSize.Height, 0, 90);

            // Bottom line.
            graphics.DrawLine(outerPen,
                rectangle.Right - cornerSize.Width / 2, rectangle.Bottom,
                rectangle.Left + cornerSize.Width / 2, rectangle.Bottom);

            // Lower-left corner.
            graphics.DrawArc(outerPen, rectangle.Left, rectangle.Bottom - cornerSize.Height,
                cornerSize.Width, cornerSize.Height, 90, 90);

            // Left line.
            graphics.DrawLine(outerPen, rectangle.Left, rectangle.Bottom - cornerSize.Height / 2,
                rectangle.Left, rectangle.Top + cornerSize.Height / 2);

            // Upper-left corner.
            graphics.DrawArc(outerPen, rectangle.Left, rectangle.Top,
                cornerSize.Width, cornerSize.Height, 180, 90);

            // Restores the caller's smoothing mode so the anti-aliasing does not leak into later
            // drawing on the same Graphics.
            graphics.SmoothingMode = mode;
        }

        public static void DrawRectangle(Graphics g, int x, int y, int width, int height)
        {
            // A zero-width pen always draws a single-pixel line, whatever transform is on the
            // Graphics.
            g.DrawRectangle(new Pen(Color.OrangeRed, 0f), x, y, width, height);
        }

        public static void DrawSeparator(Graphics g, Rectangle s)
        {
            // Fills a bar two pixels wide just left of s, one pixel taller than s. For example,
            // s.X=50 and s.Height=20 cover columns 48–49 and 21 rows.
            g.FillRectangle(new SolidBrush(DrawHelpers.TitleBarColor), s.X - 2, s.Y, 2, s.Height + 1);
        }
    }
}
