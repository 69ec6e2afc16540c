using System;
using System.Collections;
using SolidWorks.Interop.sldworks;

namespace Interop.Office.Core
{
    class SolidWorksMethod2
    {
        #region Check Config Name
        /// <summary>
        /// Returns configName unchanged if no existing name matches it ignoring case. Otherwise it
        /// takes the first free "-N" suffix from 2 up: "Default" taken gives "Default-2", or
        /// "Default-3" if that is taken too.
        /// </summary>
        internal string CheckConfigName(ModelDoc2 swModel, string configName)
        {
            string[] configNames = (string[])swModel.GetConfigurationNames();
            ArrayList strConfigNames = new ArrayList();
            foreach (string confS in configNames)
            {
                strConfigNames.Add(confS.ToLower());
            }

            if (strConfigNames.Contains(configName.ToLower()))
            {
                for (int ic = 2; ic < 10000; ic++)
                {
                    string newConameTemp = configName + "-" + ic;
                    if (!strConfigNames.Contains(newConameTemp.ToLower()))
                    {
                        configName = newConameTemp;
                        break;
                    }
                }
            }
            return configName;
        }
        #endregion

        #region Where find Feature
        /// <summary>
        /// Depth-first search that ignores case. Each feature is tested before its sub-features,
        /// and those before the next feature, so the first match in that order is returned.
        /// </summary>
        internal Feature getFeatureByFeatureTypeName(ModelDoc2 swModel, string strFTypeName, bool bIncludeSubFeature)
        {
            if (swModel == null)
                return null;

            strFTypeName = strFTypeName.ToLower();
            Feature swFeat = (Feature)swModel.FirstFeature();
            while (swFeat != null)
            {
                if (swFeat.GetTypeName2().ToLower() == strFTypeName)
                {
                    return swFeat;
                }

                if (bIncludeSubFeature)
                {
                    Feature swSubFeat = getFeatureByFeatureTypeName_ref(swFeat, strFTypeName, bIncludeSubFeature);
                    if (swSubFeat != null)
                        return swSubFeat;
                }

                swFeat = (Feature)swFeat.GetNextFeature();
            }
            return null;
        }

        /// <summary>
        /// strFTypeName must already be lowercase, because sub-feature names are lowercased before
        /// the comparison. This recurses through every level whatever bIncludeSubFeature says.
        /// </summary>
        internal Feature getFeatureByFeatureTypeName_ref(Feature thisFeat, string strFTypeName, bool bIncludeSubFeature)
        {
            if (thisFeat == null)
                return null;

            Feature swSubFeat = (Feature)thisFeat.GetFirstSubFeature();
            while (swSubFeat != null)
            {
                if (swSubFeat.GetTypeName2().ToLower() == strFTypeName)
                {
                    return swSubFeat;
                }

                Feature thatSwFeat = getFeatureByFeatureTypeName_ref(swSubFeat, strFTypeName, bIncludeSubFeature);
                if (thatSwFeat != null)
                    return thatSwFeat;

                swSubFeat = (Feature)swSubFeat.GetNextSubFeature();
            }
            return null;
        }
        #endregion
    }
}
