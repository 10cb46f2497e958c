using System.Runtime.CompilerServices;

// The queue helpers are internal to the downloads module; the tests reach them by this.
[assembly: InternalsVisibleTo("Tests")]
