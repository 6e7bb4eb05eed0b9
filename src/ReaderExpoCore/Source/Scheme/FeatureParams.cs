using System.Collections.Generic;
using ReaderExpoCore.Source.Utils;

namespace ReaderExpoCore.Source.Scheme
{
    /// <summary>
    /// The on/off state of every feature parameter for one scheme.
    /// </summary>
    public class FeatureParams
    {
        #region Private Members
        /// <summary>
        /// Parameter states in declaration order.
        /// </summary>
        private readonly List<KeyValuePair<EnumContainer, bool>> prStates;
        #endregion

        #region Constructor
        /// <summary>
        /// Creates the set from the state of each known parameter.
        /// </summary>
        public FeatureParams(List<KeyValuePair<EnumContainer, bool>> aStates)
        {
            prStates = aStates;
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// The parameters that are switched on (a new list on each call).
        /// </summary>
        public List<EnumContainer> GetActiveParams()
        {
            List<EnumContainer> vActive = new List<EnumContainer>();

            foreach (KeyValuePair<EnumContainer, bool> vState in prStates)
            {
                if (vState.Value)
                {
                    vActive.Add(vState.Key);
                }
            }

            return vActive;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Every parameter with its state, for writing the schemes file.
        /// </summary>
        internal IEnumerable<KeyValuePair<EnumContainer, bool>> States
        {
            get { return prStates; }
        }
        #endregion
    }
}
