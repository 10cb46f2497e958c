/*
 * Lists the kinds of mobile-device source, each with an explicit integer starting at 1, so the
 * default value zero matches no named member.
 */
using System.Security.Principal;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using Microsoft.Win32;

using UnmanagedLibraries;
using ManagedCoreOP;
using ManagedCoreUI;
using CommonUtils;
using bralavio;
using Logging;
using MobileDevicesConfigOP;
using DevExpress.XtraWizard;

namespace MobileDevicesConfigUI
{
    public enum MDSourceType
    {
        ExchangeServer = 1,
        Office365 = 2,
        GoogleApps = 3,
        AppleProfileManager = 4
    }
}
