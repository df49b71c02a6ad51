/*
 * Code-behind for a window that calls Preloader.Load before building its XAML content, and closes
 * itself from its OK click handler.
 */
using System.Windows;

using RenbeVel.Wpf.Preload;

namespace RenbeVel.CommonControls.UI.HtmlRichTextBoxWindow;

/// <summary>
/// Interaction logic for RichTextBoxWindow.xaml
/// </summary>
public partial class RichTextBoxWindow : Window
{
    public RichTextBoxWindow()
    {
        Preloader.Load();
        InitializeComponent();
    }

    private void OkClick(object sender, RoutedEventArgs e)
    {
        Close();
    }
}
