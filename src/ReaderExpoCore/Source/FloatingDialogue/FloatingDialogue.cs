namespace ReaderExpoCore.Source.FloatingDialogue
{
    /// <summary>
    /// A floating window shown over the panels by the FloatingDialogueManager. It is sized by its
    /// own designer code (or by its OnActivation) and centred in the container when activated.
    /// </summary>
    public class FloatingDialogue : global::ReaderExpoCore.Source.FloatingWindow.FloatingWindow
    {
        /// <summary>
        /// Creates a dialogue without title.
        /// </summary>
        public FloatingDialogue()
        {
        }

        /// <summary>
        /// Creates a dialogue with the header title aTitle. aDialogueId names the dialogue; the
        /// manager keys dialogues by the ID enum member they were built for.
        /// </summary>
        public FloatingDialogue(DialogueIDContainer aDialogueId, string aTitle, global::ReaderExpoCore.Source.FloatingWindow.Capability aCapability)
            : base(aTitle, aCapability)
        {
        }

        /// <summary>
        /// Called before the dialogue is taken out of its container (Parent is still set).
        /// Overrides call the base first.
        /// </summary>
        public virtual void OnDeactivation()
        {
        }
    }
}
