/*
 * Requests the confirm image by setting bit 4 of the send mask on activation and clearing it on
 * deactivation. Only DataType.ConfirmImage counts as relevant.
 */
using ReaderExpoCore.Source.Feature;
using MMM.Readers.FullPage;
using System.Collections.Generic;
using ReaderExpoCore.Source.Utils;

namespace ReaderExpo.Source.Features
{
    public class ConfirmImageFeature : Feature
    {
        public ConfirmImageFeature() :
            base(new EnumContainer(typeof(FeatureID), FeatureID.ConfirmImageFeature))
        {
            
        }
        public override void DoActivation(ref ReaderSettings aSettings, List<EnumContainer> aFeatureParam)
        {
            aSettings.puDataToSend.send |= 1 << 4;
        }

        public override void DoDeactivation(ref ReaderSettings aSettings)
        {
            // 1 << 4 is 16, so the mask is 0x7FFFFFEF; this clears bit 4 and also bit 31, because
            // int.MaxValue has no sign bit.
            aSettings.puDataToSend.send &= ~(1 << 4) & int.MaxValue;
        }

        public override bool IsDataRelevent(DataType aDataType)
        {
            return (aDataType == DataType.ConfirmImage);
        }
    }
}
