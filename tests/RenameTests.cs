/*
 * Runs the batch-rename tool against a small SolidWorks-style file tree built per test in a unique
 * temp folder. The tree is TOP with parts AX_01 and BX_02, sub-assembly SUB_03 holding CX_04, and
 * a drawing of AX_01. Form tests open TOP through ConnectSW, load it via the menu handler, and
 * pump the message loop until background work settles. They then read the renamed references back
 * from the tab-separated files. ComData tests call PackageDataComp and ModifyAssembly directly.
 * xUnit builds a new instance for each test, so the constructor rebuilds the files and Dispose
 * closes the documents and removes the folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using AsmNameChanged;
using AsmNameChanged.Dialog;
using AssemTreeData.Entity;
using AssemTreeData.Interface;
using CommonTools;
using MD_SW_ConnectSW;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Implementing IDisposable lets xUnit call Dispose after every test in this class.
    /// </summary>
    public class RenameTests : IDisposable
    {
        // TOP (assembly): AX_01, BX_02 (parts), SUB_03 (assembly: CX_04); AX_01 has a drawing.
        private readonly string dir = Path.Combine(Path.GetTempPath(), "rename" + Guid.NewGuid().ToString("N"));

        public RenameTests()
        {
            Directory.CreateDirectory(dir);
            // Each file is a type line followed by component lines holding absolute paths.
            Doc("TOP.SLDASM", "type\tassembly", "component\t" + P("AX_01.SLDPRT"), "component\t" + P("BX_02.SLDPRT"), "component\t" + P("SUB_03.SLDASM"));
            Doc("SUB_03.SLDASM", "type\tassembly", "component\t" + P("CX_04.SLDPRT"));
            // AX_01 carries file properties plus a configuration with its own value for the same
            // property, which the property tests read back.
            Doc("AX_01.SLDPRT", "type\tpart", "property\t代号\tGB01", "property\t名称\t轴", "config\t默认", "cproperty\t默认\t代号\tC7");
            Doc("BX_02.SLDPRT", "type\tpart", "property\t代号\tGB02");
            Doc("CX_04.SLDPRT", "type\tpart");
            // The drawing shares AX_01's base name and references the part.
            Doc("AX_01.SLDDRW", "type\tdrawing", "component\t" + P("AX_01.SLDPRT"));
        }

        public void Dispose()
        {
            // Open documents are closed before their files are deleted.
            ConnectSW.iSwApp.CloseAllDocuments(true);
            // Some tests mark files read-only. Directory.Delete throws on read-only files, so
            // attributes are reset first.
            foreach (string f in Directory.GetFiles(dir, "*", SearchOption.AllDirectories)) File.SetAttributes(f, FileAttributes.Normal);
            Directory.Delete(dir, true);
        }

        private string P(string name) { return Path.Combine(dir, name); }

        private void Doc(string name, params string[] lines) { File.WriteAllText(P(name), string.Join("\n", lines) + "\n"); }

        private List<string> Refs(string name)
        {
            // Substring(10) skips the 9 letters of "component" and the tab, leaving the path; only
            // the file name is kept.
            return File.ReadAllLines(P(name)).Where(l => l.StartsWith("component\t")).Select(l => Path.GetFileName(l.Substring(10))).ToList();
        }

        private static void Pump(Func<bool> done)
        {
            // Waits up to 300 rounds of 20 ms (about 6 s) for done, then always pumps 10 more
            // rounds so work queued after the condition can finish.
            for (int i = 0; i < 300 && !done(); i++) { Application.DoEvents(); Thread.Sleep(20); }
            for (int i = 0; i < 10; i++) { Application.DoEvents(); Thread.Sleep(20); }
        }

        /// <summary>
        /// Reads the form's private _component array.
        /// </summary>
        private static ComponentInfo[] Comps(FrmMain f) { return UI.Get<ComponentInfo[]>(f, "_component"); }

        /// <summary>Opens TOP in SolidWorks and loads it through 添加当前装配体.</summary>
        private FrmMain Load()
        {
            int e = 0, w = 0;
            ConnectSW.iSwApp.OpenDoc6(P("TOP.SLDASM"), 2, 1, "", ref e, ref w);
            FrmMain f = UI.Show(new FrmMain());
            // Any message shown during the load is answered. The wait ends when the tree has nodes
            // and the AddFile menu is enabled again.
            UI.Answering(() =>
            {
                UI.Click(f, "添加当前文件ToolStripMenuItem_Click");
                Pump(() => UI.Get<TreeListView>(f, "tvAsmTree").Nodes.Count > 0 && UI.Get<ToolStripMenuItem>(f, "AddFile").Enabled);
            });
            return f;
        }

        /// <summary>Clicks a Preview button; returns the preview's "old>new" lines, answered with OK or Cancel.</summary>
        private static List<string> Preview(FrmMain f, string handler, DialogResult answer = DialogResult.OK)
        {
            var lines = new List<string>();
            UI.Answering<FrmPreview>(p =>
            {
                // Each preview row becomes "old>new" from its first two columns, read from the
                // first ListView on the preview form.
                foreach (ListViewItem i in p.Controls.OfType<ListView>().First().Items) lines.Add(i.SubItems[0].Text + ">" + i.SubItems[1].Text);
                p.DialogResult = answer;
            }, () => UI.Click(f, handler));
            // Only an accepted preview starts a rename, so only then is there a status text in
            // lblHit to wait for.
            if (answer == DialogResult.OK) Pump(() => f.Controls.Find("lblHit", true)[0].Text != "");
            return lines;
        }

        [Fact]
        public void Loading_the_current_assembly_shows_its_tree_with_the_drawing()
        {
            using (FrmMain f = Load())
            {
                TreeListView tree = UI.Get<TreeListView>(f, "tvAsmTree");
                Node top = tree.Nodes.Single();
                Assert.Equal("TOP", top[0]);
                Assert.Equal(new[] { "AX_01", "BX_02", "SUB_03" }, top.Nodes.Select(n => (string)n[0]));
                Assert.Equal("CX_04", top.Nodes.Last().Nodes.Single()[0]);
                // Column 1 holds an Image for AX_01, which has a drawing, and an empty string for
                // BX_02, which has none.
                Assert.IsAssignableFrom<System.Drawing.Image>(top.Nodes.First()[1]);
                Assert.Equal("", top.Nodes.ElementAt(1)[1]);
                // Image ids tell the sub-assembly (0) from a part (1).
                Assert.Equal(0, top.Nodes.Last().ImageId);
                Assert.Equal(1, top.Nodes.First().ImageId);
            }
        }

        [Fact]
        public void Batch_replace_renames_the_files_and_the_references_and_drawing_follow()
        {
            using (FrmMain f = Load())
            {
                UI.Type(f, "cbOldRep", "X_");
                UI.Type(f, "txtNewRep", "Y-");
                var shown = Preview(f, "btnRepPreview_Click");
                // "X_" → "Y-" turns AX_01 into AY-01. SUB_03 and TOP contain no "X_" and are
                // absent from the preview.
                Assert.Equal(new[] { "AX_01>AY-01", "BX_02>BY-02", "CX_04>CY-04" }, shown);
                Assert.Equal(new[] { "AY-01.SLDPRT", "BY-02.SLDPRT", "SUB_03.SLDASM" }, Refs("TOP.SLDASM"));
                Assert.Equal(new[] { "CY-04.SLDPRT" }, Refs("SUB_03.SLDASM"));
                // The drawing is renamed with its part and references the new name.
                Assert.Equal(new[] { "AY-01.SLDPRT" }, Refs("AY-01.SLDDRW"));
                Assert.False(File.Exists(P("AX_01.SLDPRT")) || File.Exists(P("AX_01.SLDDRW")));
                Assert.Equal("修改成功", f.Controls.Find("lblHit", true)[0].Text);
                // Index 1 in pre-order is the former AX_01, whose OldName now holds the new name.
                Assert.Equal("AY-01", Comps(f)[1].OldName);
            }
        }

        [Fact]
        public void A_cancelled_preview_leaves_the_names_to_the_next_rename()
        {
            using (FrmMain f = Load())
            {
                UI.Type(f, "cbOldRep", "X_");
                UI.Type(f, "txtNewRep", "Q");
                // The cancelled preview with "Q" must not stick: the next direct rename uses "Y-".
                Assert.Contains("AX_01>AQ01", Preview(f, "btnRepPreview_Click", DialogResult.Cancel));
                UI.Type(f, "txtNewRep", "Y-");
                UI.Click(f, "btnRepModify_Click");
                Pump(() => f.Controls.Find("lblHit", true)[0].Text != "");
                Assert.Equal(new[] { "AY-01.SLDPRT", "BY-02.SLDPRT", "SUB_03.SLDASM" }, Refs("TOP.SLDASM"));
            }
        }

        [Fact]
        public void Prefix_and_suffix_rename_the_chosen_file()
        {
            // Made read-only before loading so the load sees it protected.
            File.SetAttributes(P("BX_02.SLDPRT"), FileAttributes.ReadOnly);
            using (FrmMain f = Load())
            {
                UI.Type(f, "txtPrefix", "P-");
                UI.Type(f, "txtPostfix", "-S");
                // A protected file chosen by name is left out, as with all names.
                UI.Type(f, "cbAffixName", "BX_02");
                // Choosing the protected BX_02 by name yields no preview rows.
                Assert.Empty(Preview(f, "btnAffixPreview_Click", DialogResult.Cancel));
                UI.Type(f, "cbAffixName", "SUB_03");
                UI.Click(f, "btnAffixModify_Click");
                Pump(() => f.Controls.Find("lblHit", true)[0].Text != "");
                Assert.Equal(new[] { "AX_01.SLDPRT", "BX_02.SLDPRT", "P-SUB_03-S.SLDASM" }, Refs("TOP.SLDASM"));
                // The renamed sub-assembly keeps its own reference to CX_04.
                Assert.Equal(new[] { "CX_04.SLDPRT" }, Refs("P-SUB_03-S.SLDASM"));
            }
        }

        [Fact]
        public void Removal_cuts_characters_after_the_marker()
        {
            using (FrmMain f = Load())
            {
                UI.Type(f, "txtSplit", "_");
                UI.Get<NumericUpDown>(f, "nudPartRep").Value = 1;
                UI.Get<RadioButton>(f, "rbNext").Checked = true;
                UI.Get<CheckBox>(f, "chkReserver").Checked = true;
                // With marker "_" and count 1, the one character after the marker goes and the
                // marker is kept: AX_01 → AX_1, SUB_03 → SUB_3.
                Assert.Contains("AX_01>AX_1", Preview(f, "btnPartPreview_Click"));
                Assert.Equal(new[] { "AX_1.SLDPRT", "BX_2.SLDPRT", "SUB_3.SLDASM" }, Refs("TOP.SLDASM"));
                Assert.Equal(new[] { "AX_1.SLDPRT" }, Refs("AX_1.SLDDRW"));
            }
        }

        [Fact]
        public void Increment_numbers_the_matching_files()
        {
            using (FrmMain f = Load())
            {
                UI.Type(f, "cbIncr", "X{V}_");
                // In "X{V}_", {V} becomes a counter from 0 in tree order among names containing
                // "X_": AX_01 → AXV0_01, BX_02 → BXV1_02, CX_04 → CXV2_04.
                Assert.Equal(new[] { "AX_01>AXV0_01", "BX_02>BXV1_02", "CX_04>CXV2_04" }, Preview(f, "btnIncrPrivew_Click"));
                Assert.Equal(new[] { "CXV2_04.SLDPRT" }, Refs("SUB_03.SLDASM"));
                Assert.True(File.Exists(P("AXV0_01.SLDDRW")));
            }
        }

        [Fact]
        public void Property_rule_builds_the_name_from_custom_properties()
        {
            using (FrmMain f = Load())
            {
                // Bracketed names are filled from custom properties, so for AX_01 "[代号]-[名称]"
                // becomes "GB01-轴". cbProp "AX" limits the rule to matching files.
                UI.Type(f, "txtPoreName", "[代号]-[名称]");
                UI.Get<RadioButton>(f, "rdbReplace").Checked = true;
                UI.Get<RadioButton>(f, "rbDefine").Checked = true;
                UI.Type(f, "cbProp", "AX");
                Assert.Equal(new[] { "AX_01>GB01-轴" }, Preview(f, "btnPropPreivew_Click"));
                Assert.Equal("GB01-轴.SLDPRT", Refs("TOP.SLDASM")[0]);
                Assert.True(File.Exists(P("GB01-轴.SLDDRW")));
            }
        }

        [Fact]
        public void An_invalid_character_is_refused_with_the_message()
        {
            using (FrmMain f = Load())
            {
                UI.Type(f, "cbOldRep", "AX");
                UI.Type(f, "txtNewRep", "A*B");
                var texts = UI.Answering(() => UI.Click(f, "btnRepModify_Click"));
                // The refusal message names the offending character, and AX_01 stays on disk.
                Assert.Equal(new[] { "文件名中不能包含字符*" }, texts);
                Assert.True(File.Exists(P("AX_01.SLDPRT")));
            }
        }

        [Fact]
        public void An_empty_load_leaves_the_menu_usable()
        {
            using (FrmMain f = UI.Show(new FrmMain()))
            {
                // A real but empty folder, in a form that has loaded nothing.
                string empty = Directory.CreateDirectory(P("empty")).FullName;
                var texts = UI.Answering(() =>
                {
                    // Wait is called before each read, as a load would do. Each case then checks
                    // that the AddFile menu ends up enabled, whether the folder is empty or the
                    // path does not exist.
                    UI.Call(f, "Wait");
                    UI.Call(f, "ReadAssemblyDataList", empty);
                    Pump(() => UI.Get<ToolStripMenuItem>(f, "AddFile").Enabled);
                });
                Assert.Contains("选中文件夹不存在装配体零件文件!", texts);
                Assert.True(UI.Get<ToolStripMenuItem>(f, "AddFile").Enabled);
                // An assembly that no longer loads.
                UI.Answering(() =>
                {
                    UI.Call(f, "Wait");
                    UI.Call(f, "ReadAssemblyData", P("gone.SLDASM"));
                    Pump(() => UI.Get<ToolStripMenuItem>(f, "AddFile").Enabled);
                });
                Assert.True(UI.Get<ToolStripMenuItem>(f, "AddFile").Enabled);
                // A folder that no longer loads, with no tree loaded before.
                UI.Answering(() =>
                {
                    UI.Call(f, "Wait");
                    UI.Call(f, "ReadAssemblyDataList", P("gone"));
                    Pump(() => UI.Get<ToolStripMenuItem>(f, "AddFile").Enabled);
                });
                Assert.True(UI.Get<ToolStripMenuItem>(f, "AddFile").Enabled);
            }
        }

        [Fact]
        public void Choosing_a_file_after_a_load_opens_the_dialog()
        {
            using (FrmMain f = Load())
            {
                var titles = new List<string>();
                // Every form other than the main one is recorded by title and closed, so the
                // browse dialog cannot block the click.
                UI.Answering<Form>(d => { if (d != f) { titles.Add(d.Text); d.Close(); } }, () => UI.Click(f, "btnBrowser_Click"));
                Assert.Contains("请选择装配体", titles);
            }
        }

        [Fact]
        public void The_drawing_setting_applies_to_the_loaded_assembly()
        {
            using (FrmMain f = Load())
            {
                try
                {
                    UI.Answering<SettingView>(v =>
                    {
                        // Unticking the drawing option and accepting stores the setting before the
                        // rename runs.
                        v.Controls.OfType<CheckBox>().Single(c => c.Text == "同时修改同名工程图").Checked = false;
                        ((Button)v.AcceptButton).PerformClick();
                    }, () => UI.Click(f, "设置ToolStripMenuItem_Click"));
                    UI.Type(f, "cbOldRep", "AX");
                    UI.Type(f, "txtNewRep", "A");
                    UI.Click(f, "btnRepModify_Click");
                    Pump(() => f.Controls.Find("lblHit", true)[0].Text != "");
                    // AX_01.SLDDRW keeps its name because drawings no longer follow.
                    Assert.True(File.Exists(P("AX_01.SLDDRW")));
                }
                finally { MyApp.Default.chkPic = true; MyApp.Default.Save(); }
            }
        }

        [Fact]
        public void A_rename_runs_on_its_thread_not_in_the_click()
        {
            using (FrmMain f = Load())
            {
                UI.Type(f, "cbOldRep", "AX");
                UI.Type(f, "txtNewRep", "A");
                // With the lock held, as by a load, the click comes back before the rename.
                lock (UI.Get<object>(f, "_lockObj"))
                {
                    // While the test thread holds _lockObj the click still returns and AX_01 is
                    // untouched, so the rename runs on another thread waiting for the lock.
                    UI.Click(f, "btnRepModify_Click");
                    Assert.True(File.Exists(P("AX_01.SLDPRT")));
                }
                // Leaving the lock lets the rename finish; AX → A gives A_01.
                Pump(() => f.Controls.Find("lblHit", true)[0].Text != "");
                Assert.True(File.Exists(P("A_01.SLDPRT")));
            }
        }

        [Fact]
        public void Editing_a_new_name_in_the_tree_renames_the_file()
        {
            using (FrmMain f = Load())
            {
                // The second child of TOP is BX_02.
                Node part = UI.Get<TreeListView>(f, "tvAsmTree").Nodes.Single().Nodes.ElementAt(1);
                part[2] = "B2";
                // The after-change handler is called by hand with node, column 2 and the new text,
                // as if the edit had been committed.
                UI.Call(f, "tvAsmTree_OnNodeContextAfterChanged", part, 2, "B2");
                Pump(() => f.Controls.Find("lblHit", true)[0].Text != "");
                Assert.Equal(new[] { "AX_01.SLDPRT", "B2.SLDPRT", "SUB_03.SLDASM" }, Refs("TOP.SLDASM"));
            }
        }

        private ComponentInfo[] Package(string path, bool protection)
        {
            return new ComData().PackageDataComp(path, protection);
        }

        [Fact]
        public void The_tree_is_flat_in_pre_order_with_parent_indexes()
        {
            ComponentInfo[] c = Package(P("TOP.SLDASM"), false);
            // Components come out in pre-order, the root first.
            Assert.Equal(new[] { "TOP", "AX_01", "BX_02", "SUB_03", "CX_04" }, c.Select(x => x.OldName));
            // ParentID is the index of the parent in this same array, null for a root; CX_04's 3
            // points at SUB_03.
            Assert.Equal(new int?[] { null, 0, 0, 0, 3 }, c.Select(x => x.ParentID));
            Assert.Equal(new[] { false, true, false, false, false }, c.Select(x => x.IsPicture));
            // A folder: only models no assembly there uses are roots.
            Doc("LOOSE.SLDPRT", "type\tpart");
            // Packaging a folder adds LOOSE, which no assembly uses, as a second root beside TOP.
            ComponentInfo[] d = Package(dir, false);
            Assert.Equal(new[] { "LOOSE", "TOP" }, d.Where(x => x.ParentID == null).Select(x => x.OldName).OrderBy(x => x));
            // Every non-root's parent index lands on an assembly entry.
            Assert.All(d.Where(x => x.ParentID != null), x => Assert.True(d[(int)x.ParentID].ptType == partType.assembly));
        }

        [Fact]
        public void Protection_keeps_read_only_files_and_missing_ones_unchanged()
        {
            File.SetAttributes(P("BX_02.SLDPRT"), FileAttributes.ReadOnly);
            File.Delete(P("CX_04.SLDPRT"));
            // With protection on, read-only BX_02 and missing CX_04 are not modifiable; without it
            // only the missing file is.
            Assert.Equal(new[] { true, true, false, true, false }, Package(P("TOP.SLDASM"), true).Select(x => x.IsModify));
            ComponentInfo[] open = Package(P("TOP.SLDASM"), false);
            Assert.Equal(new[] { true, true, true, true, false }, open.Select(x => x.IsModify));
            open[4].NewName = "CC";
            open[4].psStaus = partStatus.Rename;
            // Forcing a rename of the missing CX_04 anyway yields status Faild.
            Assert.Equal(modifyStatus.Faild, new ComData().ModifyAssembly(open).Single().MStatus);
        }

        [Fact]
        public void Adding_the_current_file_needs_an_open_assembly()
        {
            using (FrmMain f = UI.Show(new FrmMain()))
            {
                ConnectSW.iSwApp.CloseAllDocuments(true);
                Assert.Equal(new[] { "没有打开的装配体" }, UI.Answering(() => UI.Click(f, "添加当前文件ToolStripMenuItem_Click")));
                int e = 0, w = 0;
                ConnectSW.iSwApp.OpenDoc6(P("AX_01.SLDPRT"), 1, 1, "", ref e, ref w);
                Assert.Equal(new[] { "当前文档不是装配体" }, UI.Answering(() => UI.Click(f, "添加当前文件ToolStripMenuItem_Click")));
            }
        }

        [Fact]
        public void Properties_come_from_the_file_or_the_active_configuration()
        {
            // Index 1 is AX_01.
            ComponentInfo a = Package(P("TOP.SLDASM"), true)[1];
            var cd = new ComData();
            var names = new List<string> { "代号", "名称" };
            // Defined reads the file-level properties, returning both values in the order asked.
            Assert.Equal(new[] { "GB01", "轴" }, cd.GetPropertyValue(a, names, PropertyType.Defined).Values);
            // The configuration-specific read returns only 代号, since the configuration defines no
            // value for 名称.
            Assert.Equal(new[] { "代号=C7" }, cd.GetPropertyValue(a, names, PropertyType.SpecificConfiuration).Select(p => p.Key + "=" + p.Value));
            // FileQueue records the component's path once per property read, so twice.
            Assert.Equal(new[] { a.ComPath, a.ComPath }, cd.FileQueue);
        }

        private static void Rename(ComponentInfo[] c, string oldName, string newName)
        {
            // Every entry with the name is marked, which matters when one file appears twice in
            // the tree.
            for (int i = 0; i < c.Length; i++)
                if (c[i].OldName == oldName) { c[i].NewName = newName; c[i].psStaus = partStatus.Rename; }
        }

        [Fact]
        public void Renaming_updates_every_parent_once_per_file_and_the_entries()
        {
            // CX_04 is used by TOP and by SUB_03, which is renamed in the same run.
            Doc("TOP.SLDASM", "type\tassembly", "component\t" + P("SUB_03.SLDASM"), "component\t" + P("CX_04.SLDPRT"));
            ComponentInfo[] c = Package(P("TOP.SLDASM"), true);
            Rename(c, "CX_04", "C");
            Rename(c, "SUB_03", "sub\\S");
            // The rename moves SUB_03 into a "sub" subfolder as S.
            List<ModifyInfo> result = new ComData().ModifyAssembly(c);
            // Two results, one per file, although CX_04 has two entries.
            Assert.Equal(2, result.Count);
            Assert.All(result, r => Assert.Equal(modifyStatus.Success, r.MStatus));
            Assert.Equal(new[] { "S.SLDASM", "C.SLDPRT" }, Refs("TOP.SLDASM"));
            Assert.Equal(new[] { "C.SLDPRT" }, Refs(Path.Combine("sub", "S.SLDASM")));
            // Both CX_04 entries now read C, and every status is back to Normal.
            Assert.Equal(new[] { "TOP", "S", "C", "C" }, c.Select(x => x.OldName));
            Assert.Equal(P(Path.Combine("sub", "S.SLDASM")), c[1].ComPath);
            Assert.All(c, x => Assert.Equal(partStatus.Normal, x.psStaus));
        }

        [Fact]
        public void A_rename_is_refused_for_an_existing_target_or_an_invalid_name()
        {
            ComponentInfo[] c = Package(P("TOP.SLDASM"), true);
            Rename(c, "AX_01", "BX_02");
            Rename(c, "CX_04", "C:4");
            Rename(c, "SUB_03", "");
            var result = new ComData().ModifyAssembly(c);
            // Results follow tree order. AX_01 → BX_02 collides with an existing file, SUB_03's
            // empty name is refused, and so is CX_04's ":".
            Assert.Equal(new[] { modifyStatus.isCreate, modifyStatus.DirtCharts, modifyStatus.DirtCharts }, result.Select(r => r.MStatus).ToArray());
            Assert.Equal("文件名不能为空", result[1].MErrorInfo);
            Assert.Equal("文件名中不能包含字符:", result[2].MErrorInfo);
            Assert.Equal(new[] { "AX_01.SLDPRT", "BX_02.SLDPRT", "SUB_03.SLDASM" }, Refs("TOP.SLDASM"));
            // The refused entry has its NewName reset to the old one and carries a remark.
            Assert.Equal("AX_01", c[1].NewName);
            Assert.Equal("文件已存在", c[1].Remark);
        }

        [Fact]
        public void The_drawing_follows_only_when_asked()
        {
            ComponentInfo[] c = Package(P("TOP.SLDASM"), true);
            Rename(c, "AX_01", "A");
            // Clearing bModPic on the entry keeps the drawing out of the rename.
            c[1].bModPic = false;
            new ComData().ModifyAssembly(c);
            Assert.True(File.Exists(P("A.SLDPRT")));
            // The drawing keeps its old name and its reference to the old part name.
            Assert.Equal(new[] { "AX_01.SLDPRT" }, Refs("AX_01.SLDDRW"));
        }
    }
}
