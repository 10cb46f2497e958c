using System.Runtime.CompilerServices;

// The tests drive the task file and the index through the internal classes Main uses.
[assembly: InternalsVisibleTo("Tests")]
