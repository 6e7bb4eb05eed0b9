using System;
using ReaderExpo.Source.Dialogues;

namespace ReaderExpo.Source
{
    /// <summary>
    /// Dialogue ID's used throughout ReaderExpo 
    /// </summary>
    public enum DialogueID
    {
        /// <summary>
        /// A blank, empty instanceData of whatever is passed in.
        /// </summary>
        [ReaderExpoCore.Source.Utils.LocalisedStringRef("None"),
        ReaderExpoCore.Source.Utils.InstanceData(typeof(Object))]
        None = 0,
        /// <summary>
        /// A dialogue used for displaying scheme details(init with SchemeID and ReaderController as instance data).
        /// </summary>
        [ReaderExpoCore.Source.Utils.LocalisedStringRef("SchemeDialogue"),
        ReaderExpoCore.Source.Utils.InstanceData(typeof(SchemeDialogue))]
        SchemeDialogue=1,
        /// <summary>
        /// A dialogue used for displaying an image that facilitates panning & zooming(init with a Bitmap as instance data), CP18/2020 does not support this dialogue.
        /// </summary>
        [ReaderExpoCore.Source.Utils.LocalisedStringRef("PanAndZoomImageDialogue"),
        ReaderExpoCore.Source.Utils.InstanceData(typeof(PanAndZoomImageDialogue))]
        PanAndZoomImageDialogue=2,
        /// <summary>
        /// A dialogue used for displaying the MRZ String and facilitating manual correction(R.F.U.)
        /// </summary>
        [ReaderExpoCore.Source.Utils.LocalisedStringRef("MRZCorrectionDialogue"),
        ReaderExpoCore.Source.Utils.InstanceData(typeof(MRZCorrectionDialogue))]
        MRZCorrectionDialogue=3,
        /// <summary>
        /// A dialogue used for displaying 2 images.
        /// </summary>
        [ReaderExpoCore.Source.Utils.LocalisedStringRef("CompareImageDialogue"),
        ReaderExpoCore.Source.Utils.InstanceData(typeof(CompareImageDialogue))]
        CompareImageDialogue=4
    }
}
