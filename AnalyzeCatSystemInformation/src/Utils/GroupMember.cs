/*
 * Pairs a member Name with an integer Type, both plain auto-properties.
 */
using System;

namespace AnalyzeCatSystemInformation.Utils
{
    class GroupMember
    {
        public String Name
        {
            get;
            set;
        }
        public int Type
        {
            get;
            set;
        }
    };
}
