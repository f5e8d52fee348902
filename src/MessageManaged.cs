using System.Collections;

namespace I18NMessage
{
	/// <summary>
	/// Message logging severity, numbered as I18NSeverity.
	/// </summary>
	internal enum MessageSeverity
	{
		/// <summary>
		/// These values must stay numbered as I18NSeverity, because W maps to Warning and S to
		/// Severe.
		/// </summary>
		Debug = 0,
		Informational = 1,
		Warning = 2,
		Error = 3,
		Fatal = 4,
		Severe = 5
	};

	/// <summary>
	/// Message with a messageID, a logging severity and its substitution parameters.
	/// </summary>
	internal class Message
	{
		public int messageID;
		public MessageSeverity severity;
		public ArrayList parameters = new ArrayList();  // substitution parameters in order

		/// <summary>
		/// The defaults are messageID 0 and Debug severity.
		/// </summary>
		public Message()
		{
		}

		public Message(int _messageID)
		{
			messageID = _messageID;
		}

		public Message(int _messageID, MessageSeverity _severity)
		{
			messageID = _messageID;
			severity = _severity;
		}
	};
}
