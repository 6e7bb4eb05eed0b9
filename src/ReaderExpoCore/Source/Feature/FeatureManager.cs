using System;
using System.Collections.Generic;
using System.Linq;
using MMM.Readers.FullPage;
using ReaderExpoCore.Source.Utils;

namespace ReaderExpoCore.Source.Feature
{
    /// <summary>
    /// Holds one instance of every feature and applies them to the reader settings.
    /// </summary>
    public class FeatureManager
    {
        private readonly Dictionary<EnumContainer, Feature> prFeatures = new Dictionary<EnumContainer, Feature>();

        /// <summary>
        /// Creates one feature per member of aFeatureIdEnum from its InstanceData class
        /// (members naming typeof(object) are skipped), replacing any built before.
        /// </summary>
        public void BuildFeatures(Type aFeatureIdEnum)
        {
            prFeatures.Clear();
            foreach (Enum lValue in Enum.GetValues(aFeatureIdEnum))
            {
                EnumContainer lId = new EnumContainer(aFeatureIdEnum, lValue);
                Feature lFeature = Utilities.CreateInstance(lId) as Feature;
                if (lFeature != null && !prFeatures.ContainsKey(lId))
                {
                    prFeatures.Add(lId, lFeature);
                }
            }
        }

        /// <summary>
        /// The feature built for aFeatureId, or null.
        /// </summary>
        public Feature GetFeature(EnumContainer aFeatureId)
        {
            Feature lFeature;
            return (aFeatureId != null && prFeatures.TryGetValue(aFeatureId, out lFeature)) ? lFeature : null;
        }

        /// <summary>
        /// Every parameter declared by a built feature, each once.
        /// </summary>
        public List<EnumContainer> GetAllFeatureParams()
        {
            return prFeatures.Values.SelectMany(aFeature => aFeature.DeclaredParams).Distinct().ToList();
        }

        /// <summary>
        /// Deactivates every built feature not in aActiveFeatureIds, then activates each listed
        /// one with those of aActiveParams it declares.
        /// </summary>
        public void ApplyFeatures(ref ReaderSettings aSettings, List<EnumContainer> aActiveFeatureIds, List<EnumContainer> aActiveParams)
        {
            List<EnumContainer> lActiveIds = aActiveFeatureIds ?? new List<EnumContainer>();
            List<EnumContainer> lActiveParams = aActiveParams ?? new List<EnumContainer>();

            foreach (KeyValuePair<EnumContainer, Feature> lPair in prFeatures)
            {
                if (!lActiveIds.Contains(lPair.Key))
                {
                    lPair.Value.DoDeactivation(ref aSettings);
                }
            }
            foreach (EnumContainer lId in lActiveIds.Distinct())
            {
                Feature lFeature = GetFeature(lId);
                if (lFeature != null)
                {
                    List<EnumContainer> lParams = lActiveParams.Where(aParam => lFeature.DeclaredParams.Contains(aParam)).ToList();
                    lFeature.DoActivation(ref aSettings, lParams);
                }
            }
        }

        /// <summary>
        /// True if any built feature in aFeatureIds finds aDataType relevant.
        /// </summary>
        public bool IsDataRelevant(List<EnumContainer> aFeatureIds, DataType aDataType)
        {
            if (aFeatureIds == null)
            {
                return false;
            }
            foreach (EnumContainer lId in aFeatureIds)
            {
                Feature lFeature = GetFeature(lId);
                if (lFeature != null && lFeature.IsDataRelevent(aDataType))
                {
                    return true;
                }
            }
            return false;
        }
    }
}
