/*
 * Maps printer models to the capabilities, paper widths, protocol families and UI features they
 * share. Each list is a comma-separated string of model names held in a public static field.
 * Several fields are built from other fields rather than from literals, using TP_Serial,
 * HLP106_Serial, StarProtocol and LPQ_Serial. Because static initializers run in declaration
 * order, each source field must stay above every field that reads it. The fields are neither const
 * nor readonly, so any code can reassign them at run time. A derived field keeps the string it
 * received at initialization, so reassigning the source afterwards does not change it.
 */
namespace BRITETO
{
    namespace Printer
    {
        /// <summary>
        /// Has no methods and no instance state, only static string fields. The class is not
        /// declared static, so instances can be created, but they all see the same shared fields.
        /// In most lists a comma follows each model name, so a search for "KM-100," does not also
        /// match the "KM-100S," entry.
        /// </summary>
        public class GlobalConst
        {
#region 支持打印机型号系列

            //多机型范例：["TP801,HLP106A,KM-100S,L-2"]



            /// <summary>
            /// 支持打印机类型
            /// </summary>
            public static string AllPrinter =
              "TP801,TP805,TP806," +
              "LORVITEC i9," +
              "DP-24,DP-34,LPQ58,LPQ80,LPQ118,JT888,KD-100,G42D,LPG4,Q56C,KM-118,ELP-168ES,PPTII-A(ETH),PPTII-A,PICCO,MAX 58,MPRINT G58,HKA57,SMP-R381,SMP-R385,SMP-R386,SMP-M240,SMP-M250,SMP-L258,SMP-L380,SM-L200,SM-L204,MPRINT G80,MAX80X,DT-210,DT-230,WT-810,WT-820,MLP2,MPD2,MPT-II,MPT-II(BT4.0),MPTEII,SMP-M240L,MPTII-LV,ELP-108ES,HLP106A,HLP106B,HLP106D,HLP106E,LW-888,QR-580,KM-100,HTP-108K,MPT8,POS80A,POS80B,POS80C,POS58A,L-2,L-3,M-1,M-2,M-5,M-6,M-8,MLP58A,LP58B,MPT58-LV,HKA80,STEP-5,STEP-5e,R42,MPT-III,MPS3,M-3,";

            /// <summary>
            /// 支持58mm（2寸）类型
            /// </summary>
            public static string Use58mm =
                "DP-24,DP-34,LPQ58,PPTII-A(ETH),PPTII-A,PICCO,MAX 58,MPRINT G58,HKA57,SMP-M240,SMP-M250,SMP-L258,SMP-L380,SM-L200,SM-L204,MLP2,MPD2,MPT-II,MPT-II(BT4.0),MPTEII,SMP-M240L,MPTII-LV,POS58A,L-2,M-1,M-5,M-6,MLP58A,LP58B,MPT58-LV,";


            /// <summary>
            /// 支持PPTII-A 下达延时的系列
            /// </summary>
            public static string PPTII_ADownloadWebPageDelay =
                "PPTII-A(ETH),PPTII-A,PICCO,MAX 58,MPRINT G58,HKA57,SMP-M240,SMP-M250,SMP-L258,SMP-L380,SM-L200,SM-L204," +
                "MPTEII,SMP-M240L,MPTII-LV,POS58A,LPQ58,LPQ80,LPQ118,JT888,KD-100,G42D,LPG4,Q56C,KM-118,ELP-168ES,ELP-108ES,HLP106A,HLP106B,HLP106D" +
                ",HLP106E,LW-888,QR-580,KM-100,KM-100S,HTP-108K,PT562,MPT8,M8,MLP2,LP58B,MLP58A,MPT58,MPT58-LV,MPT-II,MPT-II(BT4.0),MPT-III,M-1,M-2,R42,MPS3,M-3,";


