/*
 * Keeps a seconds-per-computer estimate for baseline comparison report generation in an XML file
 * in the product's Dashboard directory. Get returns the stored value, first writing a
 * default-constructed wrapper to the file if the file is missing. Set blends a new measurement
 * into the stored value and writes it back. Both methods log any exception and do not rethrow it.
 */
using System;
using System.IO;
using System.Reflection;
using System.Web;
using Branding;
using HubBetweenProducts;
using Logging;

namespace WebApp.Areas.Reports.Helpers
{
    public class ReportGenerationHelper
    {
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public static double GetBaselineGenerationSecondsPerComputer()
        {
            BaselineComparisonStatisticWrapper baselineComparisonStatistic = new BaselineComparisonStatisticWrapper();

            try
            {
                String baselineComparisonStatisticsPath = (new NonConfigurableProductDirectory()).Get(NonConfigurableProductDirectoryID.Dashboard) + "baselinecomparisonstatistic.xml";
                System.Xml.Serialization.XmlSerializer xs = new System.Xml.Serialization.XmlSerializer(typeof(BaselineComparisonStatisticWrapper));

                // Writing the default first lets the read below succeed on a first run.
                if (!System.IO.File.Exists(baselineComparisonStatisticsPath))
                {
                    TextWriter textWriter = new StreamWriter(baselineComparisonStatisticsPath);
                    xs.Serialize(textWriter, baselineComparisonStatistic);
                    textWriter.Close();
                }

                TextReader textReader = new StreamReader(baselineComparisonStatisticsPath);
                baselineComparisonStatistic = xs.Deserialize(textReader) as BaselineComparisonStatisticWrapper;
                textReader.Close();
            }
            catch (Exception ex) { Log.Error(ex); }

            // If reading failed, this is the default-constructed wrapper's value.
            return baselineComparisonStatistic.LastCalculatedSecondsPerComputer;
        }

        /// <summary>
        /// Needs the file to exist: if it is missing, StreamReader throws, the exception is only
        /// logged and nothing is saved. Get is the method that creates the file.
        /// </summary>
        public static void SetBaselineGenerationSecondsPerComputer(int computerCount, double generationTime)
        {
            try
            {
                String baselineComparisonStatisticsPath = (new NonConfigurableProductDirectory()).Get(NonConfigurableProductDirectoryID.Dashboard) + "baselinecomparisonstatistic.xml";

                System.Xml.Serialization.XmlSerializer xs = new System.Xml.Serialization.XmlSerializer(typeof(BaselineComparisonStatisticWrapper));

                TextReader textReader = new StreamReader(baselineComparisonStatisticsPath);
                BaselineComparisonStatisticWrapper baselineComparisonStatistic = xs.Deserialize(textReader) as BaselineComparisonStatisticWrapper;
                textReader.Close();

                // The new value is the plain mean of this run's time per computer and the stored
                // value, raised to OptimalSecondsPerComputer if it falls below it. For example,
                // 120 seconds over 40 computers gives 3, and with a stored 5 the mean is 4. With
                // an optimum of 4.5, the stored result becomes 4.5.
                double newMean = (generationTime / computerCount + baselineComparisonStatistic.LastCalculatedSecondsPerComputer) / 2.0d;
                baselineComparisonStatistic.LastCalculatedSecondsPerComputer = newMean < baselineComparisonStatistic.OptimalSecondsPerComputer ? baselineComparisonStatistic.OptimalSecondsPerComputer : newMean;

                TextWriter textWriter = new StreamWriter(baselineComparisonStatisticsPath);
                xs.Serialize(textWriter, baselineComparisonStatistic);
                textWriter.Close();
            }
            catch(Exception ex) { Log.Error(ex); }
        }
    }
}
