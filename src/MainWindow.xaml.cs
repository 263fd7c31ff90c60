/*
 * Clicking the button fills the window's data context with a thousand generated rows, and once the
 * grid loads them, keyboard focus moves to its first cell.
 */
using System.Windows;
using System.Linq;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;

namespace WpfApplication1
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
        }

        void Button_Click(object sender, RoutedEventArgs e)
        {
            // Each click replaces the context with a new list, IDs 0 to 999 named Name0 to
            // Name999.
            this.DataContext = Enumerable.Range(0, 1000).Select(i => new
            {
                ID = i,
                Name = "Name" + i.ToString()
            }).ToList();
        }

        void RadGridView_DataLoaded(object sender, System.EventArgs e)
        {
            // Forces cell generation now so ChildrenOfType can find cells.
            this.RadGridView1.UpdateLayout();
            // Focusing is queued on the dispatcher so it runs after the current load handling.
            Dispatcher.BeginInvoke(new System.Action(() =>
            {
                var cell = this.RadGridView1.ChildrenOfType<GridViewCell>().FirstOrDefault();
                // No cell exists when the grid has no rows.
                if (cell != null)
                {
                    cell.Focus();
                }
            }));
        }
    }
}
