/*
 * Adds detection-progress reporting to the reader settings when the DetectProgress parameter is
 * active, and claims only detection-progress data. Activation and deactivation work on the same
 * detectionProgress mask that DetectProgressImageFeature uses.
 */
using System;
using System.Collections.Generic;
using MMM.Readers.FullPage;
using ReaderExpoCore.Source.Feature;
using ReaderExpoCore.Source.Utils;

namespace ReaderExpo.Source.Features
{
    class DetectProgressFeature : Feature
    {

        public DetectProgressFeature()
            : base(new EnumContainer(typeof(FeatureID), FeatureID.DetectProgressFeature),
                   new EnumContainer(typeof(FeatureParam), FeatureParam.DetectProgress))
        {
        }

        public override void DoActivation(ref ReaderSettings aSettings, List<EnumContainer> aActiveParams)
        {

            EnumContainer lDetectProgressFeatureParam = new EnumContainer(typeof(FeatureParam), FeatureParam.DetectProgress);
            if (aActiveParams != null && aActiveParams.Contains(lDetectProgressFeatureParam))
            {
                // Sets bit value 1 only. With a null list or without the parameter nothing
                // changes, so any earlier setting stays.
                aSettings.puDataToSend.detectionProgress |= 1;
            }
        }

        public override void DoDeactivation(ref ReaderSettings aSettings)
        {
            // Clears every bit in AllUpToPercentage, including the AllUpToPercentage bits that
            // DetectProgressImageFeature also sets.
            aSettings.puDataToSend.detectionProgress &= ~(UInt32)SendDetectionProgress.AllUpToPercentage;
        }

        public override bool IsDataRelevent(DataType aDataType)
        {
            if (aDataType == DataType.e_DataType_DetectionProgress)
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
