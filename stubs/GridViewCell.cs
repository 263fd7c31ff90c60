// Stand-in for the commercial grid library's cell: a focusable control that shows its value.
using System.Windows.Controls;

namespace Telerik.Windows.Controls.GridView
{
    public class GridViewCell : ContentControl
    {
    }
}
