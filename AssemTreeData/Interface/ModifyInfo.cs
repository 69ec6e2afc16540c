namespace AssemTreeData.Interface
{
    /// <summary>The outcome of one file's rename: done, target exists, invalid characters, failed.</summary>
    public enum modifyStatus { Success, isCreate, DirtCharts, Faild }

    /// <summary>What happened to one file in a rename run.</summary>
    public class ModifyInfo
    {
        public modifyStatus MStatus;
        /// <summary>The file's old name.</summary>
        public string ModifyName;
        public string MErrorInfo = "";
    }
}
