using System;
using System.Drawing;
using System.Text;

namespace CaldeBex
{
    /// <summary>
    /// Process-wide settings and live state shared by every form, plus the native entry points of
    /// the scan-tool and sensor wrapper DLLs and the writer for the configuration file. Everything
    /// is static, so any form that changes a value changes it for all others.
    /// </summary>
    class TormeTra
    {
        public static string Version = "14.2.0";
        /// <summary>
        /// Sizes the per-channel arrays below. Several of them use literal initializers with
        /// exactly 8 entries, so changing this constant also means editing those lists, or indexing
        /// by channel will go out of range or leave gaps.
        /// </summary>
        public const int MaxChannels = 8;
        public static UInt32[] ChannelID = new UInt32[MaxChannels];
        public static UInt32[] ChannelCollectionMode = new UInt32[MaxChannels];
        /// <summary>
        /// Display labels, one per channel, in channel order.
        /// </summary>
        public static string[] ChannelIDString = { "RPM (800-5000)", "VSS (0-200)", "Coolant (50-200F Temp.Only)", "Throttle Pos. (0-100%)", "MAF (0-655)", "O2-Bank 1 Sensor 1", "EVAP Purge (0-100%)", "Short-Term Fuel Trim-Bank 1 (-100 to 100%)" };
        /// <summary>
        /// ChannelIDString as the parameter window last showed it; a channel whose entry differs
        /// is refreshed there.
        /// </summary>
        public static string[] ChannelIDStringOld = new string[MaxChannels];
        //OBD mode put before a PID's hex text in ChannelIDString: "01" + "0C" requests engine RPM.
        public static string ModePrefix = "01";
        public static string[] ChannelUnits = new string[MaxChannels];
        public static Boolean Initialized = false;
        public static Boolean Connected = false;
        public static int[] ChannelMin = new int[MaxChannels];
        /// <summary>
        /// By default each channel runs from 0 to 100 until it is configured.
        /// </summary>
        public static int[] ChannelMax = { 100, 100, 100, 100, 100, 100, 100, 100 };
        public static string[] ChannelNames = { "C0", "C1", "C2", "C3", "C4", "C5", "C6", "C7" };
        public static string[] ChannelAcronyms = { "", "", "", "", "", "", "", "" };

        public static int[] MathChannelMin = new int[MaxChannels];
        public static int[] MathChannelMax = { 100, 100, 100, 100, 100, 100, 100, 100 };
        public static string[] MathChannelNames = { "M0", "M1", "M2", "M3", "M4", "M5", "M6", "M7" };

        /// <summary>
        /// The dashboard has 6 gauge slots, so these four arrays must stay the same length. By
        /// default only the first gauge is enabled.
        /// </summary>
        public static UInt32[] DashChannel = new UInt32[6];
        public static UInt32[] DashChannelID = new UInt32[6];
        public static Boolean[] DashGaugeValid = new Boolean[6];
        public static Boolean[] DashGaugeEnable = { true, false, false, false, false, false };
        //Indices of DashGaugeValid and DashGaugeEnable
        public enum DashElements { RPM = 0, kph = 1, MAP = 2, ECT = 3, TP = 4, O2S1 = 5 }

        //SAE J1979 service and PID numbers read by the dashboard
        public const Byte SID_MODE_1 = 0x01;
        public const Byte PID_AVAILABLE_PIDS_01_20 = 0x00;
        public const Byte PID_COOLANT_TEMP = 0x05;
        public const Byte PID_INTAKE_MAP = 0x0B;
        public const Byte PID_ENGINE_RPM = 0x0C;
        public const Byte PID_VEHICLE_SPEED = 0x0D;
        public const Byte PID_AIR_INTAKE_TEMP = 0x0F;

        //Columns of the parameter window's PID list (listViewPIDs)
        public enum PIDInfoTable { Mode = 0, PID, Bytes, Description, MetricMin, MetricMax, MetricUnits, EnglishMin, EnglishMax, EnglishUnits, Acronym }
        public static int  GaugeTimerInterval = 475;
        public static int GaugeRedrawInterval = 200;

