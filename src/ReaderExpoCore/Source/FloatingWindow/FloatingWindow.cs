using System;
using System.Drawing;
using System.Windows.Forms;

namespace ReaderExpoCore.Source.FloatingWindow
{
    /// <summary>
    /// Common base of panels and dialogues. Its designer areas exist before a subclass's
    /// InitializeComponent runs: Main fills the window (padding 5) and holds, from top to bottom,
    /// HeaderArea (docked top, 30 high, shows the title), Seperator (docked top, 5 high) and
    /// ContentArea (fill) in front of DummyContentArea (fill, a plain backing area). A subclass
    /// sizes the window, may undock the areas and adds its controls to ContentArea or Main.
    /// Dragging the header moves the window inside its parent's scrollable area.
    /// </summary>
    public class FloatingWindow : UserControl
    {
        private static readonly Font prHeaderFont = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point);
        private readonly Capability prCapability;
        private string prTitle;
        private bool prDragging;
        private Point prDragStartCursor;
        private Point prDragStartLocation;

        /// <summary>
        /// Creates a window without title.
        /// </summary>
        public FloatingWindow() : this(string.Empty, Capability.None)
        {
        }

        /// <summary>
        /// Creates a window with the header title aTitle.
        /// </summary>
        public FloatingWindow(string aTitle, Capability aCapability)
        {
            prTitle = aTitle ?? string.Empty;
            prCapability = aCapability;
            BuildAreas();
        }

        /// <summary>
        /// The panel filling the window; parent of the other areas.
        /// </summary>
        protected Panel Main { get; private set; }

        /// <summary>
        /// The header strip showing the title.
        /// </summary>
        protected Panel HeaderArea { get; private set; }

        /// <summary>
        /// The thin strip between header and content.
        /// </summary>
        protected Panel Seperator { get; private set; }

        /// <summary>
        /// The area holding the window's content.
        /// </summary>
        protected Panel ContentArea { get; private set; }

        /// <summary>
        /// A plain area behind ContentArea with the same place and size.
        /// </summary>
        protected Panel DummyContentArea { get; private set; }

        /// <summary>
        /// The title shown in the header.
        /// </summary>
        public string Title
        {
            get { return prTitle; }
            set
            {
                prTitle = value ?? string.Empty;
                RefreshHeader();
            }
        }

        /// <summary>
        /// Called each time the window is shown. Overrides call the base first.
        /// </summary>
        public virtual void OnActivation()
        {
            RefreshHeader();
        }

        /// <summary>
        /// Text shown right-aligned in the header; none by default.
        /// </summary>
        protected virtual string GetHeaderDetail()
        {
            return null;
        }

        /// <summary>
        /// Repaints the header.
        /// </summary>
        protected void RefreshHeader()
        {
            HeaderArea.Invalidate();
        }

        private void BuildAreas()
        {
            Main = new Panel();
            HeaderArea = new Panel();
            Seperator = new Panel();
            ContentArea = new Panel();
            DummyContentArea = new Panel();
            SuspendLayout();
            Main.SuspendLayout();

            // Own colours, so the window does not take on those of the container it floats over.
            BackColor = SystemColors.Control;
            ForeColor = SystemColors.ControlText;

            // Explicit places match the docked layout, so an area undocked by a subclass stays put.
            Main.Name = "Main";
            Main.Bounds = new Rectangle(0, 0, Width, Height);
            Main.Dock = DockStyle.Fill;
            Main.Padding = new Padding(5);
            HeaderArea.Name = "HeaderArea";
            HeaderArea.Bounds = new Rectangle(5, 5, Width - 10, 30);
            HeaderArea.Dock = DockStyle.Top;
            HeaderArea.BackColor = Color.SteelBlue;
            HeaderArea.ForeColor = Color.White;
            HeaderArea.Cursor = Cursors.SizeAll;
            Seperator.Name = "Seperator";
            Seperator.Bounds = new Rectangle(5, 35, Width - 10, 5);
            Seperator.Dock = DockStyle.Top;
            ContentArea.Name = "ContentArea";
            ContentArea.Bounds = new Rectangle(5, 40, Width - 10, Height - 45);
            ContentArea.Dock = DockStyle.Fill;
            DummyContentArea.Name = "DummyContentArea";
            DummyContentArea.Bounds = ContentArea.Bounds;
            DummyContentArea.Dock = DockStyle.Fill;

            // Docking runs from the last child to the first: header, separator, then the fills.
            Main.Controls.Add(ContentArea);
            Main.Controls.Add(DummyContentArea);
            Main.Controls.Add(Seperator);
            Main.Controls.Add(HeaderArea);
            Controls.Add(Main);

            Main.Paint += new PaintEventHandler(MainPaint);
            Seperator.Paint += new PaintEventHandler(SeperatorPaint);
            HeaderArea.Paint += new PaintEventHandler(HeaderAreaPaint);
            HeaderArea.Resize += new EventHandler(HeaderAreaResize);
            HeaderArea.MouseDown += new MouseEventHandler(HeaderAreaMouseDown);
            HeaderArea.MouseMove += new MouseEventHandler(HeaderAreaMouseMove);
            HeaderArea.MouseUp += new MouseEventHandler(HeaderAreaMouseUp);

            Main.ResumeLayout(false);
            ResumeLayout(false);
        }

