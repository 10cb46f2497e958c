/*
 * Exposes central-management data over Web API by asking a WCF communication service for results
 * and reshaping them into the web models, opening and disposing one service client per request.
 * The agent-details endpoint also updates the local database when it sees certain statuses, and it
 * adds retention settings from the configuration store. The acknowledge endpoint checks the
 * caller's rights and then makes sure an empty marker file exists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Tracing;
using System.Web;
using System.IO;
using System.Reflection;

using Logging;
using WebApp.Filters;
using WebApp.Helpers;
using WebApp.Models;
using Configuration;
using Resources;
using Branding;
using Internationalization;
using HubBetweenProducts;
using DataContracts;
using WcfServiceReference;
using WcfServiceReference.CMCommunicationServiceReference;

namespace WebApp.Controllers
{
    [AuthorizationAttributes]
    [RoutePrefix("api/centralmanagement")]
    public class CentralManagementController : ApiController
    {
        /// <summary>
        /// One logger is shared by the whole class and named after the declaring type.
        /// </summary>
        static readonly ILog Log= LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// These are status codes that are compared with the agent status the service returns. Only
        /// IDS_Unregistered is ever written back to the database.
        /// </summary>
        const int IDS_Deleted = 1;
        const int IDS_Unregistered = 2;
        const int IDS_PendingUnregister = 3;

        [Route("computerstogetfulldatafor")]
        public IEnumerable<ComputerCentralManagement_Server> GetComputersToGetFullDataFor([FromUri]String  centralManagementAgentUid)
        {
            Log.Debug(">>");

            // The reply is stored outside the using block so that the client is disposed before
            // the data is mapped.
            ComputerIDAndTimestampOfComputerDataError[] listOfComputerIDAndTimestampOfComputerDataError;
            using (var client = new CentralManagementCommunicationServiceClient())
            {
                listOfComputerIDAndTimestampOfComputerDataError = client.GetComputersToGetFullDataFor(centralManagementAgentUid);
            }

            return GetComputersForCentralManagement(listOfComputerIDAndTimestampOfComputerDataError);
        }

        [Route("centralmanagementregistrationdetails")]
        public IEnumerable<CentralManagementRegistration_Details> GetCentralManagementRegistrationDetails([FromUri]String  centralManagementAgentUid)
        {
            CentralManagementRegistrationDetails centralManagementRegistrationDetails;
            using (var client = new CentralManagementCommunicationServiceClient())
            {
                centralManagementRegistrationDetails = client.GetCentralManagementRegistrationDetails(centralManagementAgentUid);
            }

            // The single details record is wrapped in a one-element array, and only four of its
            // fields are copied.
            return new CentralManagementRegistration_Details[] { new CentralManagementRegistration_Details(){Name=centralManagementRegistrationDetails.Name, ErrorDescription=centralManagementRegistrationDetails.ErrorDescription , LastSyncTime=centralManagementRegistrationDetails.LastSyncTime, Status=centralManagementRegistrationDetails.Status} };
        }

        [Route("centralmanagementagentdetails")]
        public IEnumerable<CentralManagementAgent_Details> GetCentralManagementAgentDetails([FromUri]String  centralManagementAgentUid)
        {
            Log.Debug(">>");

            CentralManagementAgentDetails centralManagementAgentDetails;
            using (var client = new CentralManagementCommunicationServiceClient())
            {
                centralManagementAgentDetails = client.GetCentralManagementAgentDetails(centralManagementAgentUid);
            }

            // The status is acted on after the client has been disposed. Deleted removes the local
            // agent record, PendingUnregister writes IDS_Unregistered (2), and any other status
            // leaves the database unchanged. Both of these database changes happen before the
            // response is built.
            if (centralManagementAgentDetails.Status == IDS_Deleted )
            {
                var computerManager=new ComputerManager(SqlGatewayManager.CreateSqlGateway());

                computerManager.DeleteCentralManagementAgent(centralManagementAgentUid );
            }
            else if (centralManagementAgentDetails.Status == IDS_PendingUnregister)
            {
                var computerManager = new ComputerManager(SqlGatewayManager.CreateSqlGateway());

                computerManager.UpdateCentralManagementAgentStatus(centralManagementAgentUid, IDS_Unregistered);
            }

            // The retention policy is loaded on every call and merged into the returned details,
            // so configuration changes show up without a restart.
            var databaseBackend = ConfigurationXmlStore<DatabaseBackend>.Make().Load();

            return new CentralManagementAgent_Details[] { new CentralManagementAgent_Details(){Name=centralManagementAgentDetails.Name,Description=centralManagementAgentDetails.Description, Location=centralManagementAgentDetails.Location, EditTimeStamp=centralManagementAgentDetails.EditTimeStamp, TimestampOfFullDataRequest=centralManagementAgentDetails.TimestampOfFullDataRequest, Status=centralManagementAgentDetails.Status, RetentionPolicy_NeverDeleteHistory=databaseBackend.RetentionPolicy_NeverDeleteHistory, RetentionPolicy_HistoryAgeInMonths=databaseBackend.RetentionPolicy_HistoryAgeInMonths} };
        }

        [Filters.InstallLanguageID]
        public String GetAcknowledge()
        {
            // The principal is resolved from the Windows logon name and token of the current
            // request.
            AuthorizationPrincipal authorizationPrincipal = AuthorizationHelper.GetAuthorizationPrincipalForUser(HttpContext.Current.Request.LogonUserIdentity.Name, HttpContext.Current.Request.LogonUserIdentity.Token);

            if (authorizationPrincipal == null)
                throw new System.Web.Http.HttpResponseException(System.Net.HttpStatusCode.Unauthorized);

            // The caller passes this check with either right. A missing principal gives 401 and a
            // principal with neither right gives 403.
            if ( !authorizationPrincipal.IsITManager && !authorizationPrincipal.CanRegisterNewSites )
                throw new System.Web.Http.HttpResponseException(System.Net.HttpStatusCode.Forbidden);

            // The file is created only after both checks have passed.
            CreateCmasAreRegisteredFile();

            return "Acknowledge";
        }

        private void CreateCmasAreRegisteredFile()
        {
            string registeredSitesFile =new NonConfigurableProductDirectory().Get(NonConfigurableProductDirectoryID.Base) + Resources.Resources.IDS_RegisteredSitesFileName;

            // The file is written only when it is absent, so existing content is kept and repeated
            // acknowledgements do nothing more.
            if (!File.Exists(registeredSitesFile))
            {
                File.WriteAllText(registeredSitesFile, string.Empty);
            }
        }

        private IEnumerable<ComputerCentralManagement_Server> GetComputersForCentralManagement(IEnumerable<ComputerIDAndTimestampOfComputerDataError> listOfComputerIDAndTimestampOfComputerDataError)
        {
            // ToList runs the projection at once, while the caller still holds the data. An empty
            // input gives an empty list, and each item copies only its ID and error timestamp.
            return listOfComputerIDAndTimestampOfComputerDataError.Select(item => new ComputerCentralManagement_Server() { ComputerID = item.ComputerID, TimestampOfComputerDataError = item.TimestampOfComputerDataError }).ToList();
        }
    }
}
