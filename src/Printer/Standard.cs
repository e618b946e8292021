/*
 * Picks which printer model names the program offers, and is the printer type that
 * PrinterUtility.CreatePrinterObject builds. One static company value, shared by every caller,
 * selects one of the per-OEM name arrays each time SupportPrinterList is read.
 * PrinterUtility.GetSupportPrinterList passes that array on, and SetPrinterList copies it into a
 * ComboBox in array order. Standard adds no behaviour of its own: its constructors only hand the
 * model name to BasePrinter, which does all the port traffic and queries. Because the list is
 * chosen on every read, company must be set before the list is read for a change to show. A model
 * name passed to a constructor is never checked against any list.
 */
using System.Collections.Generic;

using BRITETO.EntLib.Ports;
using BRITETO.ProvideBase;

namespace BRITETO.Printer
{
    /// <summary>
    /// classs Printer Standard
    /// </summary>
    public class Standard : BasePrinter
    {

        #region OEM company
        /// <summary>
        /// OEM company value
        /// </summary>
        public static OemCompany company = OemCompany.BRITETO;

        #endregion

        #region Support Printer List

        /// <summary>
        /// Worked out again on each read, so it follows the current value of company with no
        /// caching. It hands back the array object itself, not a copy. readonly only stops the
        /// field from being reassigned, so a caller that writes into an element of the returned
        /// array changes what every later read sees.
        /// </summary>
        internal static string[] SupportPrinterList
        {
            get
            {
                // Every OemCompany member except the first (value 0) has its own case here. So
                // default is reached only by that first member and by any integer cast to
                // OemCompany that names no member. Example: with company left at its initial
                // value, the default branch returns the 28-name list below, and SetPrinterList
                // fills the combo box with 28 items.
                switch (company)
                {
                    // The array returned for this member has a different prefix from the member's
                    // name. The pairing is set by this case alone, so search the switch, not the
                    // field names, when changing a company's list.
                    case OemCompany.WELTANEX: return DTSupportPrinterList;
                    case OemCompany.Alritec: return AlritecSupportPrinterList;
                    case OemCompany.MKT: return MKTSupportPrinterList;
                    case OemCompany.Lorvitec: return LorvitecSupportPrinterList;
                    case OemCompany.Meltatec: return MeltatecSupportPrinterList;
                    case OemCompany.STAR: return StarSupportPrinterList;
                    case OemCompany.Mercury: return MercurySupportPrinterList;
                    case OemCompany.Valrilin: return ValrilinSupportPrinterList;
                    case OemCompany.KM: return KMSupportPrinterList;
                    case OemCompany.LW: return LWSupportPrinterList;
                    case OemCompany.QR: return QRSupportPrinterList;
                    // This list repeats the entries of the two single-name lists above it, but as
                    // its own array, so editing either of those leaves this one unchanged.
                    case OemCompany.LWQR: return LWQRSupportPrinterList;
                    case OemCompany.CST: return CSTSupportPrinterList;
                    case OemCompany.CST106: return CST106SupportPrinterList;
                    case OemCompany.HPRT_LPQ: return HPRT_LPQSupportPrinterList;
                    // Here the field name drops the member's underscore. Such near-matches make
                    // the switch, not the naming, the place to check when adding a member.
                    case OemCompany.MKT_HLP: return MKTHLPSupportPrinterList;
                    case OemCompany.SP: return SPSupportPrinterList;
                    case OemCompany.HKA: return HKASupportPrinterList;
                    case OemCompany.PPOS: return PPOSSupportPrinterList;
                    case OemCompany.Pelderix: return PelderixSupportPrinterList;
                    case OemCompany.HS: return HSSupportPrinterList;
                    // Another case whose list field is named unlike its enum member. It holds a
                    // single name, so the combo box gets one item.
                    case OemCompany.TY: return MultipurposeSupportPrinterList;
                    case OemCompany.VALMEREX: return VALMEREXSupportPrinterList;
                    // Example: with company set to this member, the returned list has 29 names,
                    // the longest of all. Many of its names also appear in other companies' lists,
                    // but each array is separate, so a renamed model must be edited in every list
                    // that holds it.
                    case OemCompany.TP80X_TOOL: return TP80X_TOOLSupportPrinterList;
                    // The list field again differs in name from the member. Its three names are
                    // also the first three of the default list.
                    case OemCompany.UT: return UtmostTestSupportPrinterList;
                    case OemCompany.Bradato: return BradatoSupportPrinterList;
                    case OemCompany.COASTLINE: return COASTLINESupportPrinterList;
                    case OemCompany.NORSARIO: return NORSARIOSupportPrinterList;
                    case OemCompany.ZALREVO: return ZALREVOSupportPrinterList;
                    case OemCompany.Bribetro: return BribetroSupportPrinterList;
                    case OemCompany.LORVITEC_106: return LORVITEC_106SupportPrinterList;
                    // A one-name list, so SetPrinterList would show a single item for this
                    // company.
                    case OemCompany.PRINTER: return PRINTERSupportPrinterList;
                    // Reached by the enum's first member and by out-of-range values, so an
                    // unexpected company never yields null and the combo box always gets entries.
                    default: return BRITETOSupportPrinterList;
                }
            }
        }

