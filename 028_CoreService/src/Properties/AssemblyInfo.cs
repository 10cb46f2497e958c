using System.Runtime.CompilerServices;

// CentralManagementCommunicationService's mapping of an agent row is internal; the tests reach it by this.
[assembly: InternalsVisibleTo("Tests")]
