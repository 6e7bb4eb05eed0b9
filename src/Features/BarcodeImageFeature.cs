/*
 * Requests decoded barcode images from the front and the rear by setting bit 18 in both send
 * masks. When the UseVisibleForBarcode parameter is active, it also sets the image settings to use
 * visible light for the barcode. The addedVisible field records whether activation set that flag,
 * so deactivation only clears a flag it set itself.
 */
using MMM.Readers.FullPage;
using ReaderExpoCore.Source.Feature;
using ReaderExpoCore.Source.Utils;
using System.Collections.Generic;

namespace ReaderExpo.Source.Features
{
    public class BarcodeImageFeature : Feature
    {
        /// <summary>
        /// True only from an activation that found UseVisibleForBarcode active until the next
        /// deactivation.
        /// </summary>
        private bool addedVisible = false;

        public BarcodeImageFeature() : 
            base(new EnumContainer(typeof(FeatureID), FeatureID.BarcodeImageFeature),
                 new EnumContainer(typeof(FeatureParam), FeatureParam.UseVisibleForBarcode))
        {

        }
        public override void DoActivation(ref ReaderSettings aSettings, List<EnumContainer> aActiveParams)
        {
            // Reset first, so a reactivation without the parameter does not carry over an earlier
            // true into the next deactivation.
            addedVisible = false;

            aSettings.puDataToSend.send |= 1 << 18;
            aSettings.puDataToSend.sendRear |= 1 << 18;

            EnumContainer feature = new EnumContainer(typeof(FeatureParam), FeatureParam.UseVisibleForBarcode);

            // When the parameter is absent, the flag is written as 0 rather than left alone, so
            // each activation decides its value. The list is probed with a freshly built container
            // for the parameter.
            if (aActiveParams.Contains(feature))
            {
                addedVisible = true;
                aSettings.puImageSettings.useVisibleForBarcode = 1;
            }
            else
                aSettings.puImageSettings.useVisibleForBarcode = 0;
        }

        public override void DoDeactivation(ref ReaderSettings aSettings)
        {
            // useVisibleForBarcode is switched off only when this activation set it.
            if (addedVisible)
            {
                addedVisible = false;
                aSettings.puImageSettings.useVisibleForBarcode = 0;
            }

            aSettings.puDataToSend.send &= ~(1 << 18) & int.MaxValue;
            aSettings.puDataToSend.sendRear &= ~(1 << 18) & int.MaxValue;
        }

        public override bool IsDataRelevent(DataType aDataType)
        {
            return ((aDataType == DataType.DecodedImage) ||
                    (aDataType == DataType.DecodedImageRear));
        }
    }
}
