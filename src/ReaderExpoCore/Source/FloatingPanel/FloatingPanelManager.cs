using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ReaderExpoCore.Source.Utils;

namespace ReaderExpoCore.Source.FloatingPanel
{
    /// <summary>
    /// A scrollable area holding one panel per panel ID and showing a chosen set of them.
    /// A panel instance may be registered with several managers; it is a child only of the
    /// manager currently showing it.
    /// </summary>
    public class FloatingPanelManager : Panel
    {
        /// <summary>
        /// Space kept around automatically placed panels.
        /// </summary>
        private const int cGap = 5;

        private readonly List<EnumContainer> prPanelIds = new List<EnumContainer>();
        private readonly Dictionary<EnumContainer, FloatingPanel> prPanels = new Dictionary<EnumContainer, FloatingPanel>();
        private readonly List<FloatingPanel> prShownPanels = new List<FloatingPanel>();

        /// <summary>
        /// Creates an empty manager.
        /// </summary>
        public FloatingPanelManager()
        {
            AutoScroll = true;
        }

        /// <summary>
        /// Creates one panel per member of aPanelIdEnum from its InstanceData class (members
        /// naming typeof(object) give none).
        /// </summary>
        public static List<FloatingPanel> BuildPanels(Type aPanelIdEnum)
        {
            List<FloatingPanel> lPanels = new List<FloatingPanel>();
            foreach (Enum lValue in Enum.GetValues(aPanelIdEnum).Cast<Enum>().Distinct())
            {
                FloatingPanel lPanel = Utilities.CreateInstance(new EnumContainer(aPanelIdEnum, lValue)) as FloatingPanel;
                if (lPanel != null)
                {
                    lPanels.Add(lPanel);
                }
            }
            return lPanels;
        }

        /// <summary>
        /// Creates a new panel for the member of aPanelIdEnum named aMemberName (null if that
        /// member names no panel class).
        /// </summary>
        public static FloatingPanel BuildPanel(Type aPanelIdEnum, string aMemberName)
        {
            return Utilities.CreateInstance(new EnumContainer(aPanelIdEnum, aMemberName)) as FloatingPanel;
        }

        /// <summary>
        /// Registers aPanel under its PanelIDContainer, replacing (and, if shown here, removing)
        /// the panel registered before under that ID.
        /// </summary>
        public void AddPanel(FloatingPanel aPanel)
        {
            EnumContainer lId = aPanel.PanelIDContainer;
            FloatingPanel lOld;
            if (prPanels.TryGetValue(lId, out lOld))
            {
                if (lOld == aPanel)
                {
                    return;
                }
                RemoveShown(lOld);
            }
            else
            {
                prPanelIds.Add(lId);
            }
            prPanels[lId] = aPanel;
        }

        /// <summary>
        /// The IDs of all registered panels, in the order they were first added.
        /// </summary>
        public List<EnumContainer> GetAllPanelIDs()
        {
            return new List<EnumContainer>(prPanelIds);
        }

        /// <summary>
        /// The panel registered under aPanelId, or null.
        /// </summary>
        public FloatingPanel GetPanel(EnumContainer aPanelId)
        {
            FloatingPanel lPanel;
            return (aPanelId != null && prPanels.TryGetValue(aPanelId, out lPanel)) ? lPanel : null;
        }

        /// <summary>
        /// Shows the registered panels of aPanelIds and hides all others. A panel is placed at
        /// aPositions[its EnumValue] (scroll-independent coordinates) if given; the others are
        /// placed left to right, top to bottom, in list order, without overlapping any shown
        /// panel. Each shown panel then gets OnActivation.
        /// </summary>
        public void ShowPanels(List<EnumContainer> aPanelIds, Dictionary<string, Point> aPositions)
        {
            List<FloatingPanel> lPanels = new List<FloatingPanel>();
            foreach (EnumContainer lId in aPanelIds ?? new List<EnumContainer>())
            {
                FloatingPanel lPanel = GetPanel(lId);
                if (lPanel != null && !lPanels.Contains(lPanel))
                {
                    lPanels.Add(lPanel);
                }
            }

            SuspendLayout();
            foreach (FloatingPanel lPanel in prShownPanels.Except(lPanels).ToList())
            {
                RemoveShown(lPanel);
            }

            List<Rectangle> lTaken = new List<Rectangle>();
            List<FloatingPanel> lUnplaced = new List<FloatingPanel>();
            foreach (FloatingPanel lPanel in lPanels)
            {
                Point lPosition;
                if (aPositions != null && aPositions.TryGetValue(lPanel.PanelIDContainer.EnumValue, out lPosition))
                {
                    lTaken.Add(new Rectangle(lPosition, lPanel.Size));
                    PlacePanel(lPanel, lPosition);
                }
                else
                {
                    lUnplaced.Add(lPanel);
                }
            }
            foreach (FloatingPanel lPanel in lUnplaced)
            {
                Point lPosition = FindFreePosition(lTaken, lPanel.Size);
                lTaken.Add(new Rectangle(lPosition, lPanel.Size));
                PlacePanel(lPanel, lPosition);
            }
            ResumeLayout(true);

            foreach (FloatingPanel lPanel in lPanels)
            {
                lPanel.OnActivation();
            }
        }

