/*
 * Runs Form1 as the main window on a single-threaded apartment thread until it closes.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
namespace Excel_to_Outlook
{
	internal static class Program
	{
		[STAThread]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void Main()
		{
			Application.Run(new Form1());
		}
	}
}