        /// <summary>
        /// BRITETO
        /// </summary>
        internal static readonly string[] BRITETOSupportPrinterList = {
                   "TP801",
                   "TP805",
                   "TP806",
                   "POS58A",
                   "PPTII-A(ETH)",
                   "PPTII-A",
                   "LPQ58",
                   "LPQ80",
                   "LPQ118",
                   "LPG4",
                   "JT888",
                   "MLP2",
                   "MPD2",
                   "MPT-II",
                   "MPT-III",
                   "MPS3",
                   "MPT-II(BT4.0)",
                   "MPTEII",
                   "MPTII-LV",
                   "HLP106A",
                   "HLP106B",
                   "HLP106D",
                   "HLP106E",
                   "MPT8",
                   "PT562",
                   "PT723C",
                   "MPT58-LV",
                   "R42",
                };

        /// <summary>
        /// HPRT_LPQ
        /// </summary>
        internal static readonly string[] HPRT_LPQSupportPrinterList = {
                    "LPQ80",
                    "LPQ58",
                    "LPQ118",
                };

        /// <summary>
        /// DT
        /// </summary>
        internal static readonly string[] DTSupportPrinterList = {
                    "DT-230",
                    "DT-210",
                };

        /// <summary>
        /// ALRITEC
        /// </summary>
        internal static readonly string[] AlritecSupportPrinterList = {
                    "WT-810",
                    "WT-820",
                };

        /// <summary>
        /// MKT
        /// </summary>
        internal static readonly string[] MKTSupportPrinterList = {
                    "POS80A",
                    "POS80B",
                    "POS80C",
                    "POS58A",
                    "L-2",
                    "L-3",
                    "M-1",
                    "M-2",
                    "M-3",
                    "M-5",
                    "M-6",
                    "M-8",
                };

        /// <summary>
        /// Lorvitec
        /// </summary>
        internal static readonly string[] LorvitecSupportPrinterList = {
                    "LORVITEC i9",
                    };

        /// <summary>
        /// LORVITEC_106
        /// </summary>
        internal static readonly string[] LORVITEC_106SupportPrinterList = {
                    "LORVITEC L42 PRO",
                    };

        /// <summary>
        /// Meltatec
        /// </summary>
        internal static readonly string[] MeltatecSupportPrinterList = {
                    "SMP-R381",
                    "SMP-R385",
                    "SMP-R386",
                    "SMP-M240",
                    "SMP-M240L",
                    "SMP-M250",
                    "SMP-L258",
                    "SMP-L380",
                    };

        /// <summary>
        /// STAR
        /// </summary>
        internal static readonly string[] StarSupportPrinterList = {
                    "SM-L200",
                    "SM-L204",
                };

        /// <summary>
        /// Mercury
        /// </summary>
        internal static readonly string[] MercurySupportPrinterList = {
                    "MPRINT G80",
                    "MPRINT G58",
                };

        /// <summary>
        /// Valrilin
        /// </summary>
        internal static readonly string[] ValrilinSupportPrinterList = {
                    "MAX 58",
                    "MAX80X",
                };

        /// <summary>
        /// KM
        /// </summary>
        internal static readonly string[] KMSupportPrinterList = {
                    "KM-100",
                    "KM-100S",
                    "KM-118",
                    "KM-200",
                };

        /// <summary>
        /// LW
        /// </summary>
        internal static readonly string[] LWSupportPrinterList = {
                    "LW-888",
                };

        /// <summary>
        /// QR
        /// </summary>
        internal static readonly string[] QRSupportPrinterList = {
                    "QR-580",
                };

        /// <summary>
        /// LWQR
        /// </summary>
        internal static readonly string[] LWQRSupportPrinterList = {
                    "LW-888",
                    "QR-580",
                };

        /// <summary>
        /// CST
        /// </summary>
        internal static readonly string[] CSTSupportPrinterList = { 
                    "DP-24",
                    "DP-34",
                };