        /// <summary>
        /// Hides every panel shown by this manager.
        /// </summary>
        public void HidePanels()
        {
            SuspendLayout();
            foreach (FloatingPanel lPanel in prShownPanels.ToList())
            {
                RemoveShown(lPanel);
            }
            ResumeLayout(true);
        }

        /// <summary>
        /// The panels this manager currently shows.
        /// </summary>
        public List<FloatingPanel> GetShownPanels()
        {
            return prShownPanels.Where(aPanel => aPanel.Parent == this).ToList();
        }

        /// <summary>
        /// The scroll-independent positions of the shown panels, keyed by panel EnumValue.
        /// </summary>
        public Dictionary<string, Point> GetPanelPositions()
        {
            Dictionary<string, Point> lPositions = new Dictionary<string, Point>();
            foreach (FloatingPanel lPanel in GetShownPanels())
            {
                lPositions[lPanel.PanelIDContainer.EnumValue] =
                    new Point(lPanel.Left - AutoScrollPosition.X, lPanel.Top - AutoScrollPosition.Y);
            }
            return lPositions;
        }

        private void PlacePanel(FloatingPanel aPanel, Point aPosition)
        {
            // AutoScrollPosition is zero or negative: it moves the panel with the scrolled view.
            aPanel.Location = new Point(aPosition.X + AutoScrollPosition.X, aPosition.Y + AutoScrollPosition.Y);
            if (aPanel.Parent != this)
            {
                Controls.Add(aPanel);
            }
            aPanel.Visible = true;
            if (!prShownPanels.Contains(aPanel))
            {
                prShownPanels.Add(aPanel);
            }
        }

        private void RemoveShown(FloatingPanel aPanel)
        {
            prShownPanels.Remove(aPanel);
            if (aPanel.Parent == this)
            {
                Controls.Remove(aPanel);
            }
        }

        /// <summary>
        /// The top-most, then left-most free place for aSize: candidates are the origin and the
        /// places right of and below each taken rectangle; a row ends at the manager's width.
        /// </summary>
        private Point FindFreePosition(List<Rectangle> aTaken, Size aSize)
        {
            int lWidth = (ClientSize.Width > 0) ? ClientSize.Width : int.MaxValue;
            List<Point> lCandidates = new List<Point>();
            lCandidates.Add(new Point(cGap, cGap));
            foreach (Rectangle lRect in aTaken)
            {
                lCandidates.Add(new Point(lRect.Right + cGap, lRect.Top));
                lCandidates.Add(new Point(lRect.Left, lRect.Bottom + cGap));
                lCandidates.Add(new Point(cGap, lRect.Bottom + cGap));
            }
            foreach (Point lPoint in lCandidates.OrderBy(aPoint => aPoint.Y).ThenBy(aPoint => aPoint.X))
            {
                Rectangle lRect = new Rectangle(lPoint, aSize);
                bool lFits = (lPoint.X == cGap) || (lRect.Right + cGap <= lWidth);
                if (lFits && !aTaken.Any(aRect => Rectangle.Inflate(aRect, cGap - 1, cGap - 1).IntersectsWith(lRect)))
                {
                    return lPoint;
                }
            }
            // Not reached: the place below all taken rectangles at the left edge is always free.
            return new Point(cGap, aTaken.Max(aRect => aRect.Bottom) + cGap);
        }
    }
}
