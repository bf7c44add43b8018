/*
 * Holds printer model groupings as public static strings. Each is a comma-separated list of model
 * names, most of them ending with a comma, grouped by paper width, command protocol, hardware
 * feature or tool function. A few lists are built from others: LPT_Read_Support_Series appends
 * TP_Serial, NIsbtnHardwareInfo appends HLP106_Serial, and several fields are set straight to
 * TP_Serial, StarProtocol or LPQ_Serial. Static field initializers run in declaration order, so a
 * referenced list must stay above its users, or aliases would be null and concatenations would
 * lose the appended part. Many lists repeat the same names as separate literals, so editing one
 * list leaves the others unchanged.
 */
namespace BRITETO.Printer
{
    /// <summary>
    /// 列出全局打印机系列名称的静态变量
    /// </summary>
    public class GlobalConst
    {
        #region 打印机所有系列
        /// <summary>
        /// Printer family
        /// </summary>
        public static string AllPrinter = "TP801,TP805,TP806,ELGIN i9,DP-24,DP-34,LPQ58,LPQ80,LPQ118,LPG4,PPTII-A(ETH),PPTII-A," +
                                          "MAX 58,MPRINT G58,HKA57,SMP-R381,SMP-R385,SMP-R386,SMP-M240,SMP-M250,SMP-L258,SMP-L380,SM-L200,SM-L204,MPRINT G80,MAX80X,DT-210,DT-230," +
                                          "MLP2,MPT-II,MPT-II(BT4.0),MPTEII,MPTII-LV,HLP106A,HLP106B,HLP106D,HLP106E,LW-888,QR-580,KM-100,MPT8,POS80A,POS80B,POS80C,POS58A,L-2,L-3,M-1,M-2,M-5,M-6,M-8,MLP58A,LP58B," +
                                          "MPT58-LV,HKA80,STEP-5,STEP-5e,R42,";
        #endregion

        #region 打印机按58mm个别分群
        /// <summary>
        /// 控制打印机纸张宽度为 58mm 的系列名称 , 以便于软件判断，执行相应的处理操作
        /// Control the paper size , with the 58mm series name , in order to determine the software , perform the appropriate processing
        /// </summary>
        public static string Use58mm = "DP-24,DP-34,LPQ58,PPTII-A(ETH),PPTII-A,MAX 58,MPRINT G58,HKA57,SMP-M240,SMP-M250,SMP-L258,SMP-L380,SM-L200,SM-L204,MLP2,MPT-II,MPT-II(BT4.0),MPTEII,MPTII-LV,POS58A,L-2,M-1,M-5,M-6,MLP58A,LP58B,MPT58-LV,";
        #endregion

        #region 打印机斷線后是否需要延時3秒再去下載資訊
        /// <summary>
        /// While printer is disconnected,should be controlled by running DownloadWebPage cmd with at least 3s delay.
        /// </summary>
        public static string PPTII_ADownloadWebPageDelay = "PPTII-A(ETH),PPTII-A,MAX 58,MPRINT G58,HKA57,SMP-M240,SMP-M250,SMP-L258,SMP-L380,SM-L200,SM-L204,MPTEII,MPTII-LV,POS58A,LPQ58,LPQ80,LPQ118,LPG4,HLP106A,HLP106B,HLP106D,HLP106E,LW-888,QR-580,KM-100,KM-100S,PT562,MPT8,M8,MLP2,LP58B,MLP58A,MPT58,MPT58-LV,MPT-II,MPT-II(BT4.0),MPT-III,M1,M2,R42,";
        #endregion
        #region 打印机下载字库前是否需要延时3秒
        /// <summary>
        /// While printer's webpage is downloaded,should be controlled by running DownloadFonts cmd with at least 3s delay.
        /// </summary>
        public static string PPTII_ADownloadFontsDelay = "PPTII-A(ETH),PPTII-A,MAX 58,MPRINT G58,HKA57,SMP-M240,SMP-M250,SMP-L258,SMP-L380,SM-L200,SM-L204,MPTEII,MPTII-LV,POS58A,LPQ58,LPQ80,LPQ118,LPG4,HLP106A,HLP106B,HLP106D,HLP106E,LW-888,QR-580,KM-100,KM-100S,PT562,MPT8,M8,MLP2,LP58B,MLP58A,MPT58,MPT58-LV,MPT-II,MPT-II(BT4.0),MPT-III,M1,M2,R42,";
        #endregion

