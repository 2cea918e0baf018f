/*
 * WPF user control whose code-behind only loads the layout defined in XAML.
 */
using System.Windows.Controls;

namespace GarsaZo.CncWood.ExporterConfiguration.FileVersion
{
    /// <summary>
    /// Interaction logic for FileVersionSelection.xaml
    /// </summary>
    public partial class FileVersionSelection : UserControl
    {
        public FileVersionSelection()
        {
            // Without this call, the control shows no content.
            InitializeComponent();
        }
    }
}
