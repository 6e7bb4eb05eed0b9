/*
 * Requests the cropped front photo and colour output from the reader according to two independent
 * parameters. It accepts the front and rear passport photo data types.
 */
using System;
using System.Collections.Generic;
using MMM.Readers.FullPage;
using ReaderExpoCore.Source.Feature;
using ReaderExpoCore.Source.Utils;

namespace ReaderExpo.Source.Features
{
    public class PassportPhotoFeature : Feature
    {

        public PassportPhotoFeature()
            : base(new EnumContainer(typeof(FeatureID), FeatureID.PassportPhotoFeature),
                new EnumContainer(typeof(FeatureParam), FeatureParam.PhotoImage),
                new EnumContainer(typeof(FeatureParam), FeatureParam.ColourImage))
        {
        }

        public override void DoActivation(ref ReaderSettings aSettings, List<EnumContainer> aActiveParams)
        {

            EnumContainer lPhotoImageFeatureParam = new EnumContainer(typeof(FeatureParam), FeatureParam.PhotoImage);
            EnumContainer lColourImageFeatureParam = new EnumContainer(typeof(FeatureParam), FeatureParam.ColourImage);

            // A null list sets neither flag, and earlier flag values stay.
            if (aActiveParams != null)
            {
                // PhotoImage controls only croppedimgfront in send.
                if (aActiveParams.Contains(lPhotoImageFeatureParam))
                {
                    aSettings.puDataToSend.send |= (UInt32)DataToSend.croppedimgfront;
                }

                // ColourImage controls only colour in special, so either flag can be on without
                // the other.
                if (aActiveParams.Contains(lColourImageFeatureParam))
                {
                    aSettings.puDataToSend.special |= (UInt32)DataToSend.colour;
                }
            }
        }

        public override void DoDeactivation(ref ReaderSettings aSettings)
        {
            // Both flags are cleared whether or not activation set them.
            aSettings.puDataToSend.send &= ~(UInt32)DataToSend.croppedimgfront;
            aSettings.puDataToSend.special &= ~(UInt32)DataToSend.colour;
        }

        public override bool IsDataRelevent(DataType aDataType)
        {
            // Accepts both the front and the rear photo data types.
            if (aDataType == DataType.e_DataType_PassportPhotoFrontside || aDataType == DataType.e_DataType_PassportPhotoRearside)
                return true;
            else
                return false;
        }

    }
}
