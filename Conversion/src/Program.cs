using System;
using System.Windows.Forms;

namespace Conversion {
	static class Program {
		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main( string[] args )
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault( false );
			// The command-line arguments go to the form, which reads the station folder.
			Application.Run( new ConvertForm( args ) );
		}
	}
}
