/*
 * Plain data holder for a central management agent: public fields for name, description, location,
 * two timestamps, a numeric status and a history retention policy.
 */
using System;
using Configuration;

namespace WebApp.Models
{
    /// <summary>
    /// Model of the Central Management Agent details
    /// </summary>
    public class CentralManagementAgent_Details
    {
        public string Name;
        public string Description;
        public string Location;
        public DateTime EditTimeStamp;
        public DateTime TimestampOfFullDataRequest;
        public int Status;
        public bool RetentionPolicy_NeverDeleteHistory;
        public int RetentionPolicy_HistoryAgeInMonths;
    }
}
