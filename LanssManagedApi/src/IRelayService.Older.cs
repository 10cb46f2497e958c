/*
 * WCF service contract for relay handling: assign a relay to a computer, test whether a computer
 * is a relay agent, or make it one.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Web;
using DataContracts;
using Newtonsoft.Json;

namespace LanssManagedApi
{
    [ServiceContract]
    public interface IRelayService
    {
        [OperationContract]
        Boolean AssignRelay (computer computer, computer relay);

        [OperationContract]
        Boolean IsRelayAgent (computer computer);

        [OperationContract]
        Boolean SetAsRelay (computer computer);
    }
}
