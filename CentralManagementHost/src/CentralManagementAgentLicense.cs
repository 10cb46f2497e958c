/*
 * Gathers node counts and license details and writes them into the [CentralManagementAgent] table
 * in one UPDATE. UpdateLicenseInformation reads two counts through the injected ISqlGateway and
 * derives the remaining licenses and an expiry date from the configured license key. It then
 * stores these together with a SHA-1 hash of that key.
 */
using System;
using System.Data.OleDb;
using CrmiModuleLib;
using Dependency;
using ManagedCoreOP;
using UnmanagedLibraries;

namespace CentralManagementHost
{
    public class CentralManagementAgentLicense
    {
        private readonly ISqlGateway sqlGateway;

        public CentralManagementAgentLicense(ISqlGateway sqlGateway)
        {
            this.sqlGateway = sqlGateway;
        }

        public void UpdateLicenseInformation()
        {
            int totalNumberOfNodes = sqlGateway.GetField<int>("SELECT COUNT(1) AS [Count] FROM [Computer]", "Count");
            int licensedNumberOfNodes = sqlGateway.GetField<int>("SELECT COUNT(1) AS [Count] FROM [Computer] WHERE [IsLicensed] = 1", "Count");
            ILicenseConfig licenseConfig = new LicenseConfigClass();
            string licenseKey = licenseConfig.LicenseKey;
            // Only the SHA-1 hash of the key is written to the table, never the key itself.
            string licenseHash = HashCalculator.GetSha1(licenseKey);
            // Remaining equals the count allowed by the license minus the licensed nodes; for
            // example, 50 allowed and 53 licensed gives -3, which the branch below turns into -1.
            int remainingLicenses = DorvalixLicenseLibrary.GetIPsAllowedByLicense() - licensedNumberOfNodes;
            // The unlimited check is tested first, so an unlimited key stores -2 even when the
            // subtraction went negative; -1 is stored only for a finite key with more licensed
            // nodes than allowed.
            if (ModlopLibrary.HasUnlimitedLicenses(licenseKey))
            {
                remainingLicenses = -2;
            }
            else if (remainingLicenses < 0)
            {
                remainingLicenses = -1;
            }

            bool isTrialLicense = ModlopLibrary.IsTrialLicense(licenseKey);
            DateTime? expiryDate = null;
            if (isTrialLicense)
            {
                // For a trial key the expiry is counted forward from the current local time.
                expiryDate = DateTime.Now;
                int startingDays;
                ModlopLibrary.ProcessData(licenseKey, out startingDays);
                int demoADomains = 0, siteAdomains = 0, demoBDomains = 0, siteBdomains = 0, userDomains = 0, moduleintegrate = 0, hubserver = 0, siemintegration = 0;
                ModlopLibrary.ProcessDataEx(licenseKey, out demoADomains, out siteAdomains, out demoBDomains, out siteBdomains, out userDomains, out moduleintegrate, out hubserver, out siemintegration);
                // Days left are siteAdomains minus startingDays; for example, 30 and 10 give an
                // expiry 20 days from now, and a negative difference gives a date in the past.
                int expirationDays = siteAdomains - startingDays;
                expiryDate = expiryDate.Value.AddDays(expirationDays);
            }
            else
            {
                expiryDate = ModlopLibrary.GetSmaExpirationDate(licenseKey);
            }

            // The UPDATE has no WHERE clause, so every row of [CentralManagementAgent] receives
            // the same values.
            sqlGateway.ExecuteNonQuery(
                @"UPDATE [CentralManagementAgent] SET [LicensedNumberOfNodes] = @paramLicensedNumberOfNodes, [IsTrialLicense] = @paramIsTrialLicense,
                [LicenseExpiryDate] = @paramLicenseExpiryDate, [RemainingLicenses] = @paramRemainingLicenses, [TotalNumberOfNodes] = @paramTotalNumberOfNodes, [LicenseHash] = @paramLicenseHash",
                new OleDbParameter("@paramLicensedNumberOfNodes", licensedNumberOfNodes),
                new OleDbParameter("@paramLicenseExpiryDate", expiryDate),
                new OleDbParameter("@paramIsTrialLicense", isTrialLicense),
                new OleDbParameter("@paramRemainingLicenses", remainingLicenses),
                new OleDbParameter("@paramTotalNumberOfNodes", totalNumberOfNodes),
                new OleDbParameter("@paramLicenseHash", licenseHash));
        }
    }
}
