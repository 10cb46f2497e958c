/*
 * Shows the computers that use a relay, so the user can confirm removing it, and warns when
 * turning off the relay role is not safe. The constructor opens a database handle, builds a CRMI
 * relay configuration for the relay's computer, asks whether deactivation is safe, then calls
 * InitializeData. InitializeData queries the computers that use the relay, turns each row into a
 * ComputerListingEntry with an operating-system image index, and binds the list to the grid. It
 * shows the warning note only for a single-computer selection that is not safe. The handle from
 * CreateNssa is freed in the finalizer, not in Dispose.
 */
using Dependency;
using Logging;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using UnmanagedLibraries;

namespace computergroupproperties.Relays
{
   internal partial class dlgConfirmRelayRemoval : Form
   {
      #region Fields

      /// <summary>
      /// One logger shared by all instances, named after this form's type.
      /// </summary>
      private readonly static ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
      /// <summary>
      /// Number of rows bound to the grid; it stays 0 when the query returns nothing or an
      /// exception happens before it is set.
      /// </summary>
      public int RelayingComputersCount;

      private readonly RelaysData relayData;
      private readonly string parentRelay;
      private readonly bool isRelayDeactivationSafe;
      /// <summary>
      /// Opened in CreateRelayManagementConfig and used only to ask whether relay deactivation is
      /// safe.
      /// </summary>
      private CrmiModuleLib.RelayManagementConfig crmiRelayManagement;      
      /// <summary>
      /// Handle returned by CreateNssa; it is passed to the CRMI object and released in the
      /// finalizer.
      /// </summary>
      private readonly int _NSSADOConnection;

      private List<ComputerListingEntry> computersListing = new List<ComputerListingEntry>();

      #endregion

      #region Constructor / Destructor

      public dlgConfirmRelayRemoval()
      {
         InitializeComponent();
      }

      /// <summary>
      /// Any exception is logged and swallowed, so the dialog still opens, possibly with an empty
      /// grid and the note hidden.
      /// </summary>
      public dlgConfirmRelayRemoval(RelaysData relayData, CalvaTro.IFramework framework) : this()
      {
         Log.Debug(">>");

         try
         {
            this.relayData = relayData;
            Framework = framework;
            // The note starts hidden and is shown again only by InitializeData.
            tableLayoutNote.Hide();
            _NSSADOConnection = CreateNssa();
            // These readonly fields get default values first, so they keep them when a later call
            // throws: safe, with no parent relay.
            isRelayDeactivationSafe = true;
            parentRelay = string.Empty;

            // Must run before the safety check, because that check reads crmiRelayManagement.
            CreateRelayManagementConfig();
            isRelayDeactivationSafe = IsDeactivatingRelayFunctionalitySafe(crmiRelayManagement, out parentRelay);

            Log.InfoFormat("CRMI relay management intialized for computer ID: {0}", relayData.ComputerID);

            InitializeData();
         }
         catch (Exception exc)
         {
            Log.Error(exc);
         }

         Log.Debug("<<"); 
      }

      #endregion

      #region Private Properties

      private CalvaTro.IFramework Framework { get; set; }

      #endregion

      #region Private Methods

      private void CreateRelayManagementConfig()
      {
         // The connection handle has to be set on the object before OpenByComputerID uses it.
         crmiRelayManagement = new CrmiModuleLib.RelayManagementConfigClass()
         {
            NssAdoConnection = _NSSADOConnection
         };
         crmiRelayManagement.OpenByComputerID(relayData.ComputerID);
      }

      private static int CreateNssa()
      {
         return DBProcessorOPLibrary.CreateNssa("7C5B7940-3BC4-4888-A8E4-F948A163BD20");
      }

      /// <summary>
      /// Thin wrapper; the out value fills parentRelay, which SetNoteValueText reads later.
      /// </summary>
      private static bool IsDeactivatingRelayFunctionalitySafe(CrmiModuleLib.RelayManagementConfig relayManagementConfig, out string parentRelay)
      {
         return relayManagementConfig.IsDeactivatingRelayFunctionalitySafe(out parentRelay);
      }

