/*
 * Extends the central management agent entity with members suited to forms: a copying constructor,
 * name and description aliases with a required-name validation rule, and computed license figures.
 */
using ScanResultsDatabase.EntityFramework;
using System.ComponentModel.DataAnnotations;
using System.Reflection;
using WebApp.Areas.Settings.SettingsResources.Sites;

namespace WebApp.Areas.Settings.Models
{
    public class EditableCentralManagementAgent : CentralManagementAgent
    {
        public EditableCentralManagementAgent() : this(null)
        {
        }

        /// <summary>
        /// Copies each public property of databaseEntity's runtime type onto the property of the
        /// same name on this object; names with no match here are skipped. A null entity, as passed
        /// by the parameterless constructor, leaves every property at its default.
        /// </summary>
        public EditableCentralManagementAgent(CentralManagementAgent databaseEntity)
        {
            if (databaseEntity != null)
            {
                PropertyInfo[] properties = databaseEntity.GetType().GetProperties();
                foreach (PropertyInfo propertyInTheDatabaseEntity in properties)
                {
                    PropertyInfo propertyToChangeInEditableCentralManagementAgent = GetType().GetProperty(propertyInTheDatabaseEntity.Name);

                    if (propertyToChangeInEditableCentralManagementAgent != null)
                        propertyToChangeInEditableCentralManagementAgent.SetValue(this, propertyInTheDatabaseEntity.GetValue(databaseEntity));
                }
            }
        }

        /// <summary>
        /// Reads and writes the base Name, so validation on this alias checks the same value the
        /// entity stores.
        /// </summary>
        [Required(ErrorMessageResourceName = "IDS_NameRequiredErrorMessage", ErrorMessageResourceType = typeof(SitesResource))]
        public string CentralManagementAgentName
        {
            get { return this.Name; }
            set { this.Name = value; }
        }

        public string CentralManagementAgentDescription
        {
            get { return this.Description; }
            set { this.Description = value; }
        }
        
        /// <summary>
        /// When the remaining count is negative, returns that count itself, for example -3, rather
        /// than a percentage. Otherwise, with both counts present, returns licensed nodes as a
        /// whole-number share of licensed plus remaining: 30 and 10 give 100*30/40 = 75, and 25 and
        /// 50 give 2500/75 = 33 after integer division. A missing count or a total that is not
        /// positive gives 0.
        /// </summary>
        public decimal LicenseUsage
        {
            get
            {
                decimal licenseUsage = 0;

                if(this.RemainingLicenses != null)
                    if (this.RemainingLicenses < 0)
                    {
                        licenseUsage = (decimal)this.RemainingLicenses;
                        return licenseUsage;
                    }

                if(this.LicensedNumberOfNodes != null)
                {
                    if (this.RemainingLicenses != null)
                    {
                        var totalNumberOfLicences = (int)this.LicensedNumberOfNodes + (int)this.RemainingLicenses;
                        licenseUsage = totalNumberOfLicences > 0 ? (100 * (int)this.LicensedNumberOfNodes / totalNumberOfLicences) : 0;
                    }
                }

                return licenseUsage;
            }
        }

        /// <summary>
        /// Adds remaining licenses to licensed nodes only when the remaining count is positive, so
        /// 30 and 10 give 40 while 30 and -3 give 30. Null counts add nothing.
        /// </summary>
        public int NumberOfLicenses
        {
            get
            {
                int numberOfLicenses = 0;

                if (this.LicensedNumberOfNodes != null)
                {
                    numberOfLicenses += (int)this.LicensedNumberOfNodes;
                }

                if (this.RemainingLicenses != null)
                {
                    if (this.RemainingLicenses > 0)
                    {
                        numberOfLicenses += (int)this.RemainingLicenses;
                    }
                }

                return numberOfLicenses;
            }
        }
    }

}
