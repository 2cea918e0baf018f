/*
 * Code-behind for a WPF user control; all of its layout lives in XAML.
 */
using System.Windows.Controls;

namespace GarsaZo.CncWood.ExporterConfiguration.OrderFramesBy
{
    /// <summary>
    /// Interaction logic for OrderFramesByView.xaml
    /// </summary>
    public partial class OrderFramesByView : UserControl
    {
        public OrderFramesByView()
        {
            // Loads the XAML markup that defines the control's content.
            InitializeComponent();
        }
    }
}
