using System;
using System.Resources;
using TalviVel.I18N;

namespace TalviVel.I18N
{
	/// <summary>
	/// Default I18NLogger implementation. You can override to implement something
	/// more complex.
	/// </summary>
	public class I18NLogger : IDisposable
	{
		/// <summary>
		/// Initializes the I18N log to define the severity messages to capture.
		/// </summary>
		/// <param name="_severityFilter">message log severity filter</param>
		public I18NLogger(I18NSeverity _severityFilter)
		{
			severityFilter = _severityFilter; 
		}

		/// <summary>
		/// Initializes the I18N log with the lowest default severity filter.
		/// </summary>
		public I18NLogger()
		{
			// With filter I, every severity except D (0) passes.
			severityFilter = I18NSeverity.I; 
		}
		
		/// <summary>
		/// Default implementation to log all TalviVel.I18N messages.
		/// </summary>
		/// <param name="message">message to log</param>
		/// <param name="severity">severity of the message to log</param>
		/// <returns>true if the message should be logged</returns>
		public virtual bool Log(string message, I18NSeverity severity)
		{
			// Logs only when the severity is at least the filter. With filter E (3), a W (2)
			// message returns false and an F (4) message returns true.
			return (severity >= severityFilter);
		}

		private I18NSeverity severityFilter;
		
		/// <summary>
		/// System defined dispose object.  Allows cleaup of managed and unmanaged
		/// code.  User acciccible.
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
			// Dispose has already run, so the runtime can skip this object's finalizer.
			System.GC.SuppressFinalize(this);
		}

	}
}
