/*
 * Edits the three user settings of MyApp.Default through check boxes. The constructor copies the
 * stored values into the boxes, and only the OK click handler writes them back and saves. Cancel,
 * Esc or closing the window therefore leaves the stored settings unchanged.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AsmNameChanged.Dialog
{
    /// <summary>The rename tool's settings: log, rename drawings too, protect read-only files.</summary>
    public class SettingView : Form
    {
        private readonly CheckBox chkLog = new CheckBox { Text = "记录日志", AutoSize = true, Location = new Point(20, 15) };
        private readonly CheckBox chkPic = new CheckBox { Text = "同时修改同名工程图", AutoSize = true, Location = new Point(20, 45) };
        private readonly CheckBox chkProtection = new CheckBox { Text = "保护只读文件(不改名)", AutoSize = true, Location = new Point(20, 75) };

        public SettingView()
        {
            Text = "设置";
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new Size(280, 150);
            // Each new instance reads the current stored values, so a reopened dialog reflects the
            // last save.
            chkLog.Checked = MyApp.Default.chkLog;
            chkPic.Checked = MyApp.Default.chkPic;
            chkProtection.Checked = MyApp.Default.chkProtection;
            Button ok = new Button { Text = "确定", Location = new Point(100, 110), DialogResult = DialogResult.OK };
            Button cancel = new Button { Text = "取消", Location = new Point(185, 110), DialogResult = DialogResult.Cancel };
            // The handler still runs even though OK's DialogResult also closes a modal dialog.
            ok.Click += btnOK_Click;
            Controls.AddRange(new Control[] { chkLog, chkPic, chkProtection, ok, cancel });
            AcceptButton = ok;
            CancelButton = cancel;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            MyApp.Default.chkLog = chkLog.Checked;
            MyApp.Default.chkPic = chkPic.Checked;
            MyApp.Default.chkProtection = chkProtection.Checked;
            // Save persists the user-scoped values to disk; without it the changes last only while
            // the program runs.
            MyApp.Default.Save();
        }
    }
}
