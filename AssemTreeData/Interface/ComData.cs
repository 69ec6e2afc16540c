using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using AsmNameChanged;
using AsmNameChanged.Public;
using AssemTreeData.Entity;
using MD_SW_ConnectSW;
using SolidWorks.Interop.sldworks;
using SolidWorks.Interop.swconst;

namespace AssemTreeData.Interface
{
    /// <summary>Which custom properties a name is built from: the file's or the active configuration's.</summary>
    public enum PropertyType { Defined, SpecificConfiuration }

    /// <summary>
    /// The engine behind FrmMain: loads an assembly (or a folder) into a flat pre-order list, renames
    /// files on disk with their parents' references and same-name drawings, reads custom properties.
    /// It works through SolidWorks (ConnectSW.iSwApp).
    /// </summary>
    public class ComData
    {
        /// <summary>Progress while loading: (count, zero-based step).</summary>
        public Action<int, int> AssemBar;
        /// <summary>The index the next loaded component gets.</summary>
        public int currentID;
        /// <summary>The documents opened to read properties.</summary>
        public Queue<string> FileQueue = new Queue<string>();

        private static bool IsAssembly(string file)
        {
            return string.Equals(Path.GetExtension(file), ".SLDASM", StringComparison.OrdinalIgnoreCase);
        }

        private static bool IsModel(string file)
        {
            return IsAssembly(file) || string.Equals(Path.GetExtension(file), ".SLDPRT", StringComparison.OrdinalIgnoreCase);
        }

        private static string DrawingOf(string file)
        {
            return Path.ChangeExtension(file, ".SLDDRW");
        }

        /// <summary>Throws ArgumentException with a message for the user when the file can't be loaded.</summary>
        public void CheckFileVersion(SldWorks sw, string file)
        {
            if (sw == null) throw new ArgumentException("请打开SoildWorks!");
            if (!File.Exists(file)) throw new ArgumentException("文件不存在:" + file);
            if (!IsAssembly(file)) throw new ArgumentException("请选择装配体:" + file);
        }

        /// <summary>The paths an assembly references, one per component.</summary>
        private static List<string> References(SldWorks sw, string file)
        {
            string[] deps = sw.GetDocumentDependencies2(file, false, true, false) as string[];
            List<string> paths = new List<string>();
            for (int i = 1; deps != null && i < deps.Length; i += 2) paths.Add(deps[i]);
            return paths;
        }

        /// <summary>
        /// The tree of an assembly, or of the models in a folder (those no other assembly there uses
        /// are roots), flattened in pre-order: ParentID is the parent's index. Null when nothing loads.
        /// With protection, read-only files may not be renamed.
        /// </summary>
        public ComponentInfo[] PackageDataComp(string path, bool protection)
        {
            SldWorks sw = ConnectSW.iSwApp;
            if (sw == null) return null;
            List<string> roots;
            if (Directory.Exists(path))
            {
                List<string> files = Directory.GetFiles(path, "*", SearchOption.AllDirectories).Where(IsModel).ToList();
                HashSet<string> used = new HashSet<string>(files.Where(IsAssembly).SelectMany(f => References(sw, f)), StringComparer.OrdinalIgnoreCase);
                roots = files.Where(f => !used.Contains(f)).ToList();
            }
            else if (File.Exists(path))
                roots = new List<string> { path };
            else
                return null;
            List<ComponentInfo> list = new List<ComponentInfo>();
            foreach (string root in roots) Add(sw, root, null, list, protection);
            for (int i = 0; i < list.Count; i++)
                if (AssemBar != null) AssemBar(list.Count, i);
            return list.ToArray();
        }

        private void Add(SldWorks sw, string file, int? parent, List<ComponentInfo> list, bool protection)
        {
            bool exists = File.Exists(file);
            bool locked = protection && exists && (File.GetAttributes(file) & FileAttributes.ReadOnly) != 0;
            string name = Path.GetFileNameWithoutExtension(file);
            int id = currentID++;
            list.Add(new ComponentInfo
            {
                OldName = name,
                NewName = name,
                ComPath = file,
                ParentID = parent,
                ptType = IsAssembly(file) ? partType.assembly : partType.part,
                IsPicture = File.Exists(DrawingOf(file)),
                IsModify = exists && !locked,
                bModPic = MyApp.Default.chkPic,
                Remark = !exists ? "文件不存在" : locked ? "受保护" : ""
            });
            if (exists && IsAssembly(file))
                foreach (string child in References(sw, file)) Add(sw, child, id, list, protection);
        }

        /// <summary>"" when the new name (file name, maybe after a relative folder) is valid, else the reason.</summary>
        private static string NameError(string newName)
        {
            if (string.IsNullOrEmpty(newName)) return "文件名不能为空";
            int cut = newName.LastIndexOf('\\') + 1;
            string bad = Commom.MakeValidFileName(newName.Substring(cut));
            if (bad != "") return "文件名中不能包含字符" + bad;
            bad = Commom.MakeValidPathName(newName.Substring(0, cut));
            return bad != "" ? "文件夹中不能包含字符" + bad : "";
        }