      private void InitializeData()
      {
         try
         {
            Log.Debug(">>");

            Branding.IBranding branding = Branding.BrandingFactory.Make();

            // The relay's ComputerID is sent as a string parameter to the query that lists the
            // computers using this relay.
            var oleParameter = Framework.DBConnection.CreateOleDBParameter("@paramRelayComputerID",
                                                                     DbType.String,
                                                                     relayData.ComputerID.ToString(),
                                                                     0);
            // Captured by the Select lambda and increased once per row while ToList runs, so
            // entries get 0, 1, 2… in table order.
            var computerIndex = 0;
            DataSet computerListingDataSet = Framework.DBConnection.GetDataSet(Properties.InternalStrings.SQL_RelayGetComputersUsingARelay, oleParameter);

            if (computerListingDataSet.Tables.Count > 0 &&
                computerListingDataSet.Tables[0].Rows.Count > 0)
            {
               computersListing =
                  computerListingDataSet.Tables[0].AsEnumerable()
                                        .Select(dataRow => new ComputerListingEntry()
                                        {
                                           ComputerID = dataRow.GetField<long>("ComputerID"),
                                           ComputerIP = dataRow.Field<string>("IP"),

                                           ComputerName =
                                              string.IsNullOrWhiteSpace(dataRow.Field<string>("Name")) ? dataRow.Field<string>("IP") : dataRow.Field<string>("Name"),
                                           OperatingSystem = dataRow.Field<string>("OperatingSystem"),

                                           ImageIndex = (int)GetOSImageIndex(dataRow.Field<string>("OperatingSystem")),
                                           ComputerIndex = computerIndex++
                                        })
                                        .ToList();

            }

            RelayingComputersCount = computersListing.Count;

            // With no rows the grid is never bound and the note stays hidden.
            if (RelayingComputersCount <= 0)
            {
               Log.Info("No computer using this relay was found.");
            }
            else
            {
               Log.InfoFormat("{0} computers found using this relay.", RelayingComputersCount);
               UpdateComputerListing();

               string computerName = string.Empty;

               // Reuses the DataSet variable for a second query, built by formatting the relay's
               // ComputerID into the SQL text, that gets the relay's own name.
               computerListingDataSet =
                      Framework.DBConnection.GetDataSet(String.Format(Properties.InternalStrings.SQL_RelayGetCompName, relayData.ComputerID));

               if (computerListingDataSet.Tables.Count > 0 &&
                   computerListingDataSet.Tables[0].Rows.Count > 0)
               {
                  computerName = GetComputerName(computerListingDataSet);
               }

               // The warning appears only when exactly one computer was chosen and the CRMI check
               // reported deactivation as unsafe.
               if (relayData.IsSingleComputerSelection && !isRelayDeactivationSafe)
               {
                  SetNoteValueText(computerName,branding);
                  tableLayoutNote.Show();
               }
            }
         }
         catch (Exception exc)
         {
            Log.Error(exc);
         }

         Log.Debug("<<");
      }

      private void UpdateComputerListing()
      {
         // Wrapping the DataSource change in Begin/EndDataUpdate makes the grid refresh once, not
         // while it is still rebinding.
         gridComputersListing.BeginDataUpdate();
         dgvMain.DataSource = computersListing;
         gridComputersListing.EndDataUpdate();
      }

      /// <summary>
      /// Caller must make sure the first table has at least one row; Name is preferred and IP is
      /// returned when Name is blank.
      /// </summary>
      private static string GetComputerName(DataSet dataSet)
      {
         DataRow dataRow = dataSet.Tables[0].Rows[0];

         if (!string.IsNullOrWhiteSpace(dataRow.Field<string>("Name")))
         {
            return dataRow.Field<string>("Name");
         }

         return dataRow.Field<string>("IP");
      }

      /// <summary>
      /// With a parent relay, the text comes from a resource format that takes the computer and the
      /// parent. Otherwise the label's current text, loaded from resources, is the format string
      /// and gets the computer name and a branding string.
      /// </summary>
      private void SetNoteValueText(string computerName , Branding.IBranding branding)
      {
         if (!string.IsNullOrWhiteSpace(parentRelay))
         {
            lblNoteValue.Text = string.Format(Properties.Resources.IDS_DeleteComputer_RelayParentRequired,
                                              computerName, parentRelay);
         }
         else 
         {
            lblNoteValue.Text = string.Format(lblNoteValue.Text, computerName, branding.GetString(Branding.BrandingID.LANSS));
         }
      }

