#region Using Directives

using System;
using System.Windows.Forms;

#endregion

namespace MathTutorMobile
{
	static class Program
	{
		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[MTAThread]
		static void Main()
		{
			Application.Run(new Form1());
		}
	}
}
