using System.Runtime.CompilerServices;

// The tests follow the launcher's internal website chain.
[assembly: InternalsVisibleTo("Tests")]