        private void MainPaint(object aSender, PaintEventArgs aArgs)
        {
            Rectangle lBorder = Main.ClientRectangle;
            lBorder.Width -= 1;
            lBorder.Height -= 1;
            aArgs.Graphics.DrawRectangle(SystemPens.ControlDark, lBorder);
        }

        private void SeperatorPaint(object aSender, PaintEventArgs aArgs)
        {
            int lY = Seperator.Height / 2;
            aArgs.Graphics.DrawLine(SystemPens.ControlDark, 0, lY, Seperator.Width, lY);
        }

        private void HeaderAreaPaint(object aSender, PaintEventArgs aArgs)
        {
            Rectangle lText = HeaderArea.DisplayRectangle;
            lText.Inflate(-4, 0);
            TextFormatFlags lFlags = TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.NoPrefix;
            string lDetail = GetHeaderDetail();

            if (!string.IsNullOrEmpty(lDetail))
            {
                Size lDetailSize = TextRenderer.MeasureText(aArgs.Graphics, lDetail, prHeaderFont, lText.Size, lFlags);
                TextRenderer.DrawText(aArgs.Graphics, lDetail, prHeaderFont, lText, HeaderArea.ForeColor, lFlags | TextFormatFlags.Right);
                lText.Width = Math.Max(0, lText.Width - lDetailSize.Width - 8);
            }
            TextRenderer.DrawText(aArgs.Graphics, prTitle, prHeaderFont, lText, HeaderArea.ForeColor, lFlags | TextFormatFlags.EndEllipsis);
        }

        private void HeaderAreaResize(object aSender, EventArgs aArgs)
        {
            HeaderArea.Invalidate();
        }

        private void HeaderAreaMouseDown(object aSender, MouseEventArgs aArgs)
        {
            if (aArgs.Button == MouseButtons.Left)
            {
                prDragging = true;
                prDragStartCursor = Cursor.Position;
                prDragStartLocation = Location;
                BringToFront();
            }
        }

        private void HeaderAreaMouseMove(object aSender, MouseEventArgs aArgs)
        {
            if (prDragging && Parent != null)
            {
                // The parent's display rectangle is its whole scrollable area, in client coordinates.
                Point lCursor = Cursor.Position;
                Rectangle lArea = Parent.DisplayRectangle;
                int lMaxX = Math.Max(lArea.Left, lArea.Right - Width);
                int lMaxY = Math.Max(lArea.Top, lArea.Bottom - Height);
                int lX = prDragStartLocation.X + lCursor.X - prDragStartCursor.X;
                int lY = prDragStartLocation.Y + lCursor.Y - prDragStartCursor.Y;
                Location = new Point(Math.Min(Math.Max(lX, lArea.Left), lMaxX), Math.Min(Math.Max(lY, lArea.Top), lMaxY));
            }
        }

        private void HeaderAreaMouseUp(object aSender, MouseEventArgs aArgs)
        {
            prDragging = false;
        }
    }
}
