namespace IntegrationTool.Module.LoadFromExcel
{
    /// <summary>
    /// Plain settings holder; FilePath and SheetName start as null and nothing here validates them.
    /// </summary>
    public class LoadFromExcelConfiguration
    {
        /// <summary>
        /// Gets or sets the file path.
        /// </summary>
        /// <value>
        /// The file path.
        /// </value>
        public string FilePath { get; set; }

        /// <summary>
        /// Gets or sets the name of the sheet.
        /// </summary>
        /// <value>
        /// The name of the sheet.
        /// </value>
        public string SheetName { get; set; }
    }
}
