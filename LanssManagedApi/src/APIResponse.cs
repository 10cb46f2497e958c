namespace LanssManagedApi
{
    /// <summary>
    /// Common return value for our APIs.
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public struct APIResponse<T>
    {
        /// <summary>
        /// Optional error message.
        /// </summary>
        public string ErrorMessage {get; set;}

        /// <summary>
        /// Returned value.
        /// </summary>
        public T Value { get; set; }

        /// <summary>
        /// Return Value.
        /// </summary>
        /// <param name="value"></param>
        public static implicit operator APIResponse<T>(T value) => new APIResponse<T>() {ErrorMessage = null, Value = value};

        /// <summary>
        /// Throws error message.
        /// </summary>
        /// <param name="error"></param>
        public static APIResponse<T> Throw(string error)  => new APIResponse<T>() { ErrorMessage = error, Value = default(T) };
    }

}
