using System;
using TalviVel.I18N;

namespace TalviVel.I18N.Example
{
	/// <summary>
	/// Opens a translator on a folder of translation stores and shows which severities the logger logs.
	/// Usage: dotnet run --project example -- STORES [LANGUAGE]
	/// </summary>
	public class Program
	{
		public static int Main(string[] args)
		{
			ManagedWrapper.Initialize();
			// With a W threshold, only W and the more severe levels are reported as logged.
			I18NLogger logger = new I18NLogger(I18NSeverity.W);
			I18N_Message.SetLogger(logger);
			try
			{
				// STORES is required. With only one argument the translator opens the default
				// language, which the message below names EnglishUS.
				I18NTranslator translator = args.Length > 1 ? new I18NTranslator(args[1], args[0]) : new I18NTranslator(args[0]);
				Console.WriteLine("Opened the translator for " + (args.Length > 1 ? args[1] : "EnglishUS") + " on " + args[0]);
			}
			catch(I18NException e)
			{
				Console.WriteLine(e.Message);
				return 1;
			}

			foreach (I18NSeverity severity in Enum.GetValues(typeof(I18NSeverity)))
			{
				I18N_Message message = new I18N_Message(1, severity, new object[] { severity });
				Console.WriteLine(severity + ": " + (logger.Log("message 1", severity) ? "logged" : "filtered"));
			}
			// The exit code is whatever Terminate returns.
			return ManagedWrapper.Terminate();
		}
	}
}
