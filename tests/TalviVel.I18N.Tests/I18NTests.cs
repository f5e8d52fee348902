/*
 * Exercises the library's public types and checks their hidden state through reflection, reading
 * private fields by name instead of through any public accessor. The message and translator tests
 * depend on the private field names message, engine and logger, so renaming those fields breaks
 * these tests at run time, not at compile time. The translator test writes its own store folder
 * and deletes it afterwards.
 */
using System;
using System.IO;
using System.Reflection;
using TalviVel.I18N;
using Xunit;

namespace TalviVel.I18N.Tests
{
	/// <summary>
	/// Tests of the library's logger, wrapper, messages and translator.
	/// </summary>
	public class I18NTests
	{
		/// <summary>
		/// Searches only the non-public instance fields of the runtime type; if the name is absent,
		/// GetField returns null and the GetValue call throws, failing the test.
		/// </summary>
		private static object Field(object owner, string name)
		{
			return owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
		}

		[Fact]
		public void LoggerFiltersBySeverity()
		{
			I18NLogger defaultLogger = new I18NLogger();
			Assert.True(defaultLogger.Log("m", I18NSeverity.I));
			// The default threshold lies between D and I, so informational messages pass and debug
			// ones are filtered.
			Assert.False(defaultLogger.Log("m", I18NSeverity.D));
			I18NLogger errorLogger = new I18NLogger(I18NSeverity.E);
			Assert.False(errorLogger.Log("m", I18NSeverity.W));
			Assert.True(errorLogger.Log("m", I18NSeverity.S));
		}

		[Fact]
		public void WrapperInitializesAndTerminates()
		{
			Assert.Equal(0, ManagedWrapper.Initialize());
			Assert.Equal(0, ManagedWrapper.Terminate());
		}

		[Fact]
		public void MessageHoldsIdSeverityAndParameters()
		{
			I18NMessage.Message warning = (I18NMessage.Message)Field(new I18N_Message(7, I18NSeverity.W, new object[] { "disk", 3 }), "message");
			Assert.Equal(7, warning.messageID);
			Assert.Equal(I18NMessage.MessageSeverity.Warning, warning.severity);
			Assert.Equal(new object[] { "disk", 3 }, warning.parameters.ToArray());

			// With no severity given, the message takes Informational.
			I18NMessage.Message informational = (I18NMessage.Message)Field(new I18N_Message(8, new object[] { "x" }), "message");
			Assert.Equal(I18NMessage.MessageSeverity.Informational, informational.severity);
			Assert.Equal(new object[] { "x" }, informational.parameters.ToArray());

			I18NMessage.Message severe = (I18NMessage.Message)Field(new I18N_Message(9, I18NSeverity.S), "message");
			Assert.Equal(I18NMessage.MessageSeverity.Severe, severe.severity);

			I18NLogger logger = new I18NLogger();
			I18N_Message.SetLogger(logger);
			new I18N_Message();
			// SetLogger keeps the logger in a private static field, which is checked here after a
			// message is built.
			Assert.Same(logger, typeof(I18N_Message).GetField("logger", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null));
		}

		[Fact]
		public void TranslatorLoadsLanguageFromStores()
		{
			string folder = Directory.CreateTempSubdirectory().FullName;
			try
			{
				File.WriteAllLines(Path.Combine(folder, "EnglishUS.txt"), new string[] { "1=Hello", "2=Disk %1 is full", "3=a=b" });
				I18NTranslation.TranslationEngine engine = (I18NTranslation.TranslationEngine)Field(new I18NTranslator(folder), "engine");
				Assert.Equal("Hello", engine.translationStores[0][1]);
				Assert.Equal("Disk %1 is full", engine.translationStores[0][2]);
				// Each line splits at its first '=', so the text keeps any later equals signs.
				Assert.Equal("a=b", engine.translationStores[0][3]);
				// No French.txt was written, so the engine finds no store and throws.
				Assert.Throws<I18NException>(() => new I18NTranslator("French", folder));
			}
			finally
			{
				Directory.Delete(folder, true);
			}
		}
	}
}
