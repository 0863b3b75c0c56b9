/*
 * A custom WPF control whose static constructor makes it use the default style keyed to its own
 * type.
 */
using System.Windows;
using System.Windows.Controls;
namespace WpfApplication1
{
    public class TableGUI : Control
    {
        static TableGUI()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(TableGUI), new FrameworkPropertyMetadata(typeof(TableGUI)));
        }
    }

    
}
