/*
 * Builds a closed GDI+ outline of a rectangle whose chosen corners are rounded. CreatePath walks
 * the corners clockwise from top-left. Where the RoundStyle flag is set it adds a 90-degree arc;
 * otherwise it adds a zero-length line at the bare corner, so the path's straight edges run corner
 * to corner.
 */
using System.Drawing;
using System.Drawing.Drawing2D;

namespace CSharpWin
{
    /// <summary>
    /// 路径帮助器
    /// </summary>
    public static class GraphicsPathHelper
    {
        /// <summary>
        /// 创建矩形的闭合路径，style 指定的角以直径为 radius 的圆弧代替
        /// </summary>
        /// <param name="bounds">矩形范围</param>
        /// <param name="radius">半圆直径</param>
        /// <param name="style">圆角样式</param>
        /// <param name="correction">是否把宽和高各减一个像素，使轮廓留在范围之内</param>
        public static GraphicsPath CreatePath(Rectangle bounds, int radius, RoundStyle style, bool correction)
        {
            GraphicsPath path = new GraphicsPath();
            // With correction, right and bottom move in by one pixel: bounds (0,0,100,40) give
            // right 99 and bottom 39, so a one-pixel pen stays inside the bounds.
            int offset = correction ? 1 : 0;
            int right = bounds.Right - offset;
            int bottom = bounds.Bottom - offset;

            // radius is the arc box's width and height, so it acts as a diameter: with radius 10
            // the top-left arc fits in (0,0)-(10,10) and sweeps from 180 to 270 degrees.
            if ((style & RoundStyle.TopLeft) != 0)
                path.AddArc(bounds.X, bounds.Y, radius, radius, 180, 90);
            else
                path.AddLine(bounds.X, bounds.Y, bounds.X, bounds.Y);

            if ((style & RoundStyle.TopRight) != 0)
                path.AddArc(right - radius, bounds.Y, radius, radius, 270, 90);
            else
                path.AddLine(right, bounds.Y, right, bounds.Y);

            if ((style & RoundStyle.BottomRight) != 0)
                path.AddArc(right - radius, bottom - radius, radius, radius, 0, 90);
            else
                path.AddLine(right, bottom, right, bottom);

            if ((style & RoundStyle.BottomLeft) != 0)
                path.AddArc(bounds.X, bottom - radius, radius, radius, 90, 90);
            else
                path.AddLine(bounds.X, bottom, bounds.X, bottom);

            path.CloseFigure();
            return path;
        }
    }
}
