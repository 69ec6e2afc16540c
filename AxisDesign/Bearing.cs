/*
 * Connects the shaft design tool to a host plugin framework. Bearing answers the host's metadata
 * queries with fixed strings and a resource icon, and Run opens the Stalk form as a modal dialog;
 * Load and UnLoad do nothing, so no state is kept between calls.
 */
using System;
using System.Windows.Forms;

namespace AxisDesign
{
    public class Bearing : Md.Plugin.IPlugin
    {
        #region IPlugin 成员

        /// <summary>
        /// 插件描述
        /// </summary>
        public string Description
        {
            get { return "包含轴的分段设计、及轴上的键槽、倒角、花键等插入功能，实现快速生成复杂轴的模型。"; }
        }

        /// <summary>
        /// 插件GUID
        /// </summary>
        public string GUID
        {
            get { return "0204"; }
        }

        /// <summary>
        /// 插件Icon
        /// </summary> 
        public System.Drawing.Image Icon
        {
            get
            {

                System.Drawing.Image icon = null;
                try
                {
                    // A new ResourceManager is built on every read. GetObject gives null for an
                    // absent name, and any exception, such as a resource that is not a Bitmap, is
                    // swallowed, so the getter returns null instead of failing.
                    System.Resources.ResourceManager resourceManager = new System.Resources.ResourceManager("AxisDesign.Properties.Resources", System.Reflection.Assembly.GetExecutingAssembly());
                    icon = (System.Drawing.Bitmap)resourceManager.GetObject("app");
                }
                catch
                {
                }


                return icon;
            }
        }

        /// <summary>
        /// 插件Nmae
        /// </summary>
        public string Name
        {
            get { return "轴"; }

        }

        /// <summary>
        /// Bearing插件Version
        /// </summary>
        public string Version
        {
            get { return "1.0.0"; }

        }

        /// <summary>
        /// Bearing插件Load
        /// </summary>
        public void Load()
        {
        }

        /// <summary>
        /// 插件Run()函数
        /// </summary>
        public void Run()
        {
            Interop.Office.Core.S.Stalk stalk = new Interop.Office.Core.S.Stalk();
            // ShowDialog blocks until the form closes, so Dispose runs only after the user is done
            // with it.
            stalk.ShowDialog();
            stalk.Dispose();
        }

        /// <summary>
        /// 插件UnLoad()函数
        /// </summary>
        public void UnLoad()
        {
        }

        #endregion
    }
}
