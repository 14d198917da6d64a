/*
 * Builds the control from its markup in the constructor; MainWindow creates it through
 * Activator.CreateInstance, which needs this public parameterless constructor.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using C1.WPF.FlexGrid;

namespace WpfControlLibrary1 {
  /// <summary>
  /// Interaction logic for UserControl1.xaml
  /// </summary>
  public partial class UserControl1 : UserControl {
    public UserControl1() {
      InitializeComponent();
    }

    private void Grid_Initialized(object sender, EventArgs e) {

    }

    private void Grid_Loaded(object sender, RoutedEventArgs e) {

    }
  }
}
