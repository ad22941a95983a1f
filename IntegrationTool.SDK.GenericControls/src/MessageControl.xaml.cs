/*
 * WPF user control that shows a title and message passed to its constructor.
 */
using System.Windows.Controls;

namespace IntegrationTool.SDK.GenericControls
{
    /// <summary>
    /// Interaction logic for MessageControl.xaml
    /// </summary>
    public partial class MessageControl : UserControl
    {
        public MessageControl(string title, string message)
        {
            // Creates lblTitle and lblMessage from the XAML, so it must run before they are set.
            InitializeComponent();
            lblTitle.Content = title;
            lblMessage.Text = message;
        }
    }
}
