/*
 * Clips a control to a rounded-rectangle region built from a path supplied by GraphicsPathHelper,
 * with an overload that fixes the radius and corner style.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace CSharpWin
{
    /// <summary>
    /// 形状帮助器
    /// </summary>
    public static class RegionHelper
    {
        /// <summary>
        /// 以指定的圆角矩形范围创建形状
        /// </summary>
        /// <param name="control">控件对象</param>
        /// <param name="bounds">矩形范围</param>
        /// <param name="radius">半圆直径</param>
        /// <param name="roundStyle">圆角路径样式</param>  
        public static void CreateRegion(Control control, Rectangle bounds, int radius, RoundStyle roundStyle)
        {
            // The path is needed only to build the region, so the using block disposes it, while
            // the new region passes to the control.
            using (GraphicsPath path = GraphicsPathHelper.CreatePath(bounds, radius, roundStyle, true))
            {
                Region region = new Region(path);
                // Widening with a one-pixel pen and adding that outline to the region keeps the
                // shape's edge pixels visible.
                path.Widen(Pens.White);
                region.Union(path);
                if (control.Region != null)
                {
                    control.Region.Dispose();
                }
                control.Region = region;
            }
        }

        /// <summary>
        /// 以指定的矩形范围创建形状
        /// </summary>
        /// <param name="control">控件对象</param>
        /// <param name="bounds">矩形范围</param>
        public static void CreateRegion(Control control, Rectangle bounds)
        {
            // Uses a radius of 8 with all four corners rounded.
            CreateRegion(control, bounds, 8, RoundStyle.All);
        }

    }
}
