using System.Runtime.CompilerServices;

// IPage and the resource classes are internal: the shell and 010's CommonUtils use them; 079's
// FrameworkLib uses its ids, converters and resources built here.
[assembly: InternalsVisibleTo("CalvaTro")]
[assembly: InternalsVisibleTo("CommonUtils")]
[assembly: InternalsVisibleTo("FrameworkLib")]
[assembly: InternalsVisibleTo("Tests")]
