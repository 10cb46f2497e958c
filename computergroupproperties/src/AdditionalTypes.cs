/*
 * Plain data holders for domain entries, grouping attributes with their values, and per-computer
 * attribute settings. The Browsable and EditorBrowsable attributes hide each type from designers
 * and IntelliSense. ComputerGrouppingAttribute can be shallow-copied through ICloneable and
 * exposes a PropertyChanged event.
 */
using System;
using System.Collections.Generic;

namespace computergroupproperties
{
    [System.ComponentModel.Browsable(false)]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public class DomainTag
    {
        /// <summary>
        /// Gives every string field an empty value and the enums their None and NA members, so
        /// readers need no null checks on those. CredentialsModified, DatabaseID and DCName are not
        /// set here and keep their defaults of false, 0 and null.
        /// </summary>
        public DomainTag()
        {
            DomainName = string.Empty; 
            DomainValue = string.Empty;
            // IsDomain is an int, not a bool, and starts at 0.
            IsDomain = 0; 
            AlreadyExists = false;
            DomainState = GlobalMethods.RetrieveState.None;
            UserName = string.Empty;
            UserPassword = string.Empty; 
            DomainParent = 0;
            MemberType = GlobalMethods.DomainMember.NA;
        }

        public string DomainName;
        public string DomainValue;
        public int IsDomain;
        public bool AlreadyExists;
        public GlobalMethods.RetrieveState DomainState;
        public string UserName;
        public string UserPassword;
        public int DomainParent { get; set; }
        public bool CredentialsModified { get; set; }
        public GlobalMethods.DomainMember MemberType { get; set; }
        public int DatabaseID;
        public string DCName { get; set; }

        /// <summary>
        /// The range of imageList1 that marks the "retrieving" placeholder node (frames 3 to 8),
        /// which is drawn in italics and cannot be checked.
        /// </summary>
        public enum ImageIndex
        {
            Computer = 3,
            ComputerInDormantState = 8
        }
    }

    [System.ComponentModel.Browsable(false)]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public class AttributeValue
    {
        public string Name { get; set; }
        public bool isNew { get; set; }
    };
    
    [System.ComponentModel.Browsable(false)]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public class GrouppingAttribute
    {
        public GrouppingAttribute()
        {
            Name = string.Empty;
            // Starts as an empty list so callers can add values at once. The public setter can
            // still replace it, including with null.
            Values = new List<AttributeValue>();
        }
        
        public string Name { get; set; }
        public List<AttributeValue> Values { get; set; }
        
        public bool isNew { get; set; }
    };

    [System.ComponentModel.Browsable(false)]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public class ComputerGrouppingAttribute : ICloneable, System.ComponentModel.INotifyPropertyChanged
    {
        private void NotifyPropertyChanged(String name)
        {
            // The null check skips raising the event when nobody has subscribed.
            if (PropertyChanged != null)
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        public int GroupID { get; set; }
        public long ComputerID { get; set; }
        public int ComputerSettingsID { get; set; }
        public string Name { get; set; }
        public string Value { get; set; }
        public bool Inherited { get; set; }
        public string InheritedFrom { get; set; }
        public string InheritedText { get; set; }
        public GroupingAttributeOperation EditOperation { get; set; }

        public object Clone()
        {
            // MemberwiseClone makes a shallow copy. The numeric, string and bool properties can
            // then change on the copy without touching the original. The PropertyChanged delegate
            // is copied too, so existing subscribers also hear the clone's notifications.
            return (ComputerGrouppingAttribute)MemberwiseClone();
        }
    }
}
