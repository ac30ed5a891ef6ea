/*
 * Fills a Telerik grid with five sample rows, shows and hides an options area as the mouse moves,
 * re-sizes the grid columns when the font size changes, and raises a close event. The three mouse
 * handlers share one flag: hovering the log area opens the options area and locks it open, and
 * only leaving the options area hides it and unlocks it.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Linq;

namespace GridResizeProblem
{
    public partial class MainWindow
    {
        public event CloseVisualizationHandler CloseVisualization;

        private ObservableCollection<GridElement> Data { get; set; }

        /// <summary>
        /// While true, both log-area handlers return at once. MouseOverLogArea sets it and only
        /// MouseLeaveOptionsArea clears it.
        /// </summary>
        private bool _disableMouseOverLogAreaTracking = false;

        public MainWindow()
        {
            // Sample rows, newest first: each timestamp is one hour earlier than the one before.
            Data = new ObservableCollection<GridElement>
            {
                new GridElement
                {
                    FlowElementType = "P",
                    Id = Guid.NewGuid(),
                    ReceivedTimestamp = DateTime.Now,
                    Type = "type 12345"
                },
                new GridElement
                {
                    FlowElementType = "P",
                    Id = Guid.NewGuid(),
                    ReceivedTimestamp = DateTime.Now - TimeSpan.FromHours(1),
                    Type = "type 12345"
                },
                new GridElement
                {
                    FlowElementType = "O",
                    Id = Guid.NewGuid(),
                    ReceivedTimestamp = DateTime.Now - TimeSpan.FromHours(2),
                    Type = "type 34ede32212"
                },
                new GridElement
                {
                    FlowElementType = "P",
                    Id = Guid.NewGuid(),
                    ReceivedTimestamp = DateTime.Now - TimeSpan.FromHours(3),
                    Type = "type 333333333333333333"
                },
                new GridElement
                {
                    FlowElementType = "O",
                    Id = Guid.NewGuid(),
                    ReceivedTimestamp = DateTime.Now - TimeSpan.FromHours(4),
                    Type = "type 1sss2345"
                }
            };

            InitializeComponent();
            // This must come after InitializeComponent, which creates CurrentStateGrid.
            CurrentStateGrid.ItemsSource = Data;
        }

        protected void Close(object sender, RoutedEventArgs routedEventArgs)
        {
            // The event is null when nothing subscribes, so this check prevents a
            // NullReferenceException.
            if (CloseVisualization != null)
                CloseVisualization(this, routedEventArgs);
        }

        private void MouseOverLogArea(object sender, System.Windows.Input.MouseEventArgs e)
        {
            System.Diagnostics.Debug.WriteLine("Mouse over grid");
            if (_disableMouseOverLogAreaTracking)
                return;

            optionsArea.Visibility = Visibility.Visible;
            _disableMouseOverLogAreaTracking = true;
        }

        private void MouseLeaveLogArea(object sender, System.Windows.Input.MouseEventArgs e)
        {
            // After a hover has opened the options area, leaving the log area does nothing, so the
            // pointer can move into the options area without it closing.
            if (_disableMouseOverLogAreaTracking)
                return;

            if (optionsArea.Visibility == Visibility.Visible)
            {
                optionsArea.Visibility = Visibility.Hidden;
            }
        }

        private void MouseLeaveOptionsArea(object sender, System.Windows.Input.MouseEventArgs e)
        {
            // This hides the area and re-arms hover tracking, so the next hover over the log area
            // shows it again.
            optionsArea.Visibility = Visibility.Hidden;
            _disableMouseOverLogAreaTracking = false;
        }

        private void FontSizeChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            foreach (var column in CurrentStateGrid.Columns.OfType<Telerik.Windows.Controls.GridViewColumn>())
            {
                // Setting Auto first makes the SizeToCells assignment a real change of value, so
                // the width is recomputed for the new font size.
                column.Width = Telerik.Windows.Controls.GridViewLength.Auto;
                column.Width = Telerik.Windows.Controls.GridViewLength.SizeToCells;
            }
        }
    }

    public delegate void CloseVisualizationHandler(object o, EventArgs e);

    /// <summary>
    /// These are plain properties with no change notification, so editing them after binding does
    /// not refresh the grid cells.
    /// </summary>
    public class GridElement
    {
        public string FlowElementType { get; set; }
        public DateTime ReceivedTimestamp { get; set; }
        public Guid Id { get; set; }
        public string Type { get; set; }
    }
}
