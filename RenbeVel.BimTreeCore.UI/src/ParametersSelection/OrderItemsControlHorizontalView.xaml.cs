/*
 * User control whose constructor only builds its XAML-defined content.
 */
using System.Windows.Controls;

namespace RenbeVel.BimTreeCore.UI.ParametersSelection;

public partial class OrderItemsControlHorizontalView : UserControl
{
    public OrderItemsControlHorizontalView()
    {
        InitializeComponent();
    }
}