            /// <summary>
            /// 支持PPTII-A 下达字库 延时的系列
            /// </summary>
            public static string PPTII_ADownloadFontsDelay =
                "PPTII-A(ETH),PPTII-A,PICCO,MAX 58,MPRINT G58,HKA57,SMP-M240,SMP-M250,SMP-L258,SMP-L380,SM-L200,SM-L204," +
                "MPTEII,SMP-M240L,MPTII-LV,POS58A,LPQ58,LPQ80,LPQ118,JT888,KD-100,G42D,LPG4,Q56C,KM-118,ELP-168ES,ELP-108ES,HLP106A,HLP106B,HLP106D" +
                ",HLP106E,LW-888,QR-580,KM-100,KM-100S,HTP-108K,PT562,MPT8,M8,MLP2,LP58B,MLP58A,MPT58,MPT58-LV,MPT-II,MPT-II(BT4.0)," +
                "SMP-M240L,MPTII-LV,MPT-III,M-1,M-2,R42,MPS3,M-3,";


            /// <summary>
            /// DFU传输包大小512的型号
            /// </summary>
            public static string DFUPacketSize512 =
                "PPTII-A(ETH),PPTII-A,PICCO,MAX 58,MPRINT G58,HKA57,SMP-M240,SMP-M250,SMP-L258,SMP-L380,SM-L200,SM-L204," +
                "MPTEII,SMP-M240L,SMP-M240L,MPTII-LV,POS58A,LPQ58,LPQ80,LPQ118,JT888,KD-100,G42D,LPG4,Q56C,KM-118,ELP-168ES,ELP-108ES,HLP106A,HLP106B,HLP106D" +
                ",HLP106E,LW-888,QR-580,KM-100,KM-100S,HTP-108K,PT562,MPT8,M8,MLP2,LP58B,MLP58A,MPT58,MPT58-LV,MPT-II,MPT-II(BT4.0),SMP-M240L,MPTII-LV,MPT-III,M-1,M-2,R42,MPS3,M-3,";

            /// <summary>
            /// PPTII_A的系列
            /// </summary>
            public static string PPTII_A_Series =
                "PPTII-A(ETH),PPTII-A,PICCO,MAX 58,MPRINT G58,HKA57,SMP-M240,SMP-M250,SMP-L258,SMP-L380,SM-L200,SM-L204," +
                "MPTEII,SMP-M240L,MPTII-LV,POS58A," +
                "LPQ58,LPQ80,LPQ118,JT888,KD-100,G42D,LPG4,Q56C,KM-118,ELP-168ES,ELP-108ES,HLP106A,HLP106B,HLP106D,HLP106E,LW-888,QR-580,KM-100,KM-100S,HTP-108K,PT562," +
                "MPT8,M8,MLP2,LP58B,MLP58A,MPT58,MPT58-LV,MPT-II,MPT-II(BT4.0),SMP-M240L,MPTII-LV," +
                "MPT-III,M-1,M-2,R42,MPS3,M-3,";


            /// <summary>
            /// 一包为1024的系列
            /// </summary>
            public static string OnePackegIs1024 =
                "PPTII-A(ETH),PPTII-A,PICCO,MAX 58,MPRINT G58,HKA57,SMP-M240,SMP-M250,SMP-L258,SMP-L380,SM-L200,SM-L204," +
                "MPTEII,SMP-M240L,MPTII-LV,POS58A," +
                "LPQ58,LPQ80,LPQ118," +
                "JT888,KD-100,G42D,LPG4,Q56C,KM-118,ELP-168ES,ELP-108ES,HLP106A,HLP106B,HLP106D,HLP106E,LW-888,QR-580,KM-100,KM-100S,HTP-108K," +
                "MLP2,MLP58A,LP58B,MPT58,MPT58-LV,MPT-II,MPT-II(BT4.0),SMP-M240L,MPTII-LV," +
                "MPT-III,M-1,M-2,R42,MPS3,M-3,";


            /// <summary>
            /// 打印机型号部分叉车，详细打印叉车状态
            /// </summary>
            public static string DownOpenStatus =
                "LPQ58,LPQ80,LP58B,SMP-L258,SMP-L380,";
            /// <summary>
            /// Holds the same nineteen names, in the same order, as TP_Serial, but as its own
            /// literal. Editing TP_Serial does not update this list, and editing this list does not
            /// update TP_Serial, so the two must be kept in step by hand. CapPDF417 holds the same
            /// set again in a different order.
            /// </summary>
            public static string HaveCuter =
                "TP801,TP805,TP806,POS80A,POS80B,POS80C,DT-210,DT-230,WT-810,WT-820,SMP-R381,SMP-R385," +
                "SMP-R386,LORVITEC i9,MPRINT G80,MAX80X,HKA80,STEP-5,STEP-5e,";


