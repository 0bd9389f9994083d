/*
 * Log and ClearCurrentLog create the folder first, so they work on a first run. CurrentLog is
 * worked out again on each use, so a run that passes midnight writes to the new day's file.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace BLSoft
{
	// a log file a day, named by its date, in the Logs folder of the product's application data
	public static class ErrorLog
	{
		/// <summary>
		/// Shared by CurrentLog and FlushOldLogs, so both agree on which file names are day files.
		/// </summary>
		private const string dateFormat = "yyyy-MM-dd";

		public static string CurrentLog
		{
			get { return Path.Combine(Folder, DateTime.Now.ToString(dateFormat) + ".log"); }
		}

		private static string Folder
		{
			get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), Application.ProductName, "Logs"); }
		}

		public static void Log(string message)
		{
			Directory.CreateDirectory(Folder);
			File.AppendAllText(CurrentLog, DateTime.Now.ToString("HH:mm:ss") + " " + message + Environment.NewLine);
		}

		public static void FlushOldLogs(DateTime before)
		{
			if (!Directory.Exists(Folder))
			{
				return;
			}

			foreach (string file in Directory.GetFiles(Folder, "*.log"))
			{
				DateTime day;
				// Names that don't parse are kept. With before.Date as day D, a file for D minus
				// one is deleted and one for D itself stays.
				if (DateTime.TryParseExact(Path.GetFileNameWithoutExtension(file), dateFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out day) && (day < before.Date))
				{
					File.Delete(file);
				}
			}
		}

		public static void ShowCurrentLog()
		{
			Process.Start(CurrentLog);
		}

		public static void ClearCurrentLog()
		{
			Directory.CreateDirectory(Folder);
			File.WriteAllText(CurrentLog, "");
		}
	}
}
