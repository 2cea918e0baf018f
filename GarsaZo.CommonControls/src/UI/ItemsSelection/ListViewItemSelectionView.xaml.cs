/*
 * WPF user control code-behind whose constructor just builds the layout declared in its XAML.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Windows.Controls;

namespace GarsaZo.CommonControls.UI.ItemsSelection;

/// <summary>
/// ListViewItemSelectionView.xaml 的交互逻辑
/// </summary>
public partial class ListViewItemSelectionView : UserControl
{
    public ListViewItemSelectionView()
    {
        // Named XAML elements stay null until this call loads the markup.
        InitializeComponent();
    }
}
