// Stands in for the request, response and error types of AWS IoT (Amazon.IoT.Model of AWSSDK.IoT),
// which no registry serves: only the members the callers use.
using System.Collections.Generic;
using Amazon.Runtime;

namespace Amazon.IoT.Model
{
    public class CreateThingRequest { public string ThingName { get; set; } }
    public class CreateThingResponse { public string ThingName { get; set; } public string ThingArn { get; set; } }
    public class DescribeThingResponse { public string ThingName { get; set; } public string ThingArn { get; set; } }
    public class PresignedUrlConfig { public string RoleArn { get; set; } }
    public class TimeoutConfig { public long InProgressTimeoutInMinutes { get; set; } }

    public class CreateJobRequest
    {
        public string JobId { get; set; }
        public string Description { get; set; }
        public List<string> Targets { get; set; }
        public string Document { get; set; }
        public PresignedUrlConfig PresignedUrlConfig { get; set; }
        public TimeoutConfig TimeoutConfig { get; set; }
    }

    public class CreateJobResponse : AmazonWebServiceResponse
    {
        public string JobId { get; set; }
        public string JobArn { get; set; }
        public string Description { get; set; }
    }

    public class CancelJobRequest
    {
        public string JobId { get; set; }
        public bool Force { get; set; }
    }

    public class CancelJobResponse : AmazonWebServiceResponse
    {
        public string JobId { get; set; }
        public string JobArn { get; set; }
    }

    /// <summary>
    /// These take only a message, while the SDK's exception types also have constructors for error
    /// type, code, request ID and HTTP status.
    /// </summary>
    public class InvalidRequestException : AmazonServiceException { public InvalidRequestException(string message) : base(message) { } }
    public class ResourceNotFoundException : AmazonServiceException { public ResourceNotFoundException(string message) : base(message) { } }
    public class ResourceAlreadyExistsException : AmazonServiceException { public ResourceAlreadyExistsException(string message) : base(message) { } }
}
