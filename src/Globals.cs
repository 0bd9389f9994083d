using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace APReader
{
	public static class Globals
	{
		// the instances open now, saved in the instances file
		public static List<MRinstance> instances = new List<MRinstance>();
		/// <summary>
		/// Computed once at the first use of Globals. The tests replace it with a temp file before
		/// each start.
		/// </summary>
		public static string instancesFile = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), Application.ProductName, "instances.xml");

		// true once the main window is closing
		public static bool exit;
	}
}
