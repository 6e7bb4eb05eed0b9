/*
 * Configures the reader to read and check the chip. EnableRF sets the RF application mode, gives
 * each chosen status query, data-group file and validation step a running position, and records
 * the enabled file numbers in two lists that callers get as copies. MinimalRF limits reading to
 * DG1 and DG2 (plus EDL 1 and 6 when EnableEDL is active) and skips all status and validation
 * steps; EnableEDL adds the EDL files and the ePassport mode bit. DoDeactivation zeroes every rfid
 * entry EnableRF can set and clears chipdata, and IsDataRelevent accepts only the listed chip
 * result types.
 */
using System;
using System.Collections.Generic;
using MMM.Readers.FullPage;
using ReaderExpoCore.Source.Feature;
using ReaderExpoCore.Source.Utils;

namespace ReaderExpo.Source.Features
{
    public class RFChipFeature : Feature
    {

        /// <summary>
        /// File numbers enabled by the last activation. Regular DG numbers come first, then EDL
        /// numbers, so a number can appear twice.
        /// </summary>
        private List<int> prEnabledDGFiles;

        /// <summary>
        /// Matches prEnabledDGFiles, because each enabled file is also validated at the same
        /// position.
        /// </summary>
        private List<int> prEnabledDGValidation;

        public RFChipFeature()
            : base(new EnumContainer(typeof(FeatureID), FeatureID.RFChipFeature),
                    new EnumContainer(typeof(FeatureParam), FeatureParam.MinimalRF),
                    new EnumContainer(typeof(FeatureParam), FeatureParam.EnableEDL))
        {

            prEnabledDGFiles = new List<int>();
            prEnabledDGValidation = new List<int>();

        }

        public override void DoActivation(ref ReaderSettings aSettings, List<EnumContainer> aActiveParams)
        {

            bool lUseMinimalRF = false;

            EnumContainer lMinimalRFParam = new EnumContainer(typeof(FeatureParam), FeatureParam.MinimalRF);
            // A null list means neither option is on.
            lUseMinimalRF = (aActiveParams != null) && (aActiveParams.Contains(lMinimalRFParam));

            bool lReadEDL = false;

            EnumContainer lEDLParam = new EnumContainer(typeof(FeatureParam), FeatureParam.EnableEDL);
            lReadEDL = (aActiveParams != null) && (aActiveParams.Contains(lEDLParam));

            // Entries that EnableRF does not set keep their earlier values. Switching from full to
            // minimal reading therefore relies on DoDeactivation having zeroed them first.
            EnableRF(ref aSettings, lUseMinimalRF, lReadEDL);

        }

        public override void DoDeactivation(ref ReaderSettings aSettings)
        {

            // puRFApplicationMode is left as EnableRF set it.
            aSettings.puDataToSend.send &= ~(UInt32)DataToSend.chipdata;

            aSettings.puDataToSend.rfid.puDG1MRZData = 0;
            aSettings.puDataToSend.rfid.puDG2FaceJPEG = 0;
            aSettings.puDataToSend.rfid.puDG3Fingerprints = 0;
            aSettings.puDataToSend.rfid.puDG6FaceJPEG = 0;
            aSettings.puDataToSend.rfid.puDG7Fingerprints = 0;

            // Indexes 1 to 16 are written directly, so these arrays need at least 17 slots. Slot 0
            // is never touched here.
            for (int i = 1; i <= 16; i++)
            {
                aSettings.puDataToSend.rfid.puDGFile[i] = 0;
                aSettings.puDataToSend.rfid.puValidateDG[i] = 0;
            }

            // The EDL arrays are indexed 1 to 14 in the same way.
            for (int i = 1; i <= 14; i++)
            {
                aSettings.puDataToSend.rfid.puDGFileEDL[i] = 0;
                aSettings.puDataToSend.rfid.puValidateDGEDL[i] = 0;
            }

            aSettings.puDataToSend.rfid.puGetChipAuthStatus = 0;

            aSettings.puDataToSend.rfid.puGetTerminalAuthStatus = 0;

            aSettings.puDataToSend.rfid.puActiveAuthentication = 0;

            aSettings.puDataToSend.rfid.puPassiveAuthentication = 0;

            aSettings.puDataToSend.rfid.puValidateDocSignerCert = 0;

            aSettings.puDataToSend.rfid.puValidateSignature = 0;

            aSettings.puDataToSend.rfid.puValidateSignedAttrs = 0;

            // These three status entries are only set in non-minimal mode, but they are always
            // cleared here.
            aSettings.puDataToSend.rfid.puGetBACStatus = 0;

            aSettings.puDataToSend.rfid.puGetSACStatus = 0;

            aSettings.puDataToSend.rfid.puDataPageToChipMrzComparison = 0;
        }