            /// <summary>
            /// 支持协议进行检查
            /// </summary>
            public static string CheckProtocol =
                "DP-24,DP-34,LPQ58,LPQ80,LP58B,L-2,L-3,SMP-L258,SMP-L380,";


            /// <summary>
            /// HLP的小标签的系列
            /// </summary>
            public static string HLP_SmallLabel =
                "ELP-108ES,HLP106A,HLP106B,HLP106D,HLP106E,JT888,KD-100,G42D,LPG4,Q56C,KM-118,ELP-168ES,HTP-108K,";


            /// <summary>
            /// 仅USB连接的系列,不支持Serial port和net port
            /// </summary>
            public static string LPG4_OnlyUSB =
                "KM-118,";


            /// <summary>
            /// 具有HLP106B的指令的系列
            /// </summary>
            public static string HLP106B_ParameterSetting =
                "HLP106A,HLP106B,HLP106D,HLP106E,LW-888,QR-580,KM-100,KM-100S,KM-100NET,HTP-108K,";

            /// <summary>
            /// 具有第二代参数设定指令的系列
            /// </summary>
            public static string EII_ParameterSetting =
                "MPTEII,SMP-M250,SM-L200,SM-L204,";

            /// <summary>
            /// Holds only SMP-M240L, which EII_ParameterSetting does not include. A model therefore
            /// belongs to at most one of these two parameter-setting lists unless both are edited.
            /// </summary>
            public static string SMP_M240L_ParameterSetting =
                "SMP-M240L,";


            /// <summary>
            /// Holds every name in HLP106B_Serial plus ELP-108ES, HLP106A and SP2430.
            /// NIsbtnHardwareInfo and IsbtnU read this field during static initialization. It must
            /// stay declared above both of them, or they would see null: IsbtnU would be null
            /// itself, and NIsbtnHardwareInfo would get an empty string appended.
            /// </summary>
            public static string HLP106_Serial =
                "LPQ118,JT888,KD-100,G42D,LPG4,Q56C,KM-118,ELP-168ES,ELP-108ES,HLP106A,HLP106B,HLP106D,HLP106E,LW-888,QR-580,KM-100,KM-100S,KM-100NET,HTP-108K,SP2430,L-5,TP-44,R42,";

            /// <summary>
            /// HLP106B,HLP106D,HLP106E,LW-888 系列
            /// </summary>
            public static string HLP106B_Serial =
                "LPQ118,JT888,KD-100,G42D,LPG4,Q56C,KM-118,ELP-168ES,HLP106B,HLP106D,HLP106E,LW-888,QR-580,KM-100,KM-100S,KM-100NET,HTP-108K,L-5,TP-44,R42,";


            /// <summary>
            /// 自动返回状态的系列
            /// </summary>
            public static string StarProtocol = "MPTEII,SMP-M250," + "SM-L200,SM-L204,";

            /// <summary>
            /// PPTII_A 系列
            /// </summary>
            public static string PPTII_Serial = "PPTII-A(ETH),PPTII-A,PICCO,MAX 58," + "POS58A,MPRINT G58,MPT58-LV,HKA57,";


            /// <summary>
            /// LPQ_Serial 系列
            /// </summary>
            public static string LPQ_Serial = "DP-24,DP-34,LPQ58,LPQ80,L-2,L-3,SMP-L258,SMP-L380,";


            /// <summary>
            /// TP_Serial 系列
            /// </summary>
            public static string TP_Serial =
                "TP801,TP805,TP806,POS80A,POS80B,POS80C,DT-210,DT-230,WT-810,WT-820,SMP-R381,SMP-R385,SMP-R386,LORVITEC i9,MPRINT G80,MAX80X,HKA80,STEP-5,STEP-5e,";
            /// <summary>
            /// 切纸刀：1.5mm
            /// </summary>
            public static string TP803_Serial = "TP801,POS80A,SMP-R381,MAX80III,";

            /// <summary>
            /// 切纸刀：2.5mm
            /// </summary>
            public static string TP805_Serial = "TP805,POS80B,SMP-R385,MPRINT G80,MAX80I,HKA80,STEP-5,STEP-5e,DT-210,WT-810,";