        public static int AcquisitionMethod = 2; //ST ACQ TYPE
        //AcquisitionMethod values: 0 simulation (DAQ board, no vehicle), 1 ELM327 serial, 2 J2534 pass-thru, 3 OT1/MTS
        public const int ET_SIMULATION = 0;
        public const int ET_ELM327 = 1;
        public const int ET_OBDLINK = 2;
        public const int ET_OT1 = 3;
        public const int SIMULATION = ET_SIMULATION;
        public const int ELM = ET_ELM327;
        public static string capSimSelected = "Simulation is the selected acquisition method: there is no vehicle connection.";
        public static string capSimAppName = "CaldeBex";


        public static string QuickPick1Name = "Select PID";		//quickpick1 string
        public static string QuickPick2Name = "Select PID";		//quickpick2 string
        public static string QuickPick3Name = "Select PID";		//quickpick3 string
        public static string QuickPick4Name = "Select PID";		//quickpick4 string

        public static string SerialPortName = "Serial Ports";
        public static int SerialPortBaudRate = 9600;
        public static int SerialPortNumber = 0;
        public static int mtsPortIndex = 0;                   //mts was connected to this serial port

        //Product status flag.  0 is assumed to be a demo version.  The # of samples that can be collected during a
        //diagnostic run is limited   This number is initialized by in the CheckRegistration and CheckRegistrationNew
        //subroutines in the module RegistrationContact
        public static Byte RegistrationByte = 0;


        public static int ELMTimerInterval = 160;

        //ELM protocol selection
        public static String[] ElmProtocolNames = {
                         "CPT VPW",          // CPT_ACQ_ELM327_VPW
                         "CPT KWP1281",      // CPT_ACQ_ELM327_1281
                         "CPT CAN",          // CPT_ACQ_ELM327_CAN
                         "CPT KWP14230",     // CPT_ACQ_ELM327_14230
                         "CPT KWP2000 BAUD", // CPT_ACQ_ELM327_2000_B
                         "CPT KWP SLOW",     // CPT_ACQ_ELM327_KWP_SLOW
                         "CPT KWP 1 BD",     // CPT_ACQ_ELM327_KWP_1_BD
                         "CPT CAN AUTO",     // CPT_ACQ_ELM327_CAN_AUTO
                         "CPT CAN SW AUTO",  // CPT_ACQ_ELM327_CAN_SW_AUTO
                         "CPT SIEMENS AK" }; // CPT_ACQ_ELM327_SIEMENS_AK

        /// <summary>
        /// Indexed by ELM protocol value, giving the combo box index to select. For example,
        /// ElmProtocol 1 ("CPT KWP1281") selects combo entry 2. It has 10 entries to match
        /// ElmProtocolNames. Values 6 and 8 each appear twice, so a combo index cannot be mapped
        /// back to one ELM value through this table.
        /// </summary>
        public static int[] ElmToProtocolComboBoxConversion = { 0, 2, 1, 3, 4, 7, 6, 8, 6, 8};   //ELM value to comboBox value

        
    
        //Variables to change reliability in collection of ELM

        public static int ElmProtocol = 0;                 //collection protocol

        public static int ELMReadChannelDelay = 145;
        public static int ELMDelayBetweenChannelReads = 105;
        public static String ELMDelay = "Fast";
        public static int ELMRealTimeDelay = 525;   //Delay used in CaptureDashDataSequence()

        public static int NextAvailableChannel = 0;
        //END


        public static Boolean TestBool = true;
        public static Boolean ReplayData = false;
        /// <summary>
        /// Ordered from the largest value to the smallest.
        /// </summary>
        public static int[] ReplaySpeeds = { 500, 250, 100, 50,10};
        public static Boolean DataFileOpen = false;


        public static Boolean ParFileOpened = false;            //indicates that a parameter file has been opened.

        public static double[] DataVal = new double[MaxChannels];

