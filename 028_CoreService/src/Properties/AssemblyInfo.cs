using System.Runtime.CompilerServices;

// The tests reach DBBackendConfigurationService.ByName, the internal mapping of 061's enums.
[assembly: InternalsVisibleTo("Tests")]
