/*
 * Stores the path of a text file as a connection setting, on top of the SDK connection
 * configuration base.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

namespace IntegrationTool.Module.ConnectToTextFile
{
    public class ConnectToTextFileConfiguration : SDK.ConnectionConfigurationBase
    {
        private string _filePath;

        /// <summary>
        /// Stores any value as given, including null or empty, with no check that the file exists.
        /// </summary>
        public string FilePath { get { return _filePath; } set { _filePath = value; } }
    }
}