        #region 打印机下载FW方法
        /// <summary>
        /// Printers that download firmware in 512-byte packets.
        /// </summary>
        public static string DFUPacketSize512 = "PPTII-A(ETH),PPTII-A,MAX 58,MPRINT G58,HKA57,SMP-M240,SMP-M250,SMP-L258,SMP-L380,SM-L200,SM-L204,MPTEII,MPTII-LV,POS58A,LPQ58,LPQ80,LPQ118,LPG4,HLP106A,HLP106B,HLP106D,HLP106E,LW-888,QR-580,KM-100,KM-100S,PT562,MPT8,M8,MLP2,LP58B,MLP58A,MPT58,MPT58-LV,MPT-II,MPT-II(BT4.0),MPT-III,M1,M2,R42,";
        #endregion
        
        #region 打印机系列分群
        /// <summary>
        /// control maybe different series include some same commands.
        /// </summary>
        public static string PPTII_A_Series = "PPTII-A(ETH),PPTII-A,MAX 58,MPRINT G58,HKA57,SMP-M240,SMP-M250,SMP-L258,SMP-L380,SM-L200,SM-L204,MPTEII,MPTII-LV,POS58A,LPQ58,LPQ80,LPQ118,LPG4,HLP106A,HLP106B,HLP106D,HLP106E,LW-888,QR-580,KM-100,KM-100S,PT562,MPT8,M8,MLP2,LP58B,MLP58A,MPT58,MPT58-LV,MPT-II,MPT-II(BT4.0),MPT-III,M1,M2,R42,";
        #endregion

        #region 决定写入过程断行的方式
        /// <summary>
        /// if make up 1024 then do the command 
        /// </summary>
        public static string OnePackegIs1024 = "PPTII-A(ETH),PPTII-A,MAX 58,MPRINT G58,HKA57,SMP-M240,SMP-M250,SMP-L258,SMP-L380,SM-L200,SM-L204,MPTEII,MPTII-LV,POS58A,LPQ58,LPQ80,LPQ118,LPG4,HLP106A,HLP106B,HLP106D,HLP106E,LW-888,QR-580,KM-100,KM-100S,MLP2,MLP58A,LP58B,MPT58,MPT58-LV,MPT-II,MPT-II(BT4.0),MPT-III,M1,M2,R42,";
        #endregion

        #region 哪些打印机读取盖开启状态 （Printer that read the open state of the cover）
        /// <summary>
        /// All five models here also appear in NIsAutoReturnStatus, so a model added here and not
        /// there would read the cover state without being in the auto-return group.
        /// </summary>
        public static string DownOpenStatus = "LPQ58,LPQ80,LP58B,SMP-L258,SMP-L380,";
        #endregion

        #region 是否有切纸刀
        /// <summary>
        /// Have the cutter list
        /// </summary>
        public static string HaveCuter = "TP801,TP805,TP806,POS80A,POS80B,POS80C,DT-210,DT-230,SMP-R381,SMP-R385,SMP-R386,ELGIN i9,MPRINT G80,MAX80X,HKA80,STEP-5,STEP-5e,";
        #endregion
        #region 选择连接类型是否分两种协议模式
        /// <summary>
        /// two protocol control.
        /// </summary>
        public static string HaveTwoProtocol = "DP-24,DP-34,LPQ58,LPQ80,LPQ118,LPG4,LP58B,L-2,L-3,HLP106A,HLP106B,HLP106D,HLP106E,LW-888,QR-580,KM-100,SMP-L258,SMP-L380,R42,";
        #endregion
        #region 检测状态时分两种协议
        /// <summary>
        /// Check the status of two agreement
        /// </summary>
        public static string CheckProtocol = "DP-24,DP-34,LPQ58,LPQ80,LP58B,L-2,L-3,SMP-L258,SMP-L380,";
        #endregion
        #region 指定是小标签系列
        /// <summary>
        /// control the small label printer.
        /// </summary>
        public static string HLP_SmallLabel = "HLP106A,HLP106B,HLP106D,HLP106E,";
        #endregion

        #region HLP106_Serial 
        /// <summary>
        /// 打印机常量 (printer constants)
        /// </summary>
        /// <remarks>
        /// 该常量是指这样系列的打印机，隶属于这众系列的打印机，很多指令是相同的， 便于达到相同的软件执行效果
        /// </remarks>
        public static string HLP106_Serial = "LPQ118,LPG4,HLP106A,HLP106B,HLP106D,HLP106E,LW-888,QR-580,KM-100,KM-100S,KM-100NET,SP2430,L-5,TP-44,R42,";
        #endregion

