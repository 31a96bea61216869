/*
 * Lets the test project reach the program's internal classes.
 */
using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("Tests")]