        /// <summary>
        /// The minimum starts at a huge value so the first real sample always replaces it. For
        /// example, a first reading of 1200 is below 9.999999999e+07, so DataMin becomes 1200.
        /// </summary>
        public static double[] DataMin = new double[] { 9.999999999e+07, 9.999999999e+07, 9.999999999e+07, 9.999999999e+07,
                                                        9.999999999e+07, 9.999999999e+07, 9.999999999e+07,  9.999999999e+07 };

        /// <summary>
        /// The maximum starts at a huge negative value for the same reason: the first sample always
        /// becomes the maximum.
        /// </summary>
        public static double[] DataMax = new double[] { -9.999999999e+07, -9.999999999e+07, -9.999999999e+07, -9.999999999e+07,
                                                         -9.999999999e+07, -9.999999999e+07, -9.999999999e+07,  -9.999999999e+07 };

        public static Boolean English = true;
        public static Byte EnglishNumeric = 1;  //J2534 metric or english.  0 = english, 1= metric

        /// <summary>
        /// The defaults agree with each other: a 500 ms timer gives 1000 / 500 = 2 samples per
        /// second. If one of these is changed, the related values should be changed with it.
        /// </summary>
        public static double IntervalMultiplier = .5;
        public static int TimerInterval = 500;                  //Default. DashboardDataCollection timer interval
        public static int SamplesPerSecond = 2;
        //*** DTC, pending DTC,FF and O2 and VehicleStatus to config file FORM***

        public static System.Drawing.Color AnalysisHeaderColor = Color.Blue;
        public static System.Drawing.Color AnalysisFooterColor = Color.Blue;

        public static Color[] color = new Color[] { Color.Black, Color.Black, Color.Black, Color.Black,
                                                    Color.Black,  Color.Black, Color.Black,  Color.Black };

        public static Color[] Mathcolor = new Color[] { Color.Black, Color.Black, Color.Black, Color.Black,
                                                        Color.Black,  Color.Black, Color.Black,  Color.Black };

        //DTC Report
        public static string DTCHeader = "Diagnostic Trouble Code Analysis";//contains the requested header from		
        public static System.Drawing.Color DTCHeaderColor = Color.Black;	//color of header from
        public static Boolean DTCHeaderEnabled = true;			//Header enabled?



        public static string DTCFooter = "Sample Works® 2015";	//contains the requested footer from
        public static System.Drawing.Color DTCFooterColor = Color.Black;	//color of footer from
        public static Boolean DTCFooterEnabled = true;			//Footer enabled?

        //Freeze Frame Report
        public static string FFHeader = "Enter FF Report Header";//contains the requested header from		
        public static System.Drawing.Color FFHeaderColor = Color.Black;	//color of header from
        public static Boolean FFHeaderEnabled = true;			//Header enabled?

        public static string FFFooter = "Sample Works® 2013";    //contains the requested footer from
        public static System.Drawing.Color FFFooterColor = Color.Black;	//color of footer from
        public static Boolean FFFooterEnabled = true;			//Footer enabled?

        //Vehicle Status Report
        public static string VSHeader = "Enter Veh Status Report Header";//contains the requested header from		
        public static System.Drawing.Color VSHeaderColor = Color.Black;	//color of header from
        public static Boolean VSHeaderEnabled = true;			//Header enabled?

        public static string VSFooter = "Sample Works® 2013";    //contains the requested footer from
        public static System.Drawing.Color VSFooterColor = Color.Black;	//color of footer from
        public static Boolean VSFooterEnabled = true;			//Footer enabled?

        //Pending DTC Report
        public static string PendingDTCHeader = "Diagnostic Trouble Code Analysis";//contains the requested header from		
        public static System.Drawing.Color PendingDTCHeaderColor = Color.Black;	//color of header from
        public static Boolean PendingDTCHeaderEnabled = true;			//Header enabled?

        public static string PendingDTCFooter = "Sample Works® 2015";	//contains the requested footer from
        public static System.Drawing.Color PendingDTCFooterColor = Color.Black;	//color of footer from
        public static Boolean PendingDTCFooterEnabled = true;			//Footer enabled?

