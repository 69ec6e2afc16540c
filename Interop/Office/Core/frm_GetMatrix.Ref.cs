/*
 * Declares SystemPathName, eighteen folder kinds numbered 0 to 17 in declaration order, and
 * dbPoint, a value type pairing two doubles x and y.
 */
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;

namespace Interop.Office.Core
{
    internal enum SystemPathName
    {
        Desktop,
        Fonts,
        Nethood,
        Personal,
        Programs,
        ProgramFiles,
        Recent,
        Sendto,
        Startmenu,
        Startup,
        Favorites,
        History,
        Cookies,
        Cache,
        Appdata,
        Printhood,
        System,
        Templates
    }

    internal struct dbPoint
    {
        internal double x;

        internal double y;
    }
}
