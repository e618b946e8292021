using System;
using System.IO;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Threading;

namespace BRITETO.EntLib.Ports
{
    /// <summary>
    /// Net port: raw TCP to a printer (port 9100)
    /// </summary>
    public class NetPort : IPort
    {
        private readonly NetPortSettings settings;
        private TcpClient client;
        private NetworkStream stream;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="settings">The printer's host and TCP port</param>
        public NetPort(NetPortSettings settings)
        {
            this.settings = settings;
            ReadTimeout = 1000;
            WriteTimeout = 3000;
        }

        #region Properties

        /// <summary>
        /// Port settings
        /// </summary>
        public IPortSettings PortSettings { get { return settings; } }

        /// <summary>
        /// Port is open
        /// </summary>
        public bool IsOpen { get { return client != null && client.Connected; } }

        /// <summary>
        /// The port of bidirectional support
        /// </summary>
        public bool SupportBidi { get { return true; } }

        /// <summary>
        /// The receipt of data is processed in an asynchronous manner (Prohibited)
        /// </summary>
        public bool ReceiveDataAsync { get; set; }

        /// <summary>
        /// Read data timeout (ms); also the wait of ReadData when nothing comes
        /// </summary>
        public int ReadTimeout { get; set; }

        /// <summary>
        /// Write data timeout (ms); also the wait to connect
        /// </summary>
        public int WriteTimeout { get; set; }

        /// <summary>
        /// Write data buffer size (Prohibited)
        /// </summary>
        public int WriteBufferSize { get; set; }

        /// <summary>
        /// Read the data buffer size (Prohibited)
        /// </summary>
        public int ReadBufferSize { get; set; }

        /// <summary>
        /// The type of port
        /// </summary>
        public string PortType { get { return "NET"; } }

        #endregion

        #region Events

        /// <summary>
        /// Receiving data events (not raised: asynchronous receipt is prohibited)
        /// </summary>
        public event DataReceivedEventHandler DataReceived { add { } remove { } }

        /// <summary>
        /// Error event; its arguments are an ErrorEventArgs with the exception
        /// </summary>
        public event EventHandler Error;

        private Exception Fail(Exception ex)
        {
            Error?.Invoke(this, new ErrorEventArgs(ex));
            return ex;
        }

        #endregion

        #region Open / Close

        /// <summary>
        /// Open port: connects to the printer within WriteTimeout
        /// </summary>
        public void OpenPort()
        {
            if (IsOpen)
            {
                return;
            }
            TcpClient tcp = new TcpClient();
            try
            {
                IAsyncResult connecting = tcp.BeginConnect(settings.Host, settings.Port, null, null);
                if (!connecting.AsyncWaitHandle.WaitOne(WriteTimeout))
                {
                    throw new TimeoutException("No answer from " + settings.GenConfigureString());
                }
                tcp.EndConnect(connecting);
            }
            catch (Exception ex)
            {
                tcp.Close();
                throw Fail(ex);
            }
            client = tcp;
            stream = tcp.GetStream();
        }

        /// <summary>
        /// Close port
        /// </summary>
        public void ClosePort()
        {
            if (client != null)
            {
                client.Close();
            }
            client = null;
            stream = null;
        }

        #endregion

        #region Write

        /// <summary>
        /// Write data
        /// </summary>
        /// <param name="buffer">Buffer</param>
        /// <param name="offset">Start position</param>
        /// <param name="count">Length of data</param>
        /// <param name="written">Bytes written, 0 represents a failure</param>
        public void WriteData(IntPtr buffer, int offset, int count, ref int written)
        {
            byte[] data = new byte[count];
            Marshal.Copy(IntPtr.Add(buffer, offset), data, 0, count);
            try
            {
                WriteData(data, 0, count);
                written = count;
            }
            catch (Exception)
            {
                written = 0;
            }
        }

        /// <summary>
        /// Write data; throws, after the Error event, when it fails
        /// </summary>
        /// <param name="buffer">Buffer</param>
        /// <param name="offset">Start position</param>
        /// <param name="count">Length of data</param>
        public void WriteData(byte[] buffer, int offset, int count)
        {
            if (!IsOpen)
            {
                throw Fail(new InvalidOperationException("The port is not open"));
            }
            try
            {
                stream.WriteTimeout = WriteTimeout;
                stream.Write(buffer, offset, count);
            }
            catch (Exception ex)
            {
                throw Fail(ex);
            }
        }

        /// <summary>
        /// Write data, retrying when it fails
        /// </summary>
        /// <param name="buffer">Buffer</param>
        /// <param name="offset">Start position</param>
        /// <param name="count">Length of data</param>
        /// <param name="Retry">Need to write the number of retries</param>
        /// <param name="Sleep">Retry interval</param>
        public void WriteData(byte[] buffer, int offset, int count, int Retry, int Sleep)
        {
            for (int i = 0; ; i++)
            {
                try
                {
                    WriteData(buffer, offset, count);
                    return;
                }
                catch (Exception)
                {
                    if (i >= Retry)
                    {
                        throw;
                    }
                }
                Thread.Sleep(Sleep);
            }
        }

        #endregion

        #region Read

        /// <summary>
        /// Read data: what has come, waiting up to ReadTimeout for the first bytes
        /// </summary>
        /// <param name="buffer">Buffer</param>
        /// <param name="offset">Start position</param>
        /// <param name="count">Need to read the length of data</param>
        /// <returns>Actually read the amount of data, 0 when nothing came</returns>
        public int ReadData(byte[] buffer, int offset, int count)
        {
            if (!IsOpen)
            {
                throw Fail(new InvalidOperationException("The port is not open"));
            }
            try
            {
                stream.ReadTimeout = ReadTimeout;
                return stream.Read(buffer, offset, count);
            }
            catch (IOException ex) when (ex.InnerException is SocketException && IsTimeout((SocketException)ex.InnerException))
            {
                return 0;
            }
            catch (Exception ex)
            {
                throw Fail(ex);
            }
        }

        /// <summary>
        /// A read timeout: TimedOut on Windows, WouldBlock under Mono
        /// </summary>
        private static bool IsTimeout(SocketException ex)
        {
            return ex.SocketErrorCode == SocketError.TimedOut || ex.SocketErrorCode == SocketError.WouldBlock;
        }

        /// <summary>
        /// Read data
        /// </summary>
        /// <param name="buffer">Buffer</param>
        /// <param name="offset">Start position</param>
        /// <param name="count">Need to read the length of data</param>
        /// <param name="retryRead">Whether to read again until count bytes or a timeout</param>
        /// <returns>Actually read the amount of data</returns>
        public int ReadData(byte[] buffer, int offset, int count, bool retryRead)
        {
            int total = ReadData(buffer, offset, count);
            while (retryRead && total > 0 && total < count)
            {
                int read = ReadData(buffer, offset + total, count - total);
                if (read == 0)
                {
                    break;
                }
                total += read;
            }
            return total;
        }

        #endregion
    }
}
