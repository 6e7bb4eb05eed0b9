/*
 * Requests the infrared image through bit 2 of the send mask, and uses the CropToCodeline
 * parameter to set or clear bit 2 of the special mask. IRImageFeatureRear writes the same bit 2 in
 * both of these masks. Only DataType.IRImage counts as relevant.
 */
using MMM.Readers.FullPage;
using ReaderExpoCore.Source.Feature;
using ReaderExpoCore.Source.Utils;
using System;
using System.Collections.Generic;

namespace ReaderExpo.Source.Features
{
    public class IRImageFeature : Feature
    {                
        public IRImageFeature() :
            base(new EnumContainer(typeof(FeatureID), FeatureID.IRImageFeature),
                 new EnumContainer(typeof(FeatureParam), FeatureParam.CropToCodeline))
        {

        }
        public override void DoActivation(ref ReaderSettings aSettings, List<EnumContainer> aActiveParams)
        {
            aSettings.puDataToSend.send |= 1 << 2;

            EnumContainer feature = new EnumContainer(typeof(FeatureParam), FeatureParam.CropToCodeline);

            // A null parameter list is handled like a list without CropToCodeline, so bit 2 of the
            // special mask is cleared.
            if ((aActiveParams != null) && aActiveParams.Contains(feature))
                aSettings.puDataToSend.special |= 1 << 2; //Bit 2 controls the DataType::image - ISSPECIAL
            else
                aSettings.puDataToSend.special &= ~(1 << 2);
        }

        public override void DoDeactivation(ref ReaderSettings aSettings)
        {            
            // This mask is ~(1 << 2) alone, with no AND against int.MaxValue, so only bit 2
            // changes and bit 31 keeps its value.
            aSettings.puDataToSend.send &= ~(1 << 2);
        }

        public override bool IsDataRelevent(DataType aDataType)
        {
            return (aDataType == DataType.IRImage);
        }
    }
}
