/*
 * Code-behind for a WPF user control that adds no behavior beyond its XAML.
 */
using System.Windows.Controls;

namespace GarsaZo.CncWood.ExporterConfiguration.ExportSaveLocations
{
    /// <summary>
    /// Interaction logic for ExportPersistanceSelectionView.xaml
    /// </summary>
    public partial class ExportPersistanceSelection : UserControl
    {
        public ExportPersistanceSelection()
        {
            // Builds the control's content from its XAML markup.
            InitializeComponent();
        }
    }
}
