// Stands in for the request, licence and response models of the accounts sign-in client
// (Unicorn.AccountsApi.Client): plain data, only the members the product's code uses.
using System.Collections.Generic;

namespace Unicorn.AccountsApi.Client.Models
{
    public class RegisterProductRequest
    {
        public string ClientId { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
        public string ProductCode { get; set; }
    }

    public class AuthorizationRequest
    {
        public string ClientId { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
    }

    public class GetCurrentLicensesRequest
    {
        public string AuthorizationToken { get; set; }
    }

    public class RefreshAuthorizationRequest
    {
        public string ClientId { get; set; }
        public string RefreshToken { get; set; }
    }

    public class License
    {
        public string ProductKey { get; set; }
        public int Seats1 { get; set; }
        public bool IsExpired { get; set; }
    }
}

namespace Unicorn.AccountsApi.Client.Models.Dto
{
    public class ResponseResult
    {
        public bool IsSuccess { get; set; }
        public int Code { get; set; }
        public string Message { get; set; }
    }

    public class RegisterProductResponse
    {
        public ResponseResult Result { get; set; }
    }

    public class GetCurrentLicensesResponse
    {
        public ResponseResult Result { get; set; }
        public List<License> Licenses { get; set; }
    }

    public class AuthorizationResponse
    {
        public ResponseResult Result { get; set; }
        public string AuthorizationToken { get; set; }
        public string TokenType { get; set; }
        public int ExpiresIn { get; set; }
        public string RefreshToken { get; set; }
    }

    public class RefreshAuthorizationResponse : AuthorizationResponse
    {
    }
}
