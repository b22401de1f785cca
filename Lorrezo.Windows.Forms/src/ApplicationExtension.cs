/*
 * Returns the roaming application-data folder joined with the company name, then the product name;
 * the folder is not created.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace Lorrezo.Windows.Forms {
	public static class ApplicationExtension {
		public static string ApplicationData {
			get {
				var appData = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), Application.CompanyName);
				return Path.Combine(appData, Application.ProductName);
			}
		}
	}
}
