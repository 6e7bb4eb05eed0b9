/*
 * Requests the UV image through both the front and rear send masks and sets or clears background
 * subtraction from the BackgroundSubtract parameter. It accepts only rear UV image data and writes
 * the same bits as UVImageFeature.
 */
using System;
using System.Collections.Generic;
using MMM.Readers.FullPage;
using ReaderExpoCore.Source.Feature;
using ReaderExpoCore.Source.Utils;

namespace ReaderExpo.Source.Features
{
    public class UVImageFeatureRear : Feature
    {

        public UVImageFeatureRear()
            : base(new EnumContainer(typeof(FeatureID), FeatureID.UVImageFeatureRear),
                   new EnumContainer(typeof(FeatureParam), FeatureParam.BackgroundSubtract))
        {
        }

        public override void DoActivation(ref ReaderSettings aSettings, List<EnumContainer> aActiveParams)
        {
            aSettings.puDataToSend.send |= (UInt32)DataToSend.uvimgfront;
            // The rear mask reuses the uvimgfront flag.
            aSettings.puDataToSend.sendRear |= (UInt32)DataToSend.uvimgfront;

            EnumContainer lBackgroundSubstractFeatureParam = new EnumContainer(typeof(FeatureParam), FeatureParam.BackgroundSubtract);
            // aActiveParams must be non-null here, because Contains is called on it directly.
            if (aActiveParams.Contains(lBackgroundSubstractFeatureParam))
            {
                aSettings.puDataToSend.special |= (UInt32)DataToSend.UVBackgroundSubtract;
            }
            else
            {
                aSettings.puDataToSend.special &= ~(UInt32)DataToSend.UVBackgroundSubtract;
            }

        }

        public override void DoDeactivation(ref ReaderSettings aSettings)
        {
            // Also clears uvimgfront in send, which removes a front UV request that UVImageFeature
            // may have made. UVBackgroundSubtract is not cleared.
            aSettings.puDataToSend.send &= ~(UInt32)DataToSend.uvimgfront;
            aSettings.puDataToSend.sendRear &= ~(UInt32)DataToSend.uvimgfront;
        }

        public override bool IsDataRelevent(DataType aDataType)
        {
            if (aDataType == DataType.e_DataType_UVImageRearside)
                return true;
            else
                return false;
        }
    }
}
