using System;
using System.Collections.Generic;
using System.Linq;
using NorveRio;

namespace FrameworkLib.Utils
{
    /// <summary>
    /// Utility class that holds various constants with db IDs...
    /// </summary>
    class DbIDs
    {
        /// <summary>
        /// This is the value to be added to the raw group db id to construct the new tree node id!
        /// </summary>
        public static int GroupsOffset { get { return 1000000000; } } //one billion...

        /// <summary>
        /// ROOT deb ID!!!
        /// </summary>
        public static int Root { get { return 0; } }

        /// <summary>
        /// This is the node that refers to "Entire Network"
        /// </summary>
        public static int EntireNetworkID { get { return -1; } }
        /// <summary>
        /// This is the node that refers to "Local Host"
        /// </summary>
        public static int LocalHostID { get { return -2; } }
        /// <summary>
        /// This is the node that refers to "Local Domain/local network"
        /// </summary>
        public static int LocaDomainID { get { return -3; } }
        /// <summary>
        /// This is the node that refers to "Other computers"
        /// </summary>
        public static int OtherComputersID { get { return -4; } }

        /// <summary>
        /// A list of all virtual node IDs, from above...
        /// </summary>
        public static List<int> VirtualIDs
        {
            get
            {
                // A new list is built on each read, so callers cannot alter the shared set.
                return new List<int>() { EntireNetworkID, LocalHostID, LocaDomainID, OtherComputersID };
            }
        }

        private static List<int> _validParentUIDs;
        /// <summary>
        /// The list of all (existent) Unique IDs (UIDs) in the target tree. This comes from DB...
        /// </summary>
        public static List<int> ValidParentUIDs
        {
            get
            {
                // Never returns null; an assigned null is replaced by a fresh empty list on the
                // next read.
                if (_validParentUIDs == null)
                    _validParentUIDs = new List<int>();
                return _validParentUIDs;
            }
            set
            {
                _validParentUIDs = value;
            }
        }

        /// <summary>
        /// This will check the input value to see if it is valid or not....in this process, we
        /// need to make a couple of validations:
        ///   1) Check if the input value is in fact, a unique ID of a DB group;
        ///   2) If not, then return OTHER COMPUTERS ID....
        /// </summary>
        /// <param name="rawParentGroupID"></param>
        /// <returns></returns>
        public static int EnsureParentIDForComputer(object rawParentGroupID)
        {
            if (rawParentGroupID != null && rawParentGroupID is int)
            {
                int _rawParentGroupID = (int)rawParentGroupID;
                // Membership is tested on the offset ID, so ValidParentUIDs must hold tree IDs,
                // not raw DB IDs: raw 42 is looked up as 1000000042.
                if (_rawParentGroupID > 0 && ValidParentUIDs.Contains(_rawParentGroupID + GroupsOffset))
                    return _rawParentGroupID + GroupsOffset; //!!!
            }

            // Unknown, non-positive or non-int parents place the computer under Other Computers.
            return OtherComputersID ;
        }

        /// <summary>
        /// This will check the input value to see if it is valid or not....in this process, we
        /// need to make a couple of validations:
        ///   1) Check if the input value is in fact, a unique ID of a DB group;
        ///   2) If not, then return ENTIRE NETWORK ID....
        /// </summary>
        /// <param name="rawParentGroupID"></param>
        /// <returns></returns>
        public static int EnsureParentIDForGroup(object rawParentGroupID)
        {
            if (rawParentGroupID != null && rawParentGroupID is int)
            {
                int _rawParentGroupID = (int)rawParentGroupID ;
                if (_rawParentGroupID > 0 && ValidParentUIDs.Contains(_rawParentGroupID + GroupsOffset))
                    return _rawParentGroupID + GroupsOffset; //!!!
            }

            // Unlike computers, a group without a valid parent hangs under Entire Network.
            return EntireNetworkID;
        }

        /// <summary>
        /// This method is used to get the UID (Unique ID) of a given group....as you see
        /// we have 2 cases:
        ///  1) The requested id could be directly from the DB, the so "raw ID"; in this case, just add the offset...
        ///  2) The requested id could be "Apply OFFSET" already; we need to check that this is possible (no client
        ///     though should send offsetted values....)
        /// </summary>
        /// <param name="rawGroupID"></param>
        /// <returns></returns>
        public static int GetUIDForGroup(object rawGroupID)
        {
            if (rawGroupID != null && rawGroupID is int)
            {
                int _rawGroupID = (int)rawGroupID;

                //this is to detect client side errors...to be sure
                //that the OFFSET is not applied...
                if (_rawGroupID > DbIDs.GroupsOffset)
                {
                    LANDETROLog.LogWarning("Failed validate input raw group id: {0}. It exceeds offset.  Returning it as it is.",
                        rawGroupID);
                    return _rawGroupID;
                }

                // Raw IDs from 1 up to GroupsOffset map to tree IDs, e.g. 7 gives 1000000007. Zero
                // and negatives fall through to Other Computers.
                if (_rawGroupID > 0)
                    return _rawGroupID + GroupsOffset;
            }

            LANDETROLog.LogError("Failed parse input id: {0}. Returning OC group ID!!!", rawGroupID);
            return OtherComputersID;
        }

        /// <summary>
        /// This will return the "raw" group ID, as got from database; this method should
        /// be used to get back the raw ID group from the tree so the client can identify the group...
        /// </summary>
        /// <param name="offsettedGroupID"></param>
        /// <returns></returns>
        public static int GetRawGroupID(int offsettedGroupID)
        {
            // Inverse of the offset: 1000000007 gives 7. Smaller values, such as the negative
            // virtual IDs, are returned unchanged with a warning.
            if (offsettedGroupID >= DbIDs.GroupsOffset)
                return offsettedGroupID - GroupsOffset ;

            LANDETROLog.LogWarning("Failed validate input id: {0}. Returning it as it is.", offsettedGroupID);
            return offsettedGroupID ;
        }
    }
}
