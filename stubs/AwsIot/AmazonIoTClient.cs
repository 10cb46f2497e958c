// Stands in for the AWS IoT control-plane client (AmazonIoTClient of AWSSDK.IoT), which no registry
// serves. AWS IoT is a cloud service: this stand-in lets the code run without it, keeping the
// account's things and jobs in this process (no network). Only the members the callers use.
using System;
using System.Collections.Generic;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using Amazon.IoT.Model;
using Amazon.Runtime;

namespace Amazon.IoT
{
    public interface IAmazonIoT
    {
        DescribeThingResponse DescribeThing(string thingName);
        Task<CreateJobResponse> CreateJobAsync(CreateJobRequest request, CancellationToken cancellationToken = default(CancellationToken));
        Task<CancelJobResponse> CancelJobAsync(CancelJobRequest request, CancellationToken cancellationToken = default(CancellationToken));
    }

    /// <summary>The client's settings; the region names the account's endpoint, which is not reached.</summary>
    public class AmazonIoTConfig
    {
        public RegionEndpoint RegionEndpoint { get; set; }
    }

    public class AmazonIoTClient : IAmazonIoT
    {
        /// <summary>
        /// ARNs built here carry no region or account ID, unlike the ARNs AWS IoT returns.
        /// </summary>
        private const string ArnPrefix = "arn:aws:iot:local::";
        private static readonly object sync = new object();
        /// <summary>
        /// These collections are static, so every client in the process shares the same things and
        /// jobs. No call goes over the network.
        /// </summary>
        private static readonly Dictionary<string, string> things = new Dictionary<string, string>(); // name -> ARN
        private static readonly HashSet<string> jobIds = new HashSet<string>();
        private readonly AWSCredentials credentials;

        public AmazonIoTClient(AWSCredentials credentials)
        {
            this.credentials = credentials ?? throw new ArgumentNullException(nameof(credentials));
        }

        /// <summary>
        /// The config, and with it the region, is ignored.
        /// </summary>
        public AmazonIoTClient(AWSCredentials credentials, AmazonIoTConfig config) : this(credentials)
        {
        }

        public CreateThingResponse CreateThing(CreateThingRequest request)
        {
            credentials.GetCredentials();
            if (string.IsNullOrWhiteSpace(request.ThingName)) throw new InvalidRequestException("ThingName is required.");
            lock (sync)
            {
                if (!things.ContainsKey(request.ThingName)) things[request.ThingName] = ArnPrefix + "thing/" + request.ThingName;
                return new CreateThingResponse { ThingName = request.ThingName, ThingArn = things[request.ThingName] };
            }
        }

        public DescribeThingResponse DescribeThing(string thingName)
        {
            credentials.GetCredentials();
            lock (sync)
            {
                if (thingName == null || !things.TryGetValue(thingName, out string arn))
                    throw new ResourceNotFoundException(string.Format("Thing {0} cannot be found.", thingName));
                return new DescribeThingResponse { ThingName = thingName, ThingArn = arn };
            }
        }

        /// <summary>
        /// The cancellation token is ignored. Targets must be ARNs of things created here, whereas
        /// AWS IoT also accepts thing group ARNs.
        /// </summary>
        public Task<CreateJobResponse> CreateJobAsync(CreateJobRequest request, CancellationToken cancellationToken = default(CancellationToken))
        {
            try
            {
                credentials.GetCredentials();
                if (string.IsNullOrWhiteSpace(request.JobId)) throw new InvalidRequestException("JobId is required.");
                if (request.Targets == null || request.Targets.Count == 0) throw new InvalidRequestException("At least one target is required.");
                if (string.IsNullOrEmpty(request.Document)) throw new InvalidRequestException("A job document is required.");
                lock (sync)
                {
                    foreach (var target in request.Targets)
                        if (!things.ContainsValue(target)) throw new ResourceNotFoundException(string.Format("Target {0} cannot be found.", target));
                    if (!jobIds.Add(request.JobId)) throw new ResourceAlreadyExistsException(string.Format("Job {0} already exists.", request.JobId));
                }
                return Task.FromResult(new CreateJobResponse { JobId = request.JobId, JobArn = ArnPrefix + "job/" + request.JobId, Description = request.Description, HttpStatusCode = HttpStatusCode.OK });
            }
            catch (Exception e)
            {
                return Task.FromException<CreateJobResponse>(e);
            }
        }

        /// <summary>A cancelled job is no longer the account's; an unknown one is not found.</summary>
        public Task<CancelJobResponse> CancelJobAsync(CancelJobRequest request, CancellationToken cancellationToken = default(CancellationToken))
        {
            try
            {
                credentials.GetCredentials();
                lock (sync)
                {
                    // Cancelling forgets the job, so its ID can be created again. In AWS IoT a
                    // cancelled job keeps its ID until it is deleted.
                    if (request.JobId == null || !jobIds.Remove(request.JobId))
                        throw new ResourceNotFoundException(string.Format("Job {0} cannot be found.", request.JobId));
                }
                return Task.FromResult(new CancelJobResponse { JobId = request.JobId, JobArn = ArnPrefix + "job/" + request.JobId, HttpStatusCode = HttpStatusCode.OK });
            }
            catch (Exception e)
            {
                return Task.FromException<CancelJobResponse>(e);
            }
        }
    }
}
