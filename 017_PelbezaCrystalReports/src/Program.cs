/*
 * Startup entry point whose only step turns on Windows Forms visual styles.
 */
using System;
using System.Windows.Forms;

namespace Pelbeza.CrystalReports
{
	internal static class Program
	{
		[STAThread]
		private static void Main()
		{
			Application.EnableVisualStyles();
		}
	}
}
