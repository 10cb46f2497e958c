/*
 * Runs a background thread that keeps pushing full computer data until shouldStopFunc returns
 * true. Every 30 minutes it first handles any pending request to resend everything, then writes a
 * full payload for each computer the table manager lists. The outer loop in Execute restarts the
 * polling loop after an unexpected error, waiting up to 10 minutes first.
 */
using System;
using System.Reflection;
using System.Threading;
using Dependency;
using Logging;
using ScanResultsDatabase.Queries;

namespace CentralManagementHost
{
    class SaveFullComputerDataThread
    {
        private readonly ISqlGateway sqlGateway;
        private readonly Func<bool> shouldStopFunc;
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public SaveFullComputerDataThread(ISqlGateway sqlGateway, Func<bool> shouldStopFunc)
        {
            this.sqlGateway = sqlGateway;
            this.shouldStopFunc = shouldStopFunc;
        }

        public virtual void ExecuteThread()
        {
            // A new Thread is a foreground thread by default, so it keeps the process alive until
            // shouldStopFunc returns true.
            Thread thread = new Thread(this.Execute);
            thread.Start();
        }

        public void Execute()
        {
            while (!this.shouldStopFunc())
            {
                try
                {
                    this.PutFullForComputersLoop();
                }
                catch (Exception ex)
                {
                    Log.Error(ex);
                    // Waits before restarting the polling loop so that a repeating error is not
                    // retried in a tight loop; the wait ends early on stop.
                    this.MoveToCorrectClass_CancellableSeep(this.shouldStopFunc, 600000); // 10 minutes = 10 * 60,000
                }
            }
        }

        public void PutFullForComputersLoop()
        {
            // MinValue makes the first check run at once.
            DateTime lastCheck = DateTime.MinValue;
            while (!this.shouldStopFunc())
            {
                DateTime nextCheck = lastCheck + TimeSpan.FromMilliseconds(1800000); // 30 minutes = 30 * 60,000
                // lastCheck is updated only on success, so after a failure the work is tried again
                // on the next one-second tick.
                if (DateTime.Now > nextCheck)
                {
                    try
                    {
                        this.SaveForCurrentComputers();
                        lastCheck = DateTime.Now;
                    }
                    catch (Exception ex)
                    {
                        Log.Error("SaveForCurrentComputers", ex);
                    }
                }

                // Polling once a second answers a stop request within about a second, outside of
                // the work itself.
                Thread.Sleep(1000);
            }
        }

        private void SaveForCurrentComputers()
        {
            this.DetectPutFullForAllComputers();
            var computerCentralManagement_Agent_TableManager = new ComputerCentralManagement_Agent_TableManager(this.sqlGateway);
            var computerIds = computerCentralManagement_Agent_TableManager.GetComputersToPutFullFor();
            Log.DebugFormat("computerIds count is {0}", computerIds.Count);
            foreach (long computerId in computerIds)
            {
                if (this.shouldStopFunc())
                {
                    break;
                }
           
                // Example: previousScanId 0 makes SavePayloadForOneComputer choose a full payload
                // for every listed computer.
                var dataCentralizationCaller = new DataCentralizationCaller(this.sqlGateway, computerId);
                dataCentralizationCaller.SavePayloadForOneComputer(0, 0, null, null);  // scanID;  ; previousScanId;  ; newScanIds;  ; oldScanIds
            }

            Log.Debug("<<");
        }

        private void DetectPutFullForAllComputers()
        {
            Log.Debug("DetectPutFullForAllComputers >>");
            var centralManagementAgentTable = new CentralManagementAgentTable(this.sqlGateway);
            DateTime timestampOfFullDataRequest = centralManagementAgentTable.GetTimestampOfFullDataRequest();
            Log.Debug("DetectPutFullForAllComputers after GetTimestampOfFullDataRequest");
            // A default DateTime from the table means no full data request is pending.
            if (timestampOfFullDataRequest == new DateTime())
            {
                return;
            }

            // Computer ID 0 is enough here because the resend path does not use it.
            var dataCentralizationCaller = new DataCentralizationCaller(this.sqlGateway, 0);
            dataCentralizationCaller.OnRequestToResendAllComputers();
            Log.Debug("DetectPutFullForAllComputers after OnRequestToResendAllComputers");
            // Cleared only after the resend, so a failure above leaves the request pending for the
            // next round.
            centralManagementAgentTable.SetTimestampOfFullDataRequest(null);
            Log.Debug("DetectPutFullForAllComputers <<");
        }

        private void MoveToCorrectClass_CancellableSeep(Func<bool> cancelFunc, int millisecondsToSleep)
        {
            DateTime timestampBeforeStartingCancellableSeep = DateTime.Now;

            // Checks cancelFunc every 100 ms, so a stop ends the wait quickly.
            while ((DateTime.Now - timestampBeforeStartingCancellableSeep).TotalMilliseconds < millisecondsToSleep &&
                   !cancelFunc())
            {
                Thread.Sleep(100);
            }
        }
    }
}
