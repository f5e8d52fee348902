using System;

namespace TalviVel.csl
{
	/// <summary>
	/// Summary description for TaskData.
	/// </summary>
	public class TaskData : IDisposable
	{
		public TaskData(int vvcversion, bool ansi)
		{
			// Both values are stored as given, with no range check on vvcversion.
			vvcversion_=vvcversion;
			ansi_=ansi;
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
			Dispose(true);
			// Dispose has already run, so the runtime can skip this object's finalizer.
			System.GC.SuppressFinalize(this);
		}
		
		private int vvcversion_;
		private bool ansi_;
	}
}
