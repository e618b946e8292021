using System;

namespace BRITETO.EntLib.Ports
{
	/// <summary>
	/// Data receiver processing
	/// </summary>
	/// <param name="e">DataReceivedEventArgs instance</param>
	public delegate void DataReceivedEventHandler(DataReceivedEventArgs e);

	/// <summary>
	/// Port interface
	/// </summary>
	public interface IPort
	{
		/// <summary>
		/// Port settings
		/// </summary>
		IPortSettings PortSettings{get;}

		/// <summary>
		/// Port is open
		/// </summary>
		bool IsOpen{get;}

		/// <summary>
		/// The port of bidirectional support
		/// </summary>
		bool SupportBidi{get;}

		/// <summary>
		/// The receipt of data is processed in an asynchronous manner (Prohibited)
		/// </summary>
		bool ReceiveDataAsync{get;set;}

		/// <summary>
		/// Read data timeout
		/// </summary>
		int ReadTimeout{get; set;}

		/// <summary>
		/// Write data timeout
		/// </summary>
		int WriteTimeout{get; set;}

		/// <summary>
		/// Write data buffer size (Prohibited)
		/// </summary>
		int WriteBufferSize{get; set;}

		/// <summary>
		/// Read the data buffer size (Prohibited)
		/// </summary>
		int ReadBufferSize{get; set;}

		/// <summary>
		/// Open port
		/// </summary>
		void OpenPort();
		/// <summary>
		/// Close port
		/// </summary>
		void ClosePort();
		
		/// <summary>
		/// Write data
		/// </summary>
		/// <param name="buffer">Buffer</param>
		/// <param name="offset">Start position</param>
		/// <param name="count">Length of data</param>
		/// <param name="written">If actually written, a represents the number of bytes written, 0 represents a failure</param>
		void WriteData(IntPtr buffer, int offset, int count, ref int written);
		/// <summary>
		/// Write data
		/// </summary>
		/// <param name="buffer">Buffer</param>
		/// <param name="offset">Start position</param>
		/// <param name="count">Length of data</param>
		void WriteData(byte[] buffer, int offset, int count);

        /// <summary>
        /// Write data
        /// </summary>
        /// <param name="buffer">Buffer</param>
        /// <param name="offset">Start position</param>
        /// <param name="count">Length of data</param>
        /// <param name="Retry">Need to write the number of retries</param>
        /// <param name="Sleep">Retry interval</param>
        void WriteData(byte[] buffer, int offset, int count, int Retry, int Sleep);
        
        /// <summary>
		/// Read data
		/// </summary>
		/// <param name="buffer">Buffer</param>
		/// <param name="offset">Start position</param>
		/// <param name="count">Need to read the length of data</param>
		/// <returns>Actually read the amount of data</returns>
		int ReadData(byte[] buffer, int offset, int count);

        /// <summary>
        /// Read data
        /// </summary>
        /// <param name="buffer">Buffer</param>
        /// <param name="offset">Start position</param>
        /// <param name="count">Need to read the length of data</param>
        /// <param name="retryRead">Whether to retry read</param>
        /// <returns>Actually read the amount of data</returns>
        int ReadData(byte[] buffer, int offset, int count, bool retryRead);

        /// <summary>
        /// The type of port
        /// </summary>
        string PortType { get; }

		/// <summary>
		/// Receiving data events
		/// </summary>
		event DataReceivedEventHandler DataReceived;
		/// <summary>
		/// Error event
		/// </summary>
		event EventHandler Error;

	}

	/// <summary>
	/// Port parameters interface
	/// </summary>
	public interface IPortSettings
	{
		/// <summary>
		/// Set port parameters
		/// </summary>
		/// <param name="portSettings">Port parameters</param>
		void SetPortProperties(params string[] portSettings);

		/// <summary>
		/// Generating port parameter string
		/// </summary>
		/// <returns>Configuration string</returns>
		string GenConfigureString();

		/// <summary>
		/// Setting port parameters
		/// </summary>
		/// <param name="configure">Configure string</param>
		void SetByConfigureString(string configure);
	}

    /// <summary>
    /// Com port parameters - Data bit
    /// </summary>
    public enum SerialPortDatabits
	{
		/// <summary>
		/// 5 Data bit
		/// </summary>
		FiveBits = 5,
		/// <summary>
		/// 6 Data bit
		/// </summary>
		SixBits = 6,
		/// <summary>
		/// 7 Data bit
		/// </summary>
		SeventBits = 7,
		/// <summary>
		/// 8 Data bit
		/// </summary>
		EightBits = 8,
	}

	/// <summary>
	/// Wait For Communication Mouth Ready
	/// </summary>
	public struct Timeout 
	{
		/// <summary>
		///Read the time to read the time between two bytes
		///This value specifies the maximum number of time between two characters when receiving. The timer starts counting when the first byte is read. If the time between characters exceeds this interval, the port driver returns the characters already received in the buffer.
		/// </summary>
		public int read_interval_Timeout;
		/// <summary>
		///Read the total time multiplier
		///This value is multiplied by the number of bytes will read, adding up the total timeout, a total of time-out, that is time-out value for the operating system waiting.
		/// </summary>
		public int read_total_timeout_multiplier;
		/// <summary>
		///Read the total time constant 
		/// </summary>
		public int read_total_timeout_constant;
		/// <summary>
		///Write time multiplier
		/// </summary>
		public int write_total_timeout_multiplier;
		/// <summary>
		///Write time constant 
		/// </summary>
		public int write_total_timeout_constant;
		/// <summary>
		///Open timeout Constant (ms) Generally 1000 - 5000
		/// </summary>
		public int open_timeout_constant;
	}
}
