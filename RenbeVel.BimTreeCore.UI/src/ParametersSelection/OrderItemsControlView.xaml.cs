/*
 * User control whose constructor only builds its XAML content.
 */
using System.Windows.Controls;

namespace RenbeVel.BimTreeCore.UI.ParametersSelection;

public partial class OrderItemsControlView : UserControl
{
    public OrderItemsControlView()
    {
        InitializeComponent();
    }
}
