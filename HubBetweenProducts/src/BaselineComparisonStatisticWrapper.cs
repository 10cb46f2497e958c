using Logging;
using System;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Xml;


namespace HubBetweenProducts
{
    /// <summary>
    /// This wrapper class holds the runtime statistics
    /// for Baseline Comparison
    /// </summary>
    [Serializable]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [Browsable(false)]
    [XmlRoot("BaselineComparisonStatistic", IsNullable = false)]
    public class BaselineComparisonStatisticWrapper
    {
        [XmlElement("DefaultSecondsPerComputer")]
        public double DefaultSecondsPerComputer;
        [XmlElement("OptimalSecondsPerComputer")]
        public double OptimalSecondsPerComputer;
        [XmlElement("LastCalculatedSecondsPerComputer")]
        public double LastCalculatedSecondsPerComputer;

        public BaselineComparisonStatisticWrapper()
        {
            this.DefaultSecondsPerComputer = 7;
            this.OptimalSecondsPerComputer = 4.5;
            this.LastCalculatedSecondsPerComputer = 7;
        }
    }
}
