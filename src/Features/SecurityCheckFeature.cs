/*
 * Toggles the security flag in the reader's send mask and claims only security result data.
 * aActiveParams is not read.
 */
using System;
using System.Collections.Generic;
using MMM.Readers.FullPage;
using ReaderExpoCore.Source.Feature;
using ReaderExpoCore.Source.Utils;

namespace ReaderExpo.Source.Features
{
    public class SecurityCheckFeature : Feature
    {
        public SecurityCheckFeature()
            : base(new EnumContainer(typeof(FeatureID), FeatureID.SecurityCheckFeature))
        {
        }

        public override void DoActivation(ref ReaderSettings aSettings, List<EnumContainer> aActiveParams)
        {
            // OR here and AND-NOT in deactivation touch just this bit, so send flags set by
            // sibling features are kept.
            aSettings.puDataToSend.send |= (UInt32)DataToSend.security;
        }

        public override void DoDeactivation(ref ReaderSettings aSettings)
        {
            aSettings.puDataToSend.send &= ~(UInt32)DataToSend.security;
        }

        public override bool IsDataRelevent(DataType aDataType)
        {
            if (aDataType == DataType.e_DataType_Security)
                return true;
            else
                return false;
        }
    }
}
