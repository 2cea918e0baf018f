/*
 * Code-behind for a dialog view that runs the preloader before building its XAML content, can
 * place itself at the mouse position on load, and tells a ViewModelBase data context when it has
 * loaded. The view model can close it through CloseView, and both closing paths detach CloseView
 * from the view model's Close event.
 */
using System;
using System.Windows;

using GarsaZo.Common.UI;
using GarsaZo.CommonControls.UI.RepositoriesUI.RepositoryManager.Views;
using GarsaZo.Wpf.Extensions.Base;
using GarsaZo.Wpf.Preload;

namespace GarsaZo.CommonControls.UI.ItemsMapping;

public partial class ItemsMappingDgvWithRepositoryView
{
    private readonly bool _setlocationByMouse;
    /// <summary>
    /// The flag is only stored here, because positioning happens later in the Loaded handler.
    /// </summary>
    public ItemsMappingDgvWithRepositoryView(bool setlocationByMouse)
    {
        Preloader.Load();
        InitializeComponent();
        _setlocationByMouse = setlocationByMouse;
        Loaded += OptionsMainView_Loaded;
        Closed += OptionsMainView_Closed;

    }

    private void OptionsMainView_Loaded(object sender, RoutedEventArgs e)
    {
        if (_setlocationByMouse)
            WindowStateSettingsHelper.SetFormLocationByMouse(this);
        if (DataContext is ViewModelBase vm)
            vm.ViewLoaded();
    }

    /// <summary>
    /// Any exception here is swallowed by the empty catch, such as the one WPF throws when
    /// DialogResult is set on a window not shown modally.
    /// </summary>
    public void CloseView(bool b)
    {
        try
        {
            DialogResult = b;
            if (DataContext is ViewModelBase vm)
                vm.Close -= CloseView;
            // The Closed handler is removed because CloseView has already been detached above.
            Closed -= OptionsMainView_Closed;
            Close();
        }
        catch { }
    }

    private void OptionsMainView_Closed(object sender, EventArgs e)
    {
        if (DataContext is ViewModelBase vm)
            vm.Close -= CloseView;
    }
}
