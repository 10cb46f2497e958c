/*
 * Shows a Yes/No error box titled with the product's long name, with text formatted from the
 * FailedToStart resource using the extra-long and long names, and returns the button pressed.
 */
using Branding;
using System.Windows;

namespace SellaliaLauncher
{
	public class LaunchErrorDialog
	{
		private ProductInfo productInfo;

		public LaunchErrorDialog(ProductInfo productInfo)
		{
			this.productInfo = productInfo;
		}
		public MessageBoxResult Show()
		{
			return MessageBox.Show(FormatErrorMessage(productInfo), productInfo.LongName,
				MessageBoxButton.YesNo, MessageBoxImage.Hand);
		}

		private static string FormatErrorMessage(ProductInfo info)
		{
			return string.Format(Properties.Resources.FailedToStart, info.ExtraLongName, info.LongName);
		}
	}
}
