namespace WindowsApplication2.Prompts
{
    /// <summary>What the export prompt returns: whether to go on, the file (folder, name, type with its dot) and the pivot print options.</summary>
    public class cExportOptions
    {
        public bool isContinue { get; set; }
        public string FileType { get; set; } = ".xlsx";
        public string FileName { get; set; } = "";
        public string FolderPath { get; set; } = "";
        public bool UsePrintAppearance { get; set; }
        public bool MergeRowFieldValues { get; set; } = true;
        public bool ShowRowTotals { get; set; } = true;
        public bool ShowRowGrandTotals { get; set; } = true;
        public bool ShowColumnTotals { get; set; } = true;
        public bool ShowColumnGrandTotals { get; set; } = true;
    }
}
