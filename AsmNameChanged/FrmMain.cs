/*
 * Lets the user load a SolidWorks assembly or a folder into a tree list, work out new file names
 * with five tools (replace, prefix/suffix, cut around a marker, increment, and names built from
 * file properties), and apply them. Loading runs on a worker thread: ComData.PackageDataComp fills
 * _component, then OpenAssem rebuilds the tree and combo boxes back on the UI thread through
 * BeginInvoke. Each tool returns its changed components. The preview dialog or the Modify button
 * copies their NewName into _component through TempToComponent. ModifyAssembly then renames on
 * another thread and UpdateAssem refreshes the view. Loading and renaming both lock the shared
 * _lockObj, so they never overlap. Every tool returns null until an assembly has been loaded.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using CommonTools;
using AssemTreeData.Interface;
using AssemTreeData.Entity;
using MD_SW_ConnectSW;
using SolidWorks.Interop.sldworks;
using AsmNameChanged.Dialog;
using AsmNameChanged.Public;
using System.Diagnostics;

namespace AsmNameChanged
{
    public partial class FrmMain : Form
    {
        //修改列的Index
        private const int OLDNAME = 0;
        /// <summary>
        /// These indexes must match the order of the five columns added to tvAsmTree (old name,
        /// picture, new name, status, path). CompConvertObj builds each row's object array with
        /// them, and node[...] reads cells by them.
        /// </summary>
        private const int PICTURE = 1;
        private const int NEWNAME = 2;
        private const int REMAK = 3;
        private const int COMPATH = 4;

        //递增的特殊字符
        private const char LBRACE = '{';
        /// <summary>
        /// The increment tool reads the text between the first '{' and the first '}' of its pattern
        /// as the piece to insert.
        /// </summary>
        private const char RBRACE = '}';

        //节点所存data下标
        private const int COMPID = 0;
        private const int PARTID = 1;

        /// <summary>
        /// This is the root node collection of tvAsmTree, cached once in the constructor.
        /// FillTreeData clears it and adds top-level rows to it.
        /// </summary>
        private NodeCollection _collection;
        /// <summary>
        /// Holds every node in the same order as the component array, so a component's ParentID can
        /// be used as an index into it to find the parent row.
        /// </summary>
        private List<Node> _allNodes = new List<Node>();
        /// <summary>
        /// Stays null until a load succeeds. A worker thread assigns it under _lockObj, and UI
        /// handlers read and edit the same array.
        /// </summary>
        private ComponentInfo[] _component = null;
        private ComData _cd;
        private string _propText = string.Empty;
        private string _exePath = string.Empty;//程序运行路径
        /// <summary>
        /// This image goes into the picture column for components whose IsPicture is true.
        /// </summary>
        private readonly Image _dwgImage;

#region 选择顺序添加文件参数
        string _oldPath = "";//选择文件夹保存上一次的路径
        string _selectFile = "";//添加文件方式一
#endregion

        //日志Log
        private bool _chkLog = false;
        /// <summary>
        /// These mirror the saved settings. _chkProtection is passed to PackageDataComp, and
        /// _chkPic is copied onto every component's bModPic by chkPic_CheckedChanged.
        /// </summary>
        private bool _chkPic = true;
        private bool _chkProtection=true;


        public FrmMain()
        {
            // The settings are read before InitializeComponent and read again in FrmMain_Load and
            // after the settings dialog closes.
            _chkLog = MyApp.Default.chkLog;

            _chkPic = MyApp.Default.chkPic;
            _chkProtection = MyApp.Default.chkProtection;

            InitializeComponent();
            _collection = this.tvAsmTree.Nodes;
            _cd = new ComData();
            // ComData reports loading progress through this callback, and the callback may be
            // invoked off the UI thread.
            _cd.AssemBar = AssemBarStep;
            // InitializeComponent has already wired lblHit_TextChanged, so clearing the designer
            // text here fires it and starts tmHit.
            lblHit.Text = "";
            _exePath = System.AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
            // The resource is passed through a temporary ImageList, so _dwgImage is the list's
            // copy scaled to its ImageSize rather than the raw bitmap.
            ImageList imglist = new ImageList();
            imglist.Images.Add(Properties.Resources.dwg);
            _dwgImage = imglist.Images[0];
        }



        /// <summary>
        /// These delegate types let worker threads hand calls to the UI thread through BeginInvoke.
        /// </summary>
        delegate void AssemProgress(int imaxValue, int istep);
        delegate void AssemProperty(List<string> lsStr);
        delegate void MyInvoke(string str1);

        /// <summary>
        /// This is the progress callback for ComData. BeginInvoke queues pbBarStep on the UI thread
        /// and returns at once, so the worker is not held up by drawing.
        /// </summary>
        private void AssemBarStep(int imaxCnt, int iStep)
        {
            AssemProgress progress = pbBarStep;
            this.BeginInvoke(progress, new object[] { imaxCnt, iStep });
        }
        /// <summary>
        /// istep is zero-based. For example, imaxValue 8 and istep 2 set Value to 3 and show
        /// 3*100/8 = 37% (integer division). Maximum is set first so the new Value is checked
        /// against it.
        /// </summary>
        private void pbBarStep(int imaxValue, int istep)
        {
            pbAssem.Maximum = imaxValue;
            pbAssem.Value = istep + 1;
            lblBar.Text = (pbAssem.Value * 100 / pbAssem.Maximum).ToString() + "%";
        }

        /// <summary>
        /// Refills the four name combo boxes after each load, one entry per distinct NewName.
        /// </summary>
        private void ControlInit()
        {
            #region
            this.cbOldRep.Items.Clear();
            this.cbAffixName.Items.Clear();
            this.cbIncr.Items.Clear();
            this.cbProp.Items.Clear();
            // GroupBy keeps groups in order of first appearance and First() picks the earliest
            // instance, so each repeated name appears once in list order.
            var comp = _component.GroupBy(x => x.NewName).Select(x => x.First()).ToArray();
            // The leading empty entry in the prefix/suffix list is the choice AddAffix treats as
            // "all components".
            this.cbAffixName.Items.Add("");
            foreach (ComponentInfo c in comp)
            {
                this.cbOldRep.Items.Add(c.NewName);
                this.cbAffixName.Items.Add(c.NewName);
                this.cbIncr.Items.Add(c.NewName);
                this.cbProp.Items.Add(c.NewName);
            }
            #endregion
        }

        /// <summary>
        /// Builds a row's cell array in column order. Components without a drawing get an empty
        /// string in the picture column instead of an image.
        /// </summary>
        private object[] CompConvertObj(ComponentInfo comp)
        {
            object[] obj = new object[5];
            obj[OLDNAME] = comp.OldName;
            if (comp.IsPicture)
            {
                obj[PICTURE] = this._dwgImage;
            }
            else
            {
                obj[PICTURE] = string.Empty;
            }
            obj[NEWNAME] = comp.NewName;
            obj[REMAK] = comp.Remark;
            obj[COMPATH] = comp.ComPath;
            return obj;
        }

        /// <summary>
        /// Matches by OldName, so every instance of the same file gets the new name.
        /// </summary>
        private void ObjConvertComp(object[] obj)
        {
            int iCount = _component.Length;
            for (int i = 0; i <= iCount - 1; i++)
            {
                if (_component[i].OldName == (string)obj[OLDNAME])
                {
                    _component[i].NewName = (string)obj[NEWNAME];
                    // Every match is marked Rename even when the new value equals the old name.
                    // TempToComponent, by contrast, skips unchanged names.
                    _component[i].psStaus = partStatus.Rename;
                }
            }
        }


        /// <summary>
        /// Rows are created in array order. A null ParentID makes a top-level row; any other
        /// ParentID is the index of an earlier component whose row becomes the parent. For example,
        /// if comp[1].ParentID is 0 and comp[2].ParentID is 1, the third row sits two levels deep
        /// under the first.
        /// </summary>
        private void FillTreeData(ComponentInfo[] comp)
        {
#region


            int iCount = comp.Length;

            // Both lists are emptied together so that _allNodes indexes restart at 0 and line up
            // with ParentID again.
            _collection.Clear();
            _allNodes.Clear();
            pbAssem.Maximum = iCount;
            pbAssem.Value = 0;
            for (int i = 0; i <= iCount - 1; i++)
            {
                Node row = new Node(this.CompConvertObj(comp[i]));
                if (comp[i].ptType == partType.assembly)
                {
                    // Icon 0 is the assembly image and icon 1 the part image, in the order
                    // FrmMain_Load adds them to tvAsmTree.Images.
                    row.ImageId = 0;
                }
                else
                {
                    row.ImageId = 1;
                }
                if (comp[i].ParentID == null)
                {
                    _collection.Add(row);
                    _allNodes.Add(row);
                    pbAssem.Value += 1;
                    lblBar.Text = (pbAssem.Value * 100 / pbAssem.Maximum).ToString() + "%";
                }
                else
                {

                    int iIndex = (int)comp[i].ParentID;
                    this._allNodes[iIndex].Nodes.Add(row);
                    // Each parent is expanded as soon as it receives a child, so the whole
                    // hierarchy is visible after loading.
                    this._allNodes[iIndex].Expand();
                    _allNodes.Add(row);
                    pbAssem.Value += 1;
                    lblBar.Text = (pbAssem.Value * 100 / pbAssem.Maximum).ToString() + "%";
                }
            }
#endregion
        }


        /// <summary>
        /// Opens the dialog in the folder of the previous selection. If the previous selection was
        /// a folder, it opens in that folder's parent.
        /// </summary>
        private void btnBrowser_Click(object sender, EventArgs e)
        {
            string smsg = string.Empty;
            if (this._selectFile != string.Empty)
            {
                smsg = SubLastString(this._selectFile, Path.DirectorySeparatorChar.ToString(), false);
            }
            OpenFileDialog openDlg = new OpenFileDialog
            {
                Title = "请选择装配体",
                InitialDirectory = smsg,
                Filter = "Files (*.SLDASM)|*.SLDASM"
            };
            if (openDlg.ShowDialog() == DialogResult.OK)
            {
                this._selectFile = openDlg.FileName;
                SldWorks iSwApp = ConnectSW.iSwApp;
                try
                {
                    // A version check failure aborts before any loading. An ArgumentException
                    // shows only its message; any other exception shows its full text.
                    _cd.CheckFileVersion(iSwApp, this._selectFile);
                }
                catch (ArgumentException ex)
                {
                    MessageBox.Show(ex.Message);
                    return;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString());
                    return;
                }
                // Wait is queued rather than called, so it runs after this handler returns, while
                // the worker thread may already be reading the assembly.
                this.BeginInvoke(new Action(Wait));
                Thread th = new Thread(new ParameterizedThreadStart(ReadAssemblyData));
                th.Start(this._selectFile);
                //打开装配体信息写入LOG
                Commom.WriteLog(this._exePath, "打开装配体---" + _selectFile, _chkLog);
            }
        }
        /// <summary>
        /// Returns the text before the last occurrence of sSplitStr. For example, with
        /// "C:\a\b.SLDASM" and a backslash, false gives "C:\a" and true gives "C:\a\". bContain
        /// only adds one character. If the separator is missing, true returns "" and false throws
        /// ArgumentOutOfRangeException from Substring(0, -1).
        /// </summary>
        public string SubLastString(string sSubStr, string sSplitStr, bool bContain)
        {
            int iIndex = sSubStr.LastIndexOf(sSplitStr);
            if (bContain == true)
                iIndex = iIndex + 1;
            return sSubStr.Substring(0, iIndex);
        }
        /// <summary>
        /// Runs on the UI thread through BeginInvoke. BeginUpdate/EndUpdate hold back tree painting
        /// while all rows and combo lists are rebuilt.
        /// </summary>
        private void OpenAssem(string sResult)
        {
            try
            {
                // A non-empty result is a message. The tree is refreshed only for "".
                if (sResult != string.Empty)
                {
                    lblHit.Text = "请选择需要打开的装配体";
                    return;
                }
                tvAsmTree.BeginUpdate();
                this.FillTreeData(this._component);
                ControlInit();
                tvAsmTree.EndUpdate();

                _chkPic=true;
            }
            catch (Exception ex)
            {
                // On failure the loaded path is forgotten and the picture flag is cleared before
                // the exception is rethrown on the UI thread.
                _chkPic = false;
                lblHit.Text = "刷新失败:" + _selectFile;
                _selectFile = string.Empty;

                throw ex;
            }
        }

        /// <summary>
        /// Static, so loading and renaming threads from any form instance wait for one another.
        /// </summary>
        private static object _lockObj = new object();

        /// <summary>
        /// Runs on its own thread with the path passed to Thread.Start. End is queued on every path
        /// out, which turns the wait cursor off and enables the Add menu again.
        /// </summary>
        private void ReadAssemblyData(object obj)
        {
            lock (_lockObj)
            {
                #region
                string sReslut = string.Empty;
                string selectFile = (string)obj;
                if (selectFile != string.Empty)
                {
                    // currentID on ComData is set back to 0 before each new load.
                    _cd.currentID = 0;
                    this._component = _cd.PackageDataComp((string)obj,_chkProtection);        
                }
                else
                {
                    sReslut = "请选择需要打开的装配体";
                }
                // With an empty path _component keeps its previous value. A non-null old array
                // then reaches OpenAssem with a message instead of a reload.
                if (_component == null)
                {
                    this.BeginInvoke(new Action(End));
                    return;
                }

                MyInvoke invoke = OpenAssem;
                this.BeginInvoke(invoke, new object[] { sReslut });
                this.BeginInvoke(new Action(End));
                #endregion
            }
        }

        /// <summary>
        /// Runs after a cell edit in the tree. The edited column index is not checked. The edit is
        /// kept only if at least one instance with this OldName has IsModify set and the new text
        /// passes CheckValidName. Otherwise the new-name cell is reset to the old name and nothing
        /// is applied.
        /// </summary>
        private void tvAsmTree_OnNodeContextAfterChanged(Node node, int index, string sContext)
        {

            ComponentInfo[] componentInfos = _component.Where(c => c.OldName == node[OLDNAME].ToString()).ToArray();
            bool isModify = false;
            foreach (ComponentInfo ci in componentInfos)
            {
                if (ci.IsModify)
                {
                    isModify = true;
                }
            }

            if (isModify)
            {
                if (!CheckValidName(sContext))
                {
                    node[NEWNAME] = node[OLDNAME];
                    return;
                }
                int iCount = componentInfos.Length;
                // Each ObjConvertComp call already updates every component sharing the row's
                // OldName, so repeated passes leave the same state.
                for (int i = 0; i <= iCount - 1; i++)
                {
                    this.ObjConvertComp((object[])node.ObjData);
                }
                // Starts the rename at once, so a single cell edit is written out without a
                // preview.
                this.ModifyAssembly();
            }
            else
            {
                node[NEWNAME] = node[OLDNAME];
            }
        }

        /// <summary>
        /// Returns right after starting the thread. The result arrives later through UpdateAssem.
        /// </summary>
        private void ModifyAssembly()
        {
            if (this._component == null) return;

#region
            Thread th = new Thread(new ThreadStart(thModifyAssembly));
            th.Start();
            #endregion
        }

        /// <summary>
        /// Holds _lockObj so a rename never overlaps a load. Successful items add no text. Created
        /// items and failed or dirty items each add their name and error text once, by checking
        /// whether the name already appears in the collected string. A null or empty result returns
        /// without refreshing the view.
        /// </summary>
        private void thModifyAssembly()
        {
            lock (_lockObj)
            {
                string sErrorInfo = string.Empty;

#region
                List<AssemTreeData.Interface.ModifyInfo> modifyInfo = _cd.ModifyAssembly(this._component);

                if (modifyInfo == null || modifyInfo.Count == 0)
                {
                    return;
                }

                foreach (ModifyInfo mf in modifyInfo)
                {
                    if (mf.MStatus == modifyStatus.Success || mf.MStatus == modifyStatus.isCreate)
                    {
                        if (mf.MStatus == modifyStatus.isCreate && !sErrorInfo.Contains(mf.ModifyName))
                            sErrorInfo += " " + mf.ModifyName + " " + mf.MErrorInfo;
                    }
                    else if (mf.MStatus == modifyStatus.DirtCharts || mf.MStatus == modifyStatus.Faild)
                    {
                        if (!sErrorInfo.Contains(mf.ModifyName)) sErrorInfo += " " + mf.ModifyName + " " + mf.MErrorInfo ?? "";

                    }
                }

                if (modifyInfo.Count > 0)
                {
                    MyInvoke myInvoke = UpdateAssem;
                    this.BeginInvoke(myInvoke, new object[] { sErrorInfo });
                }

                #endregion
            }
        }

        /// <summary>
        /// Runs on the UI thread after a rename. It rebuilds the tree and combo lists from the
        /// current _component, shows either the success text or the collected errors, logs that
        /// text, and empties the tool inputs.
        /// </summary>
        private void UpdateAssem(string sErrorInfo)
        {
#region
            OpenAssem("");
            if (sErrorInfo == string.Empty) lblHit.Text = "修改成功";
            else lblHit.Text = sErrorInfo;
            Commom.WriteLog(this._exePath, lblHit.Text, _chkLog);
            Clear();
#endregion
        }


        /// <summary>
        /// Only the typed text is cleared; the combo box items stay as ControlInit left them.
        /// </summary>
        private void Clear()
        {
            this.cbOldRep.Text = string.Empty;
            this.cbAffixName.Text = string.Empty;
            this.cbIncr.Text = string.Empty;
            this.cbProp.Text=string.Empty;
        }

        #region 批量替换
        /// <summary>
        /// Selects components whose OldName contains the search text, keeps one per OldName and
        /// only those with IsModify set, and replaces inside the current NewName. For example,
        /// NewName "A-01-B" with "01" replaced by "02" becomes "A-02-B". An empty search text is
        /// refused.
        /// </summary>
        private ComponentInfo[] BatchReplace()
        {
            #region
            if (_component == null) return null;
            if (this.cbOldRep.Text == string.Empty)
            {
                lblHit.Text = "被替换字符串不能为空";
                return null;
            }
            if (!CheckValidName(txtNewRep.Text))
            {
                return null;
            }
            var comp = _component.Where(c => c.OldName.Contains(this.cbOldRep.Text))
                .GroupBy(c => c.OldName)
                          .Select(x => x.First()).ToArray();
            comp = comp.Where(c => c.IsModify == true).ToArray();
            int iCount = comp.Length;
            for (int i = 0; i <= iCount - 1; i++)
            {
                comp[i].NewName = comp[i].NewName.Replace(cbOldRep.Text, txtNewRep.Text);
            }
            return comp;
            #endregion
        }
        /// <summary>
        /// Copies each changed NewName to every component in _component with the same OldName and
        /// marks it Rename. Entries whose NewName still equals OldName are skipped. A null input
        /// returns null, and callers ignore the return value.
        /// </summary>
        private ComponentInfo[] TempToComponent(ComponentInfo[] comp)
        {
            if (comp == null) return null;
            int iCount = comp.Length;

            int iCompCount = _component.Length;
            for (int i = 0; i <= iCount - 1; i++)
            {
                for (int j = 0; j <= iCompCount - 1; j++)
                {
                    if (_component[j].OldName == comp[i].OldName)
                    {
                        if (comp[i].OldName == comp[i].NewName) continue;
                        _component[j].NewName = comp[i].NewName;
                        _component[j].psStaus = partStatus.Rename;
                    }
                }
            }
            return _component;
        }
        #endregion
        #region 前缀后缀
        /// <summary>
        /// At least one of prefix and suffix must be given. An empty choice selects every
        /// modifiable component, with no de-duplication. Any other choice matches OldName exactly
        /// and keeps one per name.
        /// </summary>
        private ComponentInfo[] AddAffix()
        {
            #region
            if (this._component == null) return null;
            if (this.txtPrefix.Text == string.Empty & this.txtPostfix.Text == string.Empty)
            {
                this.lblHit.Text = "请输入前缀或后缀";

                return null;
            }
            ComponentInfo[] comp;
            if (this.cbAffixName.Text =="") {
                comp = this._component.Where(c => c.IsModify == true)
                              .ToArray();
            }
            else 
            {
                comp = this._component.Where(c => c.OldName == this.cbAffixName.Text && c.IsModify == true)
                              .GroupBy(c => c.OldName)
                              .Select(x => x.First()).ToArray();
            }
            int iCount = comp.Length;
 
            for (int i = 0; i <= iCount - 1; i++)
            {
                // The name is rebuilt from OldName, not NewName, so earlier unapplied edits are
                // replaced. For example, "P-" + "Base" + "_v" gives "P-Base_v". Validation stops
                // at the first invalid name and returns null.
                comp[i].NewName = this.txtPrefix.Text + comp[i].OldName + this.txtPostfix.Text;
                
                if (CheckValidName(comp[i].NewName) == false)
                {
                    return null;
                }
            }
            return comp;
            #endregion
        }
        #endregion
        #region 拆分装配体
        /// <summary>
        /// Removes nudPartRep characters next to the first occurrence of the marker in NewName,
        /// before or after it. The marker is either kept or dropped. Components are chosen by
        /// OldName containing the marker, one per name, modifiable only.
        /// </summary>
        private ComponentInfo[] SplitsInfo()
        {
            #region
            if (this._component == null) return null;
            ComponentInfo[] comp = this._component.Where(c => c.OldName.Contains(txtSplit.Text))
                            .GroupBy(c => c.OldName)
                          .Select(x => x.First()).ToArray();
            comp = comp.Where(c => c.IsModify == true).ToArray();
            int iCount = comp.Length;
            int iIndex;
            int iCutIndex;
            int iEndIndex;
            // This is the marker length minus one, the offset from the marker's first character to
            // its last.
            int iSplitInt = this.txtSplit.Text.Length - 1;
            for (int i = 0; i <= iCount - 1; i++)
            {
                iIndex = comp[i].NewName.IndexOf(txtSplit.Text);
                if (this.rbPrev.Checked)//之前
                {
                    if (this.chkReserver.Checked)//保留
                    {
                        // Keep marker, before. For example, "ABCDE-X" with "-" and 2 removes "DE"
                        // to give "ABC-X". If the count reaches the start of the string,
                        // everything before the marker goes, so a count of 5 gives "-X".
                        iCutIndex = iIndex - (int)this.nudPartRep.Value;
                        if (iCutIndex <= 0)
                            comp[i].NewName = comp[i].NewName.Remove(0, iIndex);
                        else
                            comp[i].NewName = comp[i].NewName.Remove(iCutIndex, (int)nudPartRep.Value);
                    }
                    else
                    {
                        // Drop marker, before. The count includes the marker, so n-1 characters
                        // before it go along with the whole marker. For example, "ABCDE-X" with 2
                        // removes "E-" to give "ABCDX". If the count reaches the start, everything
                        // up to the marker's end goes.
                        iCutIndex = iIndex - (int)this.nudPartRep.Value + 1;
                        if (iCutIndex <= 0)
                            comp[i].NewName = comp[i].NewName.Remove(0, iIndex + 1 + iSplitInt);
                        else
                            comp[i].NewName = comp[i].NewName.Remove(iCutIndex, (int)this.nudPartRep.Value + iSplitInt);
                    }
                }
                else if (this.rbNext.Checked)
                {
                    if (this.chkReserver.Checked)
                    {
                        // Keep marker, after. For example, "A-BCDE" with 2 removes "BC" to give
                        // "A-DE". If fewer than n characters follow the marker, everything after
                        // it is cut, so 10 gives "A-".
                        iEndIndex = iIndex + (int)this.nudPartRep.Value + 1 + iSplitInt;
                        if (iEndIndex <= comp[i].NewName.Length)
                            comp[i].NewName = comp[i].NewName.Remove(iIndex + iSplitInt + 1, (int)this.nudPartRep.Value);
                        else
                            if (iIndex + iSplitInt < comp[i].NewName.Length - 1)
                                comp[i].NewName = comp[i].NewName.Remove(iIndex + iSplitInt + 1, comp[i].NewName.Length - iIndex - 1 - iSplitInt);
                    }
                    else
                    {
                        // Drop marker, after. The marker plus the next n-1 characters are removed,
                        // so "A-BCDE" with 2 gives "ACDE". If the count runs past the end, the
                        // name is cut off from the marker onward.
                        iEndIndex = iIndex + (int)this.nudPartRep.Value + iSplitInt;
                        if (iEndIndex <= comp[i].NewName.Length)
                            comp[i].NewName = comp[i].NewName.Remove(iIndex, (int)this.nudPartRep.Value + iSplitInt);
                        else
                            if (iIndex + iSplitInt <= comp[i].NewName.Length - 1)
                                comp[i].NewName = comp[i].NewName.Remove(iIndex, comp[i].NewName.Length - iIndex);
                    }
                }
            }
            return comp;
            #endregion
        }
        #endregion
        #region 递增
        /// <summary>
        /// The pattern's text outside the braces selects components by OldName, and the text inside
        /// the braces is inserted, followed by a number. The i-th match, in order of first
        /// appearance, gets nudStart + nudIncr*i. With the default start 0 and step 1 that gives 0,
        /// 1, 2.
        /// </summary>
        private ComponentInfo[] Increment()
        {
            #region 
            if (this._component == null) return null;
            int iSRBIndex = cbIncr.Text.IndexOf(LBRACE);
            int iERBIndex = cbIncr.Text.IndexOf(RBRACE);
            if (iSRBIndex == -1 || iERBIndex == -1 || iERBIndex <= iSRBIndex)
            {
                MessageBox.Show("没有找到需要递增的标志{}");
                return null;
            }
            // For example, "AB{-}CD" gives the search text "ABCD", the inserted text "-", and the
            // brace position 2.
            string sOriStr = cbIncr.Text.Substring(0, iSRBIndex) + cbIncr.Text.Substring(iERBIndex + 1, cbIncr.Text.Length - iERBIndex - 1);
            string sIncrest = cbIncr.Text.Substring(iSRBIndex + 1, iERBIndex - iSRBIndex - 1);
            // Only the inserted text is checked for invalid characters.
            if (!CheckValidName(sIncrest))
            {
                return null;
            }
            ComponentInfo[] comp = this._component.Where(c => c.OldName.Contains(sOriStr))
                            .GroupBy(c => c.OldName)
                          .Select(x => x.First()).ToArray();
            comp = comp.Where(c => c.IsModify == true).ToArray();
            int iCount = comp.Length;
            int iIndex;
            string incr;
            for (int i = 0; i <= iCount - 1; i++)
            {
                iIndex = comp[i].OldName.IndexOf(sOriStr);
                incr = (this.nudStart.Value + this.nudIncr.Value * i).ToString();
                // The insert position is the brace position plus where the search text starts in
                // OldName. For example, OldName "XABCD" gives 2+1 = 3, so "XABCD" becomes
                // "XAB-0CD". This assumes NewName still has OldName's layout.
                comp[i].NewName = comp[i].NewName.Insert(iSRBIndex + iIndex, sIncrest + incr);
            }
            return comp;
            #endregion
        }
        #endregion
        #region 预览
        /// <summary>
        /// Shows the computed names in a modal preview. Only on OK is the dialog's SelectedComp
        /// copied into _component and applied. Cancel leaves _component untouched.
        /// </summary>
        private void PrivewFromCreate(ComponentInfo[] comp)
        {
            if (comp == null) return;
            using (FrmPreview fPreview = new FrmPreview())
            {
                fPreview.SetComponent(comp);
                if (fPreview.ShowDialog() == DialogResult.OK)
                {
                    TempToComponent(fPreview.SelectedComp);
                    this.ModifyAssembly();
                }
            }
        }
        #endregion
        #region 属性改名
        /// <summary>
        /// Builds names from property values named in the rule in txtPoreName, for example
        /// "[代号]-[名称]". Text before the first '[' and after the last ']' wraps the joined values.
        /// Replace mode uses the result as the whole name, prefix mode puts it before the current
        /// NewName, and suffix mode puts it after.
        /// </summary>
        private ComponentInfo[] Property()
        {
            #region
            if (this._component == null) return null;
            bool isAllnull = false;
            if (this.cbProp.Text == null) isAllnull = true;
            string s = txtPoreName.Text;
            // An empty rule returns null without any message.
            if (s == "") return null;

            // Doubled brackets are reduced to single ones before the rule is parsed.
            s = s.Replace("[[", "[");
            s = s.Replace("]]", "]");
            if (s.Contains('[') == false || s.Contains(']') == false)
            {
                MessageBox.Show("改名规则中属性名请用[]包括");
                return null;
            }

            string pST = s.Substring(0, s.IndexOf('['));
            string pET = s.Substring(s.LastIndexOf(']') + 1, s.Length - s.LastIndexOf(']') - 1);
            List<string> lsQrtStr;
            List<string> lsChangName;
            OperatStr(s, out lsChangName, out lsQrtStr);
            if (lsChangName.Count == 0)
                return null;
            ComponentInfo[] comp = null;
            if (isAllnull)
            {
                comp = this._component.Where(c => c.OldName != "")
                              .GroupBy(c => c.OldName)
                              .Select(x => x.First()).ToArray();
            }
            else
            {
                // With the usual empty file-name box, Contains("") matches every OldName, so all
                // components are read, as the hint label says.
                comp = this._component.Where(c => c.OldName.Contains(this.cbProp.Text))
                              .GroupBy(c => c.OldName)
                              .Select(x => x.First()).ToArray();
            }
            int iCout = comp.Length;

            for (int i = 0; i < iCout; i++)
            {
                Dictionary<string, string> dicProp = new Dictionary<string, string>();
                StringBuilder strBuilder = new StringBuilder();
                try
                {
                    // Self-defined reads custom properties. The other choice reads
                    // configuration-specific properties. Lookup errors are shown, progress still
                    // advances, and that component is skipped.
                    if (rbDefine.Checked)
                        dicProp = _cd.GetPropertyValue(comp[i], lsChangName, PropertyType.Defined);

                    else
                        dicProp = _cd.GetPropertyValue(comp[i], lsChangName, PropertyType.SpecificConfiuration);
                }
                catch (ArgumentException ex)
                {
                    MessageBox.Show(ex.Message);
                    pbBarStep(iCout, i);
                    continue;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString());
                    pbBarStep(iCout, i);
                    continue;
                }
                string sPropertyValue = "";
                #region 替换
                if (this.rdbReplace.Checked)
                {

                    int iCount = 0;
                    // Only replace mode skips components with no values found. Prefix and suffix
                    // modes still add the wrapping text.
                    if (dicProp.Count == 0)
                    {
                        pbBarStep(iCout, i);
                        continue;
                    }
                    foreach (KeyValuePair<string, string> pro in dicProp)
                    {
                        if (iCount < lsQrtStr.Count && dicProp.Keys.Count > 1)
                        {

                            // Values are joined in the dictionary's order with one separator after
                            // each, until the separators run out. For example, values A and B with
                            // separator "-" and wrapping "X" and "Y" give "XA-BY". A single value
                            // gets no separator.
                            sPropertyValue += pro.Value + lsQrtStr[iCount];
                            iCount++;
                        }
                        else
                        {
                            sPropertyValue += pro.Value;
                        }
                    }
                    comp[i].NewName = pST + sPropertyValue + pET;
                }
                #endregion
                #region 前缀
                else if (this.rdbPreProp.Checked)
                {
                    int iCount = 0;
                    foreach (KeyValuePair<string, string> pro in dicProp)
                    {
                        if (iCount < lsQrtStr.Count && dicProp.Keys.Count > 1)
                        {
                            sPropertyValue += pro.Value + lsQrtStr[iCount];
                            iCount++;
                        }
                        else
                        {
                            sPropertyValue += pro.Value;
                        }
                    }
                    comp[i].NewName = pST + sPropertyValue + pET + comp[i].NewName;
                }
                #endregion
                #region 后缀
                else if (this.rdbPostProp.Checked)
                {
                    int iCount = 0;
                    foreach (KeyValuePair<string, string> pro in dicProp)
                    {
                        if (iCount < lsQrtStr.Count && dicProp.Keys.Count > 1)
                        {
                            sPropertyValue += pro.Value + lsQrtStr[iCount];
                            iCount++;
                        }
                        else
                        {
                            sPropertyValue += pro.Value;
                        }
                    }
                    comp[i].NewName = comp[i].NewName + pST + sPropertyValue + pET;
                }
                #endregion
                // This is called directly, because this method runs on the UI thread.
                pbBarStep(iCout, i);
            }

            // After reading properties, all open documents in the connected application are closed
            // and ComData's file queue is emptied.
            SldWorks sw = ConnectSW.iSwApp;
            sw.CloseAllDocuments(true);
            _cd.FileQueue.Clear();

            // Drops components that ended with an empty name, are not modifiable, or are
            // unchanged.
            comp = comp.Where(l => l.NewName != "" && l.IsModify == true && l.NewName != l.OldName).ToArray();
            return comp;
            #endregion
        }
        /// <summary>
        /// 返回属性名称
        /// </summary>
        /// <param name="str"></param>
        /// <param name="lsName"></param>
        private void OperatStr(string str, out List<string> lsName,out List<string> lsQurStr)
        {

            // Also returns in lsQurStr the literal text found between one ']' and the next '['.
            // Text after the last ']' is not collected.
            List<string> lsAllStr = new List<string>();
            lsName = new List<string>();
            lsQurStr = new List<string>();
            int iPropIndex = str.IndexOf('[');
            int iPropLennIndex = str.LastIndexOf(']');
            // Text before the first '[' is stripped so that '[' is at index 0. The Substring below
            // then uses IndexOf(']')+1 as a length that ends exactly at the ']'.
            if (iPropIndex > 0)
            {
                string strTom = str.Substring(0, str.IndexOf('['));
                str = str.Remove(0, strTom.Length);
            }
            while (str.Contains('[') && str.Contains(']'))
            {
                // For example, "[代号]-[名称]" yields "[代号]". The rest "-[名称]" adds separator "-", and
                // the next pass yields "[名称]".
                string sTempProp = str.Substring(str.IndexOf('['), str.IndexOf(']') + 1);
                lsAllStr.Add(sTempProp);
                str = str.Remove(0, sTempProp.Length);

                if (str.Contains('[') && str.Contains(']'))
                {
                    string strTemp = str.Substring(0, str.IndexOf('['));
                    lsQurStr.Add(strTemp);
                    str = str.Remove(0, strTemp.Length);
                }
                else
                {
                    break;
                }
            }
            lsName = lsAllStr.Select(l => l.Substring(1, l.Length - 2)).ToList();
        }
        #endregion 
        /// <summary>
        /// Splits the candidate at its last backslash into a folder part and a file part and checks
        /// each with the Commom helpers. A non-empty result lists the offending characters, which
        /// are shown before returning false. For example, "sub\a*b" checks folder "sub\" and file
        /// "a*b".
        /// </summary>
        private bool CheckValidName(string snewName)
        {
            string path = this.SubLastString(snewName, "\\", true);
            string fileName;
            if (path == "") fileName = snewName;
            else fileName = snewName.Replace(path, "");
            string valid_file_str = Commom.MakeValidFileName(fileName);
            if (valid_file_str != "")
            {
                MessageBox.Show("文件名中不能包含字符" + valid_file_str);
                return false;
            }
            string valid_Path_str = Commom.MakeValidPathName(path);
            if (valid_Path_str != "")
            {
                MessageBox.Show("文件夹中不能包含字符" + valid_Path_str);
                return false;
            }
            return true;
        }
        private void btnRepPreview_Click(object sender, EventArgs e)
        {
            // Preview buttons compute names and let the preview dialog decide what is applied.
            PrivewFromCreate(BatchReplace());

        }

        private void btnRepModify_Click(object sender, EventArgs e)
        {
            // Modify buttons copy straight into _component. ModifyAssembly is started even when
            // the tool returned null, applying _component as it already stands.
            TempToComponent(BatchReplace());
            ModifyAssembly();
        }

        private void btnAffixPreview_Click(object sender, EventArgs e)
        {
            PrivewFromCreate(AddAffix());
        }

        private void btnAffixModify_Click(object sender, EventArgs e)
        {
            TempToComponent(AddAffix());
            ModifyAssembly();
        }

        private void btnPartPreview_Click(object sender, EventArgs e)
        {
            PrivewFromCreate(SplitsInfo());
        }

        private void btnPartModify_Click(object sender, EventArgs e)
        {
            TempToComponent(SplitsInfo());
            ModifyAssembly();
        }

        private void btnIncrPrivew_Click(object sender, EventArgs e)
        {
            PrivewFromCreate(Increment());
        }

        private void btnIncrModify_Click(object sender, EventArgs e)
        {
            TempToComponent(Increment());
            ModifyAssembly();
        }
        /// <summary>
        /// Clearing the text fires lblHit_TextChanged, which enables the timer again. Disabling it
        /// afterwards is what leaves it stopped.
        /// </summary>
        private void tmHit_Tick(object sender, EventArgs e)
        {
            this.lblHit.Text = "";
            this.tmHit.Enabled = false;
        }

        private void lblHit_TextChanged(object sender, EventArgs e)
        {
            // Any new message enables tmHit, so the next tick after the 30000 ms interval clears
            // it.
            this.tmHit.Enabled = true;
        }

        /// <summary>
        /// If the environment check fails, the form closes. Without a connected application a
        /// message is shown and the tree gets no icon list. Icons are added in the order assembly
        /// (0), part (1), which FillTreeData's ImageId values rely on.
        /// </summary>
        private void FrmMain_Load(object sender, EventArgs e)
        {
            _chkLog = MyApp.Default.chkLog;
            _chkPic = MyApp.Default.chkPic;
            _chkProtection = MyApp.Default.chkProtection;

            CheckEnvironment.CheckMethod ut = new CheckEnvironment.CheckMethod();
            if (ut.CheckData() == false)
            {
                this.Close();
            }

            else
            {
                SldWorks sw = ConnectSW.iSwApp;
                if (sw == null)
                {
                    MessageBox.Show("请打开SoildWorks!");
                }
                else
                {
                    tvAsmTree.Images = new ImageList();
                    tvAsmTree.Images.Images.Add(Properties.Resources.assem);
                    tvAsmTree.Images.Images.Add(Properties.Resources.part);
                }
            }
        }

        private void btnPropPreivew_Click(object sender, EventArgs e)
        {
            PrivewFromCreate(Property());
        }

        private void btnPropModify_Click(object sender, EventArgs e)
        {
            TempToComponent(Property());
            ModifyAssembly();
        }
        /// <summary>
        /// 属性改名
        /// </summary>
        #region  属性改名
        private void cbProp_SelectedIndexChanged(object sender, EventArgs e)
        {
           

        }
        #endregion

        private void rbDefine_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void cbProp_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Copies the current _chkPic setting onto every loaded component's bModPic. It is called
        /// after the settings dialog closes and does nothing before a load.
        /// </summary>
        private void chkPic_CheckedChanged(object sender, EventArgs e)
        {
            if (_component == null) return;
            int iCount = _component.Length;
            if (_chkPic == true)
            {
                for (int i = 0; i < iCount; i++)
                {
                    _component[i].bModPic = true;
                }
            }
            else
            { 
                for (int i = 0; i < iCount; i++)
                {
                    _component[i].bModPic = false;
                }
            }
        }
        /// <summary>
        /// The dialog is disposed when it closes.
        /// </summary>
        private void btnHelp_Click(object sender, EventArgs e)
        {
            using (abTorbeLor fHelp = new abTorbeLor())
            {
                fHelp.ShowDialog();
            }
        }



        private void lblHelp_Click(object sender, EventArgs e)
        {
            string s = "http://videos.example/#/videoDetail/429/3";
            try
            {
                // A web address passed to Process.Start is opened through the shell. The returned
                // Process may be null, which the using statement accepts.
                using (Process p = Process.Start(s))
                {
                    
                }
 
            }

            catch (Exception emsg)
            {
                MessageBox.Show("错误：" + emsg.Message);
            }
        }

        /// <summary>
        /// This is the folder variant of ReadAssemblyData. PackageDataComp is called with the
        /// folder path only if GetSubFile finds assembly or part files. Otherwise a message box is
        /// shown from this worker thread and loading ends. A null or empty result only queues End.
        /// </summary>
        private void ReadAssemblyDataList(object obj)
        {
            lock (_lockObj)
            {
            string sReslut = string.Empty;
            bool bFalg = false;
            string filePath = (string)obj;
            if (filePath!=string.Empty)
            {
                GetSubFile(filePath, 0, ref bFalg);
                if (bFalg == true)
                {
                    _cd.currentID = 0;

                    this._component = _cd.PackageDataComp((string)obj,_chkProtection);
                }
                else
                {
                    MessageBox.Show("选中文件夹不存在装配体零件文件!");
                    this.BeginInvoke(new Action(End));
                    return;
                }

 
            }
            
            else
            {
                sReslut = "请选择需要打开的装配体";
            }
            if (_component != null && _component.Length != 0)
            {
                MyInvoke invoke = OpenAssem;
                this.BeginInvoke(invoke, new object[] { sReslut });
                this.BeginInvoke(new Action(End));
            }
            else
            {
                this.BeginInvoke(new Action(End));
                return;
            }
            }
        }
        /// <summary>
        /// Looks for .SLDASM or .SLDPRT files in the folder and, when none are there, in its
        /// subfolders, up to three levels counting the start folder. Starting at 0, children are
        /// visited with 1, grandchildren with 2, and a call with 3 returns at once. flag is set
        /// once any level holds such files.
        /// </summary>
        private void GetSubFile(string floderPath,int count,ref bool flag)
        {
            if (count<3)
            {
            try
            {
                DirectoryInfo floder = new DirectoryInfo(floderPath);
                FileInfo[] files = floder.GetFiles("*.SLDASM", SearchOption.TopDirectoryOnly);
                FileInfo[] filesPrt = floder.GetFiles("*.SLDPRT", SearchOption.TopDirectoryOnly);
                if (files.Count() == 0 && filesPrt.Count() == 0)
                {
                    DirectoryInfo[] folders = floder.GetDirectories();
                    if (folders != null && folders.Length != 0)
                    {
                        count += 1;
                        foreach (DirectoryInfo folderInfo in folders)
                        {
                            GetSubFile(folderInfo.FullName, count, ref flag);
                        }
                    }
                    count--;
                }
                else
                {
                    flag = true;
                }
            }
            catch (Exception)
            {
                // A folder that cannot be read also sets flag, so loading still goes ahead for
                // that selection.
                flag = true;
                return;
            }
        }
        }

        private void 选择文件夹ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            List<string> lsFloderFiles = new List<string>();
            FolderBrowserDialog folderBrowser = new FolderBrowserDialog();
            folderBrowser.Description = "请选择一个目录，程序在这个目录范围内处理文件改名";
            folderBrowser.SelectedPath = _oldPath;
            if (folderBrowser.ShowDialog() == DialogResult.OK)
            {
                // The chosen folder becomes the next dialog start and also _selectFile. The file
                // dialog then opens in its parent.
                string filePath = _selectFile = _oldPath = folderBrowser.SelectedPath;
                this.BeginInvoke(new Action(() => 
                {
                    Wait();
                }));
                Thread th = new Thread(new ParameterizedThreadStart(ReadAssemblyDataList));
                th.Start(filePath);
                Commom.WriteLog(this._exePath, "打开装配体---" + _selectFile, _chkLog);
            }
        }

        private void 添加当前文件ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // An exception shows its message and stops. An empty path leaves the form
                // unchanged. Otherwise the path is loaded like a browsed file.
                _selectFile = _cd.AddOpenFile();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }
            
            
            if (_selectFile == "") { }
            else 
            {
                this.BeginInvoke(new Action(Wait));
                Thread th = new Thread(new ParameterizedThreadStart(ReadAssemblyData));
                th.Start(this._selectFile);
                //打开装配体信息写入LOG
                Commom.WriteLog(this._exePath, "打开装配体---" + _selectFile, _chkLog);
            }
        }

        /// <summary>
        /// After the modal settings dialog closes, the settings are read again and the picture flag
        /// is pushed onto the loaded components.
        /// </summary>
        private void 设置ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SettingView setView = new SettingView();
            setView.ShowDialog();
            _chkLog = MyApp.Default.chkLog;
            _chkPic = MyApp.Default.chkPic;
            _chkProtection = MyApp.Default.chkProtection;
            chkPic_CheckedChanged(sender, e);
        }

        /// <summary>
        /// Disables the Add menu so no second load starts until End runs. The warning box is modal.
        /// </summary>
        private void Wait()
        {
            this.Cursor = Cursors.WaitCursor;
            this.tabReplace.Cursor = Cursors.WaitCursor;
            this.AddFile.Enabled = false;
            MessageBox.Show("操作不可逆，请做好备份工作!");
        }
        /// <summary>
        /// This is queued after OpenAssem by the loaders, so it runs once the tree has been
        /// rebuilt, or on its own when loading produced nothing.
        /// </summary>
        private void End()
        {
            this.Cursor = Cursors.Default;
            this.tabReplace.Cursor = Cursors.Default;
            this.AddFile.Enabled = true;
        }
    }
}
