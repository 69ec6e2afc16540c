using System;
using System.IO;

namespace CheckEnvironment
{
    /// <summary>Checks the environment the program runs in before a form starts work.</summary>
    public class CheckMethod
    {
        /// <summary>True when the program's folder exists and the SolidWorks interop assembly loads.</summary>
        public bool CheckData()
        {
            try
            {
                return Directory.Exists(AppDomain.CurrentDomain.BaseDirectory)
                    && Type.GetType("SolidWorks.Interop.sldworks.SldWorks, SolidWorks.Interop.sldworks") != null;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
