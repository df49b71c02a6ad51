/*
 * Code-behind for a view whose two data grids handle PreviewKeyDown the same way. Each handler
 * passes the pressed key to the SelectRowByKeyPress extension for the grid that raised it. The
 * handlers discard any exception it throws, so no error leaves the key event.
 */
using System;
using System.Windows.Controls;
using System.Windows.Input;
using RenbeVel.Common.ExtensionMethods;

namespace RenbeVel.BimTreeCore.UI.ParametersSelection
{
    /// <summary>
    /// Interaction logic for SelectedParameterView.xaml
    /// </summary>
    public partial class SelectedParameterView
    {
        public SelectedParameterView()
        {
            InitializeComponent();
        }

        private void AvailableParametersDatagrid_OnPreviewKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Only a DataGrid sender is handled, and any other sender is ignored.
                if ( sender is DataGrid grid )
                {
                    grid.SelectRowByKeyPress(e.Key);
                }
            }
            catch (Exception )
            {
            }
        }

        private void SelectedParametersDatagrid_OnPreviewKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // PreviewKeyDown runs before the grid's own key handling, so row selection happens
                // first.
                if ( sender is DataGrid grid )
                {
                    grid.SelectRowByKeyPress(e.Key);
                }
            }
            catch (Exception )
            {
            }

        }
    }
}