        /// <summary>
        /// Same names as HLP106_Serial minus HLP106A and SP2430, written as its own literal, so a
        /// model added to HLP106_Serial is not picked up here.
        /// </summary>
        public static string HLP106B_Serial = "LPQ118,LPG4,HLP106B,HLP106D,HLP106E,LW-888,QR-580,KM-100,KM-100S,KM-100NET,L-5,TP-44,R42,";

        #region StarProtocol 
        /// <summary>
        /// 编码 (code)
        /// </summary>
        /// <remarks>
        /// 星号指令打印机按编码系列功能提示，包括不带热敏头的打印机也行
        /// </remarks>
        public static string StarProtocol = "MPTEII,SMP-M250,SM-L200,SM-L204,";
        #endregion

        #region 读取IDN打印机版本使用(GO Country Printer)
        /// <summary>
        /// Same text as the prefix of LPT_Read_Support_Series, but that field repeats the literal
        /// instead of referencing this one, so the two must be edited together to stay equal.
        /// </summary>
        public static string PPTII_Serial = "PPTII-A(ETH),PPTII-A,MAX 58,POS58A,MPRINT G58,MPT58-LV,HKA57,";
        #endregion
        #region
        /// <summary>
        /// Same set as CheckProtocol without LP58B; IsbtnSetSecretKey is assigned from this field
        /// further down, so it must stay declared above that line.
        /// </summary>
        public static string LPQ_Serial = "DP-24,DP-34,LPQ58,LPQ80,L-2,L-3,SMP-L258,SMP-L380,";
        #endregion

        #region TP_Serial
        /// <summary>
        /// Same text as HaveCuter, kept as a separate literal. Six fields below read this value
        /// during initialization (LPT_Read_Support_Series and five direct aliases), so it must stay
        /// declared above all of them.
        /// </summary>
        public static string TP_Serial = "TP801,TP805,TP806,POS80A,POS80B,POS80C,DT-210,DT-230,SMP-R381,SMP-R385,SMP-R386,ELGIN i9,MPRINT G80,MAX80X,HKA80,STEP-5,STEP-5e,";
        #endregion
        #region TP805_Serials
        /// <summary>
        /// Each of these seven names is also in TP_Serial; the list is written out, not derived, so
        /// it does not follow changes to TP_Serial.
        /// </summary>
        public static string TP805_Serial = "TP805,POS80B,SMP-R385,MPRINT G80,MAX80X,HKA80,STEP-5,";
        #endregion
        #region MLP2 /M-5_Serials
        /// <summary>
        /// MLP2 and M-5 also appear as a pair in several of the button lists below, each written
        /// out by hand rather than taken from this field.
        /// </summary>
        public static string MLP2_Serial = "MLP2,M-5,";
        #endregion
        #region LPT method read rotation
        /// <summary>
        /// The prefix ends with a comma, so appending TP_Serial keeps the separator: the joined
        /// text runs "...MPT58-LV,HKA57,TP801,TP805,..." and ends "STEP-5e,", giving 7 + 17 = 24
        /// names.
        /// </summary>
        public static string LPT_Read_Support_Series = "PPTII-A(ETH),PPTII-A,MAX 58,POS58A,MPRINT G58,MPT58-LV,HKA57,"
                                            + TP_Serial;
        #endregion

        #region (需自动返回打印机状态的打印机,控制打印机执行自动返回状态)
        /// <summary>
        /// Printer need to returning status.
        /// </summary>
        public static string NIsAutoReturnStatus = "MAX 58,PPTII-A,LPQ58,LPQ80,LP58B,SMP-M250,SM-L200,SM-L204,MPT58-LV,SMP-L258,SMP-L380,HKA57,";
        #endregion

        #region 决定打印机执行 "连线测试" 功能是否开启
        /// <summary>
        /// if make up the right series do the connect test.
        /// </summary>
        public static string strHaveConnectTestPrinterList = "LPQ58,LPQ80,LPQ118,LPG4,LP58B,HLP106B,HLP106D,HLP106E,KM-100,KM-100S,HLP106A,LW-888,QR-580,SMP-L258,SMP-L380,SP2430,R42,";
        #endregion

