/*
 * Carries the failing query text, with the provider's exception kept as InnerException.
 */
using System;

namespace Dependency {
    public class SqlGatewayException : Exception {
        public SqlGatewayException(string message, Exception innerException) : base(message, innerException) { }
    }
}
