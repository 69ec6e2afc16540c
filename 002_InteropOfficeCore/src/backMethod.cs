using System.IO;
using System.Text;

namespace Interop.Office.Core
{
    /// <summary>
    /// File helpers of the program.
    /// </summary>
    internal class backMethod
    {
        /// <summary>Creates or overwrites a text file (and its folder) with the text.</summary>
        internal void WriteTextFileCreate(string path, string text, Encoding encoding)
        {
            string dir = Path.GetDirectoryName(path);
            if (dir != "")
                Directory.CreateDirectory(dir);
            File.WriteAllText(path, text, encoding);
        }
    }
}
