using System.Windows.Controls;

namespace GarsaZo.CommonControls.UI.Ordering;

public class OrderByView : UserControl
{
}
