using System;

namespace BRITETO.ProvideBase
{
    /// <summary>
    /// Exception processor interface
    /// </summary>
	public interface IExceptionHandler
	{
		/// <summary>
		/// Handling exceptions
		/// </summary>
		/// <param name="sender">Processing exceptions object</param>
		/// <param name="ex">The exception</param>
		void ProcessException(object sender, Exception ex);
        /// <summary>
        /// Handling exceptions
        /// </summary>
        /// <param name="sender">Processing exceptions object</param>
        /// <param name="ex">The exception</param>
        /// <param name="message">Attached message</param>
        /// <param name="exceptionAction">Processing exception type</param>
        void ProcessException(object sender, Exception ex, string message, ExceptionAction exceptionAction);
	}

    /// <summary>
    /// Action mode when an exception occurs
    /// </summary>
    [Flags]
    public enum ExceptionAction
    {
        /// <summary>
        /// Write log in the background
        /// </summary>
        BackGround = 1,

        /// <summary>
        /// The dialogue box pops up
        /// </summary>
        Prompt = 2,

        /// <summary>
        /// Write log in the background, the dialogue box pops
        /// </summary>
        All = BackGround | Prompt
    }

	/// <summary>
	/// Processing exception events
	/// </summary>
	public delegate void ExceptionEventHandle(object sender, ExceptionData e);
}
