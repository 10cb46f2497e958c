/*
 * Holds one node of a target tree, which is a computer, a group or a local domain, and derives its
 * display text, icons, tooltips and a log line from the stored state. Most setters store the value
 * only when it differs and then raise PropertyChanged. Several setters raise the name of a derived
 * property such as "Caption" or "VulnLevelIcon" instead of their own. The Type, IsLocalHost and OS
 * setters call UpdateImageIndex, which sets ImageIndex through its own notifying setter.
 * CopyDataFrom and Clone move state through those same setters, and UIDComparer matches entities
 * by UID alone.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

using CalvaTro.ComputerTreeTypes;
using FrameworkLib.Data;
using FrameworkLib.Properties;
using FrameworkLib.Utils.Enums;

namespace FrameworkLib.Utils
{
    /// <summary>
    /// ICloneable is implemented by the field-by-field Clone, and INotifyPropertyChanged by the
    /// explicit event below together with the Notify helper.
    /// </summary>
    public class TargetEntity : ICloneable, INotifyPropertyChanged, ITargetEntity
    {
        #region Events
        /// <summary>
        /// Backing delegate for the explicit add and remove accessors, which combine and remove
        /// handlers by hand; Notify invokes it directly.
        /// </summary>
        private PropertyChangedEventHandler _propertyChanged;
        public event PropertyChangedEventHandler PropertyChanged
        {
            add { _propertyChanged = (PropertyChangedEventHandler) Delegate.Combine(_propertyChanged, value); }
            remove { _propertyChanged = (PropertyChangedEventHandler) Delegate.Remove(_propertyChanged, value); }
        }

        /// <summary>
        /// Raises PropertyChanged synchronously with the given name, and does nothing when no
        /// handler is attached.
        /// </summary>
        private void Notify(string propName)
        {
            if (_propertyChanged != null)
                _propertyChanged(this, new PropertyChangedEventArgs(propName));
        }

        #endregion

        #region UIDComparer
        /// <summary>
        /// Treats two entities as equal when their UIDs match, even if they are different objects,
        /// so hash-based collections built with it keep one entity per UID; two nulls are equal,
        /// and null hashes to 0.
        /// </summary>
        public class UIDComparer : IEqualityComparer<TargetEntity>
        {
            public bool Equals(TargetEntity x, TargetEntity y)
            {
                if (ReferenceEquals(x, y))
                    return true;

                if (ReferenceEquals(x, null) || ReferenceEquals(y, null))
                    return false;

                return x.UID == y.UID;
            }

            public int GetHashCode(TargetEntity te)
            {
                if (ReferenceEquals(te, null))
                    return 0;

                return te.UID.GetHashCode();
            }
        }

        #endregion

        #region Property Logic

        private int _UID;
        private int _computerID;
        private int _groupID;
        private int _parentGroupID;
        private int _affectedByAdvancedFilter;

        private EntityType _type;
        private string _name;
        private string _computerIP;
        private string _parentName;

        private bool _isLocalHost;
        /// <summary>
        /// Starts as true, so a new entity counts as licensed until told otherwise.
        /// </summary>
        private bool _isLicensed = true;
        private bool _isVirtualMachine;

        private List<int> _actualComputers = new List<int>();
        
        private int _imageIndex;
        /// <summary>
        /// -1 is the idle state: VulnLevelIcon returns the plain VulnLevel for it and for any other
        /// value without its own case.
        /// </summary>
        private int _refreshIcon = -1;
        private int _vulnLevel;

        /// <summary>
        /// Starts as an empty string, and the OS setter turns null into "", so OS is never null and
        /// IsNonWindowsOS is false until an OS is set.
        /// </summary>
        private string _OS = "";
        private AgentStatus _agentStatus;
        private NetworkRole _networkRole;
        private DateTime _lastScanTime;

        #endregion

        #region Properties

        public int UID
        {
            get { return _UID; }
            set {
                if (value == _UID) return;
                _UID = value;
                Notify("UID");
            }
        }

        /// <summary>
        /// Unlike UID, this setter raises no notification, and neither do GroupID, ParentName and
        /// IsLicensed.
        /// </summary>
        public int ComputerID
        {
            get { return _computerID; }
            set { _computerID = value; }
        }

        public int GroupID
        {
            get { return _groupID; }
            set { _groupID = value; }
        }

        public int ParentGroupID
        {
            get { return _parentGroupID; }
            set {
                if (value == _parentGroupID) return;
                _parentGroupID = value;
                Notify("ParentGroupID");
            }
        }

        /// <summary>
        /// Caption and ImageIndex both depend on the type, so the index is recomputed before
        /// "Caption" is raised.
        /// </summary>
        public EntityType Type
        {
            get { return _type; }
            set
            {
                if (value == _type) return;
                _type = value;
                UpdateImageIndex();
                Notify("Caption");
            }
        }

        public string Name
        {
            // The getter turns null into "", but the setter compares against the raw field, so
            // setting "" while the field is null still counts as a change and notifies.
            get { return _name ?? ""; }
            set
            {
                if (value == _name) return;
                _name = value;
                Notify("Caption");
            }
        }

        public string ComputerIP
        {
            get { return _computerIP ?? ""; }
            set
            {
                if (value == _computerIP) return;

                _computerIP = value;

                // Raises "Caption" only for an unnamed computer, where Caption falls back to the
                // IP.
                if (_type == EntityType.Computer && string.IsNullOrEmpty(_name))
                    Notify("Caption");
            }
        }

        public string ParentName
        {
            get { return _parentName ?? ""; }
            set { _parentName = value; }
        }

        public bool IsLocalHost
        {
            get { return _isLocalHost; }
            set {
                if (value == _isLocalHost) return;
                _isLocalHost = value;
                UpdateImageIndex();
                Notify("Caption");
            }
        }

        /// <summary>
        /// The local host node, or a computer whose name is this machine's (first label, any case).
        /// </summary>
        public bool IsAnyLocalHost
        {
            get
            {
                // Compares only the first dot-separated label, without regard to case: a computer
                // named "host1.corp.local" matches a machine named "HOST1". Name is never null, so
                // Split is always safe.
                return IsLocalHost || (Type == EntityType.Computer &&
                    string.Equals(Name.Split('.')[0], Environment.MachineName, StringComparison.OrdinalIgnoreCase));
            }
        }

        /// <summary>
        /// The OS is known and is not a Windows one.
        /// </summary>
        public bool IsNonWindowsOS
        {
            // "Windows Server" gives false because its upper-case form contains WINDOWS, "Ubuntu"
            // gives true, and "" gives false.
            get { return OS != "" && !OS.ToUpper().Contains("WINDOWS"); }
        }

        public bool IsLicensed
        {
            get { return _isLicensed; }
            set { _isLicensed = value; }
        }

        public bool IsVirtual
        {
            get {

                // Checked in order: a positive ComputerID rules virtual out, then so does a named
                // local domain, and only after that is the UID looked up in DbIDs.VirtualIDs.
                if (ComputerID > 0)
                    return false;

                if (Type == EntityType.LocalDomain && !string.IsNullOrEmpty(Name))
                    return false;


                return DbIDs.VirtualIDs.Contains(UID);
            }
        }

        public string LogData
        {
            get
            {
                // Example: a computer "pc1" with ComputerID 7, VulnLevel 3 and OS "Linux" gives
                // 'Computer:[pc1] (ID:7 VL:3, OS:Linux)'. A group "g" with GroupID 5 gives
                // 'GROUP:[g] (ID:5)'. Any other non-computer type is labelled SPECIALGROUP.
                var id = ComputerID;
                var type = EntityType.Computer.ToString();

                var expr = "";
                if (Type != EntityType.Computer) 
                {
                    id = GroupID;
                    type = Type == EntityType.Group ? "GROUP" : "SPECIALGROUP";
                }
                else
                {
                    expr = string.Format(" VL:{0}, OS:{1}", VulnLevel, OS);
                }

                // Placeholder {4} holds the VL/OS part inside the parentheses, and {3} appends the
                // local host tag after them.
                return string.Format("'{0}:[{1}] (ID:{2}{4}){3}'", type, Name, id,
                     IsLocalHost ? " <LocalHost>" : "", expr);
            }
        }

        public List<int> ActualComputers
        {
            // A computer gets a new one-item list holding its own ComputerID on every read, so
            // items added to that list are lost. Other types return the stored list itself, and
            // the setter stores the given list reference.
            get { return Type == EntityType.Computer ? new List<int> { ComputerID } 
                                                     : _actualComputers; }
            set { _actualComputers = value; }
        }

        public string Caption
        {
            get
            {
                // Priority order: local domain text, then local host text, then Name, then
                // ComputerIP. If all are empty, a warning with LogData is logged and "" is
                // returned.
                if (Type == EntityType.LocalDomain)
                {
                    if (string.IsNullOrEmpty(Name))
                        return Resources.LocalDomain;

                    return string.Format(Resources.LocalDomainWithFormat, Name);
                }

                if (IsLocalHost)
                {
                    if (string.IsNullOrEmpty(Name))
                        return Resources.Localhost;

                    return string.Format(Resources.LocalhostWithFormat, Name);
                }
                
                if (!string.IsNullOrEmpty(Name))
                    return Name;

                if (!string.IsNullOrEmpty(ComputerIP))
                    return ComputerIP;

                NorveRio.LANDETROLog.LogWarning("Unknown name for {0}", LogData);
                return "";
            }
        }

        public string ExtraToolTip
        {
            get
            {
                // -5 is checked first, so an offline entity shows the offline text even when it is
                // also a virtual machine.
                if (RefreshIcon == -5)
                    return Resources.Txt_ComputerIsOffline;

                if (IsVirtualMachine)
                    return Resources.Txt_ComputerIsVM;
                
                return "";
            }
        }

        public string ExtendedCaption
        {
            get
            {
                var caption = "";

                if (!string.IsNullOrEmpty(Name))
                    caption = Name;

                // The IP is appended only for computers: "pc1" with an IP becomes "pc1 (IP)", and
                // an unnamed computer shows the IP alone.
                if (!string.IsNullOrEmpty(ComputerIP) && Type == EntityType.Computer)
                {
                    if (caption != "")
                        caption = string.Format("{0} ({1})", caption, ComputerIP);
                    else
                        caption = ComputerIP;
                }
                
                return caption;
            }
        }

        public int ImageIndex
        {
            get { return _imageIndex; }
            set
            {
                if (value == _imageIndex) return;
                _imageIndex = value;
                Notify("ImageIndex");
            }
        }

        public bool IsVirtualMachine
        {
            get { return _isVirtualMachine; }
            set
            {
                if (value == _isVirtualMachine) return;
                _isVirtualMachine = value;
                // "Caption" is raised as well as "IsVirtualMachine".
                Notify("Caption");
                Notify("IsVirtualMachine");
            }
        }

        public int RefreshIcon 
        {
            get { return _refreshIcon; }
            set
            {
                if (value == _refreshIcon) return;
                _refreshIcon = value;
                // Only "VulnLevelIcon" is raised here; the -2, -3 and -4 values also select
                // RightIcon and ToolTip, and -5 selects ExtraToolTip.
                Notify("VulnLevelIcon");  // vulnlevel background
            }
        }

        public int VulnLevelIcon // icon n background
        {
            get
            {
                // For computers, -2, -3 and -4 map to 10000, 10001 and 10010, and any other
                // RefreshIcon value gives VulnLevel. Non-computers add 100, so a group at level 4
                // gives 104, which keeps group values apart from computer values.
                if (Type == EntityType.Computer)
                {
                    switch (RefreshIcon)
                    {
                        case -1:
                            return VulnLevel;

                        case -2:
                            return 10000;

                        case -3:
                            return 10001;

                        case -4:
                            return 10010; 

                        default:
                            return VulnLevel;
                    }
                }
                else
                {
                    return VulnLevel + 100;
                }


            }
        }

        public Bitmap RightIcon  // right icon (pending, updating, etc)
        {
            get
            {
                // For computers the -2, -3 and -4 states pick a status image ahead of the level.
                // Otherwise levels 0 to 10 pick the matching image, and any level outside that
                // range falls back to the level-0 image.
                if (Type == EntityType.Computer)
                {
                    switch (RefreshIcon)
                    {
                        case -2:
                            return Images.ScheduledScanPending_16;

                        case -3:
                            return Images.UpArrow;

                        case -4:
                            return Images.Refresh1_16x16_32;

                        default:
                            switch (VulnLevel)
                            {
                                case 0:
                                    return Images.CompVuln00;
                                case 1:
                                    return Images.CompVuln01;
                                case 2:
                                    return Images.CompVuln02;
                                case 3:
                                    return Images.CompVuln03;
                                case 4:
                                    return Images.CompVuln04;
                                case 5:
                                    return Images.CompVuln05;
                                case 6:
                                    return Images.CompVuln06;
                                case 7:
                                    return Images.CompVuln07;
                                case 8:
                                    return Images.CompVuln08;
                                case 9:
                                    return Images.CompVuln09;
                                case 10:
                                    return Images.CompVuln10;
                                default:
                                    return Images.CompVuln00;
                            }
                    }
                    
                }
                else
                {
                    // Groups and local domains ignore RefreshIcon and choose by level alone, with
                    // the same fallback to level 0.
                    switch (VulnLevel)
                    {
                        case 0:
                            return Images.GroupVuln00;
                        case 1:
                            return Images.GroupVuln01;
                        case 2:
                            return Images.GroupVuln02;
                        case 3:
                            return Images.GroupVuln03;
                        case 4:
                            return Images.GroupVuln04;
                        case 5:
                            return Images.GroupVuln05;
                        case 6:
                            return Images.GroupVuln06;
                        case 7:
                            return Images.GroupVuln07;
                        case 8:
                            return Images.GroupVuln08;
                        case 9:
                            return Images.GroupVuln09;
                        case 10:
                            return Images.GroupVuln10;
                        default:
                            return Images.GroupVuln00;
                    }
                }

            }
        }


        public string ToolTip 
        {
            get
            {
                if (Type == EntityType.Computer)
                {
                    // For computers in the -2, -3 or -4 state, the pending or scanning text is
                    // returned. Any other state, and every non-computer, falls through to the
                    // level buckets.
                    switch (RefreshIcon)
                    {
                        case -2:
                            return Resources.Tip_SchedScanPending;

                        case -3:
                            return Resources.Tip_AgentScanPending;

                        case -4:
                            return Resources.Tip_Scanning;
                    }
                }

                // Buckets: 0 is not available, 1 to 4 low, 5 to 7 medium, 8 to 10 high, and
                // anything else not available. For example, level 6 gives the medium text
                // formatted with 6.
                switch (VulnLevel)
                {
                    case 0:
                        return Resources.Tip_VulnLevel_NA;

                    case 1:
                    case 2:
                    case 3: 
                    case 4:
                        return string.Format(Resources.Tip_VulnLevel_Low, VulnLevel);

                    case 5:
                    case 6:
                    case 7:
                        return string.Format(Resources.Tip_VulnLevel_Medium, VulnLevel);

                    case 8:
                    case 9:
                    case 10:
                        return string.Format(Resources.Tip_VulnLevel_High, VulnLevel);

                    default:
                        return Resources.Tip_VulnLevel_NA;
                }
            }
        }

        public int VulnLevel
        {
            get { return _vulnLevel; }
            set
            {
                if (value == _vulnLevel) return;
                _vulnLevel = value;
                Notify("VulnLevel");
                // "VulnLevelIcon" is raised too because that derived value is computed from
                // VulnLevel.
                Notify("VulnLevelIcon");
            }
        }

        public AgentStatus AgentStatus
        {
            get { return _agentStatus; }
            set
            {
                if (value == _agentStatus) return;
                _agentStatus = value;
                Notify("AgentStatus");
            }
        }

        public NetworkRole NetworkRole
        {
            get { return _networkRole; }
            set
            {
                if (value == _networkRole) return;
                _networkRole = value;
                Notify("NetworkRole");
            }
        }

        public string OS
        {
            get { return _OS; }
            set
            {
                // The comparison uses the raw value before trimming, so setting " Linux " while
                // "Linux" is stored passes the check, stores "Linux" again and still notifies.
                if (value == _OS) return;
                _OS = (value ?? "").Trim();
                Notify("OS");
                // Runs after the notification and may raise "ImageIndex" when the OS maps to a
                // different image.
                UpdateImageIndex();
            }
        }

        public DateTime LastScanTime
        {
            get { return _lastScanTime; }
            set
            {
                if (value == _lastScanTime) return;
                _lastScanTime = value;
                Notify("LastScanTime");
            }
        }

        public int AffectedByAdvancedFilter
        {
            get { return _affectedByAdvancedFilter; }
            set
            {
                if (value == _affectedByAdvancedFilter)
                    return;

                _affectedByAdvancedFilter = value;
                Notify("AffectedByAdvancedFilter");
            }
        }

        #endregion
        
        #region CTor
        public TargetEntity() {}

        /// <summary>
        /// Writes the field directly, so no UID notification is raised.
        /// </summary>
        public TargetEntity(int _uidToUse)
        {
            _UID = _uidToUse;
        }

        #endregion

        #region Logic

        /// <summary>
        /// A local-host computer gets index 3, and any other computer gets an index that
        /// MainConverter derives from the upper-case OS. A local domain gets 0, and every other
        /// type gets 1. Any exception is logged, and ImageIndex keeps its previous value.
        /// </summary>
        private void UpdateImageIndex()
        {
            try
            {
                if (Type == EntityType.Computer)
                {
                    if (IsLocalHost)
                        ImageIndex = 3; // img_localhost
                    else
                        ImageIndex = (int)MainConverter.ToOSImageIndex((_OS ?? "").ToUpper());
                }
                else if (Type == EntityType.LocalDomain)
                    ImageIndex = 0; // img_localdomain
                else
                    ImageIndex = 1; // img_group
            }
            catch (Exception ex)
            {
                NorveRio.LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        #endregion


        /// <summary>
        /// Copies every property except UID and ParentGroupID through the setters, so handlers
        /// attached to this entity are notified of each change.
        /// </summary>
        public void CopyDataFrom(TargetEntity sourceEntity)
        {
            try
            {
                // retrieve main data
                Type = sourceEntity.Type;
                // Type is set first, so the UpdateImageIndex it triggers still sees this entity's
                // old OS and IsLocalHost.
                ComputerID = sourceEntity.ComputerID;
                GroupID = sourceEntity.GroupID;
                // A group or domain source hands over its own list reference, so both entities
                // then share one list; a computer source hands over a new one-item list.
                ActualComputers = sourceEntity.ActualComputers;

                NorveRio.LANDETROLog.LogInfo("1");

                Name = sourceEntity.Name;
                ComputerIP = sourceEntity.ComputerIP;
                ParentName = sourceEntity.ParentName;

                // The copied index can be replaced again further down when the IsLocalHost or OS
                // setter sees a change and recomputes it.
                ImageIndex = sourceEntity.ImageIndex;
                IsLicensed = sourceEntity.IsLicensed;
                IsLocalHost = sourceEntity.IsLocalHost;
                IsVirtualMachine = sourceEntity.IsVirtualMachine;
                RefreshIcon = sourceEntity.RefreshIcon;

                NorveRio.LANDETROLog.LogInfo("2");

                VulnLevel = sourceEntity.VulnLevel;

                OS = sourceEntity.OS;
                AgentStatus = sourceEntity.AgentStatus;
                NetworkRole = sourceEntity.NetworkRole;
                LastScanTime = sourceEntity.LastScanTime;

                AffectedByAdvancedFilter = sourceEntity.AffectedByAdvancedFilter;
            }
            catch (Exception ex)
            {
                // A null source or any failure stops the copy where it occurred and is only
                // logged, so the fields assigned before that point stay copied.
                NorveRio.LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        public object Clone()
        {
            var te = new TargetEntity();
            try
            {
                // Type goes first so that the later setters see the final type. For a
                // non-computer, ActualComputers then returns the clone's own list, and the items
                // are copied into it instead of sharing the source list.
                te.Type = _type;
                te.UID = _UID;
                te.ComputerID = _computerID;
                te.GroupID = _groupID;
                te.ParentGroupID = _parentGroupID;

                te.ActualComputers.AddRange(_actualComputers);

                te.Name = _name;
                te.ComputerIP = _computerIP;
                te.ParentName = _parentName;

                te.ImageIndex = _imageIndex;
                te.IsLicensed = _isLicensed;
                te.IsLocalHost = _isLocalHost;
                te.IsVirtualMachine = _isVirtualMachine;
                te.RefreshIcon = _refreshIcon;
                te.VulnLevel = _vulnLevel;
                te.OS = _OS;

                te.AgentStatus = _agentStatus;
                te.NetworkRole = _networkRole;
                te.LastScanTime = _lastScanTime;
                te.AffectedByAdvancedFilter = _affectedByAdvancedFilter;
            }
            catch (Exception ex)
            {
                // On failure the error is logged and the partly filled clone is still returned.
                NorveRio.LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
            return te;
        }

        /// <summary>
        /// Returns the LogData text, so log lines that format an entity show its type, name, ID and
        /// scan details.
        /// </summary>
        public override string ToString()
        {
            return LogData;
        }
    }
}