            /// <summary>
            /// 切纸刀：3.5mm
            /// </summary>
            public static string TP806_Serial = "TP806,POS80C,DT-230,SMP-R386,LORVITEC i9,MAX80II,WT-820,";


            /// <summary>
            /// MLP2_Serial 系列
            /// </summary>
            public static string MLP2_Serial = "MLP2,M-5,";
            /// <summary>
            /// LPT支持读取打印机信息的系列
            /// </summary>
            public static string LPT_Read_Support_Series =
                "PPTII-A(ETH),PPTII-A,PICCO,MAX 58,POS58A,MPRINT G58," +
                "MPT58-LV,HKA57," +
                "" + TP_Serial;



            /// <summary>
            /// 有carbon的系列
            /// </summary>
            public static string HaveRibbon =
                "JT888,KD-100,G42D,LPG4,Q56C,KM-118,ELP-168ES,HLP106B,KM-100,HTP-108K,";

            /// <summary>
            /// MPT8_Serial 系列
            /// </summary>
            public static string MPT8_Serial =
                "MPT8,M-8,";
            /// <summary>
            /// Holds the same two names as MLP2_Serial, "MLP2,M-5,", as a separate literal, so
            /// changing one of these lists does not change the other.
            /// </summary>
            public static string MPT_II_Serial = "MLP2,M-5,";
            /// <summary>
            /// Holds the same literal as MPT_II_Serial and MLP2_Serial. All three lists are
            /// independent strings.
            /// </summary>
            public static string MPT_II_LV_Serial = "MLP2,M-5,";

            /// <summary>
            /// 自动返回状态412
            /// </summary>
            public static string NIsAutoReturnStatus =
                "MAX 58,PPTII-A(ETH),PPTII-A,PICCO,LPQ58,LPQ80,LP58B,SMP-M250,SM-L200,SM-L204,MPT58-LV,SMP-L258,SMP-L380," +
                "HKA57,MPD2,SMP-M240,SMP-M240L,MPT-II,MPTII-LV,";


            /// <summary>
            /// 有连接测试的打印机
            /// </summary>
            public static string strHaveConnectTestPrinterList =
                "LPQ58,LPQ80,LPQ118,JT888,KD-100,G42D,LPG4,Q56C,KM-118,ELP-168ES,LP58B,HLP106B,HLP106D,HLP106E,KM-100,KM-100S," +
                "HTP-108K,ELP-108ES,HLP106A,LW-888,QR-580,SMP-L258,SMP-L380,SP2430,R42,";


            /// <summary>
            /// HLP106系列打印机 
            /// </summary>
            public static string PSHLP106 = "HLP106A,HLP106B,HLP106D,HLP106E,LW-888,QR-580,KM-100,KM-100S,KM-100NET,HTP-108K,";


            /// <summary>
            /// 使能图片管理按键的打印机
            /// </summary>
            public static string NIsbtnManageImage =
                "MPD2,LPQ118,JT888,KD-100,G42D,LPG4,Q56C,KM-118,ELP-168ES,PPTII-A(ETH),PPTII-A,PICCO,MAX 58,POS58A,MPRINT G58,HKA57,SMP-M240," +
                "MPT-II,MPT-II(BT4.0),SMP-M240L,MPTII-LV,LP58B,MLP58A,MPT58-LV,KM-100,ELP-108ES,HTP-108K,HLP106B,HLP106A,HLP106D,HLP106E,LW-888,QR-580," +
                "DP-24,DP-34,LPQ58,LPQ80,SMP-L258,SMP-L380,L-2,L-3,MPT8,M-8,MLP2,M-5,R42,";

            /// <summary>
            /// 使能字库下载的打印机
            /// </summary>
            public static string NIsbtnFontDownload = "MPD2,LP58B,";

            /// <summary>
            /// 使能F模式下载图片的打印机
            /// </summary>
            public static string NIsbtnDownloadImageFMode =
                "MPD2,LPQ118,JT888,KD-100,G42D,LPG4,Q56C,KM-118,ELP-168ES,SM-L200,SM-L204,KM-100,HTP-108K,HLP106B,ELP-108ES,HLP106A,HLP106D,HLP106E,LW-888,QR-580,MLP2,M-5,R42,";


