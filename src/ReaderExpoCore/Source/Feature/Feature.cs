using System.Collections.Generic;
using MMM.Readers.FullPage;
using ReaderExpoCore.Source.Utils;

namespace ReaderExpoCore.Source.Feature
{
    /// <summary>
    /// A reader feature: what it switches on in the reader settings while a scheme using it is
    /// shown, and which data types belong to it (and so reach the panels that list it).
    /// </summary>
    public abstract class Feature
    {
        private readonly List<EnumContainer> prDeclaredParams;

        /// <summary>
        /// Creates the feature aFeatureId, configurable by the parameters aFeatureParams.
        /// </summary>
        protected Feature(EnumContainer aFeatureId, params EnumContainer[] aFeatureParams)
        {
            prDeclaredParams = new List<EnumContainer>(aFeatureParams ?? new EnumContainer[0]);
        }

        /// <summary>
        /// The parameters given to the constructor.
        /// </summary>
        public List<EnumContainer> DeclaredParams
        {
            get { return prDeclaredParams; }
        }

        /// <summary>
        /// Switches the feature on in aSettings. aActiveParams holds the scheme's active
        /// parameters among DeclaredParams (never null).
        /// </summary>
        public abstract void DoActivation(ref ReaderSettings aSettings, List<EnumContainer> aActiveParams);

        /// <summary>
        /// Switches the feature off in aSettings.
        /// </summary>
        public abstract void DoDeactivation(ref ReaderSettings aSettings);

        /// <summary>
        /// True if data of aDataType belongs to this feature.
        /// </summary>
        public abstract bool IsDataRelevent(DataType aDataType);
    }
}
