/*
 * Shows a fixed-size About box with the tool's title and the version from
 * Application.ProductVersion, closed by its single OK button.
 */
using System.Drawing;
using System.Windows.Forms;

namespace AsmNameChanged.Dialog
{
    /// <summary>The About box of the rename tool.</summary>
    public class abTorbeLor : Form
    {
        public abTorbeLor()
        {
            Text = "关于";
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new Size(300, 120);
            // The "\n" splits the text into two lines, and the 50-pixel height leaves room for
            // both.
            Label about = new Label
            {
                Text = "批量修改文件名\n版本 " + Application.ProductVersion,
                Location = new Point(20, 20),
                Size = new Size(260, 50)
            };
            Button ok = new Button { Text = "确定", Location = new Point(205, 80), DialogResult = DialogResult.OK };
            Controls.AddRange(new Control[] { about, ok });
            AcceptButton = ok;
        }
    }
}
