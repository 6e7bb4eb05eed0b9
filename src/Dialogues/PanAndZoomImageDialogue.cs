/*
 * Shows a single image in a pan-and-zoom panel and, while active, fills the dialogue's parent with
 * a 10-pixel margin. The image goes straight to the panel through a write-only property.
 * Activation hooks the parent's Resize event and sizes the dialogue once, and deactivation unhooks
 * it. The close button deactivates every dialogue through the core manager.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ReaderExpoCore.Source;
using ReaderExpoCore.Source.FloatingDialogue;
using Mmm.Winforms.Controls.PanAndZoom;

namespace ReaderExpo.Source.Dialogues
{
    public partial class PanAndZoomImageDialogue : FloatingDialogue
    {
        #region Constructor

        public PanAndZoomImageDialogue() :
            base(new DialogueIDContainer(typeof(DialogueID), DialogueID.PanAndZoomImageDialogue),
                 "Pan and Zoom Image",
                 FloatingWindow.Capability.kTextual)
        {
            InitializeComponent();
            // Sets the close button caption from the application resources once the layout exists.
            CloseButton.Text = Resources.Application.Close;
        }

        #endregion Constructor

        /// <summary>
        /// There is no getter; the panel alone holds the image.
        /// </summary>
        public Image Image
        {
            set { PanAndZoomPanel.Image = value; }
        }

        #region Overrides

        public override void OnActivation()
        {
            base.OnActivation();

            if (Parent != null)
            {
                Parent.Resize += ParentContainerResize;
                // Sizes at once on activation; without a parent there is nothing to fill.
                ParentContainerResize(null, null);
            }
        }

        public override void OnDeactivation()
        {
            base.OnDeactivation();

            if (Parent != null)
            {
                // Detaching matches the attach in OnActivation, so the dialogue stops following
                // parent resizes while inactive.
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
            // A 640×480 parent gives Left 10, Top 10, Width 620 and Height 460.
            Left = 10;
            Top = 10;
            Width = (Parent.Width - 20);
            Height = (Parent.Height - 20);
        }

        #endregion Private Methods
    }
}
