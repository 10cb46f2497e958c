/*
 * Turns an account name and password into the credential fields the HTTP callers read, splitting
 * "DOMAIN\name" or "name@domain" into a separate user and domain. The constructor does this split
 * once, and User and Domain keep that result unless the public fields are changed later. The other
 * classes here only hold fields.
 */
using System;
using System.Linq;

namespace CentralManagementHttpClient
{
    public class AuthData
    {
        public string User;
        public string Password;
        public string Domain;
        public bool UseServiceCredentials;

        /// <summary>
        /// Every parameter has a default, so new AuthData() gives an empty user, password and
        /// domain, with service credentials off.
        /// </summary>
        public AuthData(string user = "", string password = "", string domain = "", bool useServiceCred = false)
        {
            ParseUserDomainString(user, out this.User, out this.Domain);
            this.Password = password;
            this.UseServiceCredentials = useServiceCred;
        }

        //
        // Summary:
        //     Separate accountname string into user and domain:
        //     Accets both Down Level Logon Name format (DOMAIN\name) and User Principal
        //     Name (name@domain). Also sets user name of "." to empty string, which lets
        //     Windows to pass current users credentials when making calls.
        //
        // Parameters:
        //   input:
        //     string of accountname
        //
        //   user:
        //     split username
        //
        //   domain:
        //     split domain
        private static void ParseUserDomainString(string input, out string user, out string domain)
        {
            try
            {
                if (!string.IsNullOrEmpty(input) && (input.Contains("\\") || input.Contains("@")))
                {
                    // A backslash wins when both separators appear: "CORP\bob@x" splits on '\'
                    // into domain CORP and user "bob@x".
                    char c = ((!input.Contains("\\")) ? '@' : '\\');
                    string[] array = input.Split(c);
                    // Anything other than exactly two parts keeps the whole input as the user:
                    // "a\b\c" gives user "a\b\c" and an empty domain.
                    if (array.Length == 2)
                    {
                        if (c == '\\')
                        {
                            user = array[1];
                            // The domain is the part before the backslash, and a lone "." maps to
                            // empty: ".\bob" gives user bob and an empty domain.
                            domain = ((array[0] == ".") ? "" : array[0]);
                        }
                        else
                        {
                            user = array[0];
                            domain = array[1];
                        }
                    }
                    else
                    {
                        user = input;
                        domain = string.Empty;
                    }
                }
                else
                {
                    // A null input also lands here, leaving User null while Domain becomes empty.
                    user = input;
                    domain = string.Empty;
                }
            }
            catch (Exception)
            {
                user = string.Empty;
                domain = string.Empty;
            }
        }
    }

    public class ComputerCentralManagement_Server
    {
        public long ComputerID;
        public System.DateTime TimestampOfComputerDataError;
    }
    public class CentralManagementAgent_Details
    {
        public string Name;
        public string Description;
        public string Location;
        public System.DateTime EditTimeStamp;
        public System.DateTime TimestampOfFullDataRequest;
        public int Status;
        public bool RetentionPolicy_NeverDeleteHistory;
        public int RetentionPolicy_HistoryAgeInMonths;
    }

    public class CentralManagementRegistration_Details
    {
        public string Name;
        public string ErrorDescription;
        public System.DateTime LastSyncTime;
        public int Status;
    }
}
