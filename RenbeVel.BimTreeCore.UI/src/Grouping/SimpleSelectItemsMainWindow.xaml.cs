/*
 * Code-behind for a window run by its ViewModelBase DataContext: on load it subscribes to the view
 * model's Close event and calls ViewLoaded. On closing it asks CanClose before letting the window
 * go.
 */
using System.ComponentModel;
using System.Windows;
using RenbeVel.Wpf.Extensions.Base;
using RenbeVel.Wpf.Preload;

namespace RenbeVel.BimTreeCore.UI.Grouping;

public partial class SimpleSelectItemsMainWindow
{
    public SimpleSelectItemsMainWindow()
    {
        Preloader.Load();
        Closing += ViewClosing;
        Loaded += MainView_Loaded;
        InitializeComponent();
    }

    private void MainView_Loaded(object sender, RoutedEventArgs e)
    {
        // The view model closes this window by raising Close through CloseView.
        ((ViewModelBase)DataContext).Close += CloseView;
        ((ViewModelBase)DataContext).ViewLoaded();
        // Loaded can fire again if the window is reloaded, and removing the handler keeps Close
        // from being subscribed twice.
        Loaded -= MainView_Loaded;
    }
        
    private void ViewClosing(object? sender, CancelEventArgs e)
    {
        var vm = (ViewModelBase) DataContext;

        // A false answer cancels the close and leaves the Close subscription in place.
        if ( vm.CanClose(null) == false )
        {
            e.Cancel = true;
            return;
        }

        vm.Close -= CloseView;
        vm.CloseView(true);
    }

    public void CloseView(bool b)
    {
        DialogResult = b;
        ((ViewModelBase)DataContext).Close -= CloseView;
        Close();
    }
    
}
