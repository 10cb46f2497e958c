/*
 * Fills a detail view document for one mobile device policy: an icon entry, a title entry with the
 * policy's display name, then one item per name/value row read from the database, written in that
 * order.
 */
using System.Linq;
using AnalyzeCatSystemInformation.Utils;
using DetailViewXMLGenerator;
using HubBetweenProducts.Interfaces;
using AnalyzeCatSystemInformation.Properties;
using System.Data.OleDb;
using System.Data;

namespace AnalyzeCatSystemInformation.Panels.DetailViews
{
    class DetailViewsHelper
    {
        #region Sets
        internal static void SetMobileDevicePolicies(DetailViewXMLDocument detailViewGenerator, SystemInformationInfo item, IGenericDbConnection dbConnection)
        {
            detailViewGenerator.Add("Icon", string.Empty, Resources.PNG_PasswordSecurityAuditPolicy, "");
            detailViewGenerator.Add("Title", Resources.IDS_MobileDevicePolicies, item.SystemInformationDisplayName, "");

            // The display name is also the query key; rows come from the first table only, so a
            // policy with no rows yields just the icon and title.
            foreach (MobileDevicePolicyDetailInfo policyDetail in dbConnection.GetDataSet(InternalStrings.QRY_GetMobileDevicePolicyDetails, new OleDbParameter[]{
                    new OleDbParameter("@paramPolicyName", item.SystemInformationDisplayName)
                }).Tables[0].AsEnumerable().Select(dr => new MobileDevicePolicyDetailInfo
                {
                    Name = dr.Field<string>("Name"),
                    Value = dr.Field<string>("Value")
                }).ToList())
            {
                // The label gets a trailing colon and space, e.g. Name "MaxAge" becomes "MaxAge:
                // ".
                detailViewGenerator.Add("Item", string.Format("{0}: ", policyDetail.Name), policyDetail.Value, "");
            }
        }
        #endregion Sets
    }
}
