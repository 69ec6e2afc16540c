using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using System.Globalization;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace Interop.Office.Core
{
    /// <summary>
    /// The program's string helpers: message boxes and the Simplified to Traditional Chinese
    /// conversion of its texts.
    /// </summary>
    public class StringOperate
    {
        public static DialogResult Alert(string msg)
        {
            return MessageBox.Show(msg);
        }

        public static DialogResult Alert(string msg, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(msg, caption, buttons, icon);
        }

        /// <summary>The English names of the SolidWorks items the program names in Chinese.</summary>
        private static readonly string[,] EnNames =
        {
            { "前视基准面", "Front Plane" }, { "上视基准面", "Top Plane" }, { "右视基准面", "Right Plane" },
            { "基准轴", "Axis" }, { "草图", "Sketch" }, { "扫描", "Sweep" }, { "螺旋线/涡状线", "Helix/Spiral" },
            { "工作表", "Worksheet" }, { "*正视于", "*Normal To" }, { "*等轴测", "*Isometric" },
            { "*右视图", "*Right" }, { "*上视图", "*Top" }, { "*右视", "*Right" },
        };

        /// <summary>
        /// A SolidWorks item name given in Chinese ("基准轴1", "*等轴测") in the language of the running
        /// SolidWorks: unchanged on a Chinese one, else the English name with the same number.
        /// </summary>
        public static string CEN(string name)
        {
            if (AllData.iSwApp.GetCurrentLanguage().StartsWith("chinese"))
                return name;
            string baseName = name.TrimEnd('0', '1', '2', '3', '4', '5', '6', '7', '8', '9');
            for (int i = 0; i < EnNames.GetLength(0); i++)
                if (EnNames[i, 0] == baseName)
                    return EnNames[i, 1] + name.Substring(baseName.Length);
            return name;
        }

        /// <summary>True where the program runs in a Traditional Chinese culture.</summary>
        private static bool IsBig5
        {
            get
            {
                string name = CultureInfo.CurrentUICulture.Name;
                return name == "zh-TW" || name == "zh-HK" || name == "zh-MO" || name.StartsWith("zh-Hant");
            }
        }

        public static string Big5Convert(string s)
        {
            if (!IsBig5 || string.IsNullOrEmpty(s))
                return s;
            try
            {
                return Strings.StrConv(s, VbStrConv.TraditionalChinese, 2052);
            }
            catch (System.PlatformNotSupportedException)
            {
                // Mono has no Simplified to Traditional mapping: the text stays as it is.
                return s;
            }
        }

        public static DataTable Big5Convert(DataTable dt)
        {
            if (!IsBig5 || dt == null)
                return dt;
            foreach (DataColumn col in dt.Columns)
                col.ColumnName = Big5Convert(col.ColumnName);
            foreach (DataRow row in dt.Rows)
                foreach (DataColumn col in dt.Columns)
                    if (row[col] is string)
                        row[col] = Big5Convert((string)row[col]);
            return dt;
        }

        /// <summary>Converts the texts of a control, its items and all its child controls.</summary>
        public static void Big5Convert(Control ctl)
        {
            if (!IsBig5 || ctl == null)
                return;
            ctl.Text = Big5Convert(ctl.Text);
            ComboBox cmb = ctl as ComboBox;
            if (cmb != null)
                for (int i = 0; i < cmb.Items.Count; i++)
                    if (cmb.Items[i] is string)
                        cmb.Items[i] = Big5Convert((string)cmb.Items[i]);
            foreach (Control child in ctl.Controls)
                Big5Convert(child);
        }

        /// <summary>The text of a file (UTF-8 unless enc is given), as its lines or as one item.</summary>
        public List<string> ReadTextFile(string path, Encoding enc, bool lines)
        {
            string text = ReadTextFile(path, enc);
            return lines ? new List<string>(text.Replace("\r\n", "\n").Split('\n')) : new List<string> { text };
        }

        public string ReadTextFile(string path, Encoding enc)
        {
            return File.ReadAllText(path, enc ?? Encoding.UTF8);
        }
    }
}