        //O2Test Report
        public static string O2Header = "Enter O2 Test Report Header";//contains the requested header from		
        public static System.Drawing.Color O2HeaderColor = Color.Black;	//color of header from
        public static Boolean O2HeaderEnabled = true;			//Header enabled?

        public static string O2Footer = "Sample Works® 2013";    //contains the requested footer from
        public static System.Drawing.Color O2FooterColor = Color.Black;	//color of footer from
        public static Boolean O2FooterEnabled = true;			//Footer enabled?

        //****END header footer** END FIND STRING 'h&f' to find header/footer related variables ***
        public static string InstallDirectory = "C:\\Program Files\\TaltaRia\\J2534";                          //indicates the directory where the application is installed

        /// <summary>
        /// Evaluated once, when the class is initialized, from the starting value of
        /// InstallDirectory. Assigning InstallDirectory later does not update this path.
        /// </summary>
        public static string DataFileDirectory = InstallDirectory + "\\DataFiles";

        public static string CustomerInfoFile = "";

        public static Boolean FirstOBDIIAccess = true;                      //first time OBDII has been accessed
        public static Boolean FirstDTCAccess = true;
        public static Boolean ValidParameters = false;            //False -- startup; True-- config has occured (not relative to continue button)
        public static Boolean PendingDTC = false;                //false-- no hard DTC's; True-- set True by button1.click and used to initiate reading of pending codes
        public static Boolean StoredDTCRead = false;              //true-- stored dtc's are valid, false-- self-explanatory											
        public static Boolean PendingDTCRead = false;             //true-- pending dtc's are valid, false-- self-explanatory											
        public static Boolean RunStoredDTCtest = true;  //Checkbox to see if we should do hadrd DTC's
        public static Boolean RunStoredDTCreport = true;//Checkbox to see if we should do hard DTC report
        public static Boolean RunPendingDTCtest = true; //Checkbox to see if we should do pending DTC's
        public static Boolean RunPendingDTCreport = true;//Checkbox to see if we should do pending DTC report
        public static Boolean RunO2test = true;         //Checkbox to ran O2 test
        public static Boolean RunFreezeFrameReport = true;//Checkbox to see if we should do FF report
        public static Boolean RunVehicleStatusReport = true;//Checkbox to see if we should do VS report
        public static Boolean DeviceCommunicationError = false;

        public static System.Collections.ArrayList ValidParametersArrayList = new System.Collections.ArrayList();


        //***J2534 - not found in OBDII.  Added for J2534 compatibility
        public static String LibrayToLoad = null;
        public static String DeviceToUse = null;
        //END ***J2534
        public static UInt32 DeviceID = 0;
        public static UInt32 ProtocolID = 0;
        public static Byte[] ProtocolName = new Byte[32];
        public static UInt32 BaudRate = 10400;   //J2534 is programmed for this value
        public static UInt32 Flags = 0;
        public static UInt32 ChanID = 0;

        public static Byte[] DataValue = new Byte[17];  //added from 'OBDII. may not be needed here.

        /// <summary>
        /// Has 8 entries. Entry 0 is a placeholder, so real rates start at index 1.
        /// </summary>
        public static UInt32[] BaudRateArray = { 0, 10400, 41600, 10400, 10400, 500000, 500000, 250000 };  //zero not used.

        public static Byte[] VINnumber = new Byte[18];
        public static UInt32 ExtendedProtocolID = 0;
        /// <summary>
        /// CAN protocol ids as ExtendedProtocolID keeps them: 6 and 7 are the base ids (their baud
        /// in BaudRateArray), 8 and 9 the extended ids that map back to them.
        /// </summary>
        public enum ProtocolIds : uint { ISO15765_11BIT_500 = 6, ISO15765_29BIT_250 = 7, ISO15765_29BIT_500 = 8, ISO15765_11BIT_250 = 9 }