        #region 决定是否打印机除了AA/AB协议外添加其他命令的方式
        /// <summary>
        /// go command need midify in the N proto
        /// </summary>
        public static string NIsbtnManageImage = "LPQ118,LPG4,PPTII-A(ETH),PPTII-A,MAX 58,POS58A,MPRINT G58,HKA57,SMP-M240,MPT-II,MPT-II(BT4.0),LP58B,MLP58A,MPT58-LV,KM-100,HLP106B,HLP106A,HLP106D,HLP106E,LW-888,QR-580,DP-24,DP-34,LPQ58,LPQ80,SMP-L258,SMP-L380,L-2,L-3,MPT8,M-8,MLP2,M-5,R42,";
        #endregion
       
        #region 废弃
        /// <summary>
        /// A single name still carries the trailing comma, keeping the same text format as the
        /// longer lists.
        /// </summary>
        public static string NIsbtnFontDownload = "LP58B,";
        #endregion

        #region 废弃
        /// <summary>
        /// command need to modufy in KG GXF GUF and N proto
        /// </summary>
        public static string NIsbtnDownloadImageFMode = "LPQ118,LPG4,SM-L200,SM-L204,KM-100,HLP106B,HLP106A,HLP106D,HLP106E,LW-888,QR-580,MLP2,M-5,R42,";
        #endregion

        #region 废弃 
        // 配置代码页 / Configuration code page
        public static string NIsbtnCodePageSetting = "LPQ118,LPG4,LP58B,KM-100,HLP106B,HLP106A,HLP106D,HLP106E,LW-888,QR-580,R42,";
        #endregion

        #region 废弃 列出要作参数设定却已给过AA/AB协议外的命令，这些灰色样式的列表 
        /// <summary>
        /// "M1"/"M2" here and "M-1"/"M-2" in other lists are different text entries; a list that
        /// holds one spelling does not contain the other.
        /// </summary>
        public static string IsbtnParameterSetting = "DP-24,DP-34,LPQ58,LPQ80,SMP-M240,SMP-M250,SMP-L258,SMP-L380,SM-L200,SM-L204,MPTEII,MLP2,MPT-II,MPT-II(BT4.0),MPT-III,M1,M2,MPT8,M-8,LPQ118,LPG4,HLP106A,HLP106B,HLP106D,HLP106E,LW-888,QR-580,KM-100,L-2,L-3,M-5,PPTII-A(ETH),PPTII-A,MAX 58,MPRINT G58,MLP58A,LP58B,HKA57,R42,";
        #endregion
        #region 废弃 列出要作条码测试却已给过AA/AB协议外的命令，这些灰色样式的列表 
        /// <summary>
        /// Every model here also appears in NIsbtnCharacterTest except MLP58A.
        /// </summary>
        public static string NIsbtnBarcodeTest = "MLP58A,LP58B,DP-24,DP-34,LPQ58,LPQ80,MPT8,M-8,SMP-L258,SMP-L380,MLP2,M-5,";
        #endregion

