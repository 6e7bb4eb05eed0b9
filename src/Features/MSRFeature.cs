/*
 * Requests magnetic-stripe data by setting bit 19 of the send mask on activation and clearing it
 * on deactivation. Only DataType.MSR counts as relevant.
 */
using ReaderExpoCore.Source.Feature;
using MMM.Readers.FullPage;
using System.Collections.Generic;
using ReaderExpoCore.Source.Utils;

namespace ReaderExpo.Source.Features
{
    public class MSRFeature : Feature
    {
        public MSRFeature() :
            base(new EnumContainer(typeof(FeatureID), FeatureID.MSRFeature))
        {
            
        }
        public override void DoActivation(ref ReaderSettings aSettings, List<EnumContainer> aActiveParams)
        {
            aSettings.puDataToSend.send |= 1 << 19;
        }

        public override void DoDeactivation(ref ReaderSettings aSettings)
        {
            // 1 << 19 is 0x80000, so the mask is 0x7FF7FFFF and clears bit 31 as well.
            aSettings.puDataToSend.send &= ~(1 << 19) & int.MaxValue;
        }

        public override bool IsDataRelevent(DataType aDataType)
        {
            return (aDataType == DataType.MSR);
        }
    }
}
