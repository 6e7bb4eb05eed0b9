using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ReaderExpoCore.Source.Utils;

namespace ReaderExpoCore.Source.FloatingDialogue
{
    /// <summary>
    /// Holds one instance of every dialogue and shows them over the panels in a container.
    /// </summary>
    public class FloatingDialogueManager
    {
        private readonly Control prContainer;
        private readonly Dictionary<DialogueIDContainer, FloatingDialogue> prDialogues = new Dictionary<DialogueIDContainer, FloatingDialogue>();
        private readonly List<FloatingDialogue> prActiveDialogues = new List<FloatingDialogue>();

        /// <summary>
        /// Creates a manager showing its dialogues in aContainer.
        /// </summary>
        public FloatingDialogueManager(Control aContainer)
        {
            prContainer = aContainer;
        }

        /// <summary>
        /// Creates one dialogue per member of aDialogueIdEnum from its InstanceData class
        /// (members naming typeof(object) are skipped), replacing any built before.
        /// </summary>
        public void BuildDialogues(Type aDialogueIdEnum)
        {
            DeactivateAllDialogues();
            prDialogues.Clear();
            foreach (Enum lValue in Enum.GetValues(aDialogueIdEnum))
            {
                DialogueIDContainer lId = new DialogueIDContainer(aDialogueIdEnum, lValue);
                FloatingDialogue lDialogue = Utilities.CreateInstance(lId) as FloatingDialogue;
                if (lDialogue != null && !prDialogues.ContainsKey(lId))
                {
                    // A dialogue built without a title takes its ID's localised name.
                    if (lDialogue.Title.Length == 0)
                    {
                        lDialogue.Title = lId.LocalisedName;
                    }
                    prDialogues.Add(lId, lDialogue);
                }
            }
        }

        /// <summary>
        /// True if a dialogue was built for aDialogueId.
        /// </summary>
        public bool HasDialogue(DialogueIDContainer aDialogueId)
        {
            return aDialogueId != null && prDialogues.ContainsKey(aDialogueId);
        }

        /// <summary>
        /// The dialogue built for aDialogueId, or null.
        /// </summary>
        public FloatingDialogue GetDialogue(DialogueIDContainer aDialogueId)
        {
            FloatingDialogue lDialogue;
            return (aDialogueId != null && prDialogues.TryGetValue(aDialogueId, out lDialogue)) ? lDialogue : null;
        }

        /// <summary>
        /// Shows the dialogue of aDialogueId: adds it to the container, centres it, brings it to
        /// the front and calls its OnActivation. An already shown dialogue is only brought to the
        /// front. Does nothing for an unknown ID.
        /// </summary>
        public void ActivateDialogue(DialogueIDContainer aDialogueId)
        {
            FloatingDialogue lDialogue = GetDialogue(aDialogueId);
            if (lDialogue == null)
            {
                return;
            }
            if (prActiveDialogues.Contains(lDialogue))
            {
                lDialogue.BringToFront();
                return;
            }
            prContainer.Controls.Add(lDialogue);
            lDialogue.Location = new System.Drawing.Point(
                Math.Max(0, (prContainer.ClientSize.Width - lDialogue.Width) / 2),
                Math.Max(0, (prContainer.ClientSize.Height - lDialogue.Height) / 2));
            lDialogue.Visible = true;
            lDialogue.BringToFront();
            prActiveDialogues.Add(lDialogue);
            lDialogue.OnActivation();
        }

        /// <summary>
        /// Hides every shown dialogue: OnDeactivation is called while it is still in the
        /// container, then it is removed. The container takes the focus a dialogue took with it.
        /// </summary>
        public void DeactivateAllDialogues()
        {
            foreach (FloatingDialogue lDialogue in prActiveDialogues.ToArray())
            {
                lDialogue.OnDeactivation();
                prContainer.Controls.Remove(lDialogue);
                prActiveDialogues.Remove(lDialogue);
            }

            // Hotkeys reach the form only while something in it has the focus.
            Form lForm = prContainer.FindForm();
            if (lForm != null && !lForm.ContainsFocus)
            {
                prContainer.Focus();
            }
        }
    }
}