        #region 列出要作字符测试却已给过AA/AB协议外的命令，这些灰色样式的列表
        /// <summary>
        /// Print for test in the D12-- BitMap
        /// </summary>
        public static string NIsbtnCharacterTest = "PPTII-A(ETH),PPTII-A,MAX 58,POS58A,MPRINT G58,MPT58-LV,LP58B,HKA57,KM-100,LPQ118,LPG4,HLP106A,HLP106B,HLP106D,HLP106E,LW-888,QR-580,MPT8,M-8,DP-24,DP-34,LPQ58,LPQ80,L-2,L-3,SMP-L258,SMP-L380,MLP2,M-5,R42,";
        #endregion
        #region 废弃
        /// <summary>
        /// Shares no model with OIsbtnBlockPrint below, so each block-print model falls into at
        /// most one of the two lists.
        /// </summary>
        public static string NIsbtnBlockPrint = "MLP58A,MLP2,M-5,";
        #endregion
        #region
        /// <summary>
        /// Same set of names as CheckProtocol in a different order, that is LPQ_Serial plus LP58B.
        /// </summary>
        public static string OIsbtnBlockPrint = "LP58B,DP-24,DP-34,LPQ58,LPQ80,L-2,L-3,SMP-L258,SMP-L380,";
        #endregion
        #region 废弃
        /// <summary>
        /// Its text equals PPTII_Serial followed by LPQ_Serial followed by MLP2_Serial, but it is
        /// one literal, so changes to those three lists do not reach it.
        /// </summary>
        public static string NIsbtnPrintConfigInfo = "PPTII-A(ETH),PPTII-A,MAX 58,POS58A,MPRINT G58,MPT58-LV,HKA57,DP-24,DP-34,LPQ58,LPQ80,L-2,L-3,SMP-L258,SMP-L380,MLP2,M-5,";
        #endregion
        #region 废弃
        /// <summary>
        /// Contains no model from HaveCuter, so the cutter models and this list are disjoint.
        /// </summary>
        public static string NIsbtnCutPaper10Times = "DP-24,DP-34,LPQ58,LPQ80,PPTII-A(ETH),PPTII-A,MAX 58,POS58A,HKA57,SMP-M240,SMP-M250,SMP-L258,SMP-L380,SM-L200,SM-L204,MPRINT G58,L-2,L-3,MLP2,MPT-II,MPT-II(BT4.0),MPTEII,MPTII-LV,LPQ118,LPG4,HLP106A,HLP106B,HLP106D,HLP106E,LW-888,QR-580,KM-100,MPT8,M-1,M-2,M-5,M-6,M-8,MLP58A,LP58B,MPT58-LV,R42,";
        #endregion
        #region 废弃
        /// <summary>
        /// MPT-II and MPT-II(BT4.0) are separate entries; listing one does not add the other.
        /// </summary>
        public static string NIsbtnMonyBoxTest = "L-2,L-3,SMP-M240,SMP-M250,SM-L200,SM-L204,MLP2,MPT-II,MPT-II(BT4.0),MPTEII,MPTII-LV,LPQ118,LPG4,HLP106A,HLP106B,HLP106D,HLP106E,LW-888,QR-580,KM-100,MPT8,M-1,M-2,M-5,M-6,M-8,MLP58A,MPT58-LV,R42,";
        #endregion
        #region 废弃
        /// <summary>
        /// Every model here except MLP58A and MPT58-LV is also in NIsbtnBarcodeTest or
        /// HLP106_Serial.
        /// </summary>
        public static string NIsbtnCodePageTest = "MLP58A,LP58B,MPT58-LV,KM-100,HLP106A,HLP106B,HLP106D,HLP106E,LW-888,QR-580,DP-24,DP-34,LPQ58,LPQ80,LPQ118,LPG4,MPT8,M-8,SMP-L258,SMP-L380,MLP2,M-5,R42,";
        #endregion
        #region 废弃
        /// <summary>
        /// About status control
        /// </summary>
        public static string NIsbtnPrinterStatus = "MLP58A,LPQ118,LPG4,HLP106A,HLP106B,HLP106D,HLP106E,KM-100,LW-888,QR-580,MPT8,M-8,MLP2,M-5,R42,";
        #endregion

        #region 废弃  (文本直印)
        public static string NIsbtnPrintText = "";
        #endregion 废弃
        #region 废弃  (串口通信参数 AD指令装置设定)
        /// <summary>
        /// About the COM Setting usr AD
        /// </summary>
        public static string IsbtnSetingAD = TP_Serial;
        #endregion
        #region 废弃  (硬体资讯 GR)
        /// <summary>
        /// ALL about printer used of GR.
        /// </summary>
        public static string NIsbtnHardwareInfo = "PPTII-A(ETH),PPTII-A,MAX 58,POS58A,MPRINT G58,LP58B,MLP58A,MPT58-LV,HKA57,DP-24,DP-34,LPQ58,LPQ80,SMP-M240,SMP-M250,SMP-L258,SMP-L380,SM-L200,SM-L204,MPTEII,MPT-II,MPT-II(BT4.0),MPT8,M-8,MLP2,M-5,"
                                                     + HLP106_Serial;
        #endregion
        #region 废弃 (读取印表机参数 )
        /// <summary>
        /// ID SN
        /// </summary>
        public static string NIsButtonIDSN = "";
        #endregion
        #region 废弃  (设定印表机 IDn )
        public static string NIsbtnIDSN = "";
        #endregion
        #region 废弃  (读取印表机参数 ID01 Firmware 版本查询指令 )
        /// <summary>
        /// Can't seting the IDN and Not support 77H
        /// </summary>
        public static string IsbtnRFID = "MPT8,M-8";

        #endregion

        #region 废弃  (销售资讯)
        /// <summary>
        /// Equals TP_Serial without ELGIN i9 and MPRINT G80, written as its own literal rather than
        /// derived from TP_Serial.
        /// </summary>
        public static string IsbtnSellPrint = "TP801,TP805,TP806,POS80A,POS80B,POS80C,DT-210,DT-230,SMP-R381,SMP-R385,SMP-R386,MAX80X,HKA80,STEP-5,STEP-5e,";
        #endregion

        #region 废弃  (ELGin 标签样式设定)
        /// <summary>
        /// Holds the same single name as IsbtnUSBSetting further down.
        /// </summary>
        public static string IsbtnLabelStyleSetting = "ELGIN i9,";

