using System.Windows;

namespace GarsaZo.CommonControls.Notification
{
    public partial class NotificationWindow : Window
    {
        #region Construction
        
        public NotificationWindow()
        {
            // Loads the markup; named elements stay null until this runs.
            this.InitializeComponent();
        }
        #endregion

    }
}