            /// <summary>
            /// 使能字符集切换
            /// </summary>
            public static string NIsbtnCodePageSetting =
                "MPD2,LPQ118,JT888,KD-100,G42D,LPG4,Q56C,KM-118,ELP-168ES,LP58B,KM-100,HTP-108K,HLP106B,ELP-108ES,HLP106A,HLP106D,HLP106E,LW-888,QR-580,R42,";


            /// <summary>
            /// 参数设置页面功能
            /// </summary>
            public static string IsbtnParameterSetting =
                "MPD2,DP-24,DP-34,LPQ58,LPQ80,SMP-M240,SMP-M240L,SMP-M250,SMP-L258,SMP-L380,SM-L200,SM-L204,MPTEII,MLP2,MPT-II,MPT-II(BT4.0),MPTII-LV,MPT-III,M-1,M-2,MPT8,M-8,LPQ118," +
                "JT888,KD-100,G42D,LPG4,Q56C,KM-118,ELP-168ES,ELP-108ES,HLP106A,HLP106B,HLP106D,HLP106E,LW-888,QR-580,KM-100,HTP-108K,L-2,L-3,M-5,PPTII-A(ETH),PPTII-A,PICCO,MAX 58,MPRINT G58," +
                "MLP58A,LP58B,HKA57,R42,";


            /// <summary>
            /// 条码的测试页面
            /// </summary>
            public static string NIsbtnBarcodeTest =
                "MPD2,MLP58A,LP58B,DP-24,DP-34,LPQ58,LPQ80,MPT8,M-8,SMP-L258,SMP-L380," +
                "MLP2,M-5,KM-100,HTP-108K,QR-580,LW-888,ELP-108ES,HLP106A,HLP106B,HLP106D,HLP106E,R42,LPQ118," +
                "JT888,KD-100,G42D,LPG4,Q56C,KM-118,ELP-168ES,";


            /// <summary>
            /// 字符的测试页面
            /// </summary>
            public static string NIsbtnCharacterTest =
                "MPD2,PPTII-A(ETH),PPTII-A,PICCO,MAX 58,POS58A,MPRINT G58,MPT58-LV,LP58B,HKA57,KM-100,HTP-108K,LPQ118,JT888,KD-100,G42D,LPG4,Q56C," +
                "KM-118,ELP-168ES,ELP-108ES,HLP106A,HLP106B,HLP106D,HLP106E,LW-888,QR-580,MPT8,M-8,DP-24,DP-34,LPQ58,LPQ80,L-2,L-3,SMP-L258,SMP-L380,MLP2,M-5,R42," +
                "SMP-M240,MPT-II,MPT-II(BT4.0),SMP-M240L,MPTII-LV,M-1,";


            /// <summary>
            /// 黑标纸检测
            /// </summary>
            public static string NIsbtnBlockPrint = "MMPD2,LP58A,MLP2,M-5,";
            /// <summary>
            /// Holds the eight names of LPQ_Serial plus LP58B, written out rather than built from
            /// LPQ_Serial, so edits to LPQ_Serial do not reach it. It shares no name with
            /// NIsbtnBlockPrint.
            /// </summary>
            public static string OIsbtnBlockPrint = "LP58B,DP-24,DP-34,LPQ58,LPQ80,L-2,L-3,SMP-L258,SMP-L380,";

            /// <summary>
            /// 打印配置信息
            /// </summary>
            public static string NIsbtnPrintConfigInfo =
                "MPD2,PPTII-A(ETH),PPTII-A,PICCO,MAX 58,POS58A,MPRINT G58,MPT58-LV,HKA57," +
                "DP-24,DP-34,LPQ58,LPQ80,L-2,L-3,SMP-L258,SMP-L380,MLP2,M-5," +
                "SMP-M240,MPT-II,MPT-II(BT4.0),SMP-M240L,MPTII-LV,M-1,";


