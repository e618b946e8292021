namespace BRITETO.ProvideBase
{
    /// <summary>
    /// Message display interface (dialog box)
    /// </summary>
	public interface IShowMessage
	{
		/// <summary>
		/// Display Message
		/// </summary>
		/// <param name="message">Message</param>
		void ShowMessage(string message);

        /// <summary>
        /// Displays the message set
        /// </summary>
        /// <param name="caption">Header</param>
        /// <param name="messages">Message collection</param>
        void ShowMessage(string caption, string[] messages);
	}
}
