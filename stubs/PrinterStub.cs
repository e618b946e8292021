// Stand-in for an HLP106B-series label printer, the device these machines lack. Not part of the
// program: it listens on 127.0.0.1 like a printer's raw TCP port, in ESC or TSC mode, and answers
// the commands the program sends from its own state (firmware version, stored image keys and the
// 256-byte parameter block), printing what it is sent.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace PrinterStub
{
    /// <summary>
    /// Stand-in for an HLP106B-series printer on a TCP port of this machine
    /// </summary>
    public class PrinterStub
    {
        private static readonly byte[] Status = { 0x10, 0x04 };                         // DLE EOT n (ESC)
        private static readonly byte[] Version = { 0x1D, 0x49, 0x41 };                   // GS I A
        private static readonly byte[] ReadEsc = { 0x12, (byte)'b' };
        private static readonly byte[] WriteEsc = { 0x12, (byte)'c' };
        private static readonly byte[] ReadTsc = Encoding.ASCII.GetBytes("ZZZCR\n");
        private static readonly byte[] WriteTsc = Encoding.ASCII.GetBytes("ZZZCW ");
        private static readonly byte[] VersionTsc = Encoding.ASCII.GetBytes("~!V\r\n");
        private static readonly byte[] KeyCodes = { 0x1D, 0x28, 0x4C, 0x04, 0x00, 0x30, 0x40, 0x4B, 0x43 }; // GS ( L fn 64 "KC"

        private TcpListener listener;

        /// <summary>TSC mode; ESC mode when false</summary>
        public bool TscMode;

        /// <summary>Firmware version text, e.g. "1.00.57"</summary>
        public string FirmwareVersion;

        /// <summary>Key codes of the stored images, two characters each</summary>
        public string[] ImageKeys;

        /// <summary>The 256-byte parameter block</summary>
        public byte[] Block;

        /// <summary>
        /// Constructor: a printer with the default parameter block
        /// </summary>
        public PrinterStub(bool tscMode, string firmwareVersion, params string[] imageKeys)
        {
            TscMode = tscMode;
            FirmwareVersion = firmwareVersion;
            ImageKeys = imageKeys;
            Block = new byte[256];
            Block[0] = 0x78;
            Block[34] = 1;      // print density 2
            Block[58] = 1;      // gap label
            Block[59] = 1;
            Block[70] = 0x20;   // label length 100 mm, in dots (8 per mm)
            Block[71] = 0x03;
            Block[83] = 1;      // auto tear
            Block[100] = 1;     // reprint
            Block[104] = 20;    // anti-sticking
            SetChecksum(Block);
        }

        /// <summary>
        /// Bytes 254 and 255: the sum of bytes 0..253, low then high
        /// </summary>
        public static void SetChecksum(byte[] block)
        {
            int sum = block.Take(254).Sum(b => (int)b);
            block[254] = (byte)(sum % 256);
            block[255] = (byte)(sum / 256);
        }

        /// <summary>
        /// The TCP port listened on
        /// </summary>
        public int Port
        {
            get { return ((IPEndPoint)listener.LocalEndpoint).Port; }
        }

        /// <summary>
        /// Listen on 127.0.0.1 (port 0: a free port)
        /// </summary>
        public void Start(int port)
        {
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        /// <summary>
        /// Stop listening
        /// </summary>
        public void Stop()
        {
            listener.Stop();
        }

        private void Serve()
        {
            while (true)
            {
                TcpClient client;
                try
                {
                    client = listener.AcceptTcpClient();
                }
                catch (SocketException)
                {
                    return;
                }
                new Thread(() => Talk(client)) { IsBackground = true }.Start();
            }
        }

        private void Talk(TcpClient client)
        {
            List<byte> input = new List<byte>();
            byte[] buffer = new byte[1024];
            using (client)
            {
                NetworkStream stream = client.GetStream();
                int count;
                while ((count = Receive(stream, buffer)) > 0)
                {
                    Console.WriteLine("received: " + BitConverter.ToString(buffer, 0, count));
                    input.AddRange(buffer.Take(count));
                    int used;
                    while (input.Count > 0 && (used = Answer(input.ToArray(), stream)) > 0)
                    {
                        input.RemoveRange(0, used);
                    }
                }
            }
        }

        private static int Receive(NetworkStream stream, byte[] buffer)
        {
            try
            {
                return stream.Read(buffer, 0, buffer.Length);
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Answers the command at the start of data
        /// </summary>
        /// <returns>Bytes used; 0 while a command is incomplete</returns>
        private int Answer(byte[] data, NetworkStream stream)
        {
            bool esc = !TscMode;
            int used;
            if (esc && (used = Match(data, Status, 1)) != 0)
            {
                return Reply(stream, used, "status query", new byte[] { 0x12 });
            }
            if ((used = Match(data, Version, 0)) != 0)
            {
                return Reply(stream, used, "GS I A", new byte[] { 0x5F }.Concat(Encoding.ASCII.GetBytes(FirmwareVersion)).Concat(new byte[] { 0 }).ToArray());
            }
            if ((used = Match(data, VersionTsc, 0)) != 0)
            {
                return Reply(stream, used, "~!V", Encoding.ASCII.GetBytes(FirmwareVersion + "\r"));
            }
            if ((used = Match(data, KeyCodes, 0)) != 0)
            {
                byte[] keys = Encoding.ASCII.GetBytes(string.Concat(ImageKeys));
                return Reply(stream, used, "image key codes", new byte[] { 0x37, 0x72, 0x40 }.Concat(keys).Concat(new byte[] { 0 }).ToArray());
            }
            if ((used = Match(data, esc ? ReadEsc : ReadTsc, 0)) != 0)
            {
                return Reply(stream, used, "read parameters", Block);
            }
            byte[] write = esc ? WriteEsc : WriteTsc;
            if ((used = Match(data, write, 256)) != 0)
            {
                if (used > 0)
                {
                    Block = data.Skip(write.Length).Take(256).ToArray();
                    Console.WriteLine("write parameters: density {0}, code table {1}, paper {2}/{3}, label length {4} mm, print area {5}, " +
                        "auto tear {6}, reprint {7}, gapless {8}, anti-sticking {9}, header 0x{10:X2}, checksum {11:X2}{12:X2}",
                        Block[34], Block[55], Block[58], Block[59], (Block[71] * 256 + Block[70]) / 8, Block[76],
                        Block[83], Block[100], Block[101], Block[104], Block[0], Block[255], Block[254]);
                }
                return Math.Max(used, 0);
            }
            return 1;
        }

        /// <summary>
        /// Length of command and payload when data starts with them; -1 when data is a part of them; 0 when it is not
        /// </summary>
        private static int Match(byte[] data, byte[] command, int payload)
        {
            for (int i = 0; i < command.Length; i++)
            {
                if (i == data.Length)
                {
                    return -1;
                }
                if (data[i] != command[i])
                {
                    return 0;
                }
            }
            return data.Length >= command.Length + payload ? command.Length + payload : -1;
        }

        private static int Reply(NetworkStream stream, int used, string name, byte[] answer)
        {
            if (used < 0)
            {
                return 0;
            }
            Console.WriteLine(name + ": answered " + answer.Length + " bytes");
            stream.Write(answer, 0, answer.Length);
            return used;
        }

        /// <summary>
        /// PrinterStub port ESC|TSC version [image keys]
        /// </summary>
        public static void Main(string[] args)
        {
            if (args.Length < 3)
            {
                Console.WriteLine("usage: PrinterStub.exe <port> <ESC|TSC> <firmware version, e.g. 1.00.57> [image keys, e.g. A1 B2]");
                return;
            }
            PrinterStub printer = new PrinterStub(args[1].ToUpperInvariant() == "TSC", args[2], args.Skip(3).ToArray());
            printer.Start(int.Parse(args[0]));
            Console.WriteLine("HLP106B stand-in, {0} mode, firmware {1}, images [{2}], on 127.0.0.1:{3}",
                args[1].ToUpperInvariant(), args[2], string.Join(" ", printer.ImageKeys), printer.Port);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
