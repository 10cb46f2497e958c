using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;

namespace LanssManagedApi
{
    /// <summary>
    /// return value wrapper that supports an additional error message
    /// </summary>
    [ExcludeFromCodeCoverage]
    [DataContract]
    public class ResultWithErrorMessage
    {
        /// <summary>
        /// indicates whether the operation succeeded
        /// </summary>
        [DataMember]
        public bool Successful { get; set; }
        /// <summary>
        /// error message: if this member is filled when the member Successful is false, 
        /// the content of this member holds the description why the operaion failed
        /// </summary>
        [DataMember]
        public string ErrorMessage { get; set; }
    }
}
