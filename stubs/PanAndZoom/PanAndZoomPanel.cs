// Stand-in: a small working replacement for the pan-and-zoom image control of an outside control
// library (Mmm.Winforms.Controls.PanAndZoom.PanAndZoomPanel), which cannot be had. It offers only
// what ReaderExpo uses: a settable Image, shown fitted, zoomed with the mouse wheel and panned by
// dragging with the left button.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Mmm.Winforms.Controls.PanAndZoom
{
    /// <summary>
    /// Shows an image fitted to the control (aspect kept, centred). The mouse wheel zooms about the
    /// cursor between 1x and 16x of the fitted size; dragging with the left button pans. The image
    /// is not owned: the caller keeps and disposes it.
    /// </summary>
    public class PanAndZoomPanel : Control
    {
        #region Constants

        private const float kMinZoom = 1.0f;
        private const float kMaxZoom = 16.0f;
        private const float kZoomStep = 1.25f;

        #endregion Constants

        #region Private Fields

        private Image prImage;
        // Zoom relative to the fitted size.
        private float prZoom = kMinZoom;
        // Top-left corner of the drawn image, in control coordinates.
        private PointF prOrigin;
        private bool prDragging;
        private Point prLastMouse;

        #endregion Private Fields

        #region Constructor

        /// <summary>
        /// Creates an empty, double-buffered panel that accepts a transparent BackColor.
        /// </summary>
        public PanAndZoomPanel()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor |
                     ControlStyles.OptimizedDoubleBuffer |
                     ControlStyles.AllPaintingInWmPaint |
                     ControlStyles.UserPaint |
                     ControlStyles.ResizeRedraw, true);
        }

        #endregion Constructor

        #region Properties

        /// <summary>
        /// The image shown; setting it resets to the fitted view. Null shows nothing.
        /// </summary>
        public Image Image
        {
            set
            {
                prImage = value;
                prDragging = false;
                ResetView();
            }
        }

        #endregion Properties

        #region Overrides

        protected override void OnResize(EventArgs aEventArgs)
        {
            base.OnResize(aEventArgs);
            ResetView();
        }

        protected override void OnPaint(PaintEventArgs aEventArgs)
        {
            base.OnPaint(aEventArgs);

            float lScale = CurrentScale();
            if (lScale <= 0.0f)
            {
                return;
            }
            Graphics lGraphics = aEventArgs.Graphics;
            lGraphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
            lGraphics.PixelOffsetMode = PixelOffsetMode.Half;
            lGraphics.DrawImage(prImage, new RectangleF(prOrigin.X, prOrigin.Y,
                                                        prImage.Width * lScale, prImage.Height * lScale));
        }

        protected override void OnMouseWheel(MouseEventArgs aEventArgs)
        {
            base.OnMouseWheel(aEventArgs);

            float lOldScale = CurrentScale();
            if (lOldScale <= 0.0f || aEventArgs.Delta == 0)
            {
                return;
            }
            float lZoom = prZoom * (float)Math.Pow(kZoomStep, aEventArgs.Delta / 120.0);
            prZoom = Math.Max(kMinZoom, Math.Min(kMaxZoom, lZoom));

            // Keeps the image point under the cursor where it is.
            float lRatio = CurrentScale() / lOldScale;
            prOrigin = new PointF(aEventArgs.X - (aEventArgs.X - prOrigin.X) * lRatio,
                                  aEventArgs.Y - (aEventArgs.Y - prOrigin.Y) * lRatio);
            ClampOrigin();
            Invalidate();
        }

        protected override void OnMouseEnter(EventArgs aEventArgs)
        {
            base.OnMouseEnter(aEventArgs);

            // Takes focus so that the wheel zooms without a click first.
            Focus();
        }

        protected override void OnMouseDown(MouseEventArgs aEventArgs)
        {
            base.OnMouseDown(aEventArgs);

            // Takes focus so that the wheel messages come here.
            Focus();
            if (aEventArgs.Button == MouseButtons.Left && prImage != null)
            {
                prDragging = true;
                prLastMouse = aEventArgs.Location;
            }
        }

        protected override void OnMouseMove(MouseEventArgs aEventArgs)
        {
            base.OnMouseMove(aEventArgs);

            if (!prDragging)
            {
                return;
            }
            prOrigin = new PointF(prOrigin.X + aEventArgs.X - prLastMouse.X,
                                  prOrigin.Y + aEventArgs.Y - prLastMouse.Y);
            prLastMouse = aEventArgs.Location;
            ClampOrigin();
            Invalidate();
        }

        protected override void OnMouseUp(MouseEventArgs aEventArgs)
        {
            base.OnMouseUp(aEventArgs);

            if (aEventArgs.Button == MouseButtons.Left)
            {
                prDragging = false;
            }
        }

        #endregion Overrides

        #region Private Methods

        /// <summary>
        /// Image pixels to control pixels at the current zoom; 0 when there is nothing to show.
        /// </summary>
        private float CurrentScale()
        {
            if (prImage == null || prImage.Width <= 0 || prImage.Height <= 0 ||
                ClientSize.Width <= 0 || ClientSize.Height <= 0)
            {
                return 0.0f;
            }
            float lFit = Math.Min((float)ClientSize.Width / prImage.Width,
                                  (float)ClientSize.Height / prImage.Height);
            return lFit * prZoom;
        }

        /// <summary>
        /// Back to the fitted, centred view.
        /// </summary>
        private void ResetView()
        {
            prZoom = kMinZoom;
            prOrigin = PointF.Empty;
            ClampOrigin();
            Invalidate();
        }

        /// <summary>
        /// Centres the image along an axis where it is smaller than the control; along an axis
        /// where it is larger, keeps it covering the control so it cannot be dragged away.
        /// </summary>
        private void ClampOrigin()
        {
            float lScale = CurrentScale();
            if (lScale <= 0.0f)
            {
                return;
            }
            prOrigin = new PointF(ClampAxis(prOrigin.X, prImage.Width * lScale, ClientSize.Width),
                                  ClampAxis(prOrigin.Y, prImage.Height * lScale, ClientSize.Height));
        }

        private static float ClampAxis(float aOrigin, float aImageLength, float aViewLength)
        {
            if (aImageLength <= aViewLength)
            {
                return (aViewLength - aImageLength) / 2.0f;
            }
            return Math.Max(aViewLength - aImageLength, Math.Min(0.0f, aOrigin));
        }

        #endregion Private Methods
    }
}
