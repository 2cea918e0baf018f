/*
 * WPF user control whose constructor only builds its layout from the XAML markup.
 */
using System.Windows.Controls;

namespace GarsaZo.CommonControls.UI.ItemsSelection;

/// <summary>
/// SimpleMultiSelectionUserControl.xaml 的交互逻辑
/// </summary>
public partial class SimpleMultiSelectionUserControl : UserControl
{
    public SimpleMultiSelectionUserControl()
    {
        // Skipping this leaves the control empty.
        InitializeComponent();
    }
}
