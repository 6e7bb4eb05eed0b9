/*
 * Requests detection progress together with its image when the DetectProgress parameter is active,
 * and accepts detection-progress data. It shares both the detectionProgress mask and the parameter
 * with DetectProgressFeature, so the two features affect each other's bits.
 */
using System;
using System.Collections.Generic;
using MMM.Readers.FullPage;
using ReaderExpoCore.Source.Feature;
using ReaderExpoCore.Source.Utils;

namespace ReaderExpo.Source.Features
{
    class DetectProgressImageFeature : Feature
    {

        public DetectProgressImageFeature()
            : base(new EnumContainer(typeof(FeatureID), FeatureID.DetectProgressImageFeature),
                   new EnumContainer(typeof(FeatureParam), FeatureParam.DetectProgress))
        {
        }

        public override void DoActivation(ref ReaderSettings aSettings, List<EnumContainer> aActiveParams)
        {

            EnumContainer lDetectProgressFeatureParam = new EnumContainer(typeof(FeatureParam), FeatureParam.DetectProgress);
            if (aActiveParams != null && aActiveParams.Contains(lDetectProgressFeatureParam))
            {
                // Both flags are set in one OR. A null list or a missing parameter leaves the mask
                // untouched.
                aSettings.puDataToSend.detectionProgress |= ((UInt32)SendDetectionProgress.Image | (UInt32)SendDetectionProgress.AllUpToPercentage);
            }
        }

        public override void DoDeactivation(ref ReaderSettings aSettings)
        {
            // Clears both flags with one mask, whatever activation did. This also removes
            // AllUpToPercentage bits that DetectProgressFeature may have set.
            aSettings.puDataToSend.detectionProgress &= ~((UInt32)SendDetectionProgress.Image | (UInt32)SendDetectionProgress.AllUpToPercentage);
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
