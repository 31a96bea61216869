/*
 * Lets the test project reach the program's internal classes, and names the product (AssemblyInformation.Product,
 * which the device credential request carries).
 */
using System.Reflection;
using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("Tests")]
[assembly: AssemblyProduct("GovConnectAS")]
