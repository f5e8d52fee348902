using TalviVel.I18N;

namespace I18NMessage
{
	/// <summary>
	/// Time structure is a time date stamp for the struct tm
	/// </summary>
	internal struct MessageTime 
	{
		public long tv_sec;  // seconds since 1/1/70
		/// <summary>
		/// Fraction of the second; 1.5 seconds is tv_sec 1 with tv_usec 500000.
		/// </summary>
		public int tv_usec;  // microseconds

		public MessageTime(long _tv_sec, int _tv_usec)
		{
			tv_sec = _tv_sec;
			tv_usec = _tv_usec;
		}

		public void Copy(MessageTime copyFrom)
		{
			this.tv_sec = copyFrom.tv_sec;
			this.tv_usec = copyFrom.tv_usec;
		}

	};
}