      /// <summary>
      /// Values are cast to int and stored as ImageIndex. Their order matches the key names set at
      /// positions 0–34 on imageListOperatingSystems, from the computer icon at 0 to the Oracle
      /// Linux image at 34.
      /// </summary>
      private enum ImgIndx
      {
         Computer,
         OS_win9x,
         OS_winme,
         OS_winnt,
         OS_win2k,
         OS_winxp,
         OS_win2k3,
         OS_winvista,
         OS_windows2008,
         OS_windows7,
         OS_redhat,
         OS_sun,
         OS_mac,
         OS_novell,
         OS_fedora,
         OS_suse,
         OS_mandriva,
         OS_pclinuxos,
         OS_debian,
         OS_ubuntu,
         OS_gentoo,
         OS_slack,
         OS_freebsd,
         OS_openbsd,
         OS_netbsd,
         OS_centos,
         OS_frugalware,
         OS_knoppix,
         OS_unix,
         OS_cisco,
         OS_windows8,
         OS_android,
         OS_ios,
         OS_windowsphone,
         OS_oraclelinux
      }

      /// <summary>
      /// Fallback used when no OSImages key matched. Windows strings are tested in a fixed order
      /// and the first match wins; any other Windows string, and any non-Windows string except Red
      /// Hat, stays Computer.
      /// </summary>
      private static ImgIndx ProcessOsImageIndex(string operatingSystem)
      {
          var imgIndex = ImgIndx.Computer;

         if (operatingSystem.IndexOf("WINDOWS", StringComparison.OrdinalIgnoreCase) > -1)
         {
             if (operatingSystem.IndexOf("NT", StringComparison.OrdinalIgnoreCase) > -1)
             {
                 imgIndex = ImgIndx.OS_winnt;
             }
             else if (operatingSystem.IndexOf("2000", StringComparison.OrdinalIgnoreCase) > -1)
             {
                 imgIndex = ImgIndx.OS_win2k;
             }
             else if (operatingSystem.IndexOf("2003", StringComparison.OrdinalIgnoreCase) > -1)
             {
                 imgIndex = ImgIndx.OS_win2k3;
             }
             else if (operatingSystem.IndexOf("VISTA", StringComparison.OrdinalIgnoreCase) > -1)
             {
                 imgIndex = ImgIndx.OS_winvista;
             }
             else if (operatingSystem.IndexOf("7") > -1)
             {
                 imgIndex = ImgIndx.OS_windows7;
             }
             else if (operatingSystem.IndexOf("8") > -1 && operatingSystem.IndexOf("2008") == -1)
             {
                 imgIndex = ImgIndx.OS_windows8;
             }
             else if (operatingSystem.IndexOf("PHONE", StringComparison.OrdinalIgnoreCase) > -1)
             {
                 imgIndex = ImgIndx.OS_windowsphone;
             }
             else if (operatingSystem.IndexOf("2012") > -1)
             {
                 imgIndex = ImgIndx.OS_windows8;
             }
             else if (operatingSystem.IndexOf("2008") > -1 || operatingSystem.IndexOf("LONGHORN", StringComparison.OrdinalIgnoreCase) > -1)
             {
                 imgIndex = ImgIndx.OS_windows2008;
             }
         }
         else if (operatingSystem.IndexOf("RED", StringComparison.OrdinalIgnoreCase) > -1 && operatingSystem.IndexOf("HAT", StringComparison.OrdinalIgnoreCase) > -1)
         {
             imgIndex = ImgIndx.OS_redhat;
         }

         return imgIndex;
      }

      /// <summary>
      /// Null or whitespace input, and any exception, give the generic Computer image.
      /// </summary>
      private ImgIndx GetOSImageIndex(string operatingSystem)
      {
         var imgIndex = ImgIndx.Computer;

         if (string.IsNullOrWhiteSpace(operatingSystem)) return imgIndex;

         try
         {
            //search if the OS string contains any of the provided values

            foreach (var os in OSImages.Keys)
            {
               if (operatingSystem.IndexOf(os, StringComparison.OrdinalIgnoreCase) > -1)
               {
                  return OSImages[os];
               }
            }

            imgIndex = ProcessOsImageIndex(operatingSystem);
         }
         catch (Exception exc)
         {
            Log.Error(exc);
         }

         return imgIndex;
      }

      #region OS Images constant