        /// <summary>
        /// Renames every file whose entries wait for a rename (once per file), with its same-name
        /// drawing when bModPic, and points the parent assemblies at the new paths. Updates the
        /// entries it was given and returns one ModifyInfo per file.
        /// </summary>
        public List<ModifyInfo> ModifyAssembly(ComponentInfo[] comps)
        {
            List<ModifyInfo> result = new List<ModifyInfo>();
            if (comps == null) return result;
            SldWorks sw = ConnectSW.iSwApp;
            Dictionary<string, string> moved = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            Dictionary<string, string> failed = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (ComponentInfo c in comps.Where(x => x.psStaus == partStatus.Rename))
            {
                if (c.NewName == c.OldName || moved.ContainsKey(c.ComPath) || failed.ContainsKey(c.ComPath)) continue;
                ModifyInfo info = new ModifyInfo { ModifyName = c.OldName };
                result.Add(info);
                string error = c.IsModify ? NameError(c.NewName) : "文件受保护";
                string target = error != "" ? "" : Path.Combine(Path.GetDirectoryName(c.ComPath),
                    c.NewName.Replace('\\', Path.DirectorySeparatorChar) + Path.GetExtension(c.ComPath));
                if (error != "")
                    info.MStatus = c.IsModify ? modifyStatus.DirtCharts : modifyStatus.Faild;
                else if (File.Exists(target) && !string.Equals(target, c.ComPath, StringComparison.OrdinalIgnoreCase))
                {
                    info.MStatus = modifyStatus.isCreate;
                    error = "文件已存在";
                }
                else
                {
                    try
                    {
                        sw.CloseDoc(c.ComPath);
                        Directory.CreateDirectory(Path.GetDirectoryName(target));
                        File.Move(c.ComPath, target);
                        string drawing = DrawingOf(c.ComPath);
                        if (c.bModPic && File.Exists(drawing) && !File.Exists(DrawingOf(target)))
                        {
                            sw.CloseDoc(drawing);
                            File.Move(drawing, DrawingOf(target));
                            sw.ReplaceReferencedDocument(DrawingOf(target), c.ComPath, target);
                        }
                        moved[c.ComPath] = target;
                        info.MStatus = modifyStatus.Success;
                    }
                    catch (Exception ex)
                    {
                        info.MStatus = modifyStatus.Faild;
                        error = ex.Message;
                    }
                }
                info.MErrorInfo = error;
                if (error != "") failed[c.ComPath] = error;
            }
            // The parents, themselves maybe renamed, now reference the new paths.
            foreach (ComponentInfo c in comps.Where(x => x.ParentID != null && moved.ContainsKey(x.ComPath)))
            {
                string parent = comps[(int)c.ParentID].ComPath;
                string parentNow;
                if (moved.TryGetValue(parent, out parentNow)) parent = parentNow;
                sw.CloseDoc(parent);
                sw.ReplaceReferencedDocument(parent, c.ComPath, moved[c.ComPath]);
            }
            for (int i = 0; i < comps.Length; i++)
            {
                ref ComponentInfo c = ref comps[i];
                string target, error;
                if (moved.TryGetValue(c.ComPath, out target))
                {
                    c.ComPath = target;
                    c.OldName = c.NewName = Path.GetFileNameWithoutExtension(target);
                    c.IsPicture = File.Exists(DrawingOf(target));
                    c.Remark = "修改成功";
                }
                else if (failed.TryGetValue(c.ComPath, out error))
                {
                    c.NewName = c.OldName;
                    c.Remark = error;
                }
                c.psStaus = partStatus.Normal;
            }
            return result;
        }

        /// <summary>
        /// The named custom properties of the component's document (the file's, or the active
        /// configuration's), name → value in the rule's order; properties without a value are left out.
        /// </summary>
        public Dictionary<string, string> GetPropertyValue(ComponentInfo comp, List<string> names, PropertyType kind)
        {
            SldWorks sw = ConnectSW.iSwApp;
            if (sw == null) throw new ArgumentException("请打开SoildWorks!");
            int errors = 0, warnings = 0;
            int type = (int)(comp.ptType == partType.assembly ? swDocumentTypes_e.swDocASSEMBLY : swDocumentTypes_e.swDocPART);
            ModelDoc2 doc = sw.OpenDoc6(comp.ComPath, type, (int)swOpenDocOptions_e.swOpenDocOptions_Silent, "", ref errors, ref warnings);
            if (doc == null) throw new ArgumentException("无法打开文件:" + comp.ComPath);
            FileQueue.Enqueue(comp.ComPath);
            string config = kind == PropertyType.Defined ? "" : doc.ConfigurationManager.ActiveConfiguration.Name;
            CustomPropertyManager props = doc.Extension.get_CustomPropertyManager(config);
            Dictionary<string, string> values = new Dictionary<string, string>();
            foreach (string name in names)
            {
                string value = props.Get(name);
                if (!string.IsNullOrEmpty(value) && !values.ContainsKey(name)) values.Add(name, value);
            }
            return values;
        }

        /// <summary>The path of the active assembly in SolidWorks; throws with a message when there is none.</summary>
        public string AddOpenFile()
        {
            SldWorks sw = ConnectSW.iSwApp;
            if (sw == null) throw new Exception("请打开SoildWorks!");
            ModelDoc2 doc = sw.ActiveDoc as ModelDoc2;
            if (doc == null) throw new Exception("没有打开的装配体");
            string path = doc.GetPathName();
            if (path == "") throw new Exception("请先保存装配体");
            if (!IsAssembly(path)) throw new Exception("当前文档不是装配体");
            return path;
        }
    }
}
