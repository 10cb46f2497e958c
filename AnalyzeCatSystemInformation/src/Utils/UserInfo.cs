/*
 * Carries one user account's details as plain settable properties with no logic or validation;
 * unset strings stay null and unset integers stay zero.
 */
using System;

namespace AnalyzeCatSystemInformation.Utils
{
    class UserInfo
    {
        public String FullName
        {
            get;
            set;
        }
        public String Privilege
        {
            get;
            set;
        }
        public String Flags
        {
            get;
            set;
        }
        public String Homedir
        {
            get;
            set;
        }
        public String Comment
        {
            get;
            set;
        }
        public String UserComment
        {
            get;
            set;
        }
        public String ScriptPath
        {
            get;
            set;
        }
        public String Workstations
        {
            get;
            set;
        }
        /// <summary>
        /// LastLogon and PasswordAge are kept as text, so callers must parse them before comparing
        /// or calculating with them.
        /// </summary>
        public String LastLogon
        {
            get;
            set;
        }
        public String PasswordAge
        {
            get;
            set;
        }
        /// <summary>
        /// Nullable, so a missing password-change time stays null rather than defaulting to
        /// DateTime.MinValue.
        /// </summary>
        public DateTime? PasswordChangedTimestamp
        {
            get;
            set;
        }
        public int NoLogons
        {
            get;
            set;
        }
        public int BadPasswordCount
        {
            get;
            set;
        }
        public String Name
        {
            get;
            set;
        }
        /// <summary>
        /// Enabled is an int rather than a bool, so values other than 0 and 1 are not rejected
        /// here.
        /// </summary>
        public int Enabled
        {
            get;
            set;
        }
        public String LoginShell
        {
            get;
            set;
        }
    };
}
