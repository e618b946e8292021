using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;

using BRITETO.EntLib.Ports;
using BRITETO.ProvideBase;

namespace BRITETO.Printer
{
    /// <summary>
    /// Printer instruction type
    /// </summary>
    public enum Command
    {
        /// <summary>
        /// Prepare to download font
        /// </summary>
        FONT_PREPARE_DOWNLOAD,

        /// <summary>
        /// View image information
        /// </summary>
        IMAGE_QUERY_IMAGES,

        /// <summary>
        ///Delete all images
        /// </summary>
        IMAGE_DELETE_ALL,

        /// <summary>
        /// Delete the specified number of image information
        /// </summary>
        IMAGE_DELETE_ONE,

        /// <summary>
        /// Check printer information memory space
        /// </summary>
        IMAGE_QUERY_SPACE,

        /// <summary>
        /// Set device ID, sn
        /// </summary>
        SET_ID_SN,

        /// <summary>
        /// Set the device ID
        /// </summary>
        SET_ID,

        /// <summary>
        /// Set the device sn
        /// </summary>
        SET_SN,

        /// <summary>
        /// Get the device ID
        /// </summary>
        GET_ID,

        /// <summary>
        /// Get the device sn
        /// </summary>
        GET_SN,

        /// <summary>
        /// Print device ID
        /// </summary>
        PRINT_ID,

        /// <summary>
        /// Print device sn
        /// </summary>
        PRINT_SN,

        /// <summary>
        /// Get the factory information
        /// </summary>
        GET_FACTORY_INFO,
        
        /// <summary>
        /// Get the printer name
        /// </summary>
        GET_PRINTER_NAME,

        /// <summary>
        /// Set factory information
        /// </summary>
        SET_FACTORY_INFO,

        /// <summary>
        /// set printer name
        /// </summary>
        SET_PRINTER_NAME,

        /// <summary>
        /// Get Mac address
        /// </summary>
        GET_MAC,

        /// <summary>
        /// Set Mac address
        /// </summary>
        SET_MAC,

        /// <summary>
        /// Set device ID, sn
        /// </summary>
        SET_ID_TSC,

        /// <summary>
        /// SN number
        /// </summary>
        SET_SN_TSC,

        /// <summary>
        /// Get the device ID
        /// </summary>
        GET_ID_TSC,

        /// <summary>
        /// Get the device sn
        /// </summary>
        GET_SN_TSC,

        /// <summary>
        /// Print device ID
        /// </summary>
        PRINT_ID_TSC,

        /// <summary>
        /// Print device sn
        /// </summary>
        PRINT_SN_TSC,

        /// <summary>
        /// Get the factory information
        /// </summary>
        GET_FACTORY_INFO_TSC,

        /// <summary>
        /// Get the printer name
        /// </summary>
        GET_PRINTER_NAME_TSC,

        /// <summary>
        /// Set factory information
        /// </summary>
        SET_FACTORY_INFO_TSC,

        /// <summary>
        /// set printer name
        /// </summary>
        SET_PRINTER_NAME_TSC,
        
        /// <summary>
        /// Query equipment a/d
        /// </summary>
        GET_AD,

        /// <summary>
        /// Query the equipment a/d adjustment results
        /// </summary>
        GET_ADF,

        /// <summary>
        /// Set the printing machine, a/d adjustment (factory use only)
        /// </summary>
        SET_ADF,

        /// <summary>
        /// Open the drawer command English interpretation
        /// </summary>
        SET_OPENPT_US,

        /// <summary>
        /// Open the drawer command Chinese interpretation
        /// </summary>
        SET_OPENPT_CH,

        /// <summary>
        /// Access device hardware information
        /// </summary>
        GET_HARDWARE_SETTING,

        /// <summary>
        /// Set the device hardware information
        /// </summary>
        SET_HARDWARE_SETTING,

        /// <summary>
        /// Access device print status
        /// </summary>
        PRINTER_STATUS,

        /// <summary>
        /// Access device printer offline status
        /// </summary>
        PRINTER_OFFLINE_STATUS,

