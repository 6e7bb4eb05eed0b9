/*
 * Registers the document counter feature ID with no parameters. Its activation and deactivation
 * write nothing to the reader settings, and IsDataRelevent is false for every data type, so
 * switching it on or off leaves the reader's output unchanged.
 */
using System.Collections.Generic;
using MMM.Readers.FullPage;
using ReaderExpoCore;
using ReaderExpoCore.Source.Feature;
using ReaderExpoCore.Source.Utils;

namespace ReaderExpo.Source.Features
{
    public class DocumentCounterFeature : Feature
    {        
        public DocumentCounterFeature() : 
            base(new EnumContainer(typeof(FeatureID), FeatureID.DocumentCounterFeature))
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
            //This isn't required as it access the results through the Reader and not the plugins
            return false;
        }
    }
}
