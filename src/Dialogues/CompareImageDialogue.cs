/*
 * Shows two images side by side in pan-and-zoom panels, the actual one on the left and the
 * expected one on the right. While active, the dialogue fills its parent with a 10-pixel margin on
 * every side. Callers hand the images in through two write-only properties that pass them straight
 * to the panels. Activation hooks the parent's Resize event, sizes the dialogue once and repaints
 * both panels, and deactivation unhooks the event.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ReaderExpoCore.Source;
using ReaderExpoCore.Source.FloatingDialogue;
using Mmm.Winforms.Controls.PanAndZoom;

namespace ReaderExpo.Source.Dialogues
{
    public partial class CompareImageDialogue : FloatingDialogue
    {
        #region Constructor

        /// <summary>
        /// InitializeComponent must run here, because the image setters write to panels that it
        /// creates.
        /// </summary>
        public CompareImageDialogue() :
            base(new DialogueIDContainer(typeof(DialogueID), DialogueID.CompareImageDialogue), "Compare Images",
                 FloatingWindow.Capability.kTextual)
        {
            InitializeComponent();
        }

        #endregion Constructor

        /// <summary>
        /// There is no getter; the image is held only by the panel.
        /// </summary>
        public Image ExpectedImage
        {
            set { ExpectedPanAndZoomPanel.Image = value; }
        }

        public Image ActualImage
        {
            set { ActualPanAndZoomPanel.Image = value; }
        }

        #region Overrides

        public override void OnActivation()
        {
            base.OnActivation();

            // Parent may be null before the dialogue is placed; then it is neither hooked nor
            // sized.
            if (Parent != null)
            {
                Parent.Resize += ParentContainerResize;
                // The handler ignores its arguments, so calling it directly with nulls sizes the
                // dialogue at once instead of waiting for the next resize.
                ParentContainerResize(null, null);
            }
            
            // Both panels are invalidated so they repaint with whatever images they now hold.
            this.ExpectedPanAndZoomPanel.Invalidate();
            this.ActualPanAndZoomPanel.Invalidate();
        }

        public override void OnDeactivation()
        {
            base.OnDeactivation();

            if (Parent != null)
            {
                // Removes the handler added on activation, so a hidden dialogue no longer moves
                // with its parent.
                Parent.Resize -= ParentContainerResize;
            }
        }

        #endregion Overrides

        #region Private Methods

        private void OnCloseDialogueButtonClicked(object aSender, EventArgs aEventArgs)
        {
            // Closes every open dialogue, not only this one.
            CoreManager.Instance.DialogueManager.DeactivateAllDialogues();
        }

        private void ParentContainerResize(object aSender, EventArgs aEventArgs)
        {
            // For an 800×600 parent this gives Left 10, Top 10, Width 780 and Height 580.
            Left = 10;
            Top = 10;
            Width = (Parent.Width - 20);
            Height = (Parent.Height - 20);
        }

        #endregion Private Methods
    }
}
