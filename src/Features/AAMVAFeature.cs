/*
 * Turns bit 20 of the reader's send mask on at activation and off at deactivation. It claims
 * standard and generic AAMVA data as its own and takes no feature parameters.
 */
using MMM.Readers.FullPage;
using ReaderExpoCore.Source.Feature;
using ReaderExpoCore.Source.Utils;
using System.Collections.Generic;

namespace ReaderExpo.Source.Features
{
    public class AAMVAFeature : Feature
    {        
        public AAMVAFeature() :
            base(new EnumContainer(typeof(FeatureID), FeatureID.AAMVAFeature))
        {
            
        }

        public override void DoActivation(ref ReaderSettings aSettings, List<EnumContainer> aActiveParams)
        {
            aSettings.puDataToSend.send |= 1 << 20;
        }

        public override void DoDeactivation(ref ReaderSettings aSettings)
        {            
            // The mask ~(1 << 20) & int.MaxValue is 0x7FEFFFFF, so both bit 20 and bit 31 are
            // cleared; for example, 0x80100001 becomes 0x00000001.
            aSettings.puDataToSend.send &= ~(1 << 20) & int.MaxValue;
        }

        public override bool IsDataRelevent(DataType aDataType)
        {
            return ((aDataType == DataType.StandardAAMVA) ||
                    (aDataType == DataType.GenericAAMVA));
        }
    }
}
