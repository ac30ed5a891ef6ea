// Stand-in for Telerik UI for WPF's grid, which no registry reached here serves. It holds only the
// members that GridResizeProblem calls and hands the grid's work to WPF's own DataGrid.
using System.Windows.Controls;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.telerik.com/2008/xaml/presentation", "Telerik.Windows.Controls")]

namespace Telerik.Windows.Controls
{
    /// <summary>
    /// Grid whose rows, columns, font size and column widths are DataGrid's.
    /// </summary>
    public class RadGridView : DataGrid
    {
        /// <summary>
        /// Makes each auto-generated column a GridViewColumn, so that callers that look for
        /// GridViewColumns among Columns find them.
        /// </summary>
        protected override void OnAutoGeneratingColumn(DataGridAutoGeneratingColumnEventArgs e)
        {
            var generated = e.Column as DataGridBoundColumn;
            if (generated != null)
            {
                e.Column = new GridViewColumn { Header = generated.Header, Binding = generated.Binding };
            }
            base.OnAutoGeneratingColumn(e);
        }
    }

    /// <summary>
    /// A grid column that shows its bound value as text.
    /// </summary>
    public class GridViewColumn : DataGridTextColumn
    {
    }

    /// <summary>
    /// The column widths that the grid's callers set.
    /// </summary>
    public static class GridViewLength
    {
        public static DataGridLength Auto => DataGridLength.Auto;

        public static DataGridLength SizeToCells => DataGridLength.SizeToCells;
    }
}
