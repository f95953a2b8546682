using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows;

[assembly: AssemblyTitle("LantavoXamlTools")]
[assembly: AssemblyDescription("WPF views, view models and helpers shared by the Lantavo clients")]
[assembly: AssemblyCompany("Lantavo")]
[assembly: AssemblyProduct("LantavoXamlTools")]
[assembly: ComVisible(false)]
[assembly: ThemeInfo(ResourceDictionaryLocation.None, ResourceDictionaryLocation.SourceAssembly)]
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]
