// Stand-in for Infragistics' WPF dock manager, which no registry here serves, with only the members
// that src/ uses: a SplitPane added to the manager's Panes with the initial location FloatingOnly
// opens floating, in a window of its own owned by the manager's window.
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://infragistics.com/DockManager", "Infragistics.Windows.DockManager")]

namespace Infragistics.Windows.DockManager {
  public enum InitialPaneLocation {
    FloatingOnly
  }

  public class XamDockManager : ContentControl {
    public static readonly DependencyProperty InitialLocationProperty = DependencyProperty.RegisterAttached(
      "InitialLocation", typeof(InitialPaneLocation?), typeof(XamDockManager));

    public XamDockManager() {
      Panes.CollectionChanged += Panes_CollectionChanged;
    }

    public ObservableCollection<SplitPane> Panes { get; } = new ObservableCollection<SplitPane>();

    public static void SetInitialLocation(DependencyObject element, InitialPaneLocation value) {
      element.SetValue(InitialLocationProperty, value);
    }

    private void Panes_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e) {
      foreach (SplitPane pane in e.NewItems ?? new SplitPane[0]) {
        if ((InitialPaneLocation?)pane.GetValue(InitialLocationProperty) == InitialPaneLocation.FloatingOnly) {
          new Window { Owner = Window.GetWindow(this), Content = pane, SizeToContent = SizeToContent.WidthAndHeight }.Show();
        }
      }
    }
  }

  /// <summary>Shows its content panes one above the other.</summary>
  public class SplitPane : ItemsControl {
    public ItemCollection Panes => Items;
  }

  /// <summary>Shows its Header above its Content.</summary>
  public class ContentPane : HeaderedContentControl {
  }
}
