using System;

using TalviVel.I18N;

namespace TalviVel.I18N
{
	/// <summary>
	/// This object is made up of a native I18N translation engine object.  
	/// This object mantains a pointer to the native translation engine.
	/// </summary>
	public partial class I18NTranslator : IDisposable
	{
		/// <summary>
		/// Initiazes the I18N_Translate object with a language ID, file or database location.
		/// </summary>
		/// <remarks>
		/// <para>TranslationStores position 0 for the primary language is always protected.</para>
		/// </remarks>
		/// <param name="languageID">name of the language to load</param>
		/// <param name="storesLocation">file or database location in the form of a string</param>
		public I18NTranslator(string languageID, string storesLocation)
		{
			// Both constructors build the engine through Inititalize, so the language default is
			// applied in one place.
			Inititalize(languageID, storesLocation);
		}

		/// <summary>
		/// Initiazes the I18N_Translate object with a language ID, file or database location.
		/// </summary>
		/// <remarks>
		/// <para>TranslationStores position 0 for the primary language is always protected.</para>
		/// <para>Default language is EnglishUS.</para>
		/// </remarks>
		/// <param name="storesLocation">file or database location in the form of a string</param>
		public I18NTranslator(string storesLocation)
		{
			// Passing null makes Inititalize select EnglishUS.
			Inititalize(null, storesLocation);
		}

		/// <summary>
		/// Creates the translation engine for the language, EnglishUS when none is given.
		/// </summary>
		/// <param name="languageID">name of the language to load</param>
		/// <param name="storesLocation">file or database location in the form of a string</param>
		private void Inititalize(string languageID, string storesLocation)
		{
			// Only a null languageID becomes EnglishUS. Any other value, including an unknown
			// language name, goes to the engine unchanged, and so does storesLocation.
			engine = new I18NTranslation.TranslationEngine(languageID ?? "EnglishUS", storesLocation);
		}

		/// <summary>
		/// System defined dispose object.  Allows cleaup of managed and unmanaged
		/// code.  User accessible.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
		}



		/// <summary>
		/// Ensures system knows that object can be freed.
		/// </summary>
		public void Dispose()
		{
			// destruct managed	
			Dispose(true);
			// Dispose has already run, so the runtime can skip the finalizer. Calling Dispose
			// again runs Dispose(true) again, so overrides must allow repeated calls.
			System.GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Pointer that wraps to the C++ I18N TranslationEngine object.
		/// </summary>
		private I18NTranslation.TranslationEngine engine;

	};
}
