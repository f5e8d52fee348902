using System;
using System.Resources;
using TalviVel.I18N;

namespace TalviVel.I18N
{
	/// <summary>
	/// This object is made up of a native I18N message object.  This object mantains
	/// a pointer to the native message.
	/// </summary>
	public partial class I18N_Message : IDisposable
	{
		/// <summary>
		/// Create a new message with a messageID, severity and a list of parameters.
		/// </summary>
		/// <param name="id">messageID of a translated string</param>
		/// <param name="severity">message logging severity</param>
		/// <param name="params">array of parameters to I18N.com MessageSubstitution calls</param>
		public I18N_Message(int id, I18NSeverity severity, object[] @params)
		{
			message = new I18NMessage.Message(id);
			// The cast keeps the numeric value, so W (2) becomes the MessageSeverity whose value
			// is 2. Both enums must agree on these numbers.
			message.severity = (I18NMessage.MessageSeverity)severity;
			// Parameters are added after the severity is set.
			AddParameters(@params);
		}

		/// <summary>
		/// Create a new message with a messageID and a list of parameters.
		/// 
		/// NOTE: this will default the severity to informational.
		/// </summary>
		/// <param name="id">messageID of a translated string</param>
		/// <param name="params">array of parameters to I18N.com MessageSubstitution calls</param>
		public I18N_Message(int id, object[] @params)
		{
			message = new I18NMessage.Message(id);
			//Informational
			message.severity = (I18NMessage.MessageSeverity)I18NSeverity.I;
			AddParameters(@params);
		}
		
		/// <summary>
		/// Create a new message with a messageID.
		/// </summary>
		/// <param name="id">translation ID</param>
		/// <param name="severity">message logging severity</param>
		public I18N_Message(int id, I18NSeverity severity)
		{
			// Here the severity goes to the Message constructor instead of being assigned
			// afterwards. No parameters are added.
			message = new I18NMessage.Message(id, (I18NMessage.MessageSeverity)severity);
		}
		
		/// <summary>
		/// Create a new message with a messageID without a logging severity level.
		/// 
		/// NOTE: this will default the severity to informational.
		/// </summary>
		/// <param name="id">translation ID</param>
		public I18N_Message(int id)
		{
			message = new I18NMessage.Message(id);
			// Informational
			message.severity = (I18NMessage.MessageSeverity)I18NSeverity.I;
		}
		
		/// <summary>
		/// Create a blank translation message.
		/// </summary>
		public I18N_Message()
		{
			// Neither an id nor a severity is set. Unlike the other overloads, this one does not
			// default the severity to I.
			message = new I18NMessage.Message();
		}

		/// <summary>
		/// Allows setting the message logger instance.
		/// </summary>
		/// <param name="_logger">instance of a derived I18NLogger object</param>
		public static void SetLogger(I18NLogger _logger)
		{
			// The logger is static, so every message shares it, and a new call replaces it for all
			// instances.
			logger = _logger;
		}

		private static I18NLogger logger;
		
		/// <summary>
		/// Pointer that wraps to the C++ I18N Message object.
		/// </summary>
		private I18NMessage.Message message;

		/// <summary>
		/// Appends the substitution parameters to the message, in order.
		/// </summary>
		/// <param name="params">array of parameters to I18N.com MessageSubstitution calls</param>
		private void AddParameters(object[] @params)
		{
			// Appends in array order, so element 0 becomes the first substitution argument.
			// Calling this again adds to the existing list.
			message.parameters.AddRange(@params);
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
			// Dispose has already run, so the runtime can skip the finalizer.
			System.GC.SuppressFinalize(this);
		}
	};
}
