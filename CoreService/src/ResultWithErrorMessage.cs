namespace CoreService
{
    using System.Runtime.Serialization;

    /// <summary>
    /// Outcome of a service call; ErrorMessage says why when Successful is false.
    /// </summary>
    [DataContract]
    public class ResultWithErrorMessage
    {
        [DataMember]
        public bool Successful { get; set; }

        [DataMember]
        public string ErrorMessage { get; set; }
    }
}
