using System;

namespace BRITETO.ProvideBase
{
    /// <summary>
    /// Log interface
    /// </summary>
	public interface ILogger
	{
        /// <summary>
		/// Write log of text
		/// </summary>
		/// <param name="log">Text to write to the log</param>
		void Write(string log);
		/// <summary>
		/// Write log of text lines
		/// </summary>
		/// <param name="log">Text to write to the log</param>
		void WriteLine(string log);
		/// <summary>
		/// Write log of abnormal information
		/// </summary>
		/// <param name="ex">Exception object</param>
		void WriteExceptionInfo(Exception ex);
	}
}
