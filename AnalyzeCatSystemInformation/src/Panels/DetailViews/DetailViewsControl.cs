/*
 * Routes a system information category to the view-building hook that a derived user control
 * implements for it. BuildCommonDetailViews switches on the SystemInformationType value and calls
 * exactly one of nine abstract methods. A value with no case only writes a trace error and builds
 * nothing. Derived classes supply all per-category content, so a new category needs both a case
 * here and an abstract method that every subclass must then implement.
 */
using System.Diagnostics;
using System.Windows.Forms;
using AnalyzeCatSystemInformation.Utils;

namespace AnalyzeCatSystemInformation.Panels.DetailViews
{
    abstract class DetailViewsControl : UserControl
    {
        #region Detail Util Method
        internal void BuildCommonDetailViews(SystemInformationType systemInformationType)
        {
            switch(systemInformationType)
            {
                case SystemInformationType.Shares:
                    Shares();
                    break;
                case SystemInformationType.Services:
                    Services();
                    break;
                case SystemInformationType.Processes:
                    Processes();
                    break;
                case SystemInformationType.Users:
                    Users();
                    break;
                case SystemInformationType.LogOnUsers:
                    LogOnUsers();
                    break;
                case SystemInformationType.UserGroups:
                    UserGroups();
                    break;
                case SystemInformationType.Domains:
                    Domains();
                    break;
                case SystemInformationType.Sessions:
                    Sessions();
                    break;
                case SystemInformationType.MobileDevicePolicies:
                    MobileDevicePolicies();
                    break;
                // Any value no case covers, such as an integer cast to the enum, ends here and
                // leaves the control unchanged.
                default:
                    Trace.TraceError("Invalid SystemInformationType");
                    break;
            }
        }
        #endregion Detail Util Method

        #region Abstract Methods
        /// <summary>
        /// Each hook runs at most once per BuildCommonDetailViews call and returns nothing, so any
        /// result must come from its side effects.
        /// </summary>
        protected abstract void Shares();
        protected abstract void Services();
        protected abstract void Processes();
        protected abstract void MobileDevicePolicies();
        protected abstract void Users();
        protected abstract void LogOnUsers();
        protected abstract void UserGroups();
        protected abstract void Domains();
        protected abstract void Sessions();
        #endregion Abstract Methods
    }
}
