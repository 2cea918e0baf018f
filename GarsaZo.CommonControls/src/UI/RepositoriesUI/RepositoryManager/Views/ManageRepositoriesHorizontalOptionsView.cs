using System.Windows.Controls;

namespace GarsaZo.CommonControls.UI.RepositoriesUI.RepositoryManager.Views;

public class ManageRepositoriesHorizontalOptionsView : UserControl
{
}
