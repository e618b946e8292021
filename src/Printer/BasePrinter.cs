using System.Drawing;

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
}