      /// <summary>
      /// Several keys point at the same image, such as LINUX, UNIX, IRIX and HP-UX, which all give
      /// OS_unix.
      /// </summary>
      private readonly static Dictionary<string, ImgIndx> OSImages =
         new Dictionary<string, ImgIndx>() {{"WINDOWS 9", ImgIndx.OS_win9x},
                                            {"WINDOWS ME", ImgIndx.OS_winme},
                                            {"WINDOWS XP",ImgIndx.OS_winxp},
                                            {"SUNOS", ImgIndx.OS_sun}, 
                                            {"NOVELL", ImgIndx.OS_novell}, 
                                            {"FEDORA", ImgIndx.OS_fedora}, 
                                            {"SUSE", ImgIndx.OS_suse},
                                            {"PCLINUXOS", ImgIndx.OS_pclinuxos},
                                            {"DEBIAN", ImgIndx.OS_debian},
                                            {"UBUNTU", ImgIndx.OS_ubuntu},
                                            {"GENTOO", ImgIndx.OS_gentoo},
                                            {"SLACK", ImgIndx.OS_slack},
                                            {"FREEBSD", ImgIndx.OS_freebsd},
                                            {"OPENBSD", ImgIndx.OS_openbsd},
                                            {"NETBSD", ImgIndx.OS_netbsd},
                                            {"CENTOS", ImgIndx.OS_centos},
                                            {"ORACLE", ImgIndx.OS_oraclelinux},
                                            {"FRUGALWARE", ImgIndx.OS_frugalware},
                                            {"KNOPPIX", ImgIndx.OS_knoppix},
                                            {"CISCO", ImgIndx.OS_cisco},
                                            {"ANDROID", ImgIndx.OS_android},
                                            {"IOS", ImgIndx.OS_ios},
                                            {"LINUX", ImgIndx.OS_unix},
                                            {"UNIX", ImgIndx.OS_unix},
                                            {"IRIX", ImgIndx.OS_unix},
                                            {"HP-UX", ImgIndx.OS_unix},
                                            {"MANDRAKE", ImgIndx.OS_mandriva},
                                            {"MANDRIVA", ImgIndx.OS_mandriva},
                                            {"MACOS", ImgIndx.OS_mac},
                                            {"DARWIN", ImgIndx.OS_mac}};

      #endregion

      #endregion

      #region Destructor

      /// <summary>
      /// Runs on the finalizer thread. Errors are caught and logged because an exception escaping a
      /// finalizer would end the process.
      /// </summary>
      ~dlgConfirmRelayRemoval()
      {
         try
         {
            DBProcessorOPLibrary.FreeNssa(_NSSADOConnection);
         }
         catch (Exception exc)
         {
            Log.Error(exc);
         }
      }

      #endregion

      #region ComputerListingEntry class
      /// <summary>
      /// Row model bound to the grid. The property names must match the FieldName values of the
      /// grid columns: ImageIndex, ComputerName, ComputerIndex and ComputerID.
      /// </summary>
      internal class ComputerListingEntry : System.ComponentModel.INotifyPropertyChanged, ICloneable
      {
         private long _computerID;
         private string _netBIOSName;
         private string _ipAddress;
         private int _imageIndex;
         private int _computerIndex;

         /// <summary>
         /// Each notifying setter raises PropertyChanged with its own property name, so a bound
         /// grid can refresh that cell.
         /// </summary>
         public long ComputerID
         {
            get { return _computerID; }
            set
            {
               _computerID = value;
               NotifyPropertyChanged("ComputerID");
            }
         }

         public string ComputerName
         {
            get { return _netBIOSName; }
            set
            {
               _netBIOSName = value;
               NotifyPropertyChanged("ComputerName");
            }
         }

         public string ComputerIP
         {
            get { return _ipAddress; }
            set
            {
               _ipAddress = value;
               NotifyPropertyChanged("ComputerIP");
            }
         }

         public int ImageIndex
         {
            get { return _imageIndex; }
            set
            {
               _imageIndex = value;
               NotifyPropertyChanged("ImageIndex");
            }
         }

         public int ComputerIndex
         {
            get { return _computerIndex; }
            set
            {
               _computerIndex = value;
               NotifyPropertyChanged("ComputerIndex");
            }
         }

         /// <summary>
         /// Auto-property with no change notification; it is stored only to compute ImageIndex.
         /// </summary>
         public string OperatingSystem
         {
            get;
            set;
         }
         public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

         /// <summary>
         /// Shallow copy: the field that backs PropertyChanged is copied too, so the clone starts
         /// with the same subscribers.
         /// </summary>
         public object Clone()
         {
            return MemberwiseClone();
         }

         private void NotifyPropertyChanged(string name)
         {
            // Does nothing when there are no subscribers.
            if (PropertyChanged != null)
            {
               PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
            }
         }
      }

      #endregion

   }
}
