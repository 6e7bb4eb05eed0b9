/*
 * Requests CRC data by setting bit 7 of the send mask on activation and clearing it on
 * deactivation. Only DataType.Crc counts as relevant, and activation ignores the parameter list.
 */
using MMM.Readers.FullPage;
using ReaderExpoCore.Source.Feature;
using ReaderExpoCore.Source.Utils;
using System.Collections.Generic;

namespace ReaderExpo.Source.Features
{
    public class ChecksumFeature : Feature
    {        
        public ChecksumFeature() : 
            base(new EnumContainer(typeof(FeatureID), FeatureID.ChecksumFeature))
        {
            
        }
        public override void DoActivation(ref ReaderSettings aSettings, List<EnumContainer> aActiveParams)
        {
            aSettings.puDataToSend.send |= 1 << 7;
        }

        public override void DoDeactivation(ref ReaderSettings aSettings)
        {            
            // Bit 7 is 128. The mask ~(1 << 7) & int.MaxValue is 0x7FFFFF7F, so bit 31 is cleared
            // along with bit 7.
            aSettings.puDataToSend.send &= ~(1 << 7) & int.MaxValue;
        }

        public override bool IsDataRelevent(DataType aDataType)
        {
            return (aDataType == DataType.Crc);
        }
    }
}
