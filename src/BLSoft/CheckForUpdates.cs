using System;
using System.Configuration;
using System.IO;

namespace BLSoft
{
	// one product of the Check For Updates database
	public class Product
	{
		public string name;
		public string currentVersion;
		public string releaseNotesURL;
	}

	// reads the Check For Updates database at the address of the CheckForUpdates setting: a URL, or a path beside the program
	public static class CheckForUpdates
	{
		/// <summary>
		/// False when the product is missing or the database can't be read. Versions compare part
		/// by part, so 1.0.10 is newer than 1.0.9.
		/// </summary>
		public static bool IsUpToDate(string productName, string productVersion)
		{
			string currentVersion = GetCurrentVersion(productName);
			return (currentVersion.Length > 0) && (new Version(currentVersion) <= new Version(productVersion));
		}

		// "" for a product that is not in the database
		public static string GetCurrentVersion(string productName)
		{
			Product product = Find(productName);
			return ((product == null) || (product.currentVersion == null)) ? "" : product.currentVersion;
		}

		public static string GetReleaseNotesURL(string productName)
		{
			Product product = Find(productName);
			return (product == null) ? null : product.releaseNotesURL;
		}

		private static Product Find(string productName)
		{
			try
			{
				string database = ConfigurationManager.AppSettings["CheckForUpdates"];
				// A value without "://" is a file name in the program's folder, not the working
				// directory. A missing setting fails here and, like any read failure, is logged
				// and gives null.
				if (!database.Contains("://"))
				{
					database = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, database);
				}
				// The database is read again on every call. If a name appears twice, the first
				// entry wins.
				return Array.Find(XmlHelper.Deserialize<Product[]>(database), p => p.name == productName);
			}
			catch (Exception x)
			{
				ErrorLog.Log(x.Message);
				return null;
			}
		}
	}
}
