namespace SharpRecognize
{
	/// <summary>
	/// Receives the errors and warnings that a reporter hands over.
	/// </summary>
	public interface IMessageReceiver
	{
		/// <summary>
		/// Receives one message.
		/// </summary>
		/// <param name="code">The message number.</param>
		/// <param name="isError"><c>true</c> for an error, <c>false</c> for a warning.</param>
		/// <param name="warningLevel">The level of the warning; 0 for errors.</param>
		/// <param name="range">Where in the source the message applies; <c>null</c> when there is no such place, e.g. for a constructed token.</param>
		/// <param name="text">The message text; may be <c>null</c>, since hidden resource texts are absent.</param>
		void ReceiveMessage(int code, bool isError, int warningLevel, IRange range, string text);
	}
}
