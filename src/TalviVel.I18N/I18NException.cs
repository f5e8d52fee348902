/*
 * Exception for translator errors, derived from ApplicationException, built with a message and
 * inner cause, a message alone, or nothing.
 */
using System;

namespace TalviVel.I18N
{
	/// <summary>
	/// Translator exception.
	/// </summary>
	public class I18NException : ApplicationException
	{
		public I18NException(string message, Exception innerException) : base(message, innerException)
		{
		}

		public I18NException(string message) : base(message)
		{
		}

		public I18NException()
		{
		}
	}
}
