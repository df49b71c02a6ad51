/*
 * User control whose constructor calls Preloader.Load before InitializeComponent builds its XAML
 * content.
 */
using System.Windows;
using System.Windows.Controls;
using RenbeVel.BimTreeCore.UI.ParametersSelection;
using RenbeVel.Wpf.Preload;

namespace RenbeVel.BimTreeCore.UI.Grouping;

public partial class SimpleSelectItemsView : UserControl
{
    public SimpleSelectItemsView()
    {
        Preloader.Load();
        InitializeComponent();
    }
}
