/*
 * Passes the DarkObjectDetect parameter into the reader's document-detection settings and claims
 * every data type above the plugin base value. Deactivation changes nothing, so findDarkObjects
 * keeps its last value.
 */
using System;
using System.Collections.Generic;
using MMM.Readers.FullPage;
using ReaderExpoCore.Source.Feature;
using ReaderExpoCore.Source.Utils;

namespace ReaderExpo.Source.Features
{
    public class PluginFeature : Feature
    {

        public PluginFeature()
            : base(new EnumContainer(typeof(FeatureID), FeatureID.PluginFeature),
                    new EnumContainer(typeof(FeatureParam), FeatureParam.DarkObjectDetect))
        {
        }

        public override void DoActivation(ref ReaderSettings aSettings, List<EnumContainer> aActiveParams)
        {
            // With a null list, findDarkObjects is left unchanged rather than reset.
            if (aActiveParams != null)
            {
                EnumContainer lDarkObjectDetect = new EnumContainer(typeof(FeatureParam), FeatureParam.DarkObjectDetect);
                if (aActiveParams.Contains(lDarkObjectDetect))
                {
                    // The value is 1 when the parameter is present and 0 otherwise, so each
                    // activation with a list overwrites the previous choice.
                    aSettings.puDocDetectSettings.findDarkObjects = 1;
                }
                else
                {
                    aSettings.puDocDetectSettings.findDarkObjects = 0;
                }
            }
        }

        public override void DoDeactivation(ref ReaderSettings aSettings)
        {
        }

        public override bool IsDataRelevent(DataType aDataType)
        {
            // Values are compared as unsigned numbers. The comparison is strict, so the base value
            // itself is rejected.
            if ((UInt32)aDataType > (UInt32)DataType.e_DataType_Plugin_Base_Value)
                return true;
            else
                return false;
        }
    }
}