            /// <summary>
            /// 10次自动切纸指令
            /// </summary>
            public static string NIsbtnCutPaper10Times =
                "MPD2,DP-24,DP-34,LPQ58,LPQ80,PPTII-A(ETH),PPTII-A,PICCO,MAX 58,POS58A,HKA57,SMP-M240,SMP-M250,SMP-L258,SMP-L380,SM-L200,SM-L204,MPRINT G58,L-2,L-3,MLP2," +
                "MPT-II,MPT-II(BT4.0),MPTEII,SMP-M240L,MPTII-LV,LPQ118,JT888,KD-100,G42D,LPG4,Q56C,KM-118,ELP-168ES,ELP-108ES,HLP106A,HLP106B,HLP106D,HLP106E,LW-888,QR-580,KM-100,HTP-108K,MPT8,M-1," +
                "M-2,M-5,M-6,M-8,MLP58A,LP58B,MPT58-LV,R42,";


            /// <summary>
            /// 钱箱测试
            /// </summary>
            public static string NIsbtnMonyBoxTest =
                "MPD2,L-2,L-3,SMP-M240,SMP-M250,SM-L200,SM-L204,MLP2,MPT-II,MPT-II(BT4.0),MPTEII,SMP-M240L,MPTII-LV,LPQ118,JT888,KD-100,G42D,LPG4,Q56C,KM-118,ELP-168ES,ELP-108ES,HLP106A," +
                "HLP106B,HLP106D,HLP106E,LW-888,QR-580,KM-100,HTP-108K,MPT8,M-1,M-2,M-5,M-6,M-8,MLP58A,MPT58-LV,R42,";


            /// <summary>
            /// 字符集测试
            /// </summary>
            public static string NIsbtnCodePageTest = "MPD2,MLP58A,LP58B,MPT58-LV,KM-100,ELP-108ES,HTP-108K,HLP106A,HLP106B,HLP106D,HLP106E,LW-888,QR-580,DP-24,DP-34,LPQ58,LPQ80,LPQ118,JT888,KD-100,G42D,LPG4,Q56C,KM-118,ELP-168ES,MPT8,M-8,SMP-L258,SMP-L380,MLP2,M-5,R42,SMP-M240,MPT-II,MPT-II(BT4.0),SMP-M240L,MPTII-LV,M-1,";


            /// <summary>
            /// 打印机状态
            /// </summary>
            public static string NIsbtnPrinterStatus =
                "MPD2,MLP58A,LPQ118,JT888,KD-100,G42D,LPG4,Q56C,KM-118,ELP-168ES,ELP-108ES,HLP106A,HLP106B,HLP106D,HLP106E," +
                "KM-100,HTP-108K,LW-888,QR-580,MPT8,M-8,MLP2,M-5,R42,SMP-M240,SMP-M240L,MPT-II,MPTII-LV,";


            /// <summary>
            /// Unlike the other lists, holds no model names.
            /// </summary>
            public static string NIsbtnPrintText =
                "";


            /// <summary>
            /// 打印二维码测试
            /// </summary>
            public static string Isbtn2DCodeTest = TP_Serial;


            /// <summary>
            ///  设定廣告頁面(含logo顯示)
            /// </summary>
            public static string IsbtnSetingAD = TP_Serial;


            /// <summary>
            /// Appends HLP106_Serial to a literal that ends with a comma. The joined string keeps
            /// one comma between every pair of names, for example "...MLP2,M-5,LPQ118,...". The
            /// result is fixed when the type initializes, so a later reassignment of HLP106_Serial
            /// is not reflected here.
            /// </summary>
            public static string NIsbtnHardwareInfo =
                "MPD2,PPTII-A(ETH),PPTII-A,PICCO,MAX 58,POS58A,MPRINT G58,LP58B,MLP58A,MPT58-LV,HKA57,DP-24,DP-34,LPQ58,LPQ80," +
                "SMP-M240,SMP-M250,SMP-L258,SMP-L380,SM-L200,SM-L204,MPTEII,MPT-II,MPT-II(BT4.0),SMP-M240L,MPTII-LV,MPT8,M-8,MLP2,M-5," +
                HLP106_Serial;


            /// <summary>
            /// A wider list than NIsbtnIDSN, which holds only its first name, MPD2. The two field
            /// names differ only in "Button" versus "btn", so check which one a caller reads before
            /// editing.
            /// </summary>
            public static string NIsButtonIDSN = "MPD2,SMP-M240,SMP-M240L,MPT-II,MPTII-LV,"; //有獲取ID和SN號指令的打印機系列


