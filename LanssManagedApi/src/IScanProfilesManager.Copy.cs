/*
 * WCF service contract with one operation, which returns the scanning profiles as an array of
 * strings.
 */
using System;
using System.ServiceModel;
using DataContracts;
using System.ServiceModel.Web;

namespace LanssManagedApi
{
    [ServiceContract]
    public interface IScanProfilesManager
    {
        [OperationContract]
        String[] ListScanningProfiles();
    }
}
