/*
 * Turns on chip reading together with the Mask_Free_RFReadBACBoth flags, using a fixed minimal
 * file set: DG1 and DG2, plus EDL files 1 and 6 when EnableEDL is active. EnableRF gives each
 * chosen file a running position and records the file numbers in two lists, which callers read
 * through copies. Deactivation zeroes every chip entry and mask bit that activation can set. The
 * feature accepts every data type.
 */
using System;
using System.Collections.Generic;
using MMM.Readers.FullPage;
using ReaderExpoCore.Source.Feature;
using ReaderExpoCore.Source.Utils;

namespace ReaderExpo.Source.Features
{
    class MultiUseFeature : Feature
    {

        /// <summary>
        /// File numbers enabled by the last EnableRF call. Regular and EDL numbers share this list,
        /// so a number can appear twice (1, 2, 1, 6 with EDL).
        /// </summary>
        private List<int> prEnabledDGFiles;

        /// <summary>
        /// Holds the same numbers as prEnabledDGFiles, because every enabled file is also
        /// validated.
        /// </summary>
        private List<int> prEnabledDGValidation;

        public MultiUseFeature()
            : base(new EnumContainer(typeof(FeatureID), FeatureID.MultiUseFeature),
                    new EnumContainer(typeof(FeatureParam), FeatureParam.EnableEDL))
        {

            prEnabledDGFiles = new List<int>();
            prEnabledDGValidation = new List<int>();

        }


        public override void DoActivation(ref ReaderSettings aSettings, List<EnumContainer> aActiveParams)
        {

            bool lReadEDL = false;

            EnumContainer lEDLParam = new EnumContainer(typeof(FeatureParam), FeatureParam.EnableEDL);
            // A null list counts as EDL off.
            lReadEDL = (aActiveParams != null) && (aActiveParams.Contains(lEDLParam));

            // The flag is set in both send and special, and DoDeactivation clears it from both.
            aSettings.puDataToSend.send |= (UInt32)DataToSend.Mask_Free_RFReadBACBoth;
            aSettings.puDataToSend.special |= (UInt32)DataToSend.Mask_Free_RFReadBACBoth;

            // Minimal is always true here, so at most DG1, DG2, EDL 1 and EDL 6 are read.
            EnableRF(ref aSettings, true, lReadEDL);


        }


        public override void DoDeactivation(ref ReaderSettings aSettings)
        {
            // chipdata is set inside EnableRF rather than in DoActivation, and it is cleared here.
            aSettings.puDataToSend.send &= ~(UInt32)DataToSend.chipdata;
            aSettings.puDataToSend.send &= ~(UInt32)DataToSend.Mask_Free_RFReadBACBoth;
            aSettings.puDataToSend.special &= ~(UInt32)DataToSend.Mask_Free_RFReadBACBoth;

            aSettings.puDataToSend.rfid.puDG1MRZData = 0;
            aSettings.puDataToSend.rfid.puDG2FaceJPEG = 0;
            aSettings.puDataToSend.rfid.puDG3Fingerprints = 0;
            aSettings.puDataToSend.rfid.puDG6FaceJPEG = 0;
            aSettings.puDataToSend.rfid.puDG7Fingerprints = 0;

            // Indexes 1 to 16 are written directly, so these arrays need at least 17 slots. Slot 0
            // is not touched.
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
        }

        public override bool IsDataRelevent(DataType aDataType)
        {
            return true;
        }

        /// <summary>
        /// Returns a copy, so callers cannot change the recorded list.
        /// </summary>
        public List<int> GetEnabledDGFiles() { return new List<int>(prEnabledDGFiles); }

        public List<int> GetEnabledDGValidation() { return new List<int>(prEnabledDGValidation); }

        /// <summary>
        /// Clears the lists and the auth entries first, so they hold only what this call sets.
        /// </summary>
        private void EnableRF(ref ReaderSettings aSettings, bool aUseMinimalRF, bool aReadEDL) 
        {
            prEnabledDGFiles.Clear();
            prEnabledDGValidation.Clear();

            aSettings.puDataToSend.rfid.puGetChipAuthStatus = 0;

            aSettings.puDataToSend.rfid.puGetTerminalAuthStatus = 0;

            aSettings.puDataToSend.rfid.puActiveAuthentication = 0;

            aSettings.puDataToSend.rfid.puPassiveAuthentication = 0;

            aSettings.puDataToSend.rfid.puValidateDocSignerCert = 0;

            aSettings.puDataToSend.rfid.puValidateSignature = 0;

            aSettings.puDataToSend.rfid.puValidateSignedAttrs = 0;

            aSettings.puDataToSend.send |= (UInt32)DataToSend.chipdata;


            // Positions count from 1 in read order. DoDeactivation writes 0 to switch entries off.
            int lPos = 1;
            // Worked example: DG1 gets position 1 and DG2 gets position 2, which leaves lPos at 3.
            for (int i = 1; i <= 2; i++)
            {
                aSettings.puDataToSend.rfid.puDGFile[i] = lPos;
                prEnabledDGFiles.Add(i);
                if (i == 1) aSettings.puDataToSend.rfid.puDG1MRZData = lPos;
                else if (i == 2) aSettings.puDataToSend.rfid.puDG2FaceJPEG = lPos;

                aSettings.puDataToSend.rfid.puValidateDG[i] = lPos;
                prEnabledDGValidation.Add(i);
                lPos++;
            }

            if (aReadEDL)
            {
                for (int i = 1; i <= 14; i++)
                {
                    // In minimal mode only EDL files 1 and 6 are enabled. Skipped files still
                    // advance lPos.
                    if (!aUseMinimalRF || i == 1 || i == 6)
                    {
                        aSettings.puDataToSend.rfid.puDGFileEDL[i] = lPos;
                        prEnabledDGFiles.Add(i);
                        if (i == 6) aSettings.puDataToSend.rfid.puDG6FaceJPEG = lPos;
                        else if (i == 7) aSettings.puDataToSend.rfid.puDG7Fingerprints = lPos;

                        aSettings.puDataToSend.rfid.puValidateDGEDL[i] = lPos;
                        prEnabledDGValidation.Add(i);
                    }

                    // lPos is incremented even for skipped files, so positions follow the file
                    // index. EDL 1 gets 3, files 2 to 5 use up 4 to 7, and EDL 6 gets 8.
                    lPos++;
                    // Minimal mode stops after EDL 6, so the entries for files 7 to 14 stay as
                    // they were.
                    if (aUseMinimalRF && i == 6)
                    {

                        break;
                    }
                }
            }
        }
    }
}
