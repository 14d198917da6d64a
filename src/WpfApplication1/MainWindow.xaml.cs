/*
 * Loads a control library from the executable's folder at run time and creates its UserControl1 by
 * name through reflection. One button shows that instance as the only content of a new modal
 * window. The other wraps it in a content pane inside a split pane, then adds that to the
 * docManager dock manager. The two handlers share no state, and each click creates a fresh control
 * instance.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Infragistics.Windows.DockManager;
using System.Reflection;
using System.IO;

namespace WpfApplication1 {
  /// <summary>
  /// Interaction logic for MainWindow.xaml
  /// </summary>
  public partial class MainWindow : Window {
    public MainWindow() {
      InitializeComponent();
    }

    private void docManager_KeyDown(object sender, KeyEventArgs e) {

    }

    private void button1_Click(object sender, RoutedEventArgs e) {
      // The file name resolves against the executable's folder, not the process's current
      // directory. Loading the same path again on later clicks reuses the assembly already loaded.
      var assembly1 = Assembly.LoadFrom(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"WpfControlLibrary1.dll"));
      // GetType returns null when the name is absent, and CreateInstance then throws, so the
      // namespace and class name must match exactly.
      var type1 = assembly1.GetType("WpfControlLibrary1.UserControl1");
      object objOfTypeUserControl1 = Activator.CreateInstance(type1);
      Window window1 = new Window();
      window1.Content = objOfTypeUserControl1;
      // ShowDialog blocks this handler until the new window is closed.
      window1.ShowDialog();
    }

    private void button2_Click(object sender, RoutedEventArgs e) {
      var assembly2 = Assembly.LoadFrom(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"WpfControlLibrary1.dll"));
      var type2 = assembly2.GetType("WpfControlLibrary1.UserControl1");
      object objOfTypeUserControl2 = Activator.CreateInstance(type2);
      SplitPane splitPane1 = new SplitPane();
      splitPane1.IsHitTestVisible = true;
      splitPane1.IsManipulationEnabled = true;
      // FloatingOnly makes this split pane open as a floating window instead of being docked.
      XamDockManager.SetInitialLocation(splitPane1, InitialPaneLocation.FloatingOnly);
      ContentPane contentPane1 = new ContentPane();
      contentPane1.Name = "name";
      contentPane1.Header = "header";
      contentPane1.Content = objOfTypeUserControl2;
      contentPane1.Width = 300;
      contentPane1.Height = 300;
      contentPane1.IsManipulationEnabled = true;
      splitPane1.Panes.Add(contentPane1);
      // Each click adds another floating split pane, and the dock manager's size is set to 400 by
      // 400 every time.
      docManager.Panes.Add(splitPane1);
      docManager.Width = 400;
      docManager.Height = 400;
      docManager.IsManipulationEnabled = true;
    }
  }
}