        /// <summary>
        /// Accepts the listed chip-related data types.
        /// </summary>
        public override bool IsDataRelevent(DataType aDataType)
        {
            // The list covers all DG1 to DG16 and LDS1 DG1 to DG14 types in every mode, so results
            // for files that were not requested are still accepted. e_rfError reports are accepted
            // alongside the data.
            if (aDataType == DataType.e_rfCompleteData
                    || aDataType == DataType.e_rfError
                    || aDataType == DataType.e_rfRFIDFaceJP2
                    || aDataType == DataType.e_rfRFIDFaceJPEG
                    || aDataType == DataType.e_rfRFIDFpJP2
                    || aDataType == DataType.e_rfRFIDFpJPEG
                    || aDataType == DataType.e_rfIrisJP2
                    || aDataType == DataType.e_rfIrisJPEG
                    || aDataType == DataType.e_rfSecurity

                    || aDataType == DataType.OC_RESULT_ACTIVE_AUTH
                    || aDataType == DataType.OC_RESULT_PASSIVE_AUTH
                    || aDataType == DataType.e_rfGetTerminalAuthStatus
                    || aDataType == DataType.e_rfGetChipAuthStatus

                    || aDataType == DataType.e_rfValidateSignature
                    || aDataType == DataType.e_rfValidateSignedAttributes
                    || aDataType == DataType.e_rfValidateDocumentSignerCertificate

                    || aDataType == DataType.DATA_BAC_RESULT
                    || aDataType == DataType.DATA_SAC_RESULT

                    || aDataType == DataType.OC_RESULT_DG1
                    || aDataType == DataType.DATA_DG1
                    || aDataType == DataType.OC_RESULT_DG2
                    || aDataType == DataType.DATA_DG2
                    || aDataType == DataType.OC_RESULT_DG3
                    || aDataType == DataType.DATA_DG3
                    || aDataType == DataType.OC_RESULT_DG4
                    || aDataType == DataType.DATA_DG4
                    || aDataType == DataType.OC_RESULT_DG5
                    || aDataType == DataType.DATA_DG5
                    || aDataType == DataType.OC_RESULT_DG6
                    || aDataType == DataType.DATA_DG6
                    || aDataType == DataType.OC_RESULT_DG7
                    || aDataType == DataType.DATA_DG7
                    || aDataType == DataType.OC_RESULT_DG8
                    || aDataType == DataType.DATA_DG8
                    || aDataType == DataType.OC_RESULT_DG9
                    || aDataType == DataType.DATA_DG9
                    || aDataType == DataType.OC_RESULT_DG10
                    || aDataType == DataType.DATA_DG10
                    || aDataType == DataType.OC_RESULT_DG11
                    || aDataType == DataType.DATA_DG11
                    || aDataType == DataType.OC_RESULT_DG12
                    || aDataType == DataType.DATA_DG12
                    || aDataType == DataType.OC_RESULT_DG13
                    || aDataType == DataType.DATA_DG13
                    || aDataType == DataType.OC_RESULT_DG14
                    || aDataType == DataType.DATA_DG14
                    || aDataType == DataType.OC_RESULT_DG15
                    || aDataType == DataType.DATA_DG15
                    || aDataType == DataType.OC_RESULT_DG16
                    || aDataType == DataType.DATA_DG16

                    // File from 1
                    || aDataType == DataType.DATA_LDS1_DG1
                    || aDataType == DataType.OC_RESULT_LDS1_DG1
                    || aDataType == DataType.DATA_LDS1_DG2
                    || aDataType == DataType.OC_RESULT_LDS1_DG2
                    || aDataType == DataType.DATA_LDS1_DG3
                    || aDataType == DataType.OC_RESULT_LDS1_DG3
                    || aDataType == DataType.DATA_LDS1_DG4
                    || aDataType == DataType.OC_RESULT_LDS1_DG4
                    || aDataType == DataType.DATA_LDS1_DG5
                    || aDataType == DataType.OC_RESULT_LDS1_DG5
                    || aDataType == DataType.DATA_LDS1_DG6
                    || aDataType == DataType.OC_RESULT_LDS1_DG6
                    || aDataType == DataType.DATA_LDS1_DG7
                    || aDataType == DataType.OC_RESULT_LDS1_DG7
                    || aDataType == DataType.DATA_LDS1_DG8
                    || aDataType == DataType.OC_RESULT_LDS1_DG8
                    || aDataType == DataType.DATA_LDS1_DG9
                    || aDataType == DataType.OC_RESULT_LDS1_DG9
                    || aDataType == DataType.DATA_LDS1_DG10
                    || aDataType == DataType.OC_RESULT_LDS1_DG10
                    || aDataType == DataType.DATA_LDS1_DG11
                    || aDataType == DataType.OC_RESULT_LDS1_DG11
                    || aDataType == DataType.DATA_LDS1_DG12
                    || aDataType == DataType.OC_RESULT_LDS1_DG12
                    || aDataType == DataType.DATA_LDS1_DG13
                    || aDataType == DataType.OC_RESULT_LDS1_DG13
                    || aDataType == DataType.DATA_LDS1_DG14
                    || aDataType == DataType.OC_RESULT_LDS1_DG14
               )
            {
                return true;
            }
            else
            {

                return false;
            }

        }

