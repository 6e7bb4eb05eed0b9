/*
 * Switches the DD seal output on and off by toggling the SendVDS.DD bit in the reader settings,
 * and claims the DD document, signature and decode-result data types.
 */
using System;
using System.Collections.Generic;
using MMM.Readers.FullPage;
using ReaderExpoCore.Source.Feature;
using ReaderExpoCore.Source.Utils;

namespace ReaderExpo.Source.Features
{
    public class DDDocDataFeature : Feature
    {
        public DDDocDataFeature()
            : base(new EnumContainer(typeof(FeatureID), FeatureID.DDDocDataFeature))
        {

        }

        public override void DoActivation(ref ReaderSettings aSettings, List<EnumContainer> aActiveParams)
        {
            // OR sets only the DD bit, so other seal outputs enabled by sibling features stay on.
            aSettings.puDataToSend.sendVDS |= (UInt32)SendVDS.DD;
        }

        public override void DoDeactivation(ref ReaderSettings aSettings)
        {
            // AND with the complement clears just DD, so the bit ends up cleared even if
            // activation ran more than once.
            aSettings.puDataToSend.sendVDS &= ~(UInt32)SendVDS.DD;
        }

        public override bool IsDataRelevent(DataType aDataType)
        {
            if (aDataType == DataType.e_DataType_VDSDDDocument || aDataType == DataType.e_DataType_VDSDDDocument_Signature 
                || aDataType == DataType.e_DataType_VDSDDDocument_DecodeResults)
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
