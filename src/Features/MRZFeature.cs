/*
 * Requests the machine-readable zone by setting bit 0 of the send mask on activation and clearing
 * it on deactivation. Only DataType.Mrz is relevant, and parameters are ignored.
 */
using System.Collections.Generic;
using MMM.Readers.FullPage;
using ReaderExpoCore.Source.Feature;
using ReaderExpoCore.Source.Utils;

namespace ReaderExpo.Source.Features
{
    public class MRZFeature : Feature
    {        
        public MRZFeature() : 
            base(new EnumContainer(typeof(FeatureID), FeatureID.MRZFeature))
        {
            
        }

        public override void DoActivation(ref ReaderSettings aSettings, List<EnumContainer> aActiveParams)
        {
            aSettings.puDataToSend.send |= 1 << 0;
        }

        public override void DoDeactivation(ref ReaderSettings aSettings)
        {         
            // ~(1 << 0) & int.MaxValue is 0x7FFFFFFE, so both bit 0 and bit 31 end up cleared.
            aSettings.puDataToSend.send &= ~(1 << 0) & int.MaxValue;
        }

        public override bool IsDataRelevent(DataType aDataType)
        {
            return (aDataType == DataType.Mrz);
        }
    }
}