        public static string ConnectionParameter1 = "USB";      //Indicated the J2534 is hard wired to a USB port. not used at the moment.
        public static int ConnectionParameter2 = 0;             //Indicates the channel number of the J2534 device associated with USB port
        public static int ConnectionParameter3 = 1;             //Indicates the J2534 protocol to use with the COM? port.                      
        //For the Actia, OBD II protocol selection equates 1 to SAE1850VPW


        public static SavedParam[] ParametersFromFile = new SavedParam[1000];

        //END ***J2534

        public static Boolean ValidationPromptDisabled = false;
        public static Boolean FileExport = false;
        public static string DealerURL = "http://taltaria.example/software/Redirect1.html";  //use this url in the 'more info' button on the validation dialog box
        /// <summary>
        /// 128 slots, which are null until filled for reference types.
        /// </summary>
        public static PIDStruct[] NormalizedPIDs = new PIDStruct[128];  //Holds incoming PID data to be normalized.

        /// <summary>
        /// 32 input slots.
        /// </summary>
        public static InputInformation[] mtsInputInfo = new InputInformation[32];

        //Optical Tach interface variables

        public static byte OT1ConfigurationRead = 0;
        public static Boolean SuppressOT1ProgramPrompt = false;
        public static Boolean OT1DashConfigured = false;
        public static Boolean OT1Present = false;

        /// <summary>
        /// 16 entries.
        /// </summary>
        public static uint[] OT1ChannelPIDconfig = new uint[16];


        /// <summary>
        /// The defaults (multiplier 1, additive 0) leave a reading unchanged.
        /// </summary>
        public static double[] mtsConvesrionMultiplier = { 1, 1, 1, 1, 1, 1, 1, 1 };
        public static double[] mtsConversionAdditive = { 0, 0, 0, 0, 0, 0, 0, 0 };
        /// <summary>
        /// 8888888 serves as the default maximum for each channel.
        /// </summary>
        public static double[] mtsChannelMax = { 8888888,8888888,8888888,8888888,8888888,8888888,8888888,8888888 };
        public static double[] mtsChannelMin = { 0, 0, 0, 0, 0, 0, 0, 0 };
        public static uint[] mtsChannelNumber = { 0, 0, 0, 0, 0, 0, 0, 0 };
        public static int[] mtsCountMin = { 0, 0, 0, 0, 0, 0, 0, 0 };
        /// <summary>
        /// Each raw count spans 0 to 1023 by default, which is a 10-bit range.
        /// </summary>
        public static int[] mtsCountMax = { 1023,1023,1023,1023,1023,1023,1023,1023 };

        public static int AuxInputs = 0;
        public static int InnovateTimeInterval = 10; //time interval in msec.  1000 = 1 second.

        public static Boolean MTSdllLoaded = false;  //Innovate's add-on DLL  


        //MTS added 10/15/08
        public static double VSS = 0;
        public static double MAF = 0;
        public static double MPG = 0;
        public static double Flow = 0;
        public static int VSSchannel = 0;
        public static int  MAFchannel = 0;
        //END MTS added 10/15/08

        // This is the name of the file if the current parameter file is being autosaved.  It is null
        // if the parameter file hasnt been open, or opened, but not autosaved.
        public static Boolean AutoSaveParFileFlag = false;
        public static Boolean ParFileSaveFlag = false;
        public static string AutoParFileName = null;

        //Added for print report
        public static String FirstName = "";
        public static String LastName = "";
        public static String Address1 = "";
        public static String Address2 = "";
        public static String City = "";
        public static String State = "";
        public static String PostalCode = "";
        public static String Phone = "";
        public static String Other = "";
        public static String Make = "";
        public static String Model = "";
        public static String Year = "";
        public static String VIN = "";
        public static String Engine = "";
        public static String Weight = "";
        public static String Width = "";
        public static String AspectRatio = "";
        public static String Diameter = "";
        public static String InfoNotes = "";

        //PINVOKE calls to J2534 device
        [System.Runtime.InteropServices.DllImport("J2534Wrapper.dll")]
        public static extern UInt32 LoadDLL(string DLLtoLoad);

        [System.Runtime.InteropServices.DllImport("J2534Wrapper.dll")]
        public static extern void UnloadDLL();

