/*
 * Copies a screen rectangle into a temporary bitmap and stretches it onto a target canvas, and
 * tracks the zoom level between X2 and X8. Each level change is reported back to the lens form
 * through ChangedScale, and zooming in first asks the form's PreBecomeBigger, so the form can
 * refuse the step and leave Scale unchanged.
 */
using System.Drawing;
using System.Drawing.Drawing2D;

namespace 蓝天放大镜
{
    /// <summary>
    /// 复制屏幕再放大绘制
    /// </summary>
    internal class Magnification : IMagnification
    {
        private readonly frmMain Lens;

        public ZoomScale Scale { get; private set; }

        public Magnification(frmMain lens)
        {
            Lens = lens;
            // Starts at the lowest level, so a new instance always magnifies 2x until ZoomIn
            // succeeds.
            Scale = ZoomScale.X2;
        }

        #region IMagnification
        public void ZoomIn()
        {
            // Because of the short-circuit, PreBecomeBigger is only asked below X8; a form that is
            // not yet initialised refuses, as the ZoomIn_IsRefusedBeforeInit test shows.
            if (Scale == ZoomScale.X8 || !Lens.PreBecomeBigger())
            {
                return;
            }
            // ZoomScale values run 2 to 8 without gaps, so ++ and -- always land on a defined
            // level given the X8 and X2 guards.
            Scale++;
            Lens.ChangedScale(Scale);
        }

        public void ZoomOut()
        {
            if (Scale == ZoomScale.X2)
            {
                return;
            }
            Scale--;
            Lens.ChangedScale(Scale);
        }

        public void Magnify(Rectangle Source, Graphics Target, Rectangle TargetRect)
        {
            // The bitmap matches the source size; an empty source (zero width or height) makes the
            // Bitmap constructor throw ArgumentException.
            using (Bitmap bmp = new Bitmap(Source.Width, Source.Height))
            {
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.CopyFromScreen(Source.Location, Point.Empty, Source.Size);
                }
                // Nearest neighbour keeps each screen pixel a hard-edged block, and Half offset
                // lines the blocks up with pixel edges: a 20x20 source drawn into 40x40 becomes
                // 2x2 blocks.
                Target.InterpolationMode = InterpolationMode.NearestNeighbor;
                Target.PixelOffsetMode = PixelOffsetMode.Half;
                Target.DrawImage(bmp, TargetRect);
            }
        }
        #endregion
    }
}
