/*
 * Drives the Jobs page in tests, each test with a fresh page whose Framework is a
 * RecordingFramework and with ConfigStore.DataFolder pointed at a new temporary path, so saved
 * scheduled scans land in a folder of the test's own until Dispose restores it. The page's private
 * fields and handlers are reached by reflection. ScansText reads the auto-remediation link after a
 * change request, Job fills the jobsList cache directly, and Receive builds a
 * DeploymentPipeStructure and calls the progress handler. Assertions then read job state, the
 * cache and the requests the recording framework captured.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using CRMIMODULELib;
using RemediationJobs;
using RemediationJobs.Utils;
using Tests.Operations;
using Xunit;

namespace Tests.RemediationJobs
{
    /// <summary>
    /// 109's remediation jobs page (under Xvfb): the auto-remediation counts read from the engine's
    /// scheduled scans (the stand-in's store, in a folder of this test's own) and the live job
    /// updates the deployment service sends through the page's pipe. The jobs themselves come from
    /// the product database and the pipe is a Windows named pipe, neither of which is here, so the
    /// jobs are put in the page's cache and the messages handed to the page as its pipe worker does.
    /// </summary>
    public class RemediationJobsTests : IDisposable
    {
        /// <summary>
        /// Every private field and method of the page below is looked up with these flags; a
        /// public-only lookup would return null and the cast or Invoke after it would throw.
        /// </summary>
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
        /// <summary>
        /// Field initializers run before the constructor body, so this holds the folder in use
        /// before the test repoints it, and Dispose puts it back for later tests.
        /// </summary>
        readonly string saved = ConfigStore.DataFolder;
        readonly RecordingFramework framework = new RecordingFramework();
        readonly Jobs page;

        public RemediationJobsTests()
        {
            // A random name per instance keeps each test's scan store apart; the count test's
            // first assertion expects no scans, which holds only while this folder starts without
            // any.
            ConfigStore.DataFolder = Path.Combine(Path.GetTempPath(), "remediationjobs-tests-" + Path.GetRandomFileName());
            // The framework is set before any request, so everything the page sends is caught in
            // framework.Requests.
            page = new Jobs { Framework = framework };
        }

        public void Dispose()
        {
            page.Dispose();
            ConfigStore.DataFolder = saved;
        }

        /// <summary>
        /// Adds one computer named after the option, e.g. "PCautodeploy_patches"; AddComputer hands
        /// back its id through the ref argument, and that id keys the option set to "1". An empty
        /// option adds a plain "PC" with no option at all.
        /// </summary>
        static void Scan(ScheduleScanConfigClass scans, string option)
        {
            uint id = 0;
            scans.AddComputer("PC" + option, ref id);
            if (option != "") scans.SetComputerValue(id, option, "1");
        }

        string ScansText()
        {
            // Sends the change request as the scheduled-scans page would, then reads the private
            // label right after, so each call reflects what was last saved.
            page.OnRequest("ScheduleScanUI", page.ID, "from framework",
                "<module name=\"ScheduleScanUI\" ID=\"1\"><call caller=\"ScheduleScanUI\" module=\"x\" method=\"ScheduledScansChanged\"></call></module>");
            return ((Control)page.GetType().GetField("autoLinkStatusScans", Private).GetValue(page)).Text;
        }

        [Fact]
        public void ScheduledScansChanged_CountsTheScansWithAnyAutoRemediationOption()
        {
            Assert.Equal("No scheduled scans have auto-remediation enabled. View scheduled scans", ScansText());
            var scans = new ScheduleScanConfigClass();
            Scan(scans, "autodeploy_SP");
            scans.SaveUpdates();
            Assert.Equal("1 scheduled scan has auto-remediation enabled. View scheduled scans", ScansText());

            // Across both saves there are three options (SP, patches, uninstall) and one computer
            // with none; the expected 3 and the plural wording count the scans that carry any
            // option.
            scans = new ScheduleScanConfigClass();
            Scan(scans, "autodeploy_patches");
            Scan(scans, "autouninstall_applications");
            Scan(scans, "");
            scans.SaveUpdates();
            Assert.Equal("3 scheduled scans have auto-remediation enabled. View scheduled scans", ScansText());
        }

        [Fact]
        public void OnLoad_StartsThePageInTheModeOfItsModuleId()
        {
            var scans = new ScheduleScanConfigClass();
            Scan(scans, "autodeploy_patches");
            scans.SaveUpdates();
            Control list = (Control)page.GetType().GetField("dgvItems", Private).GetValue(page), title = (Control)page.GetType().GetField("lblListTitle", Private).GetValue(page);
            // The module id is set before OnLoad, which picks the page's mode from it.
            page.ID = "idRemediationJobs";
            page.OnLoad();
            Settle(page);
            Assert.Equal("1 scheduled scan has auto-remediation enabled. View scheduled scans", ((Control)page.GetType().GetField("autoLinkStatusScans", Private).GetValue(page)).Text);
            Assert.True(list.Top > title.Top);

            // A second page in the other mode shares the recording framework and is disposed at
            // the end of the block; its list is compared with the first page's title position.
            using (var monitor = new Jobs { Framework = framework, ID = "idOperationsDeploys" })
            {
                monitor.OnLoad();
                Settle(monitor);
                // without the selection's title the list moves up into its place
                Assert.Equal(title.Top, ((Control)monitor.GetType().GetField("dgvItems", Private).GetValue(monitor)).Top);
            }
        }

        /// <summary>Lets the page's pipe worker end (the pipe is Windows only) and report back.</summary>
        static void Settle(Jobs jobs)
        {
            var worker = (BackgroundWorker)jobs.GetType().GetField("backgroundSchedDeploy", Private).GetValue(jobs);
            // Pumps the message loop every 10 ms so the worker's completion can be handled on this
            // thread, and stops after 10 seconds so a worker that never ends cannot hang the test.
            for (DateTime until = DateTime.Now.AddSeconds(10); worker.IsBusy && DateTime.Now < until; System.Threading.Thread.Sleep(10))
                Application.DoEvents();
        }

        /// <summary>
        /// Returns the page's own list object, so adding to it here fills the cache the page reads.
        /// </summary>
        List<JobData> Cache() => (List<JobData>)page.GetType().GetField("jobsList", Private).GetValue(page);

        JobData Job(int id, JobStatus status, int scan)
        {
            var job = new JobData { DeploymentsId = id, Status = status, ScanSessionId = scan, IsInitialized = true };
            // ItemIndex is taken before Add, so it equals the job's position in the cache: the
            // first job gets 0, the second 1.
            job.ItemIndex = Cache().Count;
            Cache().Add(job);
            return job;
        }

        /// <summary>What the pipe worker reads from the service and hands to the UI thread.</summary>
        void Receive(DbChangeType type, int deploymentsId, int status, string message = "", int scan = 0)
        {
            // The message is copied as UTF-16 into the start of a 1024-byte buffer, the rest left
            // zero; "Downloading KB1" takes 30 bytes, and a message over 512 characters would not
            // fit, so CopyTo would throw.
            var buffer = new byte[1024];
            Encoding.Unicode.GetBytes(message).CopyTo(buffer, 0);
            var message1 = new DeploymentPipeStructure
            {
                changeType = type, deploymentsID = deploymentsId, deploymentsStatus = status, deploymentsStatusType = 0,
                deploymentsStatusMessage = buffer, deploymentStatusMessage = new byte[1024], scansID = scan
            };
            // Calls the private progress handler directly, with a null sender and the message
            // wrapped in PipeArgs inside ProgressChangedEventArgs, so it runs on the test thread.
            page.GetType().GetMethod("backgroundScheduleDeploy_ProgressChanged", Private)
                .Invoke(page, new object[] { null, new ProgressChangedEventArgs(0, new PipeArgs(message1)) });
        }

        [Fact]
        public void PipeUpdate_ChangesTheJobStatus_AndTellsItsScan()
        {
            JobData job = Job(7, JobStatus.Pending, 42);
            Job(8, JobStatus.Pending, 0);

            Receive(DbChangeType.Deployments, 7, (int)JobStatus.Running, "Downloading KB1");
            // The same update arrives twice: the status changes only on the first, and the second
            // must add no further detail or request.
            Receive(DbChangeType.Deployments, 7, (int)JobStatus.Running, "Downloading KB1");

            Assert.Equal(JobStatus.Running, job.Status);
            Assert.Equal("Running", job.StatusString);
            Assert.Equal("Downloading KB1", Assert.Single(job.JobStatusDetails).Message);
            // only a status change is reported to the scans page, once
            Assert.Equal(new[] { "idOperationsDeploy>idOperationsScans:remediationlink" }, framework.Requests.ToArray());
            // Only the job whose DeploymentsId matches is touched.
            Assert.Equal(JobStatus.Pending, Cache()[1].Status);
        }

        [Fact]
        public void PipeUpdate_ForAnUnknownJob_ReportsOnlyANoActionResultToItsScan()
        {
            Receive(DbChangeType.Deployments, 9, (int)JobStatus.Running, scan: 5);
            Assert.Empty(framework.Requests);

            // A no-action result is still reported to the scans page, yet the unknown job is not
            // added to the cache.
            Receive(DbChangeType.Deployments, 9, (int)JobStatus.NoActionPerformed, scan: 5);
            Assert.Equal(new[] { "idOperationsDeploy>idOperationsScans:remediationlink" }, framework.Requests.ToArray());
            Assert.Empty(Cache());
        }

        [Fact]
        public void DeleteDeployments_FromTheOtherPage_DropsTheJob()
        {
            Job(7, JobStatus.Pending, 0);
            Job(8, JobStatus.Complete, 0);

            page.OnRequest("idOperationsDeploys", page.ID, "DeleteDeployments", 7);
            // An id with no cached job is ignored without error.
            page.OnRequest("idOperationsDeploys", page.ID, "DeleteDeployments", 99);

            Assert.Equal(8, Assert.Single(Cache()).DeploymentsId);
        }

        [Fact]
        public void DeleteDeployments_OfTheFirstJob_ShowsTheJobNowInItsRow()
        {
            Job(7, JobStatus.Pending, 0);
            Job(8, JobStatus.Pending, 0);
            Job(9, JobStatus.Pending, 0);
            // Fills the grid from the cache first, so there is a first row whose job is then
            // deleted.
            page.GetType().GetMethod("UpdateListView", Private).Invoke(page, null);

            page.OnRequest("idOperationsDeploys", page.ID, "DeleteDeployments", 7);

            // the first row now holds job 8, and the tree shows that job
            Assert.Equal(8, page.GetType().GetField("loadedDeploymentsID", Private).GetValue(page));
        }

        [Fact]
        public void OnSelect_WakesTheScansPageOnce()
        {
            page.OnSelect();
            page.OnSelect();
            Assert.Equal(new[] { "idOperationsDeploy>idOperationsScans:WAKEUP" }, framework.Requests.ToArray());
        }
    }
}