        [System.Runtime.InteropServices.DllImport("J2534Wrapper.dll")]
        public static extern UInt32 OpenDevice(ref UInt32 Device);

        [System.Runtime.InteropServices.DllImport("J2534Wrapper.dll")]
        public static extern UInt32 CloseDevice(UInt32 Device);

        [System.Runtime.InteropServices.DllImport("J2534Wrapper.dll")]
        public static extern UInt32 IOcontrolVolt(UInt32 Device, int VoltageToRead, ref UInt32 Voltage);

        [System.Runtime.InteropServices.DllImport("J2534Wrapper.dll")]
        public static extern UInt32 Connect(UInt32 DeviceID, UInt32 ProtocolID, UInt32 Flags, UInt32 BaudRate, ref UInt32 pChannelID);

        [System.Runtime.InteropServices.DllImport("J2534Wrapper.dll")]
        public static extern UInt32 StartMsgFilter(UInt32 ChannelID, UInt32 ProtocolID);

        /// <summary>
        /// The result comes back through ReturnValue. The UInt32 return is the status code.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("J2534Wrapper.dll")]
        public static extern UInt32 SendPID(UInt32 ChannelID, UInt32 Protocol, Byte Mode, Byte PID, Byte[] Data, ref double ReturnValue, Byte English);

        [System.Runtime.InteropServices.DllImport("J2534Wrapper.dll")]
        public static extern UInt32 Disconnect(UInt32 ChannelID);

        /// <summary>
        /// A StringBuilder is passed to native code as a writable buffer of its current capacity.
        /// The caller must set a capacity large enough for the error text before calling.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("J2534Wrapper.dll", EntryPoint = "GetError")]
        public static extern void GetError(StringBuilder Error);

        /// <summary>
        /// ProtocolName must be allocated by the caller; the ProtocolName field above is 32 bytes.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("J2534Wrapper.dll")]
        public static extern UInt32 IdentifyProtocol(UInt32 Device, ref UInt32 Protocol, Byte[] ProtocolName, ref UInt32 ProtocolFlags);

        /// <summary>
        /// Data is filled by the native side, so the caller must allocate it large enough for the
        /// codes reported in Number.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("J2534Wrapper.dll")]
        public static extern UInt32 ReadDTC(UInt32 ChannelID, UInt32 Protocol, Byte[] Data, ref Byte Mil, ref UInt32 Number);

        [System.Runtime.InteropServices.DllImport("J2534Wrapper.dll")]
        public static extern UInt32 ClearDTC(UInt32 ChannelID, UInt32 Protocol);

        /// <summary>
        /// The caller allocates all three arrays. numberofpids is passed by ref and updated by the
        /// native side.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("J2534Wrapper.dll")]
        public static extern UInt32 FreezeFrame(UInt32 ChannelID, UInt32 Protocol, double[] FreezeFrameDate, Byte[] SupportedPIDArray, Byte[] DTCValue, ref UInt32 numberofpids, Byte English);



        //MTS specific routines
        [System.Runtime.InteropServices.DllImport("mtsWrapper.dll")]
        public static extern UInt32 mtsLoadDLL();

        [System.Runtime.InteropServices.DllImport("mtsWrapper.dll")]
        public static extern UInt32 mtsConnect(int Port);

        [System.Runtime.InteropServices.DllImport("mtsWrapper.dll")]
        public static extern UInt32 mtsGetNumberOfInputs(ref int InputNumber);

        [System.Runtime.InteropServices.DllImport("mtsWrapper.dll")]
        public static extern UInt32 mtsClearInputCache();

        /// <summary>
        /// The caller allocates DataArray; its length should cover the inputs reported by
        /// mtsGetNumberOfInputs.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("mtsWrapper.dll")]
        public static extern UInt32 mtsReadData(int[] DataArray);

        [System.Runtime.InteropServices.DllImport("mtsWrapper.dll")]
        public static extern void mtsDisconnect();

        [System.Runtime.InteropServices.DllImport("mtsWrapper.dll")]
        public static extern void mtsClearRxBuffer();

