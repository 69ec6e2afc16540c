namespace AssemTreeData.Entity
{
    /// <summary>Whether a component waits for a rename.</summary>
    public enum partStatus { Normal, Rename }

    /// <summary>The document type of a component.</summary>
    public enum partType { part, assembly }

    /// <summary>
    /// One row of the assembly tree: a file, where it sits in the tree, its old and new name. A value:
    /// the batch functions change copies, which only TempToComponent writes back.
    /// </summary>
    public struct ComponentInfo
    {
        /// <summary>The file name without extension, as on disk.</summary>
        public string OldName;
        /// <summary>The name to give; may hold a relative folder (a\b).</summary>
        public string NewName;
        /// <summary>A drawing of the same name lies beside the file.</summary>
        public bool IsPicture;
        /// <summary>The status shown in the tree.</summary>
        public string Remark;
        /// <summary>The file's full path.</summary>
        public string ComPath;
        public partStatus psStaus;
        public partType ptType;
        /// <summary>The parent's index in the loaded array; null for a root.</summary>
        public int? ParentID;
        /// <summary>The file may be renamed.</summary>
        public bool IsModify;
        /// <summary>Rename the same-name drawing too.</summary>
        public bool bModPic;
    }
}
