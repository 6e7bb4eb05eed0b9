/*
 * Only claims data: activation and deactivation leave the reader settings unchanged, so enabling
 * it adds no reader output.
 */
using System.Collections.Generic;
using MMM.Readers.FullPage;
using ReaderExpoCore.Source.Feature;
using ReaderExpoCore.Source.Utils;

namespace ReaderExpo.Source.Features
{
    class TimingFeature : Feature
    {
        public TimingFeature()
            : base(new EnumContainer(typeof(FeatureID), FeatureID.TimingFeature))
        {
        }

        public override void DoActivation(ref ReaderSettings aSettings, List<EnumContainer> aActiveParams)
        {
        }

        public override void DoDeactivation(ref ReaderSettings aSettings)
        {
        }

        public override bool IsDataRelevent(DataType aDataType)
        {
            // Returns true for any value, including ones outside the named data types.
            return true;
        }


    }
}
