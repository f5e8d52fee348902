namespace TalviVel.I18N
{
	/// <summary>
	/// Summary description for I18NSeverity.
	/// </summary>
	public enum I18NSeverity
	{
		/// <summary>
		/// Severe
		/// </summary>
		S = 5,
		/// <summary>
		/// Fatal
		/// </summary>
		F = 4,
		/// <summary>
		/// Error
		/// </summary>
		E = 3,
		/// <summary>
		/// Warning
		/// </summary>
		W = 2,
		/// <summary>
		/// Informational
		/// </summary>
		I = 1,
		/// <summary>
		/// Debug
		/// </summary>
		D = 0
	};
}
