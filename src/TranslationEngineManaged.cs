using System.Collections.Generic;
using System.IO;
using TalviVel.I18N;

namespace I18NTranslation
{
	/// <summary>
	/// Translation engine that loads a language from a folder of translation stores:
	/// one file per language, &lt;languageID&gt;.txt, one line per string, &lt;messageID&gt;=&lt;text&gt;.
	/// </summary>
	internal class TranslationEngine
	{
		public List<Dictionary<int, string>> translationStores = new List<Dictionary<int, string>>();  // position 0 is the primary language

		public TranslationEngine(string _languageID, string _storesLocation)
		{
			string storeFile = Path.Combine(_storesLocation, _languageID + ".txt");
			if (!File.Exists(storeFile))
			{
				throw new I18NException("No translation store for language " + _languageID + " in " + _storesLocation);
			}

			Dictionary<int, string> store = new Dictionary<int, string>();
			foreach (string line in File.ReadAllLines(storeFile))
			{
				// The line is split at the first '=', so the text may contain '='. A line without
				// '=' makes Substring throw, and a non-numeric ID makes int.Parse throw.
				int separator = line.IndexOf('=');
				// If an ID appears more than once, the later line wins.
				store[int.Parse(line.Substring(0, separator))] = line.Substring(separator + 1);
			}
			// Only the primary language store is ever added.
			translationStores.Add(store);
		}
	};
}