            /// <summary>
            /// Holds only MPD2, which also leads NIsButtonIDSN.
            /// </summary>
            public static string NIsbtnIDSN = "MPD2,";

            /// <summary>
            /// 可切換帶模塊UI
            /// </summary>
            public static string IsbtnRFID = "MPT8,M-8";

            /// <summary>
            /// Holds TP_Serial's names except LORVITEC i9 and MPRINT G80, written as its own
            /// literal.
            /// </summary>
            public static string IsbtnSellPrint =
                "TP801,TP805,TP806,POS80A,POS80B,POS80C,DT-210,DT-230,WT-810,WT-820,SMP-R381,SMP-R385,SMP-R386,MAX80X,HKA80,STEP-5,STEP-5e,"; //用來測試sellprint的東東

            /// <summary>
            /// Holds LORVITEC i9, one of the two TP_Serial models left out of IsbtnSellPrint.
            /// </summary>
            public static string IsbtnLabelStyleSetting = "LORVITEC i9,";

            /// <summary>
            /// Copies the TP_Serial reference when the type initializes. Isbtn2DCodeTest,
            /// IsbtnSetingAD, IsbtnSetPaperWidth, IsbtnUSBSetting, IsbtnBlackMarkSetting and
            /// IsbtnFactorySetting are set the same way. Each keeps the original string if
            /// TP_Serial is reassigned later.
            /// </summary>
            public static string IsbtnDIPSetting = TP_Serial; //進入DIP參數設定頁面

            /// <summary>
            /// 熱感最大打印寬度
            /// </summary>
            public static string IsbtnSetPaperWidth = TP_Serial;


            /// <summary>
            /// 乙太連線設定
            /// </summary>
            public static string IsbtnEthernetSetting =
                "LORVITEC i9," + "TP801,TP805,TP806,POS80A,POS80B,POS80C,DT-210,DT-230,WT-810,WT-820,PPTII-A(ETH),MAX 58,POS58A,MPRINT G58,TM-58L,MAX80X,HKA80,STEP-5,STEP-5e,";


            /// <summary>
            /// Holds the same eighteen names, in the same order, as NConnectTest, as a separate
            /// literal. These are also the seventeen names that open DFU_Command plus R42.
            /// </summary>
            public static string IsbtnStartLearn = "LPQ118,JT888,KD-100,G42D,LPG4,Q56C,KM-118,ELP-168ES,ELP-108ES,HLP106A,HLP106B,HLP106D,HLP106E,LW-888,QR-580,KM-100,HTP-108K,R42,";


            /// <summary>
            /// 清除學習旗標
            /// </summary>
            public static string IsbtnCLSLearnFlag = "R42,";


            /// <summary>
            /// 保养计数器
            /// </summary>
            public static string IsbtnMaintenanceCounter = "SMP-M250,SM-L200,SM-L204,MPTEII,";

            /// <summary>
            /// PPTII-A 下载广告页面
            /// </summary>
            public static string IsbtnDownloadWebPage = "PPTII-A(ETH),";

            /// <summary>
            /// USB連線設定
            /// </summary>
            public static string IsbtnUSBSetting = TP_Serial;

            /// <summary>
            /// Takes the four StarProtocol models at type initialization. They are the same four
            /// names, in the same order, as EII_ParameterSetting, and the same set as
            /// IsbtnMaintenanceCounter in a different order.
            /// </summary>
            public static string IsbtnSetManufactureID = StarProtocol;

            /// <summary>
            /// 黑标纸灵敏度
            /// </summary>
            public static string IsbtnBlackMarkSetting = TP_Serial;

            /// <summary>
            /// Another copy of the TP_Serial reference taken at type initialization, like
            /// IsbtnDIPSetting.
            /// </summary>
            public static string IsbtnFactorySetting = TP_Serial;
            /// <summary>
            /// Takes LPQ_Serial's eight names. CheckProtocol holds those eight plus LP58B, so LP58B
            /// appears in CheckProtocol but not here.
            /// </summary>
            public static string IsbtnSetSecretKey = LPQ_Serial;
            /// <summary>
            /// Holds only R42, like IsbtnCLSLearnFlag, but as a separate literal.
            /// </summary>
            public static string IsbtnSetManufactureDate = "R42,";
            /// <summary>
            /// Equal to HLP106_Serial as it stood when the type initialized; a later reassignment
            /// of HLP106_Serial is not reflected here.
            /// </summary>
            public static string IsbtnU = HLP106_Serial;



