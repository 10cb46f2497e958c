using System.Collections.Generic;
using System.ServiceModel;

namespace CoreService
{
	[ServiceContract]
    public interface IWindowsUserService
	{
        /// <summary>
        /// Returns users in NT/SAM/NTLM form, e.g. CONTOSO\Bill and DELL-PC\Sarah. It includes domain users and local users, even though the OS could be a member of a domain and recognizes them as such. 
        /// </summary>
        /// <returns>List of users.</returns>
        /// <param name="beginningOfName">The results of the query will start with the banalized version of this parameter.</param>
        /// <param name="maximumItemCount">Restricts the cardinality of the list.</param>
        [OperationContract]
        List<string> GetUsers(string beginningOfName, int maximumItemCount);
        
        /// <summary>
        /// Returns groups in NT/SAM/NTLM form, e.g. CONTOSO\MyGroup and DELL-PC\BackupOperators. It includes domain users and local users, even though the OS could be a member of a domain and recognizes them as such. 
        /// </summary>
        /// <returns>List of groups.</returns>
        /// <param name="beginningOfName">The results of the query will start with the banalized version of this parameter.</param>
        /// <param name="maximumItemCount">Restricts the cardinality of the list.</param>
        [OperationContract]
        List<string> GetGroups(string beginningOfName, int maximumItemCount);
	}
}