        /// <summary>
        /// Access device printer error status
        /// </summary>
        PRINTER_ERROR_STATUS,

        /// <summary>
        /// Access to printer print paper status
        /// </summary>
        GET_PRINTER_PAPER_STATUS,

        /// <summary>
        /// Get hardware DIP
        /// </summary>
        GET_HARDWARE_DIP,

        /// <summary>
        /// Access hardware information
        /// </summary>
        GET_DIP,

        /// <summary>
        /// SET hardware information
        /// </summary>
        SET_DIP,

        /// <summary>
        /// Printer hardware interface
        /// </summary>
        GET_INTERFACE_BOARD,

        /// <summary>
        /// Open cutter prompt sound commands
        /// </summary>
        SET_OPEN_CUTTED_SOUNDING,

        /// <summary>
        /// Close cutter prompt sound commands
        /// </summary>
        SET_CLOSE_COUTTED_SOUNDING,

        /// <summary>
        /// Set the baud rate of Printer PPTII-A
        /// </summary>
        SET_PPTIIA_BAUDRATE,

        /// <summary>
        /// Set the point density Printer PPTII-A
        /// </summary>
        SET_PPTIIA_PIN_DENSITY,

        /// <summary>
        /// Checking print alignment methods ESC used to check print alignment.
        /// 
        /// Such as: LPQ118, LPQ80
        /// </summary>
        ALGINMENT_ESC,

        /// <summary>
        /// Checking print alignment methods STAR used to check print alignment.
        /// 
        /// Such as: LPQ58
        /// </summary>
        ALGINMENT_STAR,
    }

    /// <summary>
    /// The event notice event type
    /// </summary>
    public enum DownloadNoticeEventType
    {
        /// <summary>
        /// (Used) Statistical number of packets
        /// </summary>
        CountPackets,

        /// <summary>
        /// (Used) To open the port
        /// </summary>
        OpenPort,

        /// <summary>
        /// (Used) Send packet command, to start downloading
        /// </summary>
        StartDownload,

        /// <summary>
        /// (Used) Is downloading
        /// </summary>
        Downloading,
        
        /// <summary>
        /// (Used) Data completion of the transmission packet
        /// </summary>
        CompleteOnePacket,

        /// <summary>
        /// (Used) Download successfully completed
        /// </summary>
        DownloadCompleteSuccessful,

        /// <summary>
        /// (Used) Download failed complete
        /// </summary>
        DownloadCompleteFailed,

        /// <summary>
        /// (Used) The user stops downloading
        /// </summary>
        StopDownload,

        /// <summary>
        /// (Used) Close the port
        /// </summary>
        ClosePort,

        /// <summary>
        /// (Used) Error
        /// </summary>
        Error
    }

    /// <summary>
    /// Event notification processing
    /// </summary>
    /// <param name="e"></param>
    public delegate void DownloadNoticeEvent(DownloadNoticeEventArgs e);

    /// <summary>
    /// Download type
    /// </summary>
    public enum DownloadType
    {
        /// <summary>
        /// Download font
        /// </summary>
        Fonts,

        /// <summary>
        /// Download picture (TSC)
        /// </summary>
        Images,
    }

    /// <summary>
    /// OEM manufacturer
    /// </summary>
    public enum OemCompany
    {
        BRITETO,

        WELTANEX,

        Alritec,

        MKT,

        Lorvitec,

        Meltatec,

        STAR,

        Mercury,

        Valrilin,
        
        KM,

        LW,

        QR,

        LWQR,

        CST,

        CST106,

        HPRT_LPQ,

        MKT_HLP,

        SP,

        HKA,

        PPOS,

        TY,

        Pelderix,

        HS,

        VALMEREX,

        TP80X_TOOL,

        UT,

        Bradato,

        COASTLINE,

        NORSARIO,

        ZALREVO,

        Bribetro,

        LORVITEC_106,

        PRINTER,
    }

    /// <summary>
    /// Download command type
    /// </summary>
    public enum PrintCommand
    {
        /// <summary>
        /// Download image command
        /// </summary>
        DOWNLOAD_IMG_CMD,