        /// <summary>
        /// Saves settings to EdgeConfig.val in InstallDirectory as a flat binary record with no
        /// field names or markers. Whatever reads the file must read the same fields, in the same
        /// order and with the same types. Inserting, removing or reordering a write shifts every
        /// later field, so new fields belong after SuppressOT1ProgramPrompt.
        /// </summary>
        public static void WriteConfig()
        {
            string ConfigFile = InstallDirectory + "\\EdgeConfig.val";

            System.IO.FileStream outFile = new System.IO.FileStream(ConfigFile, System.IO.FileMode.OpenOrCreate);

            System.IO.BinaryWriter w = new System.IO.BinaryWriter(outFile);

            // BinaryWriter sizes fields by their C# type: a Byte takes 1 byte, a Boolean 1 byte,
            // an int 4 bytes little-endian, and a string a length prefix followed by UTF-8 bytes.
            // Changing a field's type changes the layout just as reordering would.
            w.Write(RegistrationByte);
            w.Write(ValidationPromptDisabled);
            w.Write(English);
            w.Write(AcquisitionMethod);
            w.Write(ConnectionParameter1);
            w.Write(ConnectionParameter2);
            w.Write(ConnectionParameter3);

            //DTC Report
            w.Write(DTCHeader);
            // Colors are stored as the 32-bit value from ToArgb, so alpha survives the round trip.
            // Color.FromArgb on the stored int gives back an equal color value, but the
            // known-color name is lost.
            w.Write(DTCHeaderColor.ToArgb());
            w.Write(DTCHeaderEnabled);
            w.Write(DTCFooter);
            w.Write(DTCFooterColor.ToArgb());
            w.Write(DTCFooterEnabled);

            //Freeze Frame Report
            w.Write(FFHeader);
            w.Write(FFHeaderColor.ToArgb());
            w.Write(FFHeaderEnabled);
            w.Write(FFFooter);
            w.Write(FFFooterColor.ToArgb());
            w.Write(FFFooterEnabled);

            //Vehicle Status Report
            w.Write(VSHeader);
            w.Write(VSHeaderColor.ToArgb());
            w.Write(VSHeaderEnabled);
            w.Write(VSFooter);
            w.Write(VSFooterColor.ToArgb());
            w.Write(VSFooterEnabled);

            //Pending DTC Report
            w.Write(PendingDTCHeader);
            w.Write(PendingDTCHeaderColor.ToArgb());
            w.Write(PendingDTCHeaderEnabled);
            w.Write(PendingDTCFooter);
            w.Write(PendingDTCFooterColor.ToArgb());
            w.Write(PendingDTCFooterEnabled);

            //Script status. Do you run DTC, o2, Frezze Frame, etc?
            w.Write(RunStoredDTCtest);
            w.Write(RunStoredDTCreport);
            w.Write(RunPendingDTCtest);
            w.Write(RunPendingDTCreport);
            w.Write(RunO2test);
            w.Write(RunFreezeFrameReport);
            w.Write(RunVehicleStatusReport);


            //O2Test Report
            w.Write(O2Header);
            w.Write(O2HeaderColor.ToArgb());
            w.Write(O2HeaderEnabled);
            w.Write(O2Footer);
            w.Write(O2FooterColor.ToArgb());
            w.Write(O2FooterEnabled);

            // This is the last field written. New settings should follow it so the earlier layout
            // stays unchanged.
            w.Write(SuppressOT1ProgramPrompt);

            // Closing the writer flushes its buffer and closes outFile, so this must come before
            // the file is used elsewhere. The explicit outFile.Close after it does nothing more.
            w.Close();

            outFile.Close();
        }

        /// <summary>
        /// A data file's samples are rows of eight doubles, one per channel. True while a whole row
        /// remains to be read.
        /// </summary>
        public static bool WholeRowRemains(System.IO.BinaryReader reader)
        {
            return reader.BaseStream.Length - reader.BaseStream.Position >= 8 * sizeof(double);
        }

    }
}
