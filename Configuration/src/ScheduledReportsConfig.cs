/*
 * Models scheduled-report settings for XML serialization: a ScheduledReports root holding one
 * GeneralOptions element and a Reports list of ScheduledReport entries. The constructor sets both
 * properties, so a new instance is complete, and a file that lacks either element keeps the
 * default.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using HubBetweenProducts.Interfaces;

namespace Configuration
    {
        [Serializable]
        [XmlRoot("ScheduledReports")]
        public class ScheduledReportsConfig 
        {
            public ScheduledReportsConfig()
            {
                scheduledOptions = new ScheduledOptions();
                scheduledReports = new List<ScheduledReport>();
            }

            [XmlElement("GeneralOptions")]
            public ScheduledOptions scheduledOptions
            {
                get;
                set;
            }

            [XmlArray("Reports"), XmlArrayItem("ScheduledReport")]
            public List<ScheduledReport> scheduledReports
            {
                get;
                set;
            }

        }
    }