        /// <summary>
        /// Download image response
        /// </summary>
        DOWNLOAD_IMG_RESPONSE,

        /// <summary>
        /// Download fonts command
        /// </summary>
        DOWNLOAD_FONTS_CMD,

        /// <summary>
        /// Download fonts response
        /// </summary>
        DOWNLOAD_FONTS_RESPONSE,
    }

    /// <summary>
    /// Printer commission changing structure
    /// </summary>
    public struct hprt_printer_model_struct
    {
        /// <summary>
        /// Model serial number
        /// </summary>
        public int id;

        /// <summary>
        /// OEM manufacturer
        /// </summary>
        public string manufacture;

        /// <summary>
        /// Model
        /// </summary>
        public string name;

        /// <summary>
        /// ID search symbol after loading
        /// </summary>
        public string identity;

        /// <summary>
        /// Model description
        /// </summary>
        public string description;

        /// <summary>
        /// Printer class
        /// </summary>
        public int printer_class;

        /// <summary>
        /// Effective print width
        /// </summary>
        public int width;

        /// <summary>
        /// VID
        /// </summary>
        public int vid;

        /// <summary>
        /// PID
        /// </summary>
        public int pid;

        /// <summary>
        /// Cutter
        /// </summary>
        public byte cut;

        /// <summary>
        /// Interval cutter
        /// </summary>
        public byte cut_spacing;

        /// <summary>
        /// Interval Paper Tearing
        /// </summary>
        public byte tear_spacing;

        /// <summary>
        /// Whether the drawer
        /// </summary>
        public byte drawer;

        /// <summary>
        /// Whether the buzzer notice
        /// </summary>
        public byte beep;

        /// <summary>
        /// PageMode
        /// </summary>
        public byte pagemode;

        /// <summary>
        /// PageMode space
        /// </summary>
        public string pagemode_area;

        /// <summary>
        /// Support bar code set
        /// </summary>
        public string barcodeset;

        /// <summary>
        /// Support bit image set
        /// </summary>
        public string bitmapmode;

        /// <summary>
        /// Support font
        /// </summary>
        public string fonts;

        /// <summary>
        /// Continue bold
        /// </summary>
        public byte bold;

        /// <summary>
        /// Continuous underline
        /// </summary>
        public byte underline;

        /// <summary>
        /// Font maximum magnification
        /// </summary>
        public byte max_font_scale_size;

        /// <summary>
        /// Print resolution (dpi)
        /// </summary>
        public uint dpi;

        /// <summary>
        /// Vertical movement step (mm)
        /// </summary>
        public float motion_v;

        /// <summary>
        /// Horizontal step (mm)
        /// </summary>
        public float motion_h;
    }

    /// <summary>
    /// Base class of the printers: talks to the printer through the port that the program hands it
    /// </summary>
    public class BasePrinter
    {
        #region Code tables

        /// <summary>
        /// Code table names, as the code page list of the settings dialogs shows them
        /// </summary>
        private static readonly string[] CodeTableNames = {
                    "PC437", "Katakana", "PC850", "PC860", "PC863", "PC865",
                    "PC851", "PC853", "PC857", "PC737", "ISO8859-7", "WPC1252", "PC866", "PC852", "PC858",
                    "Thai42", "Thai11", "Thai13", "Thai14", "Thai16", "Thai17", "Thai18",
                    "TCVN-3(1)", "TCVN-3(2)", "PC720", "WPC775", "PC855", "PC861", "PC862", "PC864", "PC869",
                    "ISO8859-2", "ISO8859-15", "PC1098", "PC1118", "PC1119", "PC1125",
                    "WPC1250", "WPC1251", "WPC1253", "WPC1254", "WPC1255", "WPC1256", "WPC1257", "WPC1258", "KZ-1048",
                };

        /// <summary>
        /// The printer's number of each code table (ESC t n)
        /// </summary>
        private static readonly int[] CodeTableNumbers = {
                    0, 1, 2, 3, 4, 5,
                    11, 12, 13, 14, 15, 16, 17, 18, 19,
                    20, 21, 22, 23, 24, 25, 26,
                    30, 31, 32, 33, 34, 35, 36, 37, 38,
                    39, 40, 41, 42, 43, 44,
                    45, 46, 47, 48, 49, 50, 51, 52, 53,
                };

