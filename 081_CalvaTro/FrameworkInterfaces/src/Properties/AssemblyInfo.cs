using System.Runtime.CompilerServices;

// IPage and the resource classes are internal: the shell and 010's CommonUtils use them.
[assembly: InternalsVisibleTo("CalvaTro")]
[assembly: InternalsVisibleTo("CommonUtils")]
[assembly: InternalsVisibleTo("Tests")]
