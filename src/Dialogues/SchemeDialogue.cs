using System;
using System.Windows.Forms;
using ReaderExpoCore.Source;
using ReaderExpoCore.Source.FloatingDialogue;
using ReaderExpoCore.Source.Scheme;

namespace ReaderExpo.Source.Dialogues
{
    /// <summary>
    /// Lists the schemes and shows the one the user selects, replacing the active scheme.
    /// </summary>
    public partial class SchemeDialogue : FloatingDialogue
    {
        #region Constructor

        public SchemeDialogue() :
            base(new DialogueIDContainer(typeof(DialogueID), DialogueID.SchemeDialogue),
                 Resources.Application.Schemes,
                 FloatingWindow.Capability.kTextual)
        {
            InitializeComponent();
        }

        #endregion Constructor

        #region Overrides

        /// <summary>
        /// Refills the list each time, so schemes imported or reset since the last opening appear.
        /// The active scheme, if any, starts selected.
        /// </summary>
        public override void OnActivation()
        {
            base.OnActivation();

            Scheme lActiveScheme = CoreManager.Instance.SchemeManager.GetActiveScheme();

            SchemeListView.BeginUpdate();
            SchemeListView.Items.Clear();
            foreach (Scheme lScheme in CoreManager.Instance.SchemeManager.GetAllSchemes())
            {
                ListViewItem lItem = SchemeListView.Items.Add(lScheme.Name);
                lItem.SubItems.Add(lScheme.Description);
                lItem.Selected = (lActiveScheme != null) && (lActiveScheme.Name == lScheme.Name);
            }
            SchemeListView.EndUpdate();

            SelectButton.Enabled = (SchemeListView.SelectedItems.Count > 0);
            SchemeListView.Focus();
        }

        #endregion Overrides

        #region Private Methods

        /// <summary>
        /// Closes the dialogues, hides the active scheme and shows the selected one. The reader is
        /// enabled only if the scheme could be shown.
        /// </summary>
        private void ShowSelectedScheme()
        {
            if (SchemeListView.SelectedItems.Count == 0)
            {
                return;
            }

            string lSchemeName = SchemeListView.SelectedItems[0].Text;
            Scheme lActiveScheme = CoreManager.Instance.SchemeManager.GetActiveScheme();

            CoreManager.Instance.DialogueManager.DeactivateAllDialogues();

            if (lActiveScheme != null)
            {
                CoreManager.Instance.SchemeManager.HideScheme(lActiveScheme.Name);
            }

            if (CoreManager.Instance.SchemeManager.ShowScheme(lSchemeName))
            {
                CoreManager.Instance.ReaderManager.ChangeReaderState(ReaderExpoCore.Source.Reader.ReaderState.Enabled);
            }
        }

        private void OnSelectButtonClicked(object aSender, EventArgs aEventArgs)
        {
            ShowSelectedScheme();
        }

        private void OnSchemeDoubleClicked(object aSender, EventArgs aEventArgs)
        {
            ShowSelectedScheme();
        }

        private void OnSchemeSelectionChanged(object aSender, EventArgs aEventArgs)
        {
            SelectButton.Enabled = (SchemeListView.SelectedItems.Count > 0);
        }

        /// <summary>
        /// Closes the dialogue and leaves the active scheme, if any, as it is.
        /// </summary>
        private void OnCloseDialogueButtonClicked(object aSender, EventArgs aEventArgs)
        {
            CoreManager.Instance.DialogueManager.DeactivateAllDialogues();
        }

        #endregion Private Methods
    }
}
