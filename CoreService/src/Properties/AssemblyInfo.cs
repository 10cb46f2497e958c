using System.Runtime.CompilerServices;

// Internal mappings the tests reach: CentralManagementCommunicationService's of an agent row,
// DBBackendConfigurationService.ByName of 061's enums.
[assembly: InternalsVisibleTo("Tests")]
