using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using BRITETO.EntLib.Ports;
using BRITETO.Printer;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BRITETO.Tests
{
    /// <summary>
    /// The printer's jobs through the program's classes, over the printer stand-in
    /// </summary>
    public class PrinterTests
    {
        /// <summary>A stand-in printer on a free port of this machine</summary>
        internal static PrinterStub.PrinterStub StartStub(bool tsc, string version = "1.00.57", params string[] images)
        {
            PrinterStub.PrinterStub stub = new PrinterStub.PrinterStub(tsc, version, images);
            // Port 0 is passed rather than a fixed number; callers read the port back through
            // Port.
            stub.Start(0);
            return stub;
        }

        /// <summary>A free port that nothing listens on</summary>
        internal static int ClosedPort()
        {
            // Binding to port 0 lets the system pick a free port, and stopping the listener right
            // after leaves that port with no listener, so connections to it are refused.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        /// <summary>The printer as the program creates it: the model's object with a net port</summary>
        internal static BasePrinter CreatePrinter(string model, int port)
        {
            NetPortSettings settings = new NetPortSettings();
            // The configure string is host and port joined by a colon, the same form
            // GenConfigureString returns.
            settings.SetByConfigureString("127.0.0.1:" + port);
            BasePrinter printer = PrinterUtility.CreatePrinterObject(model);
            printer.Port = new NetPort(settings);
            return printer;
        }

        [Fact]
        public void PrinterListFollowsTheBrand()
        {
            ComboBox combo = new ComboBox();
            try
            {
                PrinterUtility.SetPrinterList(combo);
                // With the default brand the list has 28 models; after switching to MKT_HLP it is
                // refilled with exactly seven, in order.
                Assert.Equal(28, combo.Items.Count);
                Assert.Contains("HLP106B", combo.Items.Cast<string>());
                Standard.company = OemCompany.MKT_HLP;
                PrinterUtility.SetPrinterList(combo);
                Assert.Equal(new[] { "HLP106A", "HLP106B", "HLP106D", "HLP106E", "LPG4", "JT888", "G42D" }, combo.Items.Cast<string>());
            }
            finally
            {
                // Standard.company is static, so it is reset to BRITETO even when an assertion
                // fails.
                Standard.company = OemCompany.BRITETO;
            }
        }

        [Fact]
        public void ProtocolIsDetectedInBothModesAndThePortLeftAsFound()
        {
            PrinterStub.PrinterStub esc = StartStub(false), tsc = StartStub(true);
            try
            {
                BasePrinter printer = CreatePrinter("HLP106B", esc.Port);
                // The ESC stub yields 0 and the TSC stub 1; the port stays closed when it was
                // closed beforehand and stays open when it was opened beforehand.
                Assert.Equal(0, printer.IsESCProtocol());
                Assert.False(printer.IsPortOpen);
                printer = CreatePrinter("HLP106B", tsc.Port);
                printer.OpenPort();
                Assert.Equal(1, printer.IsESCProtocol());
                Assert.True(printer.IsPortOpen);
                printer.ClosePort();
            }
            finally
            {
                esc.Stop();
                tsc.Stop();
            }
        }

        [Fact]
        public void TscVersionIsTheNumberTheDialogComparesWith()
        {
            PrinterStub.PrinterStub stub = StartStub(true, "1.00.49");
            try
            {
                BasePrinter printer = CreatePrinter("HLP106B", stub.Port);
                printer.OpenPort();
                // A reported version of "1.00.49" is expected to come back as 149.
                Assert.Equal(149, printer.CheckVersionTSC());
                printer.ClosePort();
            }
            finally
            {
                stub.Stop();
            }
        }

        [Fact]
        public void CodeTablesAreFoundBothWays()
        {
            BasePrinter printer = PrinterUtility.CreatePrinterObject("HLP106B");
            // An empty second argument asks for the index of a name, and an empty first argument
            // asks for the name of an index; an unknown index such as "6" or an unknown name gives
            // null.
            Assert.Equal("16", printer.GetCodeTableIndex("WPC1252", ""));
            Assert.Equal("WPC1252", printer.GetCodeTableIndex("", "16"));
            Assert.Equal("PC437", printer.GetCodeTableIndex("", "0"));
            Assert.Null(printer.GetCodeTableIndex("", "6"));
            Assert.Null(printer.GetCodeTableIndex("UTF-8", ""));
        }

        [Fact]
        public void ImageListShowsTheStoredImagesKeys()
        {
            PrinterStub.PrinterStub stub = StartStub(false, "1.00.57", "A1", "B2", "C3");
            try
            {
                BasePrinter printer = CreatePrinter("HLP106B", stub.Port);
                ListBox list = new ListBox();
                // The "old" entry shows that the list is cleared before the keys are added.
                list.Items.Add("old");
                PrinterUtility.SetImageList(list, printer);
                Assert.Equal(new[] { "A1", "B2", "C3" }, list.Items.Cast<string>());
                Assert.False(printer.IsPortOpen);
                // Once the stub has no stored images, the list is left empty.
                stub.ImageKeys = new string[0];
                PrinterUtility.SetImageList(list, printer);
                Assert.Empty(list.Items);
            }
            finally
            {
                stub.Stop();
            }
        }

        [Fact]
        public void UnreachablePrinterFailsWithoutExceptions()
        {
            BasePrinter printer = CreatePrinter("HLP106B", ClosedPort());
            printer.OpenPort();
            Assert.False(printer.IsPortOpen);
            byte[] data = new byte[4];
            // Every call fails by its return value and none throws; IsESCProtocol gives 1 here,
            // the same value as for a TSC printer.
            Assert.False(printer.WriteData(data, 4));
            Assert.Equal(0, printer.ReadData(ref data));
            Assert.Equal(1, printer.IsESCProtocol());
            Assert.Empty(printer.GetImageList());
        }

        [Fact]
        public void NetPortWritesReadsTimesOutAndReportsErrors()
        {
            PrinterStub.PrinterStub stub = StartStub(false);
            try
            {
                NetPort port = new NetPort(new NetPortSettings());
                port.PortSettings.SetByConfigureString("127.0.0.1:" + stub.Port);
                Assert.Equal("127.0.0.1:" + stub.Port, port.PortSettings.GenConfigureString());
                List<Exception> errors = new List<Exception>();
                port.Error += (sender, e) => errors.Add(((ErrorEventArgs)e).GetException());
                // Writing before OpenPort raises Error three times and then throws
                // InvalidOperationException.
                Assert.Throws<InvalidOperationException>(() => port.WriteData(new byte[1], 0, 1, 2, 10));
                Assert.Equal(3, errors.Count);

                port.OpenPort();
                port.ReadTimeout = 200;
                byte[] buffer = new byte[16];
                // Nothing has been sent yet, so the read waits out the 200 ms timeout and returns
                // 0.
                Assert.Equal(0, port.ReadData(buffer, 0, 16));
                IntPtr query = Marshal.AllocHGlobal(4);
                Marshal.Copy(new byte[] { 0, 0x10, 0x04, 0x01 }, 0, query, 4);
                int written = 0;
                // The write starts at offset 1, so the leading zero is skipped and three bytes are
                // sent; the buffer is freed only after WriteData returns.
                port.WriteData(query, 1, 3, ref written);
                Marshal.FreeHGlobal(query);
                Assert.Equal(3, written);
                // The stub answers the query with the single byte 0x12.
                Assert.Equal(1, port.ReadData(buffer, 0, 16, true));
                Assert.Equal(0x12, buffer[0]);
                port.ClosePort();
                Assert.False(port.IsOpen);
            }
            finally
            {
                stub.Stop();
            }
        }
    }
}
