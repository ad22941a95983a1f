/*
 * Holds the settings for a source step that reads a text file: the name of the column its data is
 * placed in, and how the file is loaded.
 */
using System.Windows;
using IntegrationTool.SDK.ConfigurationsBase;

namespace IntegrationTool.Module.LoadFromTextFile
{
    public class LoadFromTextFileConfiguration : SourceConfiguration
    {
        public LoadFromTextFileConfiguration()
        {
            // A null or empty name is replaced, so a new instance starts with the column name
            // "TextFile".
            if (string.IsNullOrEmpty(ColumnName))
            {
                ColumnName = "TextFile";
            }
        }

        private string columnName;

        public string ColumnName
        {
            get { return columnName; }
            set { columnName = value; }
        }

        /// <summary>
        /// Until assigned, this holds the zero value of TextFileLoadType.
        /// </summary>
        private TextFileLoadType loadType;

        public TextFileLoadType LoadType
        {
            get { return loadType; }
            set { loadType = value; }
        }
    }

    /// <summary>
    /// How a text file is loaded; its zero value is the unset load type.
    /// </summary>
    public enum TextFileLoadType
    {
    }
}
