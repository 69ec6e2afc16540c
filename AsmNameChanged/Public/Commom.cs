using System;
using System.IO;
using System.Linq;

namespace AsmNameChanged.Public
{
    /// <summary>The log and the name checks of the rename tool.</summary>
    public static class Commom
    {
        // Windows' characters that a file name (or a folder of a path) may not hold; checked on
        // every system, since the files are SolidWorks (Windows) documents.
        private static readonly char[] FileChars = { '\\', '/', ':', '*', '?', '"', '<', '>', '|' };
        private static readonly char[] PathChars = { '/', ':', '*', '?', '"', '<', '>', '|' };

        /// <summary>Appends a dated line to Log.txt in the program folder when logging is on.</summary>
        public static void WriteLog(string exeDir, string message, bool enabled)
        {
            if (!enabled) return;
            File.AppendAllText(Path.Combine(exeDir, "Log.txt"), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + message + Environment.NewLine);
        }

        /// <summary>The characters that make the name invalid as a file name; "" when it is valid.</summary>
        public static string MakeValidFileName(string name)
        {
            return Invalid(name, FileChars);
        }

        /// <summary>The characters that make the relative folder path invalid; "" when it is valid.</summary>
        public static string MakeValidPathName(string path)
        {
            return Invalid(path, PathChars);
        }

        private static string Invalid(string s, char[] chars)
        {
            return new string((s ?? "").Where(c => c < ' ' || chars.Contains(c)).Distinct().ToArray());
        }
    }
}