        /// <summary>
        /// CST106
        /// </summary>
        internal static readonly string[] CST106SupportPrinterList = { 
                    "TP-44",
            };

        /// <summary>
        /// MKT_HLP
        /// </summary>
        internal static readonly string[] MKTHLPSupportPrinterList = {
                    "HLP106A",
                    "HLP106B",
                    "HLP106D",
                    "HLP106E",
                    "LPG4",
                    "JT888",
                    "G42D",
                };

        /// <summary>
        /// SP
        /// </summary>
        internal static readonly string[] SPSupportPrinterList = {
                    "SP2430",
                };

        /// <summary>
        /// HKA
        /// </summary>
        internal static readonly string[] HKASupportPrinterList = {
                    "HKA57",
                    "HKA80",
                };

        /// <summary>
        /// PPOS
        /// </summary>
        internal static readonly string[] PPOSSupportPrinterList = {
                    "STEP-5",
                    "STEP-5e"
                };

        /// <summary>
        /// TY
        /// </summary>
        internal static readonly string[] MultipurposeSupportPrinterList = {
                    "Multipurpose Printer",
                };

        /// <summary>
        /// VALMEREX
        /// </summary>
        internal static readonly string[] VALMEREXSupportPrinterList = {
                    "TP805",
                };

        /// <summary>
        /// Pelderix
        /// </summary>
        internal static readonly string[] PelderixSupportPrinterList = {
                    "TP805",
                };

        /// <summary>
        /// HS
        /// </summary>
        internal static readonly string[] HSSupportPrinterList = {
                    "TP806",
                };

        /// <summary>
        /// TP80X_TOOL
        /// </summary>
        internal static readonly string[] TP80X_TOOLSupportPrinterList = {
                    "TP801",
                    "TP805",
                    "TP806",
                    "HTP80A",
                    "HTP80B",
                    "POS80A",
                    "POS80B",
                    "POS80C",
                    "POS58A",
                    "DT-210",
                    "DT-230",
                    "WT-810",
                    "WT-820",
                    "SMP-R381",
                    "SMP-R385",
                    "SMP-R386",
                    "MAX80I",
                    "MAX80II",
                    "MAX80III",
                    "TM-80",
                    "TM-90",
                    "POS-801",
                    "POS-805",
                    "SGPR-300",
                    "PR-7100",
                    "PR-7110",
                    "P80-A",
                    "MPRINT G80",
                    "HKA80",
                };

        /// <summary>
        /// PRINTER
        /// </summary>
        internal static readonly string[] PRINTERSupportPrinterList = {
                    "MLP2",
                };

        /// <summary>
        /// No case of SupportPrinterList returns this array, so these names never reach
        /// GetSupportPrinterList or the combo box. Because it is private, nothing outside this
        /// class can read it.
        /// </summary>
        private static readonly string[] ReferencePrinterList = {
                    "TM-T88IV",
                    "TM-T88V",
                    "EasyCoder PX4i"
                };

        /// <summary>
        /// Bradato
        /// </summary>
        internal static readonly string[] BradatoSupportPrinterList = {
                    "ELP-168ES",
                    "ELP-108ES",
                    };

        /// <summary>
        /// COASTLINE
        /// </summary>
        internal static readonly string[] COASTLINESupportPrinterList = {
                    "HTP-108K",
                    };

        /// <summary>
        /// NORSARIO
        /// </summary>
        internal static readonly string[] NORSARIOSupportPrinterList = {
                    "NORSARIO",
                    };

        /// <summary>
        /// ZALREVO
        /// </summary>
        internal static readonly string[] ZALREVOSupportPrinterList = {
                    "Q56C",
                    };

        /// <summary>
        /// Bribetro
        /// </summary>
        internal static readonly string[] BribetroSupportPrinterList = {
                    "KD-100",
                    "HLP106E",
                    };

        /// <summary>
        /// UtmostTest
        /// </summary>
        internal static readonly string[] UtmostTestSupportPrinterList = {
                    "TP801",
                    "TP805",
                    "TP806",
                };

        /// <summary>
        /// Starts as null and, unlike the lists above, isn't readonly. No case of
        /// SupportPrinterList returns it, so callers of GetSupportPrinterList are never handed this
        /// null.
        /// </summary>
        private static string[] DemoSupportPrinterList = null;

        #endregion

        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public Standard() : base("") { }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="strModelName">Printer Model Name</param>
        public Standard(string strModelName) : base(strModelName) { }

        #endregion
    }
}
