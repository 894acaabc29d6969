/*
 * Holds the state and setup of a CPR evaluation panel. The panel is a WinForms user control that
 * mixes WPF labels and bars, a trace plot and DevExpress layout and editor controls. The
 * constructor builds the designer controls and sets the plot's vertical grid. It keeps the
 * evaluation timer off, starts the one-second time timer and hooks Elapsed handlers to the sound,
 * beep, compression-sound, ventilation-sound and no-flow timers, then applies tolerances, labels,
 * styling and lung visibility. Each of the three visibility and style methods checks
 * InvokeRequired and, off the UI thread, reposts itself with BeginInvoke so controls are only
 * changed on their creating thread. The long field list is the shared state for counting, timing,
 * grading and reporting compressions and ventilations.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Threading;
using System.Reflection;
using System.Windows.Forms;

using Microsoft.DirectX.DirectSound;
using EVDEREL;

namespace SUI
{
    public partial class ucCPREvalV3 : UserControl
    {

        #region Timer Variables

        //ARM Timer
        private ArrayList compPeakCollection = new ArrayList();
        /// <summary>
        /// ArrayList stores every item as object, so numbers added to these lists are boxed and
        /// have to be cast back to their exact type when read.
        /// </summary>
        private ArrayList ventPeakCollection = new ArrayList();
        private ArrayList compTotalCollection = new ArrayList();
        private ArrayList cprCompWaveform = new ArrayList();
        private ArrayList cprVentWaveform = new ArrayList();
        /// <summary>
        /// These arrays have no initializer, so they stay null until assigned, and reading them
        /// before that throws NullReferenceException.
        /// </summary>
        private float[] finalCompWaveformArray;
        private float[] finalVentWaveformArray;
        private int averageCompPeak = 0;
        private int compressionDataPeak = 0;
        private int ventilationDataPeak = 0;
        private float compressionTotalTime = 0;
        private double finalVentDuration = 0;
        /// <summary>
        /// Both timers are static, so one timer of each kind is shared by every instance of this
        /// control; assigning either one from a second panel replaces the timer the first panel
        /// sees.
        /// </summary>
        static System.Timers.Timer aTimer; //ARM Sounds Timer
        static System.Timers.Timer aTimerCoach; //Coach Sounds Timer
        /// <summary>
        /// A new Stopwatch is stopped with zero elapsed time and measures nothing until Start is
        /// called.
        /// </summary>
        private Stopwatch stopwatch = new Stopwatch(); //ARM Timer
        private Stopwatch idleStopwatch = new Stopwatch(); //Idle timer for Coach Mode
        /// <summary>
        /// System.Timers.Timer raises Elapsed on a thread-pool thread unless SynchronizingObject is
        /// set, and the constructor sets it only for noFlowTimer, so handlers of the other timers
        /// must marshal to the UI thread before touching controls.
        /// </summary>
        System.Timers.Timer silentTimer = new System.Timers.Timer(1000); //Used to get the difference in seconds in which the peak and trough
        //are detected
        System.Timers.Timer compSndTimer = new System.Timers.Timer(300);
        //Timer used to play the compression as long as the sensor detects compressions
        System.Timers.Timer ventSndTimer = new System.Timers.Timer(2000);
        //Timer used to play the ventilation as long as the sensor detects ventilation
        System.Timers.Timer beepTimer = new System.Timers.Timer(600); //Interval in which the bar will change from right to left
        bool playComp = true; //Indicates whether it's time to play the compression sound or not
        ArrayList meanComp = new ArrayList(); //Compression waveform peaks for CC
        ArrayList meanVent = new ArrayList(); //Ventilation waveform peaks for VC

        ArrayList meanCompTemp = new ArrayList(); //Compression mean calculations for coloring
        ArrayList meanCompCollection = new ArrayList(); //Collection used to store de mean calculations for coloring
        ArrayList meanVentTemp = new ArrayList(); //Ventilation mean calculations for coloring
        ArrayList meanVentCollection = new ArrayList(); //Collecton used to store the mean calculations for coloring

        //Ratio lists
        ArrayList compRatio = new ArrayList(); //Compression Ratio
        ArrayList ventRatio = new ArrayList(); //Ventilation Ratio
        ArrayList totalCompRatio = new ArrayList(); //Total Compression Ratio
        ArrayList totalVentRatio = new ArrayList(); //Total Ventilation Ratio

        /*Constant timer intervals*/
        int compRateInterval = 600;
        /// <summary>
        /// Read as milliseconds like the timer intervals in this class, 4000 gives 60000 / 4000 =
        /// 15 per minute, and compRateInterval's 600 gives 100 per minute, the same count as
        /// compressionsPerCycle.
        /// </summary>
        int ventRateInterval = 4000;
        /// <summary>
        /// 100 compressions against 2 ventilations per cycle is a 50:1 ratio.
        /// </summary>
        int compressionsPerCycle = 100;
        int ventilationsPerCycle = 2;
        /*Sounds used to play the compressions, ventilation, and other messages*/
        Evreno.cSound compSnd = new Evreno.cSound(new Control(), SuiFILESandTEXT.Paths.ResourcesDir + "440HzComp.wav");
        /// <summary>
        /// Each sound gets its own new Control, and its path is built by plain string
        /// concatenation, so ResourcesDir must end with a path separator for these file names to
        /// resolve.
        /// </summary>
        Evreno.cSound ventSnd = new Evreno.cSound(new Control(), SuiFILESandTEXT.Paths.ResourcesDir + "262HzVent.wav");
        Evreno.cSound slowerSnd = new Evreno.cSound(new Control(), SuiFILESandTEXT.Paths.ResourcesDir + "Go Slower.wav");
        Evreno.cSound releaseSnd = new Evreno.cSound(new Control(), SuiFILESandTEXT.Paths.ResourcesDir + "Release.wav");
        Evreno.cSound pushSnd = new Evreno.cSound(new Control(), SuiFILESandTEXT.Paths.ResourcesDir + "Push Harder.wav");
        Evreno.cSound fasterSnd = new Evreno.cSound(new Control(), SuiFILESandTEXT.Paths.ResourcesDir + "Go faster.wav");
        Evreno.cSound tooDeepSnd = new Evreno.cSound(new Control(), SuiFILESandTEXT.Paths.ResourcesDir + "Too deep.wav");
        Evreno.cSound goodCompSnd = new Evreno.cSound(new Control(), SuiFILESandTEXT.Paths.ResourcesDir + "Good Compressions.wav");
        /// <summary>
        /// Interval of 1000 * 3 = 3000 ms from a Start to its single tick, since the constructor
        /// turns AutoReset off.
        /// </summary>
        System.Timers.Timer sndTimer = new System.Timers.Timer(1000 * 3);

        /*Timers used to play messages*/
        ArrayList coach = new ArrayList();
        ArrayList beep = new ArrayList();
        /// <summary>
        /// 7 is only the initial capacity; the list still starts with Count 0, so indexing it
        /// before items are added throws ArgumentOutOfRangeException.
        /// </summary>
        ArrayList tracesGrid = new ArrayList(7);
        ArrayList coachPeak = new ArrayList();

        int coachPeakAve = 0;
        int gridCounter = 1;
        /// <summary>
        /// coachButtonPressed and coachPressed further down are two separate flags, and both start
        /// false.
        /// </summary>
        bool coachButtonPressed = false;

        cprOptions cprOptions = new cprOptions();

        Evreno.cLogEntry logEntry = new Evreno.cLogEntry();

        /*Values used to get the sesion time*/
        private System.TimeSpan reportTime;
        /// <summary>
        /// TimeSpan(0, 0, 0) is zero hours, minutes and seconds, the same value as
        /// default(TimeSpan) used for idleTime below.
        /// </summary>
        private TimeSpan ventTime = new TimeSpan(0, 0, 0);
        private TimeSpan compTime = new TimeSpan(0, 0, 0);
        /// <summary>
        /// The five-argument constructor takes days, hours, minutes, seconds and milliseconds, so
        /// this is exactly one second, and adding it to a TimeSpan advances that time by one
        /// second.
        /// </summary>
        private TimeSpan SECOND = new TimeSpan(0, 0, 0, 1, 0);
        private TimeSpan counterTime = new TimeSpan(0, 0, 0);
        private TimeSpan idleTime = default(TimeSpan);

        public System.Timers.Timer scenarioTimer;
        /// <summary>
        /// The public timers have no field initializer, yet the constructor uses tmrCPREval and
        /// tmrCPREvalTime right after InitializeComponent, so both must exist by then or those
        /// lines throw.
        /// </summary>
        public System.Timers.Timer tmrCPREval;
        public System.Timers.Timer tmrCPREvalTime;

        #endregion Timer Variables

        #region Logger Variables
        //ARM Logger
        bool playVent = true;
        int comps = 0;
        int vents = 0;

        bool compON = false;
        int enviCompTime = 0;
        bool ventON = false;
        int enviVentTime = 0;

        int finalCompRate = 0;
        int finalVentRate = 0;
        int compCounter = 0;
        int ventCounter = 0;

        //Compression Ratio Calculation
        int sumCompRatio = 0;
        int sumVentRatio = 0;
        int finalCompRatio = 0;
        int finalVentRatio = 0;

        //Compression Depth Calculation
        double finalCompPressure = 0;
        float finalCompTime = 0;
        int finalVentPressure = 0;

        //Active/Current values
        int compressionCounter = 0; //Compression Count
        int ventilationCounter = 0; //Ventilation Count
        bool coachPressed = false;
        bool tooDeepWarning = false;

        // Variables to check wheter the rate is too high/low or in range
        bool highCompRate = false;
        bool lowCompRate = false;
        bool goodCompRate = false;
        // Variables to check wheter the depth is too high/low or in range
        bool highCompDepth = false;
        bool lowCompDepth = false;
        bool goodCompDepth = false;

        /*
         * Quality Counters:
         * Sum is used to compare the compression depth compared to the one
         * on the neonate.
         * BEEP is used to check if the compression rate is too high/low
         * COACH is used to check if the sound required depends on the depth or the rate
         * 
         * */

        //Variables used for the ranges
        //The values in between rate and depth repeat themselves once the cycle ends
        //Value1: different when the compression is not in the evaluation range but is on
        //Value2: different when the ventilation is not in evaluation, displayed
        //Value3: shared, counts the good compressions 
        //Value4: diferent when the compression is in evaluation but is off range.
        int compSum = 0;
        int compBeep = 0;
        int compCoach = 0;
        int compPeakCoach = 0;
        int compPeakCounter = 0;

        int compressionCount = 0;
        int ventilationCount = 0;

        float compressionData = 0f;
        float ventilationData = 0f;
        int detectedVentilation = 0;
        int detectedCompression = 0;

        /* Variables that the algoritm will use to calculate the quality */
        int lowPComp = 0;
        /// <summary>
        /// With lowPComp above, this makes twelve tallies: a low, a high and a good count for each
        /// pairing of P or R with compressions or ventilations.
        /// </summary>
        int highPComp = 0;
        int goodPComp = 0;
        int lowPVent = 0;
        int highPVent = 0;
        int goodPVent = 0;
        int lowRComp = 0;
        int highRComp = 0;
        int goodRComp = 0;
        int lowRVent = 0;
        int highRVent = 0;
        int goodRVent = 0;

        // Percentages
        double compRateAboveRange = 0;
        /// <summary>
        /// Twelve doubles pair with the tallies above: above, in and below range for rate and depth
        /// of both compressions and ventilations. As doubles they keep fractional percentages that
        /// an int would truncate.
        /// </summary>
        double compRateInRange = 0;
        double compRateBelowRange = 0;
        double ventRateAboveRange = 0;
        double ventRateInRange = 0;
        double ventRateBelowRange = 0;
        double compDepthAboveRange = 0;
        double compDepthInRange = 0;
        double compDepthBelowRange = 0;
        double ventDepthAboveRange = 0;
        double ventDepthInRange = 0;
        double ventDepthBelowRange = 0;

        bool plotting = false; //Indicates if it's plotting or not.
        int timerCounter = 0;
        /// <summary>
        /// idleTimer has no initializer and the constructor never assigns it, so it stays null;
        /// noFlowTimer on the next line is created in the constructor.
        /// </summary>
        System.Timers.Timer idleTimer;
        System.Timers.Timer noFlowTimer;

        //==========================================================================================//
        //10 LAYDOWN PART A Code
        private int compressionRate = 0; //compression rate value read from port
        bool sendVentilation = false;  //flag to send ventilation message
        int lastVentilationTime = 0;  //time of the last ventilation message
        private bool compressionInInches = false; //convert units measure.
        //done here instead of where the value is used to help simplify the fix.

        private int ventilationRate = 0; //ventilation rate value read from port

        bool sendCompression = false;  //flag to send compression message
        int lastCompressionTime = 0;  //time of the last compression message
        /// <summary>
        /// Declared without a value, this int starts at 0 like the counters set to 0 explicitly.
        /// </summary>
        int compressionPeakCalib; //Used to know when a peak has occured
        //END LAYDOWN PART A
        //==========================================================================================//

        //Variables for the grid
        private bool plsSetGrid = false;
        private float[] myGridVent;
        private float[] myGridComp;
        private int systolicPressure;


        bool runningBranching = false;

        /// <summary>
        /// These ints also have no initializer and start at 0.
        /// </summary>
        int correctCompCPRCycle;
        int correctVentCPRCycle;
        int troughCounter = 0;
        int totalTroughCounter = 0;
        int totalCompressionCount = 0;

        // Manikin Properties object
        cManikin activeManikin = null; //Active manikin object
        /// <summary>
        /// Both tolerances start at 0. activeManikin just above starts null, so anything that reads
        /// its properties, such as SetLungsTextVisibility, needs a manikin assigned first.
        /// </summary>
        int ventTolerance;
        int compTolerance;

        // Handler for the custom event while running a CPR Session
        private CPRSessionHandler m;

        //Handler for the custom event while setting up the CPR Layout
        private CPRLayoutHandler n;

        //Handler for the custom event while running a CPR Session after X cycles
        private CPRCycleFinishedHandler o;

        //Custom event handler to update the performance data based on the 
        private ChangedCPRProvider q;

        //custom event handler to display the options GUI
        private CPROptionsHandler r;

        // Handler for the Ventilation Rate 
        private CPRChangedEventHandler s;

        // Handler for the Compression Rate
        private RateChangedEventHandler t;

        // Handler for the Good Compression performed
        private GoodCompressionPerformedEventHanlder u;

        // Handler for the Good Ventilation performed
        private GoodVentilationPerformedEventHanlder v;

        //Handler for the scenario timer
        private SessionTimeEventHanlder w;

        //Plot OPGL or not
        bool plotOGL;

        bool evaluationSession = false;
        int ventCountPerCycle = 0;
        int ventRatePerCycle = 0;
        int cprCycleValue;

        bool isACycle = false;

        double finalQComp = 0;
        double finalQVent = 0;

        int finalVentCount = 0;

        int compCountPerCycle = 0;
        int compRatePerCycle = 0;
        int qualityVentPerCycle = 0;

        double totalVentilationTime = 0;
        double ventilationTime = 0;

        bool incRecoil = false;
        int qualityCompPerCycle = 0;
        int compDepthRecoil = 0;

        System.TimeSpan noFlowTime = new TimeSpan(0, 0, 0);
        System.TimeSpan finalNoFlowTime = new TimeSpan(0, 0, 0);

        Stopwatch noFlowStopwatch = new Stopwatch();

        bool goodVentilationFlag = false;
        bool goodCompressionFlag = false;
        /// <summary>
        /// Each array has three slots, indexes 0 to 2, with ints starting at 0 and bools at false;
        /// index 3 throws IndexOutOfRangeException.
        /// </summary>
        int[] ventDepth = new int[3];
        bool[] ventDepthBool = new bool[3];
        int[] compDepth = new int[3];
        bool[] compDepthBool = new bool[3];

        int compressionDataTrough = 0;
        float totalCompressionTime = 0;

        int currentHeartRate = 0;

        bool ventDone = false;
        bool ventDetected = false;

        int tracesCounter = 0;
        int myPointsNeeded = 0;

        int compGrade = 0;
        int ventGrade = 0;

        Stopwatch noPerfRhytmStopwatch = new Stopwatch();

        int userCompRate = 0;
        double userCompDepth = 0;
        int userVentRate = 0;
        int userVentPIP = 0;
        int userCompRatio = 0;
        int userVentRatio = 0;
        double userVentDuration = 0;

        String simName = "";
        /// <summary>
        /// These are WPF brushes from System.Windows.Media, built from the same RGB 232, 232, 230
        /// that SetLayoutStyle gives the main layout's root group.
        /// </summary>
        System.Windows.Media.SolidColorBrush numbersBackColor = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromRgb(232, 232, 230));
        /// <summary>
        /// Same colour as numbersBackColor but a separate brush object, so changing one brush
        /// leaves the other as it is.
        /// </summary>
        System.Windows.Media.SolidColorBrush titlesBackColor = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromRgb(232, 232, 230));

        // Added in laydown part a
        //+-+-+-+
        ArrayList cardiacRhythmsCollection = new ArrayList();
        System.TimeSpan noFlowTimePerCycle = new System.TimeSpan(0, 0, 0);
        /// <summary>
        /// Both switches start true, unlike most flags in this class, which start false.
        /// </summary>
        bool compCycleSwitch = true;
        bool ventCycleSwitch = true;
        System.TimeSpan scenarioTimeSpan = default(System.TimeSpan);
        System.TimeSpan cycleTimeSpan = default(System.TimeSpan);
        ArrayList compDataPerCycle = new ArrayList();
        ArrayList ventDataPerCycle = new ArrayList();
        //+-+-+-+

        string scenarioName = "";
        ArrayList singleVentDuration = new ArrayList();
        ArrayList totalVentDuration = new ArrayList();
        ArrayList qualityComp = new ArrayList();

        int tracesCounter2 = 1;

        //Q-Grade ranges
        int maximumQGradingPoints = 6;
        /// <summary>
        /// highGrade + mediumGrade + lowGrade = 2 + 2 + 2 = 6, equal to maximumQGradingPoints;
        /// changing one band without the total breaks that equality.
        /// </summary>
        int highGrade = 2;
        int mediumGrade = 2;
        int lowGrade = 2;

        ArrayList compGradeArrayList = new ArrayList();
        ArrayList ventGradeArrayList = new ArrayList();
        string providerName = String.Empty;
        string compProviderName = String.Empty;
        string ventProviderName = String.Empty;

        bool cprSession = true;

        ArrayList controls = new ArrayList();
        ArrayList tempControls = new ArrayList();

        ArrayList defibControlsPerCycle = new ArrayList();
        String[] reportEntries;
        string format = "";
        ArrayList intubationData = new ArrayList();

        DevExpress.XtraEditors.ButtonEdit btnReportSelected;
        string pdfSelected = string.Empty;
        bool falseStart = false;
        bool running = false;

        ////Added for counting number of CPR Cycle//
        int numberOfCyclesCopy = 0;
        #endregion Logger Variables

        double noFlowFraction = 0;
        int minute = 0;

        #region Designer Variables
        /// <summary>
        /// The designer fields below are created in InitializeComponent, which the constructor
        /// calls first. Field initializers run before the constructor body, so none of them can
        /// refer to these controls.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.CheckButton btnStartCPR;
        private DevExpress.XtraEditors.CheckButton coachModeButton;
        /// <summary>
        /// ElementHost from System.Windows.Forms.Integration is the WinForms control for showing
        /// WPF elements, which is why WPF brushes appear among the fields above.
        /// </summary>
        private System.Windows.Forms.Integration.ElementHost elementHost2;
        private ucCPRBar ucCPRBarCompDepth;
        private System.Windows.Forms.Integration.ElementHost elementHost4;
        private ucCPRBar ucCPRBarVentRate;
        private System.Windows.Forms.Integration.ElementHost elementHost3;
        private ucCPRBar ucCPRBarVentVol;
        /// <summary>
        /// tracesCPR is the plot the constructor configures, giving its first trace vertical grid
        /// lines before redrawing it.
        /// </summary>
        private TraceControlsLib.MultipleTraces tracesCPR;
        private TraceControlsLib.cTraceSet ventTrace;
        private TraceControlsLib.cTraceSet compTrace;
        private System.Windows.Forms.Integration.ElementHost elementHost8;
        private wpfLabel lblNoFlowTime;
        private System.Windows.Forms.Integration.ElementHost elementHost11;
        private wpfLabel lblVentRate;
        private System.Windows.Forms.Integration.ElementHost elementHost10;
        private wpfLabel lblVentVolPercentage;
        private System.Windows.Forms.Integration.ElementHost elementHost9;
        private wpfLabel lblCompDepthPercentage;
        private System.Windows.Forms.Integration.ElementHost elementHost19;
        private wpfLabel lblVentCount;
        private System.Windows.Forms.Integration.ElementHost elementHost18;
        private wpfLabel lblDots;
        private System.Windows.Forms.Integration.ElementHost elementHost7;
        private wpfLabel lblCompCount;
        private System.Windows.Forms.Integration.ElementHost elementHost23;
        private wpfLabel lblCPRTimeValue;
        private System.Windows.Forms.Integration.ElementHost elementHost22;
        private wpfLabel lblCPRCycleValue;
        /// <summary>
        /// layoutControlMain and layoutControlHeading get separate look-and-feel settings in
        /// SetLayoutStyle, and only the heading is docked.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl layoutControlMain;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMain;
        private DevExpress.XtraLayout.LayoutControlItem lyCompressionReleaseValue;
        private DevExpress.XtraLayout.LayoutControlItem lyCompCountValue;
        private DevExpress.XtraLayout.LayoutControlItem lyDotsValue;
        private DevExpress.XtraLayout.LayoutControlItem lyVentCountValue;
        private DevExpress.XtraLayout.LayoutControlItem lyVentilationVolumeValue;
        private DevExpress.XtraLayout.LayoutControlItem lyVentilationsPerMinuteValue;
        private DevExpress.XtraLayout.LayoutControlItem lyCompressionReleaseBar;
        private DevExpress.XtraLayout.LayoutControlItem lyNoFlowValue;
        private DevExpress.XtraLayout.LayoutControlItem lyVentilationVolumeBar;
        private DevExpress.XtraLayout.LayoutControlItem lyVentilationRateBar;
        private DevExpress.XtraLayout.LayoutControlItem lyCPRPlot;
        private DevExpress.XtraLayout.LayoutControlItem lyCPRCycleValue;
        private DevExpress.XtraLayout.LayoutControlItem lyCPRTimeValue;
        private DevExpress.XtraEditors.LabelControl lblLine1;
        private DevExpress.XtraLayout.LayoutControlItem lyLine1;
        private DevExpress.XtraEditors.LabelControl lblLine2;
        private DevExpress.XtraLayout.LayoutControlItem lyLine2;
        private DevExpress.XtraEditors.LabelControl lblLine4;
        private DevExpress.XtraEditors.LabelControl lblLine3;
        private DevExpress.XtraLayout.LayoutControlItem lyLine3;
        private DevExpress.XtraLayout.LayoutControlItem lyLine4;
        private DevExpress.XtraEditors.LabelControl lblLine7;
        private DevExpress.XtraEditors.LabelControl lblLine5;
        private DevExpress.XtraLayout.LayoutControlItem lyLine5;
        private DevExpress.XtraLayout.LayoutControlItem lyLine7;
        private DevExpress.XtraEditors.LabelControl lblLine8;
        private DevExpress.XtraLayout.LayoutControlItem lyLine8;
        private DevExpress.XtraEditors.LabelControl lblLine9;
        private DevExpress.XtraLayout.LayoutControlItem lyLine9;
        private DevExpress.XtraEditors.LabelControl lblLine11;
        private DevExpress.XtraEditors.LabelControl lblLine10;
        private DevExpress.XtraLayout.LayoutControlItem lyLine10;
        private DevExpress.XtraLayout.LayoutControlItem lyLine11;
        private DevExpress.XtraEditors.LabelControl lblLine13;
        private DevExpress.XtraEditors.LabelControl lblLine12;
        private DevExpress.XtraLayout.LayoutControlItem lyLabel12;
        private DevExpress.XtraLayout.LayoutControlItem lyLine13;
        private DevExpress.XtraEditors.LabelControl lblLine14;
        private DevExpress.XtraLayout.LayoutControlItem lyLine14;
        private System.Windows.Forms.Integration.ElementHost elementHost12;
        private ucCPRBar ucCPRBarCompRate;
        private System.Windows.Forms.Integration.ElementHost elementHost6;
        private wpfLabel lblCompRate;
        private DevExpress.XtraLayout.LayoutControlItem lylblCompRate;
        private DevExpress.XtraLayout.LayoutControlItem lyCompRateBar;
        private System.Windows.Forms.Integration.ElementHost elementHost1;
        private wpfLabel lblCompRateLabel;
        private DevExpress.XtraLayout.LayoutControlItem lylblCompRateLabel;
        private System.Windows.Forms.Integration.ElementHost elementHost16;
        private System.Windows.Forms.Integration.ElementHost elementHost15;
        private wpfLabel lblVentVol;
        private System.Windows.Forms.Integration.ElementHost elementHost14;
        private wpfLabel lblCompRatio;
        private System.Windows.Forms.Integration.ElementHost elementHost13;
        private wpfLabel lblCompDepth;
        private DevExpress.XtraLayout.LayoutControlItem lyCompDepthLabel;
        private DevExpress.XtraLayout.LayoutControlItem lyCompRatioLabel;
        private DevExpress.XtraLayout.LayoutControlItem lyVentVolLabel;
        private DevExpress.XtraLayout.LayoutControlItem lyVentRateLabel;
        private System.Windows.Forms.Integration.ElementHost elementHost20;
        private wpfLabel lblSessionTimeLabel;
        private System.Windows.Forms.Integration.ElementHost elementHost17;
        private wpfLabel lblCPRRatioLabel;
        private wpfLabel lblVentRateLabel;
        private DevExpress.XtraLayout.LayoutControlItem lyCPRRatioLabel;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private System.Windows.Forms.Integration.ElementHost elementHost21;
        private wpfLabel lblNoFlowLabel;
        private DevExpress.XtraLayout.LayoutControlItem lyNoFlowTimeLabel;
        /// <summary>
        /// The provider selectors are CheckedComboBoxEdit controls, a DevExpress combo in which
        /// several items can be checked at once.
        /// </summary>
        private DevExpress.XtraEditors.CheckedComboBoxEdit cmbVentProvider;
        private System.Windows.Forms.Integration.ElementHost elementHost31;
        private wpfLabel lblTime4;
        private System.Windows.Forms.Integration.ElementHost elementHost30;
        private wpfLabel lblTime1;
        private System.Windows.Forms.Integration.ElementHost elementHost29;
        private wpfLabel lblTime6;
        private System.Windows.Forms.Integration.ElementHost elementHost28;
        private wpfLabel lblTime5;
        private System.Windows.Forms.Integration.ElementHost elementHost26;
        private wpfLabel lblTime3;
        private DevExpress.XtraLayout.LayoutControlItem lyTime3;
        private DevExpress.XtraLayout.LayoutControlItem lyTime5;
        private DevExpress.XtraLayout.LayoutControlItem lyTime6;
        private DevExpress.XtraLayout.LayoutControlItem lyTime1;
        private DevExpress.XtraLayout.LayoutControlItem lyTime4;
        private System.Windows.Forms.Integration.ElementHost elementHost32;
        private wpfLabel lblTime2;
        private DevExpress.XtraLayout.LayoutControlItem lyTime2;
        private System.Windows.Forms.Integration.ElementHost elementHost27;
        private wpfLabel lblTime0;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControl layoutControlHeading;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem lyVentProvider;
        private DevExpress.XtraLayout.LayoutControlItem lyCoachBtn;
        private DevExpress.XtraLayout.LayoutControlItem lyStartCPRBtn;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private System.Windows.Forms.Integration.ElementHost elementHost35;
        private wpfLabel lblNoFlowTimer3;
        private System.Windows.Forms.Integration.ElementHost elementHost34;
        private wpfLabel lblNoFlowTimer2;
        private System.Windows.Forms.Integration.ElementHost elementHost33;
        private wpfLabel lblNoFlowTimer1;
        private DevExpress.XtraLayout.LayoutControlItem lyNoFlowTimer1;
        private DevExpress.XtraLayout.LayoutControlItem lyNoFlowTimer2;
        private DevExpress.XtraLayout.LayoutControlItem lyNoFlowTimer3;
        private DevExpress.XtraEditors.SimpleButton btnOptions;
        private DevExpress.XtraLayout.LayoutControlItem lyOptionButton;
        /// <summary>
        /// SetLayoutStyle gives this progress bar the shared style controller and then its own Flat
        /// look-and-feel.
        /// </summary>
        private DevExpress.XtraEditors.ProgressBarControl noFlowProgressBar;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private System.Windows.Forms.ImageList listDefib;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cmbCompProvider;
        private DevExpress.XtraLayout.LayoutControlItem lyCompProvider;
        /// <summary>
        /// btnReport is a PopupContainerEdit and pnlReports a PopupContainerControl, the DevExpress
        /// panel type that such an edit drops down.
        /// </summary>
        private DevExpress.XtraEditors.PopupContainerEdit btnReport;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.PopupContainerControl pnlReports;
        private DevExpress.XtraEditors.CheckButton btnDeleteReport;
        private DevExpress.XtraEditors.XtraScrollableControl pnlReportList;
        private DevExpress.Utils.ImageCollection imgBtns;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private ucLungModel ucLungModel1;
        /// <summary>
        /// lyLungModel is the layout item that SetLungsVisibility hides and SetLungsTextVisibility
        /// strips of its caption.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem lyLungModel;
        #endregion Designer Variables

        /// <summary>
        /// InitializeComponent has to run first, because the following lines use tracesCPR,
        /// tmrCPREval and tmrCPREvalTime, which only exist after it.
        /// </summary>
        public ucCPREvalV3()
        {
            InitializeComponent();

            // Seven grid values, 0 to 60 in steps of 10, go on the first trace, so Traces must
            // hold at least one entry. RefreshGLArea then redraws so the grid shows before any
            // data arrives.
            tracesCPR.Traces[0].SetVGrid(new float[] { 0, 10, 20, 30, 40, 50, 60 });
            tracesCPR.RefreshGLArea();
            this.tracesCPR.Visible = true;

            // The evaluation timer is left disabled, while the time timer gets a 1000 ms interval
            // and starts at once, so its ticks begin as soon as the control exists, before any
            // session.
            this.tmrCPREval.Enabled = false;
            this.tmrCPREvalTime.Interval = 1000;
            this.tmrCPREvalTime.Start();
            this.sndTimer.Elapsed += new System.Timers.ElapsedEventHandler(this.sndTimer_Elapsed);
            // With AutoReset false the timer is one-shot: after each Start it raises Elapsed once
            // and sets Enabled back to false, so it must be started again for the next message.
            this.sndTimer.AutoReset = false;

            this.SetToleranceGrid();

            // beepTimer repeats every 600 ms once enabled, the same value as compRateInterval. It
            // starts disabled, so no beeps happen until something enables it.
            this.beepTimer.Enabled = false;
            this.beepTimer.AutoReset = true;
            this.beepTimer.Elapsed += new System.Timers.ElapsedEventHandler(this.beepTimer_Elapsed);

            // compSndTimer (300 ms) and ventSndTimer (2000 ms) are both disabled and one-shot, so
            // each raises Elapsed once per Start, and a repeated sound needs the timer started
            // again each time.
            this.compSndTimer.Enabled = false;
            this.compSndTimer.AutoReset = false;
            this.compSndTimer.Elapsed += new System.Timers.ElapsedEventHandler(this.compSndTimer_Elapsed);

            this.ventSndTimer.Enabled = false;
            this.ventSndTimer.AutoReset = false;
            this.ventSndTimer.Elapsed += new System.Timers.ElapsedEventHandler(ventSndTimer_Elapsed);

            // One tick a second while there is no flow, on this control's thread like the
            // scenario timer.
            this.noFlowTimer = new System.Timers.Timer(1000);
            // With SynchronizingObject set to this control, Elapsed is marshalled through the
            // control's invoke, so noFlowTimer_Elapsed can update labels directly, unlike the
            // handlers of the other timers here.
            this.noFlowTimer.SynchronizingObject = this;
            // The timer is created and hooked up but not started, so no tick happens until Start
            // is called or Enabled is set to true.
            this.noFlowTimer.Elapsed += new System.Timers.ElapsedEventHandler(this.noFlowTimer_Elapsed);

            this.UpdateBarTolerances();

            // These run on the creating thread, where InvokeRequired is false, so each applies its
            // changes at once instead of posting. SetLungsTextVisibility is not among them because
            // it needs an assigned manikin.
            this.UpdateLabels();
            this.SetLayoutStyle();
            this.SetLungsVisibility();
        }

        /// <summary>
        /// Hides the lung model item's caption for five manikin models. For any other model
        /// TextVisible stays as it was, since nothing here sets it back to true.
        /// </summary>
        public void SetLungsTextVisibility()
        {
            if (this.InvokeRequired) //InvokeRequired required compares the thread ID of the calling thread to the thread ID of the Control creator
            {
                // BeginInvoke queues this same method on the UI thread and returns at once without
                // waiting; the queued call then takes the else branch.
                this.BeginInvoke(new MethodInvoker(SetLungsTextVisibility));
            }
            else
            {
                // Compares by ToString text, so the manikin's model value and the Evreno.Manikin
                // members only need matching names, not the same type. For example, a model whose
                // text equals Evreno.Manikin.Premie.ToString() hides the caption. activeManikin
                // starts null, so this line throws NullReferenceException until a manikin is
                // assigned.
                if (this.activeManikin.ManikinModel.ToString() == Evreno.Manikin.Premie.ToString() ||
                    this.activeManikin.ManikinModel.ToString() == Evreno.Manikin.MoesNewborn.ToString() ||
                    this.activeManikin.ManikinModel.ToString() == Evreno.Manikin.MoesNoelle.ToString() ||
                    this.activeManikin.ManikinModel.ToString() == Evreno.Manikin.SurgicalChloe.ToString() ||
                    this.activeManikin.ManikinModel.ToString() == Evreno.Manikin.CombatHal.ToString())
                {
                    this.lyLungModel.TextVisible = false;
                }
            }
        }

        /// <summary>
        /// Hides the lung model item when Globals.UsingGIGA is false and changes nothing when it is
        /// true. Nothing here makes the item visible again, so once hidden it stays hidden.
        /// </summary>
        private void SetLungsVisibility()
        {
            if (this.InvokeRequired)
            {
                // Same self-posting pattern as SetLungsTextVisibility: off the UI thread it queues
                // itself and returns.
                this.BeginInvoke(new MethodInvoker(SetLungsVisibility));
            }
            else
            {
                if (!Globals.UsingGIGA)
                {
                    this.lyLungModel.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }
            }
        }

        /// <summary>
        /// Applies look-and-feel, colours and one style controller to the main layout, the heading
        /// layout and the editors and buttons on them.
        /// </summary>
        private void SetLayoutStyle()
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(SetLayoutStyle));
            }
            else
            {
                // One StyleController instance is made here and assigned to every combo, the
                // progress bar and each button styled below.
                DevExpress.XtraEditors.StyleController sc = new DevExpress.XtraEditors.StyleController();

                // Set the style for the layout control
                #region Main Layout
                sc.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
                // The button style is Simple and the border HotFlat when the combos and progress
                // bar take the controller. ButtonsStyle becomes HotFlat later, before the buttons
                // take it.
                sc.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;

                // Turning UseDefaultLookAndFeel off makes the Flat style apply instead of the
                // application-wide skin, and turning ShareLookAndFeelWithChildren off keeps
                // children from inheriting it.
                layoutControlMain.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
                layoutControlMain.LookAndFeel.UseDefaultLookAndFeel = false;
                layoutControlMain.OptionsView.ShareLookAndFeelWithChildren = false;
                layoutControlMain.OptionsView.EnableTransparentBackColor = true;
                layoutControlMain.Root.AppearanceGroup.BackColor = System.Drawing.Color.FromArgb(232, 232, 230);
                // UseBackColor must be true, or the AppearanceGroup back colour set on the line
                // above is ignored.
                layoutControlMain.Root.AppearanceGroup.Options.UseBackColor = true;

                // The heading uses the Skin style instead of Flat and a blue root colour (0, 142,
                // 204), and DockStyle.Top stretches it across the full width at the top of this
                // control.
                layoutControlHeading.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
                layoutControlHeading.LookAndFeel.UseDefaultLookAndFeel = false;
                layoutControlHeading.OptionsView.ShareLookAndFeelWithChildren = false;
                layoutControlHeading.OptionsView.EnableTransparentBackColor = true;
                layoutControlHeading.Root.AppearanceGroup.BackColor = System.Drawing.Color.FromArgb(0, 142, 204);
                layoutControlHeading.Root.AppearanceGroup.Options.UseBackColor = true;
                this.layoutControlHeading.Dock = DockStyle.Top;

                // Each editor turns off its default look-and-feel before taking the shared
                // controller, so the controller's settings are the ones shown.
                cmbVentProvider.LookAndFeel.UseDefaultLookAndFeel = false;
                cmbVentProvider.StyleController = sc;

                cmbCompProvider.LookAndFeel.UseDefaultLookAndFeel = false;
                cmbCompProvider.StyleController = sc;

                cmbVentProvider.LookAndFeel.UseDefaultLookAndFeel = false;
                cmbVentProvider.StyleController = sc;

                cmbCompProvider.LookAndFeel.UseDefaultLookAndFeel = false;
                cmbCompProvider.StyleController = sc;

                // The progress bar takes the shared controller and then has its own LookAndFeel
                // style set to Flat.
                noFlowProgressBar.LookAndFeel.UseDefaultLookAndFeel = false;
                noFlowProgressBar.StyleController = sc;
                noFlowProgressBar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
                #endregion Main Layout
                // The controller's button style switches to HotFlat here, before the report,
                // start, coach and options buttons are attached to it.
                sc.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
                sc.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
                btnReport.LookAndFeel.UseDefaultLookAndFeel = false;
                btnReport.StyleController = sc;

                btnStartCPR.LookAndFeel.UseDefaultLookAndFeel = false;
                btnStartCPR.StyleController = sc;

                coachModeButton.LookAndFeel.UseDefaultLookAndFeel = false;
                coachModeButton.StyleController = sc;

                btnOptions.LookAndFeel.UseDefaultLookAndFeel = false;
                btnOptions.StyleController = sc;
            }
        }

    }
}
