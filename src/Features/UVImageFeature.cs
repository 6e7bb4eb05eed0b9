/*
 * Requests the front UV image and sets or clears UV background subtraction from the
 * BackgroundSubtract parameter. It accepts only front UV image data and shares the uvimgfront and
 * UVBackgroundSubtract bits with UVImageFeatureRear.
 */
using System;
using System.Collections.Generic;
using MMM.Readers.FullPage;
using ReaderExpoCore.Source.Feature;
using ReaderExpoCore.Source.Utils;

namespace ReaderExpo.Source.Features
{
    public class UVImageFeature : Feature
    {

        public UVImageFeature()
            : base(new EnumContainer(typeof(FeatureID), FeatureID.UVImageFeature),
                new EnumContainer(typeof(FeatureParam), FeatureParam.BackgroundSubtract))
        {
        }

        public override void DoActivation(ref ReaderSettings aSettings, List<EnumContainer> aActiveParams)
        {
            aSettings.puDataToSend.send |= (UInt32)DataToSend.uvimgfront;

            EnumContainer lBackgroundSubstractFeatureParam = new EnumContainer(typeof(FeatureParam), FeatureParam.BackgroundSubtract);
            // Precondition: aActiveParams must be non-null, because Contains is called on it
            // directly.
            if (aActiveParams.Contains(lBackgroundSubstractFeatureParam))
            {
                aSettings.puDataToSend.special |= (UInt32)DataToSend.UVBackgroundSubtract;
            }
            else
            {
                // The flag is cleared when the parameter is absent, so the last activation of
                // either UV feature decides subtraction.
                aSettings.puDataToSend.special &= ~(UInt32)DataToSend.UVBackgroundSubtract;
            }

        }

        public override void DoDeactivation(ref ReaderSettings aSettings)
        {
            // UVBackgroundSubtract is left as activation set it.
            aSettings.puDataToSend.send &= ~(UInt32)DataToSend.uvimgfront;
        }

        public override bool IsDataRelevent(DataType aDataType)
        {
            if (aDataType == DataType.e_DataType_UVImageFrontside)
                return true;
            else
                return false;
        }
    }
}
