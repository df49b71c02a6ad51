/*
 * WPF user control whose layout comes entirely from its XAML markup, loaded when it is
 * constructed.
 */
using System.Windows.Controls;

namespace RenbeVel.CommonControls.UI.ItemsSelection;

/// <summary>
/// Interaction logic for SimpleMultiSelectionUserControl.xaml
/// </summary>
public partial class SimpleMultiSelectionUserControl : UserControl
{
    public SimpleMultiSelectionUserControl()
    {
        // Builds the XAML-defined content; named child elements are unset until this call returns.
        InitializeComponent();
    }
}
