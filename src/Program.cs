/*
 * Starts DraftSurvey: the main window, with a voyage file given as the first argument opened in it.
 */
using System;
using System.Windows.Forms;

namespace DraftSurvey
{
	internal static class Program
	{
		[STAThread]
		static void Main(string[] args)
		{
			FormMain frmMain = new FormMain();
			// A .voy path, for example from a double-click on a voyage file.
			if (args.Length > 0)
			{
				frmMain.OpenVoyage(args[0]);
			}
			Application.Run(frmMain);
		}
	}
}
