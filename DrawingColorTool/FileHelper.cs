/*
 * Static helpers that check whether a string is an unsigned decimal number, pick a model file from
 * a directory, show Windows Forms file and folder pickers, and write, append or read text files.
 * All three text methods use Encoding.Default, so text written by one reads back unchanged through
 * the others.
 */
using System.IO;

namespace DrawingColorTool
{
    /// <summary>
    /// 文件操作的辅助类
    /// </summary>
    public static class FileHelper
    {
        /// <summary>
        /// 验证字符是否为小数
        /// </summary>
        public static bool VerificationIsDigital(string value)
        {
            //验证为小数
            if (System.Text.RegularExpressions.Regex.IsMatch(value, @"^\d+(\.\d+)?$"))
            {
                // The pattern needs one or more digits with an optional fraction, so "3.5" and
                // "12" pass while "-1", ".5", "3." and "" fail.
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// 在目录中搜索模型文件
        /// </summary>
        /// <param name="path">搜索目录</param>
        /// <returns></returns>
        public static string GetModelPath(string path)
        {
            // Directory.GetFiles lists only this directory, not subdirectories.
            string[] fileNames = Directory.GetFiles(path);
            // Two separate passes let an assembly win over a part even when the part is listed
            // first.
            foreach (var item in fileNames)
            {
                //搜索装配并返回
                if (Path.GetExtension(item) == ".SLDASM" && Path.GetFileName(item)[0] != '~')
                {
                    return item;
                }
            }
            foreach (var item in fileNames)
            {
                //搜索零件并返回
                if (Path.GetExtension(item) == ".SLDPRT" && Path.GetFileName(item)[0] != '~')
                {
                    return item;
                }
            }
            // Null when neither an assembly nor a part is found.
            return null;//搜索不到返回空
        }

        /// <summary>
        /// 选择文件
        /// </summary>
        /// <param name="fileType">打开文件类型</param>
        /// <returns></returns>
        public static string[] FilesSelectionBoxs(string fileType)
        {
            System.Windows.Forms.OpenFileDialog openFileDlg = new System.Windows.Forms.OpenFileDialog();
            // With Multiselect on, FileNames holds every chosen path.
            openFileDlg.Multiselect = true;
            openFileDlg.Title = "请选择文件";
            // The filter uses the dialog's "description|*.ext" format.
            openFileDlg.Filter = fileType;
            // Any result other than OK, not only Cancel, returns null.
            if (openFileDlg.ShowDialog() != System.Windows.Forms.DialogResult.OK)
            {
                return null;
            }
            return openFileDlg.FileNames;
        }

        /// <summary>
        /// 选择文件夹
        /// </summary>
        /// <returns>返回选择的文件夹路径</returns>
        public static string OpenfolderDialog()
        {
            System.Windows.Forms.FolderBrowserDialog fbd = new System.Windows.Forms.FolderBrowserDialog();
            fbd.Description = "请选择文件夹";
            // Only Cancel yields null; any other result returns SelectedPath.
            if (fbd.ShowDialog() == System.Windows.Forms.DialogResult.Cancel)
                return null;
            else
            {
                return fbd.SelectedPath;
            }
        }

        /// <summary>
        /// 向指定txt中写入内容
        /// </summary>
        /// <param name="path">txt路径</param>
        /// <param name="txt">写入内容</param>
        public static void WriteTxt(string path, string txt)
        {
            // FileMode.Create replaces an existing file's contents or creates a new file.
            FileStream fs1 = new FileStream(path, FileMode.Create);
            StreamWriter sw = new StreamWriter(fs1, System.Text.Encoding.Default);
            // WriteLine adds a trailing newline, which ReadTxt returns as part of the text.
            sw.WriteLine(txt);
            sw.Flush();
            sw.Close();
            fs1.Close();
        }

        /// <summary>
        /// 向指定txt中添加内容
        /// </summary>
        /// <param name="path">txt路径</param>
        /// <param name="txt">添加内容</param>
        public static void WriteTxtAdd(string path, string txt)
        {
            // Encoding.Default, as WriteTxt and ReadTxt, so appended text reads back unchanged.
            StreamWriter sw = new StreamWriter(path, true, System.Text.Encoding.Default);
            // The append flag adds to the end of the file, creating it if absent.
            sw.WriteLine(txt);
            sw.Flush();
            sw.Close();
        }

        /// <summary>
        /// 读取指定Txt的内容
        /// </summary>
        /// <param name="path">txt路径</param>
        /// <returns>txt里的内容</returns>
        public static string ReadTxt(string path)
        {
            // FileMode.Open throws if the file does not exist.
            FileStream fs1 = new FileStream(path, FileMode.Open);
            StreamReader sr = new StreamReader(fs1, System.Text.Encoding.Default);
            string txt = sr.ReadToEnd();
            fs1.Close();
            sr.Close();
            return txt;
        }
    }
}
