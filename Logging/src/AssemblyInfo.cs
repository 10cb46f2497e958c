using System.Runtime.CompilerServices;

// The tests write through the internal Log4NetBasedLog: LogManager hands out NullLog in test processes.
[assembly: InternalsVisibleTo("Tests")]
