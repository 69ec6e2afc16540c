/*
 * Helpers over a SolidWorks model. One makes a configuration name unique against the model's
 * existing names, ignoring case. The other finds the first feature whose type name matches,
 * ignoring case, by walking the top-level feature chain and optionally descending depth-first into
 * sub-features through a recursive helper.
 */
using System;
using System.Collections;
using SolidWorks.Interop.sldworks;

namespace Interop.Office.Core
{
    class SolidWorksMethod2
    {
        /// <summary>
        /// If configName is taken (case ignored), tries name-2, name-3 and so on and returns the
        /// first free one, keeping the caller's casing. With "Default" and "default-2" present,
        /// "Default" yields "Default-3". If -2 through -9999 are all taken, the name comes back
        /// unchanged.
        /// </summary>
        internal string CheckConfigName(ModelDoc2 swModel, string configName)
        {
            string[] listConfigName = swModel.GetConfigurationNames();
            ArrayList aListConfigName = new ArrayList();
            foreach (string thisCfgname in listConfigName)
            {
                aListConfigName.Add(thisCfgname.ToLower());
            }
            if (aListConfigName.Contains(configName.ToLower()))
            {
                //设计表配置不能重名，如果有重名，则修改名字
                for (int i = 2; i < 10000; i++)
                {
                    string altCfgName = configName + "-" + i.ToString();
                    if (!aListConfigName.Contains(altCfgName.ToLower()))
                    {
                        configName = altCfgName;
                        break;
                    }
                }
            }
            return configName;
        }
        #region 枚举特征
        //查找第一个是指定特征类型的特征
        internal Feature getFeatureByFeatureTypeName(ModelDoc2 swModel, string strFTypeName, bool bIncludeSubFeature)
        {
            if (swModel == null)
                return (null);

            //1、全部字符都小写
            strFTypeName = strFTypeName.ToLower();

            Feature swFeat = (Feature)swModel.FirstFeature();
            while ((swFeat != null))
            {
                //2、枚举的特征类型字符串也转换为小写后再比较
                string strFeatType = swFeat.GetTypeName2().ToLower();

                //3、如果当前特征正是指定类型，则返回所在的特征
                if (strFeatType == strFTypeName)
                {
                    return swFeat;
                }
                //4、处理子特征（如线性阵列），递归枚举每个特征的每个子特征
                if (bIncludeSubFeature)
                {
                    Feature swSubFeature = getFeatureByFeatureTypeName_ref(swFeat, strFTypeName, bIncludeSubFeature);
                    if (swSubFeature != null)
                        return (swSubFeature);
                }

                swFeat = (Feature)swFeat.GetNextFeature();
            }
            return null;
        }

        //递归枚举每个特征的每个子特征
        //返回第一个是指定特征类型的子特征的特征
        internal SolidWorks.Interop.sldworks.Feature getFeatureByFeatureTypeName_ref(Feature thisFeat, string strFTypeName, bool bIncludeSubFeature)
        {
            if (thisFeat == null)
                return (null);

            Feature swSubFeature = (Feature)thisFeat.GetFirstSubFeature();
            while ((swSubFeature != null))
            {
                string strFeatType = swSubFeature.GetTypeName2().ToLower();
                //如果找到的子特征是指定类型的特征，则返回所在的特征
                if (strFeatType == strFTypeName)
                {
                    return swSubFeature;
                }

                //如果不是，继续检凑该项特征的子特征
                Feature swFeatInSubFeature = getFeatureByFeatureTypeName_ref(swSubFeature, strFTypeName, bIncludeSubFeature);
                if (swFeatInSubFeature != null)
                    return (swFeatInSubFeature);

                swSubFeature = (Feature)swSubFeature.GetNextSubFeature();
            }
            return null;
        }
        #endregion
    }
}
