// Stand-in for ComponentOne's WPF FlexGrid, which no registry here serves: WPF's own DataGrid
// does the grid's work.
using System.Windows.Controls;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.componentone.com/winfx/2006/xaml", "C1.WPF.FlexGrid")]

namespace C1.WPF.FlexGrid {
  public class C1FlexGrid : DataGrid {
  }
}
