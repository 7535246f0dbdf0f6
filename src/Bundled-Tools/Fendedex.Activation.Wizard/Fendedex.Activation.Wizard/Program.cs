using System;

namespace Fendedex.Activation.Wizard
{
	/// <summary>
	/// Starts the Fendedex Licence Activation Wizard
	/// </summary>
	static class Program
	{
		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main()
		{
			System.Windows.Forms.Application.Run(new activationWizard());
		}
	}
}
