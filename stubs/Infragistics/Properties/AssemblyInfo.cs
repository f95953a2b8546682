// Stand-in for the Infragistics WPF controls: assembly attributes that map the Infragistics XAML
// namespaces onto this library's CLR namespaces.
using System.Reflection;
using System.Windows;
using System.Windows.Markup;

[assembly: AssemblyTitle("Infragistics")]
[assembly: AssemblyDescription("Stand-in for the Infragistics WPF ribbon, dock manager and data grid, built on plain WPF controls")]
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: ThemeInfo(ResourceDictionaryLocation.None, ResourceDictionaryLocation.SourceAssembly)]

[assembly: XmlnsDefinition("http://infragistics.com/Ribbon", "Infragistics.Windows.Ribbon")]
[assembly: XmlnsDefinition("http://infragistics.com/Ribbon", "Infragistics.Windows.Ribbon.Events")]
[assembly: XmlnsDefinition("http://infragistics.com/DockManager", "Infragistics.Windows.DockManager")]
[assembly: XmlnsDefinition("http://infragistics.com/DockManager", "Infragistics.Windows.DockManager.Events")]
[assembly: XmlnsDefinition("http://infragistics.com/DataPresenter", "Infragistics.Windows.DataPresenter")]
[assembly: XmlnsDefinition("http://infragistics.com/DataPresenter", "Infragistics.Windows.DataPresenter.Events")]
