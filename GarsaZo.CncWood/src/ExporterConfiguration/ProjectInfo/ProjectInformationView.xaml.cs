/*
 * WPF user control with no code logic; its constructor only loads the XAML layout.
 */
using System.Windows.Controls;

namespace GarsaZo.CncWood.ExporterConfiguration.ProjectInfo
{
    /// <summary>
    /// Interaction logic for ProjectInformationView.xaml
    /// </summary>
    public partial class ProjectInformationView : UserControl
    {
        public ProjectInformationView()
        {
            // Must run before any named XAML element is used.
            InitializeComponent();
        }
    }
}
