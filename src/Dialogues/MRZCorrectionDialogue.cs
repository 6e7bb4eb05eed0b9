/*
 * Lets a user correct three MRZ lines while another thread waits on a ManualResetEvent.
 * PrepareMRZCorrection resets the event, keeps the MRZ and fills the text boxes. The OK click
 * writes the text back into that same MRZ object and sets the event.
 */
using System.Threading;
using ReaderExpoCore.Source.FloatingDialogue;
using ReaderExpoCore.Source.Reader;


namespace ReaderExpo.Source.Dialogues
{
    public partial class MRZCorrectionDialogue : FloatingDialogue
    {
        private ManualResetEvent prMRZReadyEvent;
        private MRZ prCurrentMRZ;

        #region Constructor

        public MRZCorrectionDialogue()
        {
            InitializeComponent();
            // The event starts signalled, so a wait made before any PrepareMRZCorrection returns
            // at once.
            prMRZReadyEvent = new ManualResetEvent(true);
            prCurrentMRZ = null;
        }

        #endregion Constructor

        public ManualResetEvent MRZReadyEvent
        {
            get { return prMRZReadyEvent; }
        }

        public MRZ CurrentMRZ
        {
            get { return prCurrentMRZ; }
        }

        /// <summary>
        /// aCurrentMRZ must not be null, since its lines are read here and written back on OK.
        /// Resetting first makes a waiter block until OK is clicked.
        /// </summary>
        public void PrepareMRZCorrection(MRZ aCurrentMRZ)
        {
            prMRZReadyEvent.Reset();
            prCurrentMRZ = aCurrentMRZ;
            Line1.Text = prCurrentMRZ.Line1;
            Line2.Text = prCurrentMRZ.Line2;
            Line3.Text = prCurrentMRZ.Line3;
        }

        #region event handlers

        private void OKButton_Click(object sender, System.EventArgs e)
        {
            // The edited lines are copied back before the event is set, so a waiter woken here
            // reads the corrected lines.
            prCurrentMRZ.Line1 = Line1.Text;
            prCurrentMRZ.Line2 = Line2.Text;
            prCurrentMRZ.Line3 = Line3.Text;
            prMRZReadyEvent.Set();
        }

        #endregion event handlers
    }
}
