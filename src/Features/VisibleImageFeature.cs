/*
 * Four features that turn visible-image output on and off by setting ImageType bits in the reader
 * settings' puDataToSend. Activation ORs bits into send, and the rear variants also OR them into
 * sendRear. The extract variants add kExtractedPortrait to kVisible. If ColourImage is among the
 * active params, kVisible is also set in special. Deactivation clears the same bits with AND-NOT,
 * and it clears special whether or not activation set it. Because the bits are shared and not
 * counted, deactivating one of these clears kVisible that another may also have set.
 * IsDataRelevent maps each feature to exactly one DataType.
 */
using System.Collections.Generic;
using MMM.Readers.FullPage;
using ReaderExpoCore.Source.Feature;
using ReaderExpoCore.Source.Utils;
using FeatureBase = ReaderExpoCore.Source.Feature.Feature;


namespace ReaderExpo.Source.Features
{
    #region VisibleImageFeature
    public class VisibleImageFeature : FeatureBase
    {
        /// <summary>
        /// The feature is registered with its ID and the single parameter it accepts, ColourImage.
        /// </summary>
        public VisibleImageFeature() :
            base(new EnumContainer(typeof(FeatureID), FeatureID.VisibleImageFeature),
                new[]{new EnumContainer(typeof(FeatureParam), FeatureParam.ColourImage)})
        {
        }

        public override void DoActivation(ref ReaderSettings aSettings, List<EnumContainer> aActiveParams)
        {
            // OR adds kVisible and leaves every other requested image bit as it was.
            aSettings.puDataToSend.send |= ImageType.kVisible;
            // List.Contains matches this new container against the list through EnumContainer's
            // Equals. A null list is treated the same as one without ColourImage.
            var lParam = new EnumContainer(typeof(FeatureParam), FeatureParam.ColourImage);
            if (aActiveParams != null && aActiveParams.Contains(lParam))
                aSettings.puDataToSend.special |= ImageType.kVisible; //set to master to get to doLive
        }

        public override void DoDeactivation(ref ReaderSettings aSettings)
        {
            // AND with the complement clears only kVisible; for example, send holding kVisible
            // plus one other bit keeps just the other bit.
            aSettings.puDataToSend.send &= ~ImageType.kVisible;
            aSettings.puDataToSend.special &= ~ImageType.kVisible;
        }

        /// <summary>
        /// Only front visible image data counts here; rear data belongs to VisibleImageFeatureRear.
        /// </summary>
        public override bool IsDataRelevent(DataType aDataType)
        {
            return (aDataType == DataType.VisibleImage);
        }
    }
    #endregion VisibleImageFeature

    #region VisibleImageFeatureRear
    public class VisibleImageFeatureRear : FeatureBase
    {
        public VisibleImageFeatureRear() :
            base(new EnumContainer(typeof(FeatureID), FeatureID.VisibleImageFeatureRear),
                new[]{new EnumContainer(typeof(FeatureParam), FeatureParam.ColourImage)})
        {
        }

        public override void DoActivation(ref ReaderSettings aSettings, List<EnumContainer> aActiveParams)
        {
            aSettings.puDataToSend.send |= ImageType.kVisible;
            // The rear variant asks for kVisible on both send and sendRear.
            aSettings.puDataToSend.sendRear |= ImageType.kVisible;
            var lParam = new EnumContainer(typeof(FeatureParam), FeatureParam.ColourImage);
            if (aActiveParams != null && aActiveParams.Contains(lParam))
                aSettings.puDataToSend.special |= ImageType.kVisible; //set to master to get to doLive
        }

        public override void DoDeactivation(ref ReaderSettings aSettings)
        {
            aSettings.puDataToSend.send &= ~ImageType.kVisible;
            aSettings.puDataToSend.special &= ~ImageType.kVisible;
            // sendRear is cleared as well as send, undoing both bits set on activation.
            aSettings.puDataToSend.sendRear &= ~ImageType.kVisible;
        }

        public override bool IsDataRelevent(DataType aDataType)
        {
            return (aDataType == DataType.VisibleImageRear);
        }
    }
    #endregion VisibleImageFeatureRear

    #region VisibleImageExtractFeature
    public class VisibleImageExtractFeature : FeatureBase
    {
        public VisibleImageExtractFeature() :
            base(new EnumContainer(typeof(FeatureID), FeatureID.VisibleImageExtractFeature),
                new[]{new EnumContainer(typeof(FeatureParam), FeatureParam.ColourImage)})
        {
        }

        public override void DoActivation(ref ReaderSettings aSettings, List<EnumContainer> aActiveParams)
        {
            // The extracted portrait is requested together with the visible image in a single OR.
            aSettings.puDataToSend.send |= ImageType.kVisible | ImageType.kExtractedPortrait;
            var lParam = new EnumContainer(typeof(FeatureParam), FeatureParam.ColourImage);
            if (aActiveParams != null && aActiveParams.Contains(lParam))
                aSettings.puDataToSend.special |= ImageType.kVisible; //set to master to get to doLive
        }

        public override void DoDeactivation(ref ReaderSettings aSettings)
        {
            // The parentheses matter: ~(kVisible | kExtractedPortrait) clears both bits, whereas
            // ~kVisible | kExtractedPortrait would clear kVisible and set kExtractedPortrait.
            aSettings.puDataToSend.send &= ~(ImageType.kVisible | ImageType.kExtractedPortrait);
            aSettings.puDataToSend.special &= ~ImageType.kVisible;
        }

        public override bool IsDataRelevent(DataType aDataType)
        {
            // Relevant only to the extracted portrait, even though kVisible is also requested.
            return (aDataType == DataType.ExtractedPortrait);
        }
    }
    #endregion VisibleImageExtractFeature

    #region VisibleImageExtractFeatureRear
    public class VisibleImageExtractFeatureRear : FeatureBase
    {
        public VisibleImageExtractFeatureRear() :
            base(new EnumContainer(typeof(FeatureID), FeatureID.VisibleImageExtractFeatureRear),
                new[]{new EnumContainer(typeof(FeatureParam), FeatureParam.ColourImage)})
        {
        }

        public override void DoActivation(ref ReaderSettings aSettings, List<EnumContainer> aActiveParams)
        {
            aSettings.puDataToSend.send |= ImageType.kVisible | ImageType.kExtractedPortrait;
            // Both kVisible and kExtractedPortrait are requested for the rear side too.
            aSettings.puDataToSend.sendRear |= ImageType.kVisible | ImageType.kExtractedPortrait;
            var lParam = new EnumContainer(typeof(FeatureParam), FeatureParam.ColourImage);
            if (aActiveParams != null && aActiveParams.Contains(lParam))
                aSettings.puDataToSend.special |= ImageType.kVisible; //set to master to get to doLive
        }

        public override void DoDeactivation(ref ReaderSettings aSettings)
        {
            aSettings.puDataToSend.send &= ~(ImageType.kVisible | ImageType.kExtractedPortrait);
            aSettings.puDataToSend.special &= ~ImageType.kVisible;
            // Clears the same two rear bits that activation set.
            aSettings.puDataToSend.sendRear &= ~(ImageType.kVisible | ImageType.kExtractedPortrait);
        }

        public override bool IsDataRelevent(DataType aDataType)
        {
            // Relevant only to the rear extracted portrait.
            return (aDataType == DataType.ExtractedPortraitRear);
        }
    }
    #endregion VisibleImageExtractFeatureRear
}
