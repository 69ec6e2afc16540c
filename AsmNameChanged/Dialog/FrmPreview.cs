/*
 * Shows a batch of pending renames as a checked two-column list of old and new names. The caller
 * fills it with SetComponent, shows the form as a dialog, and after OK reads SelectedComp.
 * SelectedComp returns the entries stored in each row's Tag that are still ticked.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using AssemTreeData.Entity;

namespace AsmNameChanged.Dialog
{
    /// <summary>The preview of a batch: old → new names, each with a check box; OK renames the ticked ones.</summary>
    public class FrmPreview : Form
    {
        /// <summary>
        /// CheckBoxes in Details view put one tick box at the start of each row; FullRowSelect
        /// highlights the whole row rather than only the first cell.
        /// </summary>
        private readonly ListView lvNames = new ListView { Dock = DockStyle.Fill, View = View.Details, CheckBoxes = true, FullRowSelect = true };

        public FrmPreview()
        {
            Text = "预览";
            StartPosition = FormStartPosition.CenterParent;
            Size = new Size(620, 420);
            lvNames.Columns.Add("原名称", 280);
            lvNames.Columns.Add("新名称", 280);
            Button ok = new Button { Text = "修改", DialogResult = DialogResult.OK };
            Button cancel = new Button { Text = "取消", DialogResult = DialogResult.Cancel };
            FlowLayoutPanel bottom = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            // With RightToLeft flow the first control added sits at the far right, so Cancel ends
            // up rightmost and OK to its left.
            bottom.Controls.Add(cancel);
            bottom.Controls.Add(ok);
            // Docking lays out the last-added control first, so the bottom panel claims its strip
            // before the Fill list takes the rest and the list never runs under the buttons.
            Controls.Add(lvNames);
            Controls.Add(bottom);
            AcceptButton = ok;
            CancelButton = cancel;
        }

        public void SetComponent(ComponentInfo[] comp)
        {
            // Clearing first makes a second call replace the rows instead of appending to them.
            lvNames.Items.Clear();
            // ComponentInfo is a struct, so each Tag holds a boxed copy; later changes to the
            // caller's array do not reach the rows.
            foreach (ComponentInfo c in comp)
                lvNames.Items.Add(new ListViewItem(new[] { c.OldName, c.NewName }) { Checked = true, Tag = c });
        }

        /// <summary>The ticked entries.</summary>
        public ComponentInfo[] SelectedComp
        {
            // Keeps row order and gives an empty array when nothing is ticked.
            get { return lvNames.Items.Cast<ListViewItem>().Where(i => i.Checked).Select(i => (ComponentInfo)i.Tag).ToArray(); }
        }
    }
}
