// Stand-in for DevComponents DotNetBar (see Office2007Form.cs): the grid is the framework's own.
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Controls
{
    public class DataGridViewX : DataGridView
    {
    }
}
