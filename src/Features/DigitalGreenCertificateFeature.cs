/*
 * Switches the EU seal output on and off through the SendVDS.EU bit of sendVDS, and claims the
 * European certificate document, signature and decode-result data types.
 */
using System;
using System.Collections.Generic;
using MMM.Readers.FullPage;
using ReaderExpoCore.Source.Feature;
using ReaderExpoCore.Source.Utils;

namespace ReaderExpo.Source.Features
{
    public class DigitalGreenCertificateFeature : Feature
    {
        public DigitalGreenCertificateFeature()
            : base(new EnumContainer(typeof(FeatureID), FeatureID.DigitalGreenCertificateFeature))
        {

        }

        public override void DoActivation(ref ReaderSettings aSettings, List<EnumContainer> aActiveParams)
        {
            // aActiveParams is not read, because the feature has no parameters.
            aSettings.puDataToSend.sendVDS |= (UInt32)SendVDS.EU;
        }

        public override void DoDeactivation(ref ReaderSettings aSettings)
        {
            // Clears only EU, leaving the DD and Nonconfidential bits as their own features set
            // them.
            aSettings.puDataToSend.sendVDS &= ~(UInt32)SendVDS.EU;
        }

        public override bool IsDataRelevent(DataType aDataType)
        {
            if (aDataType == DataType.e_DataType_VDSEuropeanCertificate || aDataType == DataType.e_DataType_VDSEuropeanCertificate_Signature 
                || aDataType == DataType.e_DataType_VDSEuropeanCertificate_DecodeResults)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
    }
}
