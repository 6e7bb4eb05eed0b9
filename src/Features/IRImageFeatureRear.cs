using MMM.Readers.FullPage;
using ReaderExpoCore.Source.Feature;
using System.Collections.Generic;
using ReaderExpoCore.Source.Utils;
using System;

namespace ReaderExpo.Source.Features
{
    public class IRImageFeatureRear : Feature
    {               
        public IRImageFeatureRear() :
            base(new EnumContainer(typeof(FeatureID), FeatureID.IRImageFeatureRear),
                 new EnumContainer(typeof(FeatureParam), FeatureParam.CropToCodeline))
        {

        }
        public override void DoActivation(ref ReaderSettings aSettings, List<EnumContainer> aActiveParams)
        {
            // The front bit is set as well as the rear one, and IRImageFeature shares this front
            // bit, so deactivating this feature also removes front images.
            aSettings.puDataToSend.send |= 1 << 2;
            aSettings.puDataToSend.sendRear |= 1 << 2;

            /* The FeatureID.IMAGE_FEATURE_REAR cannot share a Feature Parameter with the FeatureID.IMAGE_FEATURE as
             * the ActiveParams list is determined off FeatureID meaning we cannot have two FeatureID's set
             * the same FeatureParam so we cannot differentiate between the two. */

            EnumContainer feature = new EnumContainer(typeof(FeatureParam), FeatureParam.CropToCodeline);

            // The special bit is shared with IRImageFeature, so whichever activates last decides
            // cropping for both sides.
            if ((aActiveParams != null) && aActiveParams.Contains(feature))
                aSettings.puDataToSend.special |= 1 << 2; //Bit 2 controls the DataType::image - ISSPECIAL  (Front & Rear)
            else
                aSettings.puDataToSend.special &= ~(1 << 2);
        }

        /// <summary>
        /// Clears bit 2 on both sides whether or not IRImageFeature is still active.
        /// </summary>
        public override void DoDeactivation(ref ReaderSettings aSettings)
        {            
            aSettings.puDataToSend.send &= ~(1 << 2);
            aSettings.puDataToSend.sendRear &= ~(1 << 2);
        }

        public override bool IsDataRelevent(DataType aDataType)
        {
            return (aDataType == DataType.IRImageRear);
        }
    }
}
