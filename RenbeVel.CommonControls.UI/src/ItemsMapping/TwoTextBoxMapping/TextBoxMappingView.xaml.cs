using System.Windows.Controls;

namespace RenbeVel.CommonControls.UI.ItemsMapping.TwoTextBoxMapping;

/// <summary>
/// Interaction logic for TextBoxMappingView.xaml
/// </summary>
public partial class TextBoxMappingView : UserControl
{
    public TextBoxMappingView()
    {
        // buttonAddNewItem is only assigned once InitializeComponent loads the XAML.
        InitializeComponent();
    }
}
