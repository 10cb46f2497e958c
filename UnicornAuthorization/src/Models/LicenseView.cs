/*
 * Wraps a license to give it a display string made of its product key and seat count.
 */
using System;
using Unicorn.AccountsApi.Client.Models;

namespace UnicornAuthorization.Models
{
    public class LicenseView
    {
        public Unicorn.AccountsApi.Client.Models.License License { get; set; }

        public override string ToString()
        {
            if (License == null)
            {
                return String.Empty;
            }

            // A seat count of Int32.MaxValue shows the localized unlimited text instead of the
            // number.
            return String.Format(Resources.LicenseView.ItemFormat, License.ProductKey, License.Seats1 == Int32.MaxValue ? Resources.LicenseView.Unlimited : License.Seats1.ToString());
        }
    }
}
