/*
 * Lets the test project reach the program's internal classes, and names the program for the
 * About box (AboutViewModel reads the title, product and version) and the requests
 * (AssemblyInformation.Product, which the device credential request carries).
 */
using System.Reflection;
using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("Tests")]
[assembly: AssemblyTitle("GovConnectAS")]
[assembly: AssemblyProduct("GovConnect")]
[assembly: AssemblyVersion("1.0.0.0")]
