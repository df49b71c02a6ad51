using System.Windows.Controls;

namespace RenbeVel.CommonControls.UI.ItemsMapping.TwoTextBoxMapping;

/// <summary>
/// Interaction logic for TextBoxMappingEntryView.xaml
/// </summary>
public partial class TextBoxMappingEntryView : UserControl
{
    /// <summary>
    /// Named elements such as buttonRemoveItem stay null until InitializeComponent runs.
    /// </summary>
    public TextBoxMappingEntryView()
    {
        InitializeComponent();
    }
}