            /// <summary>
            /// 双协议打印机
            /// </summary>
            public static string HaveTwoProtocol =
                "DP-24,DP-34,LPQ58,LPQ80,LPQ118,JT888,KD-100,G42D,LPG4,Q56C,KM-118,ELP-168ES,LP58B,L-2,L-3,ELP-108ES,HLP106A," +
                "HLP106B,HLP106D,HLP106E,LW-888,QR-580,KM-100,HTP-108K,SMP-L258,SMP-L380,R42,";
            
            /// <summary>
            /// 支持TSC Dfu Command的打印机
            /// </summary>
            public static string TSC_DFU_Command =
             "HLP106A,HLP106B,HLP106D,HLP106E,LW-888,QR-580,KM-100,KM-118,JT888,KD-100,G42D,LPG4,Q56C,KM-100S,SP2430,L-5,TP-44,ELP-108ES,ELP-168ES,HTP-108K,";

            /// <summary>
            /// 使能 Get Journey 指令的打印机
            /// </summary>
            public static string TSC_GetJourney_Command =
               "HLP106A,HLP106B,HLP106D,HLP106E,LW-888,QR-580,KM-100,KM-118,JT888,KD-100,G42D,LPG4,Q56C,KM-100S,SP2430,L-5,TP-44,ELP-108ES,ELP-168ES,HTP-108K,";
            
            /// <summary>
            /// 使能 Get Version的打印机
            /// </summary>
            public static string TSC_GetVersion_Command =
               "HLP106A,HLP106B,HLP106D,HLP106E,LW-888,QR-580,KM-100,KM-118,JT888,KD-100,G42D,LPG4,Q56C,KM-100S,SP2430,L-5,TP-44,ELP-108ES,ELP-168ES,HTP-108K,";

            /// <summary>
            /// 能力支持二维码打印的打印机
            /// </summary>
            public static string CapPDF417 =
                "TP801,TP805,TP806,LORVITEC i9,SMP-R381,SMP-R385,SMP-R386,MPRINT G80,MAX80X," +
                "DT-210,DT-230,WT-810,WT-820,POS80A,POS80B,POS80C,HKA80,STEP-5,STEP-5e,";

            /// <summary>
            /// Its nine names share none with CapPDF417; none of them is a TP_Serial model.
            /// </summary>
            public static string NCapQRCode =
                "PPTII-A(ETH),PPTII-A,MAX 58,MPRINT G58,MPTII-LV,POS58A,MPT8,M-8,HKA57,";

            /// <summary>
            /// Every name here is also in strHaveConnectTestPrinterList. That wider list adds
            /// LPQ58, LPQ80, LP58B, KM-100S, SMP-L258, SMP-L380 and SP2430.
            /// </summary>
            public static string NConnectTest =
                "LPQ118,JT888,KD-100,G42D,LPG4,Q56C,KM-118,ELP-168ES,ELP-108ES,HLP106A,HLP106B,HLP106D,HLP106E,LW-888,QR-580,KM-100,HTP-108K,R42,";
            /// <summary>
            /// Made of the seventeen names that open NConnectTest, then PPTII-A(ETH), the four
            /// StarProtocol models, MLP2_Serial's two models, and R42. It is written as one
            /// literal, so none of those source lists feeds it.
            /// </summary>
            public static string DFU_Command =
                "LPQ118,JT888,KD-100,G42D,LPG4,Q56C,KM-118,ELP-168ES,ELP-108ES,HLP106A,HLP106B,HLP106D,HLP106E,LW-888,QR-580,KM-100,HTP-108K,PPTII-A(ETH),SMP-M250,SM-L200,SM-L204,MPTEII,MLP2,M-5,R42,";
            /// <summary>
            /// Holds only MPD2, which DFU_Command does not contain, so no model appears in both of
            /// these DFU lists.
            /// </summary>
            public static string DFU_Command_NoCall =
                "MPD2,";

            #endregion 支持打印机型号系列
        }
    }
}
