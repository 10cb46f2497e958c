/*
 * Holds one account's name, managed flag, full name, department and job title, and swaps in a
 * placeholder whenever a string field is set to null or empty, so the getters never return either.
 * The constructors chain down to the five-argument one, which sets each field through its property
 * so the placeholders apply there too. Clone makes a copy, and Equals matches accounts on name and
 * managed flag alone.
 */
using System;
using MobileDevicesConfigOP.Properties;

namespace MobileDevicesConfigOP
{
    public class Account : ICloneable
    {
        #region Constants

        /// <summary>
        /// Stored in place of a null or empty name, full name or job title. Department uses
        /// Resources.IDS_NA instead.
        /// </summary>
        private const string NULL_OR_EMPTY = "-";

        #endregion

        #region Constructor

        /// <summary>
        /// Gives an account with the placeholder name that is not managed, and leaves the other
        /// fields to the two-argument constructor.
        /// </summary>
        public Account() : this(NULL_OR_EMPTY, false) { }

        public Account(string name, bool isManaged)
            : this(name, isManaged, NULL_OR_EMPTY, Resources.IDS_NA, NULL_OR_EMPTY) { }

        /// <summary>
        /// Each assignment goes through its property setter, so an empty argument is replaced. For
        /// example, department "" is stored as Resources.IDS_NA and jobTitle null is stored as "-".
        /// </summary>
        public Account(string name, bool isManaged, string fullname, string department, string jobTitle)
        {
            Name = name;
            IsManaged = isManaged;
            Fullname = fullname;
            Department = department;
            JobTitle = jobTitle;
        }
        #endregion

        #region Variables

        private string name;

        private string fullname;

        private string department;

        private string jobTitle;


        #endregion

        #region Properties
        public string Name
        {
            get { return name; }
            set
            {
                name = string.IsNullOrEmpty(value) ? NULL_OR_EMPTY : value;
            }
        }
        public bool IsManaged { get; set; }
        public string Fullname
        {
            get { return fullname; }
            set
            {
                fullname = string.IsNullOrEmpty(value) ? NULL_OR_EMPTY : value;
            }
        }
        public string Department
        {
            get { return department; }
            set
            {
                department = string.IsNullOrEmpty(value) ? Resources.IDS_NA : value;
            }
        }
        public string JobTitle
        {
            get { return jobTitle; }
            set
            {
                jobTitle = string.IsNullOrEmpty(value) ? NULL_OR_EMPTY : value;
            }
        }
        #endregion

        #region Public methods
        /// <summary>
        /// A shallow copy is enough because every field is a string or a bool, and strings are
        /// immutable.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone() as Account;
        }

        /// <summary>
        /// Only Name and IsManaged are compared, so accounts that differ only in full name,
        /// department or job title count as equal. This overload takes an Account and does not
        /// override object.Equals.
        /// </summary>
        public bool Equals(Account other)
        {
            bool isEqual = true;

            if (other == null)
                isEqual = false;
            else if (Name != other.Name)
                isEqual = false;
            else if (IsManaged != other.IsManaged)
                isEqual = false;

            return isEqual;
        }
        #endregion
    }
}
