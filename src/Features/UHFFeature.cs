/*
 * Turns on the brfid output and sets three UHF read options. It accepts the RTLS, miscellaneous
 * and RFID data types.
 */
using System;
using System.Collections.Generic;
using MMM.Readers.FullPage;
using ReaderExpoCore.Source.Feature;
using ReaderExpoCore.Source.Utils;

namespace ReaderExpo.Source.Features
{
    public class UHFFeature : Feature
    {
        public UHFFeature()
            : base(new EnumContainer(typeof(FeatureID), FeatureID.UHFFeature))
        {
        }

        public override void DoActivation(ref ReaderSettings aSettings, List<EnumContainer> aActiveParams)
        {
            aSettings.puDataToSend.send |= (UInt32)DataToSend.brfid;
            // Fixed values are written on each activation, overwriting any earlier UHF options.
            aSettings.puDataToSend.uhf.puEPC = 1;
            aSettings.puDataToSend.uhf.puTagID = 0;
            aSettings.puDataToSend.uhf.puMemoryMap = 2;
        }

        public override void DoDeactivation(ref ReaderSettings aSettings)
        {
            // Only the brfid bit is cleared. puEPC, puTagID and puMemoryMap keep the values
            // written at activation.
            aSettings.puDataToSend.send &= ~(UInt32)(DataToSend.brfid);

        }

        public override bool IsDataRelevent(DataType aDataType)
        {
            if (aDataType == DataType.e_DataType_RTLSData || aDataType == DataType.e_DataType_MiscData || aDataType == DataType.e_DataType_RFIDData)
                return true;
            else
                return false;
        }
        
    }
}
