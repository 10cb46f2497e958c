using System.Runtime.CompilerServices;

// The dialogs' validation is internal; the tests reach it by this.
[assembly: InternalsVisibleTo("Tests")]
