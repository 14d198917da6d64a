/*
 * Checks that the program's build output holds WpfApplication1.exe beside WpfControlLibrary1.dll,
 * and that the library defines UserControl1 deriving from WPF's UserControl.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection.Metadata;
using System.Reflection.PortableExecutable;
using Xunit;

public class BuildOutputTests {
  // WPF cannot run here, so the program's build output is read as metadata.
  [Fact]
  public void ControlLibraryBesideTheProgramDefinesUserControl1() {
    // The parent of the test's output folder is named after the build configuration, so
    // bin/Debug/… gives Debug.
    var configuration = new DirectoryInfo(AppContext.BaseDirectory).Parent.Name;
    var folder = Path.Combine(AppContext.BaseDirectory, "../../../../src/WpfApplication1/bin", configuration, "net48");
    Assert.True(File.Exists(Path.Combine(folder, "WpfApplication1.exe")));
    using var pe = new PEReader(File.OpenRead(Path.Combine(folder, "WpfControlLibrary1.dll")));
    var reader = pe.GetMetadataReader();
    // Single fails the test when the type is missing or appears twice.
    var type = reader.TypeDefinitions.Select(reader.GetTypeDefinition)
      .Single(t => reader.GetString(t.Namespace) == "WpfControlLibrary1" && reader.GetString(t.Name) == "UserControl1");
    // The cast holds only while the base type lives in another assembly.
    var baseType = reader.GetTypeReference((TypeReferenceHandle)type.BaseType);
    Assert.Equal("System.Windows.Controls.UserControl", reader.GetString(baseType.Namespace) + "." + reader.GetString(baseType.Name));
  }
}