        #endregion

        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="modelName">Printer Model Name</param>
        public BasePrinter(string modelName)
        {
            ModelName = modelName;
        }

        #endregion

        #region Port

        /// <summary>
        /// Printer Model Name
        /// </summary>
        public string ModelName { get; private set; }

        /// <summary>
        /// The port the printer is reached through
        /// </summary>
        public IPort Port { get; set; }

        /// <summary>
        /// Port is open
        /// </summary>
        public bool IsPortOpen
        {
            // The null check comes first, so a printer without a port reports closed instead of
            // throwing; Query relies on this to learn whether the caller had already opened the
            // port.
            get { return Port != null && Port.IsOpen; }
        }

        /// <summary>
        /// Open port; when the printer can't be reached, IsPortOpen stays false
        /// </summary>
        public void OpenPort()
        {
            // Every failure, including the one a null Port raises, is swallowed here, so callers
            // must look at IsPortOpen afterwards rather than expect an exception.
            try
            {
                Port.OpenPort();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Close port
        /// </summary>
        public void ClosePort()
        {
            // Skipping a null Port lets this be called unconditionally, as Query does after an
            // open attempt that may have failed.
            if (Port != null)
            {
                Port.ClosePort();
            }
        }

        /// <summary>
        /// Write data
        /// </summary>
        /// <param name="data">Data</param>
        /// <param name="length">Length of data</param>
        /// <returns>false when the write failed</returns>
        public bool WriteData(byte[] data, int length)
        {
            // Writes always start at offset 0 of data, so length must not run past data.Length.
            // Any exception, including the one from a null Port, turns into false, and the caller
            // can't tell why the write failed.
            try
            {
                Port.WriteData(data, 0, length);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Read data
        /// </summary>
        /// <param name="data">Filled with what the printer sent</param>
        /// <returns>Count of bytes read, 0 when nothing came within the port's read timeout</returns>
        public int ReadData(ref byte[] data)
        {
            try
            {
                // The whole array is offered, so its length caps how much of the answer is kept. A
                // null array or a null Port ends in the catch and reads as 0 bytes.
                return Port.ReadData(data, 0, data.Length);
            }
            catch (Exception)
            {
                // A failed read and an empty read both give 0, and callers treat them alike.
                return 0;
            }
        }

        /// <summary>
        /// Send a command and read the answer, opening the port when it is closed and leaving it as found
        /// </summary>
        private int Query(byte[] command, byte[] answer)
        {
            // The state before the call is kept so that a port the caller opened stays open and a
            // port opened here is closed again. Query never leaves the port in a state the caller
            // didn't choose.
            bool wasOpen = IsPortOpen;
            if (!wasOpen)
            {
                // With a null Port this open and the write below both fail without throwing, so
                // the query returns 0.
                OpenPort();
            }
            // command must not be null: command.Length is evaluated outside any catch. The read
            // happens only after a successful write, so a failed send doesn't wait for an answer.
            // answer is filled in place, since ReadData never replaces the array.
            int count = WriteData(command, command.Length) ? ReadData(ref answer) : 0;
            // Closing is decided by the saved state, not by IsPortOpen now, so a port that was
            // open before the call is never closed here.
            if (!wasOpen)
            {
                ClosePort();
            }
            // Bytes read; 0 when the write failed, the read failed or nothing came back.
            return count;
        }

        /// <summary>
        /// Only the two commands below have bytes. Every other Command gives null, and Query throws
        /// on a null command, so a case must be added here before a new command is queried.
        /// </summary>
        private static byte[] GetCommand(Command command)
        {
            switch (command)
            {
                case Command.PRINTER_STATUS: return new byte[] { 0x10, 0x04, 0x01 };                                  // DLE EOT 1
                case Command.IMAGE_QUERY_IMAGES: return new byte[] { 0x1D, 0x28, 0x4C, 0x04, 0x00, 0x30, 0x40, 0x4B, 0x43 }; // GS ( L fn 64 "KC"
                default: return null;
            }
        }

        #endregion

        #region Printer information

        /// <summary>
        /// Detect the printer's command mode
        /// </summary>
        /// <returns>0 (ESC) when the printer answers an ESC/POS status query, 1 (TSC) when it doesn't</returns>
        public int IsESCProtocol()
        {
            // Any answer byte at all counts as ESC. A silent printer, a failed write or a missing
            // port all come out as 1 (TSC). At most 16 bytes are read.
            return Query(GetCommand(Command.PRINTER_STATUS), new byte[16]) > 0 ? 0 : 1;
        }

        /// <summary>
        /// Firmware version asked in TSC mode ("~!V", answered as "1.00.57")
        /// </summary>
        /// <returns>The version as the ESC answer to GS I A gives it (157 for 1.00.57), 0 when no answer</returns>
        public int CheckVersionTSC()
        {
            byte[] answer = new byte[20];
            // Seven characters are needed because the digits sit at positions 0, 2, 3, 5 and 6 of
            // "x.xx.xx". A shorter answer returns 0.
            if (Query(Encoding.ASCII.GetBytes("~!V\r\n"), answer) < 7)
            {
                return 0;
            }
            // Each digit is its ASCII code minus 48 ('0'). For "1.00.57" this gives 1*100 + 0*100
            // + 0*10 + 5*10 + 7 = 157.
            return (answer[0] - 48) * 100 + (answer[2] - 48) * 100 + (answer[3] - 48) * 10 + (answer[5] - 48) * 10 + (answer[6] - 48);
        }

        /// <summary>
        /// Code table lookup
        /// </summary>
        /// <param name="name">Code table name, or empty to look up index</param>
        /// <param name="index">Code table number, used when name is empty</param>
        /// <returns>The number of the named table, or the name of the numbered table; null when there is none</returns>
        public string GetCodeTableIndex(string name, string index)
        {
            // CodeTableNames and CodeTableNumbers are parallel: entry i of one belongs with entry
            // i of the other, so both must be edited together and keep equal length. The numbers
            // skip 6-10 and 27-29, so a table's position is not its number; "PC851" sits at
            // position 6 but has number 11.
            for (int i = 0; i < CodeTableNames.Length; i++)
            {
                // The number is compared as text, so "5" matches but "05" does not. When name is
                // given this test never applies, even if index is given too.
                if (string.IsNullOrEmpty(name) && CodeTableNumbers[i].ToString() == index)
                {
                    return CodeTableNames[i];
                }
                // The match is exact and case-sensitive. A null or empty name never equals a table
                // name, so in that case only the number lookup above can succeed.
                if (CodeTableNames[i] == name)
                {
                    return CodeTableNumbers[i].ToString();
                }
            }
            // Null both for an unknown name and for an unknown number.
            return null;
        }

        /// <summary>
        /// The images stored in the printer
        /// </summary>
        /// <returns>Each image's two key bytes</returns>
        public List<byte[]> GetImageList()
        {
            List<byte[]> images = new List<byte[]>();
            // An answer longer than 1024 bytes is cut, and images past that point are not listed.
            byte[] answer = new byte[1024];
            int count = Query(GetCommand(Command.IMAGE_QUERY_IMAGES), answer);
            // Answer: 0x37 0x72 status, then the key codes two bytes each, then NUL
            if (count >= 3 && answer[0] == 0x37 && answer[1] == 0x72)
            {
                // Key codes start at position 3. Both bytes of a pair must lie inside count, so an
                // odd trailing byte is dropped, and a NUL as the first byte of a pair ends the
                // list.
                for (int i = 3; i + 1 < count && answer[i] != 0; i += 2)
                {
                    images.Add(new byte[] { answer[i], answer[i + 1] });
                }
            }
            // The list is empty when the printer didn't answer, answered with fewer than 3 bytes,
            // or began with bytes other than 0x37 0x72. Callers can't tell that apart from a
            // printer holding no images.
            return images;
        }

        #endregion
    }
}