        /// <summary>
        /// Returns a copy, which keeps the recorded list out of callers' reach.
        /// </summary>
        public List<int> GetEnabledDGFiles() { return new List<int>(prEnabledDGFiles); }

        public List<int> GetEnabledDGValidation() { return new List<int>(prEnabledDGValidation); }

        /// <summary>
        /// Clears the lists first, so they describe only this call. The rfid entries are not
        /// cleared here.
        /// </summary>
        private void EnableRF(ref ReaderSettings aSettings, bool aUseMinimalRF, bool enableEDL) 
        {
            prEnabledDGFiles.Clear();
            prEnabledDGValidation.Clear();

            // chipdata is set in every mode, minimal included.
            aSettings.puDataToSend.send |= (UInt32)DataToSend.chipdata;

            // This is an assignment, not an OR, so earlier mode bits are replaced before EDL adds
            // its bit.
            aSettings.puRFIDSettings.puRFProcessSettings.puRFApplicationMode = (UInt32)(MMM.Readers.FullPage.RFProcessSettings.RF_APPLICATION_MODE.RF_APP_MODE_DG ); // 0x01

            if (enableEDL)
            {
                aSettings.puRFIDSettings.puRFProcessSettings.puRFApplicationMode |= (UInt32)(MMM.Readers.FullPage.RFProcessSettings.RF_APPLICATION_MODE.RF_APP_MODE_ePassport); //0x04
            }

            // Configure files to read from the chip
            int lPos = 1;

            // Status queries come first in read order and take positions 1 to 3. Minimal mode
            // skips them, so DG1 starts at 1.
            if (!aUseMinimalRF)
            {
                aSettings.puDataToSend.rfid.puGetBACStatus = lPos++;
                aSettings.puDataToSend.rfid.puGetSACStatus = lPos++;
                aSettings.puDataToSend.rfid.puGetChipAuthStatus = lPos++;
            }
            // Full mode worked example: DG1 to DG16 take positions 4 to 19, which leaves lPos at
            // 20. Minimal mode gives DG1 position 1 and DG2 position 2, then stops.
            for (int i = 1; i <= 16; i++)
            {
                aSettings.puDataToSend.rfid.puDGFile[i] = lPos;
                prEnabledDGFiles.Add(i);
                // DG1, DG2 and DG3 also have dedicated entries, which get the same position as
                // their file entry.
                if (i == 1) aSettings.puDataToSend.rfid.puDG1MRZData = lPos;
                else if (i == 2) aSettings.puDataToSend.rfid.puDG2FaceJPEG = lPos;
                else if (i == 3) aSettings.puDataToSend.rfid.puDG3Fingerprints = lPos;

                aSettings.puDataToSend.rfid.puValidateDG[i] = lPos;
                prEnabledDGValidation.Add(i);
                lPos++;
                // The break comes after lPos++, so minimal mode leaves lPos at 3 for the EDL loop.
                if (aUseMinimalRF && i == 2)
                {
                    break;
                }
            }

            if (enableEDL)
            {
                for (int i = 1; i <= 14; i++)
                {
                    // Minimal mode enables only EDL files 1 and 6. Skipped files still advance
                    // lPos.
                    if (!aUseMinimalRF || i == 1 || i == 6)
                    {
                        aSettings.puDataToSend.rfid.puDGFileEDL[i] = lPos;
                        prEnabledDGFiles.Add(i);
                        // The DG6 and DG7 dedicated entries share their EDL file position. DG7's
                        // entry is only set in full mode, because minimal mode stops at 6.
                        if (i == 6) aSettings.puDataToSend.rfid.puDG6FaceJPEG = lPos;
                        else if (i == 7) aSettings.puDataToSend.rfid.puDG7Fingerprints = lPos;

                        aSettings.puDataToSend.rfid.puValidateDGEDL[i] = lPos;
                        prEnabledDGValidation.Add(i);
                    }

                    // Worked example, minimal mode: EDL 1 gets 3, files 2 to 5 use up 4 to 7, and
                    // EDL 6 gets 8. In full mode, EDL 1 to 14 take 20 to 33.
                    lPos++;
                    if (aUseMinimalRF && i == 6)
                    {

                        break;
                    }
                }
            }

            // Validation and authentication steps come after all files. Without EDL they count up
            // from 20, and with EDL from 34.
            if (!aUseMinimalRF)
            {
                aSettings.puDataToSend.rfid.puValidateSignature = lPos++;

                aSettings.puDataToSend.rfid.puValidateSignedAttrs = lPos++;

                aSettings.puDataToSend.rfid.puValidateDocSignerCert = lPos++;

                aSettings.puDataToSend.rfid.puGetTerminalAuthStatus = lPos++;

                aSettings.puDataToSend.rfid.puActiveAuthentication = lPos++;

                aSettings.puDataToSend.rfid.puValidateDocSignerCert = lPos++;

                aSettings.puDataToSend.rfid.puPassiveAuthentication = lPos++;

                aSettings.puDataToSend.rfid.puDataPageToChipMrzComparison = lPos++;

            }
        }

    }
}
