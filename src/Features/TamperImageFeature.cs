/*
 * Toggles the tampercompare flag in the send mask and accepts only tamper-compare data. Activation
 * does not read its parameter list, so that list may be null.
 */
using System;
using System.Collections.Generic;
using MMM.Readers.FullPage;
using ReaderExpoCore.Source.Feature;
using ReaderExpoCore.Source.Utils;

namespace ReaderExpo.Source.Features
{
    public class TamperImageFeature : Feature
    {

        public TamperImageFeature()
            : base(new EnumContainer(typeof(FeatureID), FeatureID.TamperImageFeature))
        {
        }

        public override void DoActivation(ref ReaderSettings aSettings, List<EnumContainer> aFeatureParam)
        {
            aSettings.puDataToSend.send |= (UInt32)DataToSend.tampercompare;
        }

        public override void DoDeactivation(ref ReaderSettings aSettings)
        {
            // Clears only tampercompare, leaving other send flags as sibling features set them.
            aSettings.puDataToSend.send &= ~(UInt32)DataToSend.tampercompare;
        }

        public override bool IsDataRelevent(DataType aDataType)
        {
            if (aDataType == DataType.e_DataType_TamperCompare)
                return true;
            else
                return false;
        }


    }
}
