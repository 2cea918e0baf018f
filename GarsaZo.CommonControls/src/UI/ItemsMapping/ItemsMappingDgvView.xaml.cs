/*
 * Code-behind for a user control whose content and behavior come entirely from its XAML markup.
 */
using System.Windows.Controls;

namespace GarsaZo.CommonControls.UI.ItemsMapping;

public partial class ItemsMappingDgvView : UserControl
{
    public ItemsMappingDgvView()
    {
        InitializeComponent();
    }
}