        #endregion
        #region 废弃 (DIP开关设定)
        /// <summary>
        /// Takes the value TP_Serial has during type initialization; reassigning TP_Serial later at
        /// run time leaves this field unchanged.
        /// </summary>
        public static string IsbtnDIPSetting = TP_Serial;
        #endregion
        #region 废弃    (纸宽设定)
        /// <summary>
        /// Another TP_Serial alias, copied once during type initialization like IsbtnDIPSetting.
        /// </summary>
        public static string IsbtnSetPaperWidth = TP_Serial;
        #endregion
        #region 废弃  (乙太网路设定)
        /// <summary>
        /// TM-58L appears in no other list here, and only the Ethernet variant PPTII-A(ETH) is
        /// listed, not plain PPTII-A.
        /// </summary>
        public static string IsbtnEthernetSetting = "TP801,TP805,TP806,POS80A,POS80B,POS80C,DT-210,DT-230,PPTII-A(ETH),MAX 58,POS58A,MPRINT G58,TM-58L,MAX80X,HKA80,STEP-5,STEP-5e,";
        #endregion
        #region 废弃      (字符记录学习)
        /// <summary>
        /// Same text as NConnectTest, kept as a separate literal.
        /// </summary>
        public static string IsbtnStartLearn = "LPQ118,LPG4,HLP106A,HLP106B,HLP106D,HLP106E,LW-888,QR-580,KM-100,R42,";
        #endregion

        #region 废弃  (清除学習記錄值)
        /// <summary>
        /// The only list here that names R42 alone.
        /// </summary>
        public static string IsbtnCLSLearnFlag = "R42,";
        #endregion
        #region 废弃 (打印机硬件设置)
        /// <summary>
        /// Same four names as StarProtocol in a different order, but written out, unlike
        /// IsbtnSetManufactureID, which references StarProtocol.
        /// </summary>
        public static string IsbtnMaintenanceCounter = "SMP-M250,SM-L200,SM-L204,MPTEII,";

        #endregion
        #region 废弃 (下载网页)
        /// <summary>
        /// Only the Ethernet variant is listed; "PPTII-A" without the suffix is a separate entry in
        /// the other lists.
        /// </summary>
        public static string IsbtnDownloadWebPage = "PPTII-A(ETH),";
        #endregion

        #region 废弃  (ELGin USB Port 设定)
        /// <summary>
        /// Same single name as IsbtnLabelStyleSetting.
        /// </summary>
        public static string IsbtnUSBSetting = "ELGIN i9,";
        #endregion
        #region 废弃
        /// <summary>
        /// Aliases StarProtocol, which must stay declared above this line or this field would be
        /// null.
        /// </summary>
        public static string IsbtnSetManufactureID = StarProtocol;
        #endregion

        #region 废弃   (黑标设置)
        /// <summary>
        /// TP_Serial alias, set during type initialization and not updated if TP_Serial is later
        /// reassigned.
        /// </summary>
        public static string IsbtnBlackMarkSetting = TP_Serial;

        #endregion

        #region 工厂设置(机种设置)
        /// <summary>
        /// A TP_Serial alias, like the other TP_Serial copies above.
        /// </summary>
        public static string IsbtnFactorySetting = TP_Serial;
        #endregion
        #region 废弃
        /// <summary>
        /// Aliases LPQ_Serial and depends on it being declared earlier in the class.
        /// </summary>
        public static string IsbtnSetSecretKey = LPQ_Serial;
        #endregion
        #region
        /// <summary>
        /// Every name here is also in strHaveConnectTestPrinterList, which adds the
        /// LPQ58/LPQ80/LP58B group, KM-100S, SP2430 and the SMP-L models.
        /// </summary>
        public static string NConnectTest = "LPQ118,LPG4,HLP106A,HLP106B,HLP106D,HLP106E,LW-888,QR-580,KM-100,R42,";
        #endregion

        #region 添加DFU下载字库指令

        /// <summary>
        /// Mixes HLP106-group models with StarProtocol models and MLP2/M-5, rather than being
        /// derived from any one group.
        /// </summary>
        public static string DFU_Command = "LPQ118,LPG4,HLP106A,HLP106B,HLP106D,HLP106E,LW-888,QR-580,KM-100,PPTII-A(ETH),SMP-M250,SM-L200,SM-L204,MPTEII,MLP2,M-5,R42,";

        #endregion

    }
}
