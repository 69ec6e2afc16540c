/*
 * Wraps a SolidWorks application object to open, save and close documents, to find the drawings of
 * components selected in an assembly, and to color drawing views by part. swApp must be assigned
 * first; most methods reload the shared swDoc field from the active document. Coloring walks each
 * view's DrawingComponent tree to its leaves, takes a layer name from each leaf's name, creates or
 * recolors a layer carrying LAYER_TAG as its description, and moves the leaf onto it. Colors are
 * picked by cycling a running index through the supplied list, and DeleteTagLayer later removes
 * every layer carrying that tag.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using SolidWorks.Interop.sldworks;
using SolidWorks.Interop.swconst;
using System.IO;

namespace DrawingColorTool
{
    public class SldWorkService
    {
        /// <summary>
        /// Description written on every layer this class creates; DeleteTagLayer finds its layers
        /// by this value.
        /// </summary>
        const string LAYER_TAG = "torbelor_Layer";
        
        /// <summary>
        /// Must be set before any other member is used, since every method dereferences it.
        /// </summary>
        public SldWorks swApp = null;
        /// <summary>
        /// Model the last call worked on; Save acts on whatever an earlier call left here.
        /// </summary>
        ModelDoc2 swDoc;

        /// <summary>
        /// Color position used by SetCurrentViewColor; it survives between calls, so a later call
        /// continues the color cycle instead of restarting it.
        /// </summary>
        int index = 0;

        /// <summary>
        /// Compares the extension case-insensitively, e.g. "bracket.sldasm" gives swDocASSEMBLY;
        /// any other extension gives swDocNONE.
        /// </summary>
        public int GetType(string modelPath)
        {
            int type;
            if(Path.GetExtension(modelPath).ToUpper() == ".SLDPRT")
                type = (int)swDocumentTypes_e.swDocPART;
            else if (Path.GetExtension(modelPath).ToUpper() == ".SLDASM")
                type = (int)swDocumentTypes_e.swDocASSEMBLY;
            else if (Path.GetExtension(modelPath).ToUpper() == ".SLDDRW")
                type = (int)swDocumentTypes_e.swDocDRAWING;
            else
                type = (int)swDocumentTypes_e.swDocNONE;

            return type;
        }
        public bool ActiveDocIsAsm()
        {
            // Refreshes swDoc as a side effect; with no open document the answer is false.
            swDoc = swApp.ActiveDoc;
            if (swDoc == null)
            {
                return false;
            }
            var modelPath = swDoc.GetPathName();
            return Path.GetExtension(modelPath).ToUpper() == ".SLDASM";
        }
        public void Open(string modelPath,string configurationName)
        {
            var type = GetType(modelPath);
            int errors = 0;
            int warnings = 0;
            
            // The silent option keeps SolidWorks from showing dialogs while opening.
            swDoc = swApp.OpenDoc6(modelPath, type, (int)swOpenDocOptions_e.swOpenDocOptions_Silent, configurationName, ref errors, ref warnings);
            // Activating the path makes the opened model the active one, so later calls that read
            // ActiveDoc work on it.
            swDoc = swApp.ActivateDoc(modelPath);
        }
        public void Save()
        {
            // Rebuilds before saving so the stored file reflects the current model.
            swDoc.EditRebuild3();
            swDoc.Save();
        }
        public void CloseDoc()
        {
            swDoc = swApp.ActiveDoc;
            // Closes the active document by its title, which need not be the model set by Open.
            swApp.CloseDoc(swDoc.GetTitle());
        }

        /// <summary>
        /// return sldwork file path
        /// </summary> 
        public string[] GetActiveModel()
        {
            try
            {
                swDoc = swApp.ActiveDoc;
                // This GetType is ModelDoc2's document-type call, not the path-based GetType of
                // this class.
                if (swDoc.GetType() == (int)swDocumentTypes_e.swDocDRAWING)
                {
                    return new string[] { swDoc.GetPathName() };
                }
                else
                {
                    throw new Exception();
                }
            }
            catch (Exception)
            {
                // Both a null active document and a non-drawing end here with the same message.
                throw new Exception("当前活动窗口未打开工程图");
            }
        }
        /// <summary>
        /// 得到零件模型路径
        /// </summary>
        /// <param name="com"></param>
        /// <param name="strs"></param>
        private void GetAllPrtInComponent(Component2 com, ref List<string> strs)
        {
                // Recurses through the component tree: a child whose file ends in .SLDPRT is
                // added, any other child is descended into, and a part used twice is added twice.
                if (com.IGetChildrenCount() != 0)
                {
                    var objs = com.GetChildren();
                    foreach (var item in objs)
                    {
                        Component2 comp = (Component2)item;
                        string path = comp.GetPathName();
                        if (Path.GetExtension(path).ToUpper() == ".SLDPRT")
                        {
                            strs.Add(path);
                        }
                        else
                        {
                            GetAllPrtInComponent(comp, ref strs);
                        }
                    }
                }
        }
        // get selected drawing's path
        public string[] GetSelectedItem()
        {
            swDoc = swApp.ActiveDoc;
            if (swDoc == null)
                throw new Exception("您未打开装配体零件");

            if (swDoc.GetType() == (int)swDocumentTypes_e.swDocASSEMBLY)
            {
                List<string> paths = new List<string>();
                SelectionMgr selMgr = swDoc.SelectionManager;
                // Selection indices start at 1, so the loop runs from 1 through the selection
                // count.
                for (int i = 1; i < selMgr.GetSelectedObjectCount() + 1; i++)
                {
                    Component2 com = null;
                    // Mark -1 accepts selections with any mark.
                    var objSel = selMgr.GetSelectedObject6(i, -1);
                    if (objSel is Component2)
                    {
                        com = objSel as Component2;
                    }
                    else
                    {
                        // A selected face or edge is resolved to the component that owns it; any
                        // other kind of selection is skipped.
                        if (selMgr.GetSelectedObjectType3(i, -1) == (int)swSelectType_e.swSelFACES || selMgr.GetSelectedObjectType3(i, -1) == (int)swSelectType_e.swSelEDGES)
                        {
                            Entity en = objSel as Entity;
                            com = en.IGetComponent2();
                        }
                        else
                        {
                            continue;
                        }
                    }
                    
                    string strComPath = com.GetPathName();
                    // The drawing is expected next to the model with the same name, e.g.
                    // parts\bracket.SLDPRT becomes parts\bracket.SLDDRW; only files that exist are
                    // kept.
                    var drawPath=Path.ChangeExtension(strComPath, ".SLDDRW");
                    if (File.Exists(drawPath))
                    {
                        paths.Add(drawPath );
                    }
                    
                }
                // Distinct drops repeats when several selections belong to the same component
                // file.
                return paths.Distinct().ToArray();
            }
            else
            {
                throw new Exception("您未打开装配体模型");
            }

        }
        /// <summary>
        /// 改变当前视图的颜色
        /// </summary>
        public void SetCurrentViewColor(List<Color> colors)
        {
            swDoc = swApp.ActiveDoc;
            DrawingDoc swDrawDoc;
            try
            {
                // A null active document fails the null check and a non-drawing model fails the
                // cast; both are reported as the same exception.
                swDrawDoc = (DrawingDoc)swDoc;
                if (swDrawDoc == null)
                {
                    throw new Exception();
                }
            }
            catch (Exception)
            {
                throw new Exception("当前sw未打开工程图。");
            }

            SelectionMgr selectionMgr = swDoc.SelectionManager;
            var selectedObject = selectionMgr.GetSelectedObject5(1);
            if(!(selectedObject is View))
            {
                // With no view selected, walks forward from the first view until one references a
                // model.
                selectedObject = swDrawDoc.IGetFirstView();
                while (selectedObject.ReferencedDocument == null)
                {
                    selectedObject = selectedObject.GetNextView();
                }
            }
            DrawingComponent vDrawComp = selectedObject.RootDrawingComponent;
            // Passes the field index, so the colors continue from where the previous call stopped.
            SetDrawCompColor(swDrawDoc,vDrawComp, colors, ref index);
        }
        /// <summary>
        /// 改变指定视图颜色
        /// </summary>
        /// <param name="colors"></param>
        /// <param name="index"></param>
        public void SetViewColor(List<Color> colors, ref int index)
        {
            // The ref index parameter hides the field; it advances once per distinct layer name,
            // so the caller can continue the cycle on the next call.
            swDoc = swApp.ActiveDoc;
            DrawingDoc swDrawDoc = (DrawingDoc)swDoc;

            var objView = swDrawDoc.GetFirstView();

            bool flag = false;
            do
            {
                if (objView.ReferencedDocument != null)
                {
                    // Layers are created and colored once, at the first view that references a
                    // model, for the parts of that view and of every later model view; each view
                    // then has its leaves moved onto those layers by name.
                    if (!flag)
                    {
                        DrawingComponent vDrawComp = objView.RootDrawingComponent; ;
                        List<string> listLayeName = new List<string>();

                        GetCreateLayerInfo(vDrawComp, listLayeName);
                        for (var nextView = objView.GetNextView(); nextView != null; nextView = nextView.GetNextView())
                            if (nextView.ReferencedDocument != null) GetCreateLayerInfo(nextView.RootDrawingComponent, listLayeName);

                        LayerMgr layerMgr = swDoc.IGetLayerManager();

                        foreach (var name in listLayeName)
                        {
                            // Cycles through the list, e.g. with 3 colors and index 4 it takes
                            // colors[1]; an empty list makes the modulo throw
                            // DivideByZeroException.
                            var color = colors[index % colors.Count];  //index和colors都需要指定

                            ILayer swLayer = layerMgr.GetLayer(name);
                            // A layer that already exists is recolored rather than created again,
                            // so repeated runs reuse the same layers.
                            if (swLayer == null)
                            {
                                swDrawDoc.CreateLayer(name, LAYER_TAG, ColorTranslator.ToWin32(color), (int)swLineStyles_e.swLineCONTINUOUS,
              (int)swLineWeights_e.swLW_NORMAL, true);
                            }
                            else
                            {
                                swLayer.Color = ColorTranslator.ToWin32(color);
                            }
                            index++;
                        }

                        flag = true;
                    }

                    DrawingComponent vDrawComp2 = objView.RootDrawingComponent;
                    // Only moves leaves onto layers by name; the colors come from the layers set
                    // up above.
                    SetDrawCompColor(vDrawComp2);
                }

                objView = objView.GetNextView();
            } while (objView != null);  //遍历当前工程图中的所有零件

        }


        /// <summary>
        /// 删除标记为tag的图层
        /// </summary>
        public void DeleteTagLayer()
        {
            swDoc = swApp.ActiveDoc;
            LayerMgr layerMgr = swDoc.IGetLayerManager();
            // Every layer whose description equals LAYER_TAG is deleted, whichever view or run
            // created it.
            foreach (var layerName in layerMgr.GetLayerList())
            {
                ILayer layer = layerMgr.GetLayer(layerName);
                if (layer.Description == LAYER_TAG)
                {
                    layerMgr.DeleteLayer(layerName);
                }
            }
        }
        #region private method
        /// <summary>
        /// 改变材料颜色为层颜色 按层改变
        /// </summary>
        /// <param name="vDrawComp"></param>
        private void SetDrawCompColor(DrawingComponent vDrawComp)
        {
            // Recurses to the leaves; only leaf components are assigned a layer.
            int count = vDrawComp.GetChildrenCount();
            if (count != 0)
            {
                object vChildren = vDrawComp.GetChildren();
                foreach (DrawingComponent comp in (IEnumerable)vChildren)
                {
                    SetDrawCompColor(comp);
                }
            }
            else
            {
                var layerName = vDrawComp.Name;
                // The layer name is the text between the last '/' and the last '-', e.g.
                // "Assem1-1/bracket-2" gives "bracket"; a name with no '-' after its last '/'
                // makes Substring throw.
                int length = layerName.LastIndexOf('/') + 1;
                layerName = layerName.Substring(length, layerName.LastIndexOf('-') - length);
                vDrawComp.Layer = layerName;
            }
        }


        /// <summary>
        /// 为零件创建图层并设置图层颜色
        /// </summary>
        /// <param name="vDrawComp"></param>
        /// <param name="colors">颜色集合</param>
        /// <param name="index">颜色序号</param>
        private void SetDrawCompColor(DrawingDoc swDraw,DrawingComponent vDrawComp, List<Color> colors, ref int index)
        {
            int count = vDrawComp.GetChildrenCount();
            // Fetches the layer manager of swDoc, which SetCurrentViewColor has just set to the
            // active drawing.
            LayerMgr layerMgr = swDoc.IGetLayerManager();//得到图层管理器

            if (count != 0)
            {
                object vChildren = vDrawComp.GetChildren();
                foreach (DrawingComponent vChildComp in (IEnumerable)vChildren)
                {
                    SetDrawCompColor(swDraw,vChildComp, colors, ref index);
                }
            }
            else
            {
                var layerName = vDrawComp.Name;
                int length = layerName.LastIndexOf('/') + 1;
                layerName = layerName.Substring(length, layerName.LastIndexOf('-') - length);

                // Same cycle as in SetViewColor: the color index wraps modulo the list length, and
                // an empty list throws.
                var color = colors[index % colors.Count];  //index和colors都需要指定

                ILayer swLayer = layerMgr.GetLayer(layerName);
                if (swLayer == null)
                {
                    swDraw.CreateLayer(layerName, LAYER_TAG, ColorTranslator.ToWin32(color), (int)swLineStyles_e.swLineCONTINUOUS,
  (int)swLineWeights_e.swLW_NORMAL, true);
                }
                else
                {
                    swLayer.Color = ColorTranslator.ToWin32(color);
                }

                // index advances per leaf, not per distinct name, so a part shown twice has its
                // layer recolored with the later color.
                index++;

                // Moves the leaf onto the layer just created or recolored.
                vDrawComp.Layer = layerName;


            }
        }
        /// <summary>
        /// 得到图纸中零件的图层名
        /// </summary>
        /// <param name="vDrawComp"></param>
        /// <param name="listLayeName"></param>
        private void GetCreateLayerInfo(DrawingComponent vDrawComp, List<string> listLayeName)
        {
            int count = vDrawComp.GetChildrenCount();
            if (count != 0)
            {
                object vChildren = vDrawComp.GetChildren();
                foreach (DrawingComponent vChildComp in (IEnumerable)vChildren)
                {
                    GetCreateLayerInfo(vChildComp, listLayeName);
                }
            }
            else
            {
                var layerName = vDrawComp.Name;
                int length = layerName.LastIndexOf('/') + 1;
                layerName = layerName.Substring(length, layerName.LastIndexOf('-') - length);
                // Keeps first-seen order without repeats, so each part name later receives exactly
                // one color.
                if (!listLayeName.Contains(layerName))
                {
                    listLayeName.Add(layerName);
                }
            }
        }
        #endregion
    }
}
