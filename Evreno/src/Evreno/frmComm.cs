/*
 * Finds an Evreno simulator box on a serial port and turns its readings into compression and
 * ventilation pressures for the rest of the program. AssignComPorts probes the COM ports listed in
 * the registry, and serialPortCodeBlue_DataReceived decides the box type from the first reply. For
 * a CPRLink box, timerComm first requests five calibration values and then polls for readings.
 * DataReceived collects each '<'-terminated frame into receiveBuffer and sets bufferIsFull, and
 * the next tick runs ProcessData, ZeroValues and ConvertTommHg. For an OMNI box the timer is
 * stopped, and ProcessNewMsg and ProcessMessage parse binary frames directly from DataReceived.
 * Both paths report readings through CommChanged and connection results through BoxIDChanged.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.IO.Ports;
using System.Collections;
using DevExpress.XtraEditors;

namespace Evreno
{
    /// <summary>
    /// The receive path runs on the serial port's event thread, while the timer tick runs on the
    /// form's thread because SynchronizingObject is the form. receiveBuffer, bufferIsFull and
    /// commCounter pass data between the two threads.
    /// </summary>
    public class frmComm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// A user close clears this flag, so the next Dispose call does nothing; Dispose then sets
        /// it back to true.
        /// </summary>
        private bool doDispose = true;
        /// <summary>
        /// Stays true until DataReceived recognizes a box from its reply; while it is true,
        /// incoming data is read as a probe answer rather than as frames.
        /// </summary>
        private bool initializeComm = true;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ListBox listboxCodeBlue;
        private System.IO.Ports.SerialPort serialPortCodeBlue;
        private System.Windows.Forms.Label label1High;
        private System.Windows.Forms.TextBox txtCompHigh;
        private System.Windows.Forms.TextBox txtCompLow;
        private System.Windows.Forms.Label label1Low;
        private System.Windows.Forms.TextBox txtVentLow;
        private System.Windows.Forms.Label lblVentLow;
        private System.Windows.Forms.TextBox txtVentHigh;
        private System.Windows.Forms.Label lblVentHigh;
        private System.Windows.Forms.TextBox txtNull;
        private System.Windows.Forms.Label lblNull;
        private System.Windows.Forms.TextBox txtPressVal;
        private System.Windows.Forms.Label lblPressVal;
        private System.Windows.Forms.CheckBox chkUpdateDisplay;
        private System.Windows.Forms.TextBox txtPressDelta;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtCorrVentLow;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtCorrVentHigh;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtCorrCompLow;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtCorrCompHigh;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtVentmmHg;
        private System.Windows.Forms.TextBox txtCompkPa;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtVentkPa;
        private System.Windows.Forms.TextBox txtCompmmHg;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.CheckBox chkDebugMode;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Timers.Timer timerComm;
        private DevExpress.XtraEditors.SimpleButton btnStartComm;
        private DevExpress.XtraEditors.SimpleButton btnClearList;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtCompDepth;

        /// <summary>
        /// Number of carried-over bytes at the front of inputBuffer; the next OMNI read appends
        /// after them.
        /// </summary>
        private int inputBufLast;
        /// <summary>
        /// Holds OMNI bytes, both fresh reads and the tail of an incomplete frame kept for the next
        /// DataReceived call.
        /// </summary>
        byte[] inputBuffer = new byte[1024];
        /// <summary>
        /// CPRLink sequence step. Values -5 to -1 choose which SBCI calibration request the timer
        /// sends (-5 asks for SBCI5), and 0 or more means plain '&gt;V&lt;' polls. DataReceived
        /// adds one for each complete frame.
        /// </summary>
        int commCounter;
        private int compHigh;
        private int compLow;
        private int ventHigh;
        private int ventLow;
        private int vnull;
        private int pressureDelta;
        private int compRev;
        /// <summary>
        /// Number of raw counts above the zero reading needed before a value counts as compression;
        /// see ConvertTommHg.
        /// </summary>
        private int compThreshold = 50;
        /// <summary>
        /// Number of raw counts below the zero reading needed before a value counts as ventilation.
        /// </summary>
        private int ventThreshold = 8;
        public float compLowmmHg;
        public float ventLowmmHg;
        float pressureVal;
        float compVal;
        float ventVal;
        float compSlope;
        float ventSlope;
        float compOffset;
        float ventOffset;
        string receiveBuffer;
        /// <summary>
        /// Set by DataReceived when a whole CPRLink frame is in receiveBuffer. While it is set, the
        /// timer sends no new request, and ProcessData clears it.
        /// </summary>
        private bool bufferIsFull = false;
        /// <summary>
        /// Becomes true when the SBCI1 reply arrives with all five calibration values nonzero;
        /// ProcessData raises CommChanged only while it holds.
        /// </summary>
        private bool iHaveTheCalData = false;
        private bool isOMNI = false;
        private bool isCPRLink = false;
        /// <summary>
        /// Set by DataReceived when a probe reply identifies the box; while it is false, each timer
        /// tick probes the ports again.
        /// </summary>
        private bool boxConnected = false;
        /// <summary>
        /// Flipped on every AssignComPorts call, so probes alternate between the OMNI handshake and
        /// the CPRLink text probe.
        /// </summary>
        private bool checkingForOMNI = false;
        #region Properties...
        /// <summary>
        /// True when the probe reply contained '&lt;' but not "U&gt;"; it is never true at the same
        /// time as IsOMNI.
        /// </summary>
        public bool IsCPRLink
        {
            get { return isCPRLink; }
        }
        /// <summary>
        /// True when the probe reply contained "U&gt;".
        /// </summary>
        public bool IsOMNI
        {
            get { return isOMNI; }
        }
        #endregion
        #region Delegates...
        /// <summary>
        /// Delegates...
        /// </summary>
        private delegate void StringDelegate(string myInfo);
        /// <summary>
        /// Used to marshal AddCPRInfo onto the form's thread, because OMNI frames are handled on
        /// the serial port's thread.
        /// </summary>
        private delegate void AddCPRInfoDelegate(string myComp, string myVent);
        #endregion
        #region BoxIDChangedEvent...
        /// <summary>
        /// box ID changed event...
        /// </summary>
        public delegate void BoxIDChangedEventHandler(object sender, cBoxIDChangedEventArgs e);
        public event BoxIDChangedEventHandler BoxIDChanged;
        /// <summary>
        /// Raised at the end of each AssignComPorts pass; nothing happens when there are no
        /// subscribers.
        /// </summary>
        protected virtual void OnBoxIDChanged(cBoxIDChangedEventArgs e)
        {
            if (BoxIDChanged != null) BoxIDChanged(this, e);
        }
        #endregion
        #region CommChangedEvent...
        /// <summary>
        /// CommChanged Event...
        /// </summary>
        public delegate void CommChangedEventHandler(object sender, cCommChangedEventArgs e);
        public event CommChangedEventHandler CommChanged;
        /// <summary>
        /// For CPRLink frames this runs on the form's thread through the timer, and for OMNI frames
        /// on the serial port's event thread. Handlers that touch controls must allow for both.
        /// </summary>
        protected virtual void OnCommChanged(cCommChangedEventArgs e)
        {
            if (CommChanged != null) CommChanged(this, e);
        }
        #endregion
        /// <summary>
        /// frmComm...
        /// </summary>
        public frmComm()
        {
            //
            // The InitializeComponent() call is required for Windows Forms designer support.
            //
            InitializeComponent();
            // Starts the CPRLink sequence at the SBCI5 request, so all five calibration values are
            // fetched before the first reading poll.
            commCounter = -5;
        }     

        /// <summary>
        /// timerComm_Elapsed...
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void timerComm_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // When not connected, the tick resets the box type, closes any open port and runs a
            // full probe pass instead of polling.
            if (!boxConnected)
            {
                boxConnected = false;
                isCPRLink = false;
                isOMNI = false;                
                // Errors from Close are ignored, so a port that has disappeared does not stop the
                // new probe.
                try
                {
                    if (serialPortCodeBlue.IsOpen)
                    {
                        serialPortCodeBlue.Close();
                    }
                }
                catch { }
                AssignComPorts();
                return;
            }
            // A frame from DataReceived is waiting and is parsed before anything else is sent.
            if (bufferIsFull)
            {                
                if (boxConnected)
                {
                    try
                    {
                        // A malformed frame makes Substring throw ArgumentOutOfRangeException (an
                        // ArgumentException) or makes the hex Convert.ToInt32 throw
                        // FormatException. In either case the frame is dropped by clearing the
                        // flag, so polling resumes.
                        ProcessData();
                    }
                    catch (Exception ex) when (ex is FormatException || ex is ArgumentException)
                    {
                        bufferIsFull = false;
                    }
                }
            }
            // Only one request is outstanding at a time; a new one goes out only when no frame is
            // waiting.
            if (!bufferIsFull)
            {
                if (boxConnected)
                {
                    // Once the calibration values are in, the tick polls for a reading every time.
                    if (commCounter >= 0)
                    {
                        serialPortCodeBlue.Write(">V<");
                        if (chkUpdateDisplay.Checked)
                        {
                            this.AddListBoxInfo(">V<");
                        }
                    }
                    else if (commCounter < 0)
                    {
                        // Calibration requests go only to a CPRLink box; commCounter is advanced
                        // only on the CPRLink receive path.
                        if(this.isCPRLink == true){
                            // The step number matches the request number: -5 sends SBCI5, down to
                            // -1, which sends SBCI1. Each step is advanced when DataReceived gets
                            // the reply.
                            if (commCounter == -5)
                            {
                                serialPortCodeBlue.Write(">SBCI5<");
                                this.AddListBoxInfo(">SBCI5<");                            
                            }
                            else if (commCounter == -4)
                            {
                                serialPortCodeBlue.Write(">SBCI4<");
                                this.AddListBoxInfo(">SBCI4<");
                            }
                            else if (commCounter == -3)
                            {
                                serialPortCodeBlue.Write(">SBCI3<");
                                this.AddListBoxInfo(">SBCI3<");
                            }
                            else if (commCounter == -2)
                            {
                                serialPortCodeBlue.Write(">SBCI2<");
                                this.AddListBoxInfo(">SBCI2<");
                            }
                            else if (commCounter == -1)
                            {
                                serialPortCodeBlue.Write(">SBCI1<");
                                this.AddListBoxInfo(">SBCI1<");
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Parses one CPRLink frame from receiveBuffer on the form's thread. SBCI replies fill the
        /// five raw calibration values, and any other frame is treated as a pressure reading.
        /// </summary>
        private void ProcessData()
        {   
            // A buffer without both delimiters is discarded.
            if (!receiveBuffer.Contains(">") || !receiveBuffer.Contains("<"))
            {
                bufferIsFull = false;
                return;
            }
            // A '>' after index 1 means the buffer holds more than one frame start, so the whole
            // buffer is discarded.
            if (receiveBuffer.LastIndexOf('>') > 1)
            {
                bufferIsFull = false;
                return;
            }
            // Calibration replies carry four hex digits after '='; for example "=0FA0" gives 4000.
            // Each reply clears iHaveTheCalData, so no event is raised partway through the
            // sequence.
            if (receiveBuffer.Contains("SBCI5"))
            {
                iHaveTheCalData = false;
                compHigh = Convert.ToInt32(receiveBuffer.Substring(receiveBuffer.IndexOf("=") + 1, 4), 16);
                txtCompHigh.Text = compHigh.ToString();
            } else if (receiveBuffer.Contains("SBCI4"))
            {
                iHaveTheCalData = false;
                compLow = Convert.ToInt32(receiveBuffer.Substring(receiveBuffer.IndexOf("=") + 1, 4), 16);
                txtCompLow.Text = compLow.ToString();
            } else if (receiveBuffer.Contains("SBCI3"))
            {
                iHaveTheCalData = false;
                ventHigh = Convert.ToInt32(receiveBuffer.Substring(receiveBuffer.IndexOf("=") + 1, 4), 16);
                txtVentHigh.Text = ventHigh.ToString();
            } else if (receiveBuffer.Contains("SBCI2"))
            {
                iHaveTheCalData = false;
                ventLow = Convert.ToInt32(receiveBuffer.Substring(receiveBuffer.IndexOf("=") + 1, 4), 16);
                txtVentLow.Text = ventLow.ToString();
            } else if (receiveBuffer.Contains("SBCI1"))
            {
                iHaveTheCalData = false;
                vnull = Convert.ToInt32(receiveBuffer.Substring(receiveBuffer.IndexOf("=")+1, 4), 16);
                txtNull.Text = vnull.ToString();
                // SBCI1 is the last request. If any of the five values is zero, commCounter
                // returns to -5 and the whole sequence is requested again.
                if (compHigh != 0 && compLow != 0 && ventHigh != 0 && ventLow != 0 && vnull != 0)
                {
                    iHaveTheCalData = true;
                }
                else
                {
                    commCounter = -5;
                }
            }
            else
            {
                // pressureVal is still zero before the first reading, so that first raw reading
                // becomes the zero point that ZeroValues uses.
                if (pressureVal == 0)
                {
                    checkInValue = receiveBuffer.IndexOf(">");
                    if (checkInValue > -1)
                    {
                        pressureVal = Convert.ToInt32(receiveBuffer.Substring(receiveBuffer.IndexOf(">") + 1, 4), 16);
                        ZeroValues();
                    }
                } 
                // A reading carries four hex digits right after '>'. pressureVal holds the raw
                // count until ConvertTommHg overwrites it.
                pressureVal = Convert.ToInt32(receiveBuffer.Substring(receiveBuffer.IndexOf(">")+1, 4), 16);
                txtPressVal.Text = pressureVal.ToString();
                   
                ConvertTommHg();  
            }
            // From the complete SBCI1 reply onward, each processed frame passes the current
            // compVal, ventVal and compRev to subscribers.
            if (iHaveTheCalData)
            {
                cCommChangedEventArgs ee = new cCommChangedEventArgs();                
                ee.CompressionValue = compVal;
                ee.VentilationValue = ventVal;
                ee.CompressionRev = compRev;
                OnCommChanged(ee);
                if (chkUpdateDisplay.Checked)
                {
                    AddListBoxInfo(receiveBuffer);
                }
            }
            // Clearing the flag lets the next tick send the next request.
            bufferIsFull = false;
        }
        /// <summary>
        /// serialPortCodeBlue_DataReceived...
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void serialPortCodeBlue_DataReceived(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {            
            // Probe phase: the whole reply is read as text and the box type is decided from it.
            if (initializeComm)
            {
                receiveBuffer = serialPortCodeBlue.ReadExisting();
                if (chkUpdateDisplay.Checked)
                {
                    AddListBoxInfo(receiveBuffer.ToString());
                }
                // "U>" is checked first, so a reply containing both markers counts as OMNI.
                if (receiveBuffer.Contains("U>"))
                {
                    isCPRLink = false;
                    isOMNI = true;
                }
                else if (receiveBuffer.Contains("<"))
                {
                    isCPRLink = true;
                    isOMNI = false;
                }
                if ((isCPRLink) || (isOMNI))
                {
                    if (chkUpdateDisplay.Checked)
                    {
                        AddListBoxInfo("Evreno simulator found on " + serialPortCodeBlue.PortName);
                    }
                    if (isCPRLink)
                    {
                        if (chkUpdateDisplay.Checked)
                        {
                            AddListBoxInfo("CPRLink found");
                        }
                    }
                    else if (isOMNI)
                    {
                        if (chkUpdateDisplay.Checked)
                        {
                            AddListBoxInfo("OMNI Controller found");
                        }
                        // The OMNI link stays at 115200 baud and raises DataReceived as soon as
                        // one byte is waiting, so frames are picked up as they arrive.
                        serialPortCodeBlue.BaudRate = 115200;
                        serialPortCodeBlue.ReceivedBytesThreshold = 1;
                    }
                    
                    initializeComm = false;
                    boxConnected = true;
                    // Once a box is known, the timer ticks every 100 ms instead of the designer's
                    // 1000 ms.
                    timerComm.Interval = 100;                    
                }
            }
            else
            {   
                char compressionChar = 'x';
                receiveBuffer = "";
                // CPRLink frames are read one character at a time, up to and including the closing
                // '<'.
                if (isCPRLink)
                {
                    while (!compressionChar.Equals('<') && !compressionChar.Equals(null))
                    {   
                        try
                        {
                            if (boxConnected)
                            {
                                compressionChar = Convert.ToChar(serialPortCodeBlue.ReadChar());
                                receiveBuffer = receiveBuffer + compressionChar;
                            }
                        }
                        catch
                        {
                            // A read failure drops the partial frame; bufferIsFull stays clear and
                            // commCounter is not advanced.
                            return;
                        }
                       

                    }                    
                    // Hands the frame to the next timer tick and advances the SBCI sequence by one
                    // step.
                    bufferIsFull = true;
                    commCounter++;
                }
                else if (isOMNI)
                {
                    // OMNI path: new bytes are appended after any carried-over tail, and the carry
                    // plus the new data goes to ProcessNewMsg.
                    int n;
                    byte[] buf = null;
                    int count = serialPortCodeBlue.BytesToRead;
                    // The read is capped at the space left in inputBuffer; any remaining bytes
                    // stay in the port until the next event.
                    if (count > inputBuffer.Length - inputBufLast)
                        count = inputBuffer.Length - inputBufLast;
                    n = serialPortCodeBlue.Read(inputBuffer, inputBufLast, count);
                    if (n > 0)
                    {
                        // For example, 5 carried bytes and 20 new ones give a 25-byte buf.
                        // inputBufLast is reset because ProcessNewMsg stores any new tail itself.
                        buf = new byte[n + inputBufLast];
                        for (int i = 0; i < buf.Length; i++)
                            buf[i] = inputBuffer[i];
                        inputBufLast = 0;
                    }
                    // A one-byte buffer is not parsed, and because inputBufLast was already reset,
                    // that byte is not carried over either.
                    if ((buf != null) && (buf.Length > 1))
                    {
                        ProcessNewMsg(buf);
                    }
                }
            }            
        }
        // Manage the newly received data
        private void ProcessNewMsg(byte[] inMsg)
        {
            // Splits a byte buffer into OMNI frames. A frame starts at '>', has 'D' at offset 7
            // and a length byte at offset 2, and ends at offset length+2. For example, with a
            // length byte of 12 at start 0, the frame covers bytes 0 to 14 and is parsed only if
            // at least 15 bytes are present.
            int startPos = 0;
            int endPos;

            // Debug trace of the whole buffer as decimal byte values separated by spaces.
            if (chkUpdateDisplay.Checked)
            {
                string s = "";
                for (int i = 0; i < inMsg.Length; i++)
                    s = s + Convert.ToString(inMsg[i]) + " ";
                AddListBoxInfo(s);
            }
            startPos = 0;
            // Skips leading bytes up to the first '>'; if there is none, nothing is parsed or
            // kept.
            for (; startPos < inMsg.Length; startPos++)
            {
                if (inMsg[startPos] == ((byte)'>'))                
                    break;
            }       
   	        // At least eight bytes from startPos are needed to reach the 'D' marker; a shorter
   	        // tail ends the loop and is kept below.
   	        while (inMsg.Length > startPos + 7)
                {
                    // Without the 'D' marker, endPos is set to the last byte, so the rest of the
                    // buffer is skipped.
                    if (inMsg[startPos + 7] == ((byte)'D'))
            		{
            			endPos = (startPos + inMsg[startPos + 2] + 2);
            			if (inMsg.Length > endPos)
                            ProcessMessage(inMsg, startPos);
            			else   // Last message is not complete Save data for next update
            			{
            			    // The incomplete frame is copied to the front of inputBuffer and
            			    // counted in inputBufLast. Because endPos lies past the end of the
            			    // buffer, the loop then exits and the copy below adds nothing.
            			    int i = 0;
                            for (; i < inMsg.Length - startPos; i++)
            					inputBuffer[i] = inMsg[startPos + i];
            				inputBufLast = i;
            			}
                }
                else
                    endPos = inMsg.Length - 1;
                // If more than eight bytes follow the frame, the code searches for the next '>';
                // otherwise it resumes just after the frame, which may be past the end.
                if (inMsg.Length > endPos + 8)
                {
                    startPos = endPos + 1;
                    for (; startPos < inMsg.Length; startPos++)
                    {
                        if (inMsg[startPos] == ((byte)'>'))
                            break;
                    }
                }
                else
                    startPos = endPos + 1;
            }
   	        // Keep the remaining bytes for the next update
   	        {
   		        // Leftover bytes from startPos are moved to the front of inputBuffer for the next
   		        // read; when startPos is at or past the end, nothing is copied.
   		        int i = 0;
                for (i = 0; i < inMsg.Length - startPos; i++)
   				    inputBuffer[i] = inMsg[startPos + i];
   			    inputBufLast += i;
   		     }
        }
        // Take the compression and ventillation values from the message
        private void ProcessMessage(byte[] msg, int startPos)
        {   
    	    // Only frames whose byte at offset 9 is 5 carry values: offset 10 is compression, 11
    	    // ventilation and 12 the rev value, each a single byte from 0 to 255.
    	    if (msg[startPos + 9] == 5)
    	    {                       
   				compVal = msg[startPos + 10];
   				ventVal = msg[startPos + 11];
                compRev = msg[startPos + 12];
                cCommChangedEventArgs ee = new cCommChangedEventArgs();
                ee.CompressionValue = compVal;
                ee.VentilationValue = ventVal;
                // A rev byte of 254 leaves CompressionRev at its default.
                if (compRev != 254)
                {
                    ee.CompressionRev = compRev;
                }
                OnCommChanged(ee);
                if (chkUpdateDisplay.Checked)
                {
                    // Shows the values in the raw high fields, on the form's thread.
                    AddCPRInfo(compVal.ToString(), ventVal.ToString());
                }
    				
    		}
    	}
   

        /// <summary>
        /// AddCPRInfo...
        /// </summary>
        /// <param name="myComp"></param>
        /// <param name="myVent"></param>
        private void AddCPRInfo(string myComp, string myVent)
        {
            // Called from the serial port's thread, so it calls itself again through Invoke on the
            // form's thread.
            if (this.InvokeRequired)
            {
                AddCPRInfoDelegate ad = new AddCPRInfoDelegate(this.AddCPRInfo);
                object[] args = { myComp, myVent };
                this.Invoke(ad, args);
            }
            else
            {
                txtCompHigh.Text = myComp;
                txtVentHigh.Text = myVent;               
            }
        }
        /// <summary>
        /// StartComm...
        /// </summary>
        public void StartComm()
        {
            // Starting and stopping also change the button text, which btnStartComm_Click reads as
            // the on/off state.
            timerComm.Start();
            StartTimerButtonText("Timer ON");
        }
        /// <summary>
        /// StopComm...
        /// </summary>
        public void StopComm()
        {
            timerComm.Stop(); 
            StartTimerButtonText("Timer OFF");
        }

        /// <summary>
        /// findSerialPorts...
        /// </summary>
        /// <returns></returns>
        private short[] findSerialPorts()
        {
            // Collects COM port numbers whose device names under this key contain Device\VCP or
            // Device\Silabser; a missing key gives an empty array.
            Microsoft.Win32.RegistryKey oRegKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(
            "HARDWARE\\DEVICEMAP\\SERIALCOMM");

            if (oRegKey == null)
            {
                return new short[0];
            }

            ArrayList oPortsList = new ArrayList();
            string sPortNumber = "";
            int iPos = 0;

            string[] oResult = oRegKey.GetValueNames();

            for (iPos = 0; iPos < oResult.Length; iPos++)
            {
                if ((oResult[iPos].IndexOf("Device\\VCP") > -1) || (oResult[iPos].IndexOf("Device\\Silabser") > -1))
                {
                    // Each value's data is a port name such as "COM7", and dropping the first
                    // three characters gives 7. Data in any other form makes Convert.ToInt16
                    // throw, and the exception leaves both this method and AssignComPorts.
                    sPortNumber = oRegKey.GetValue(oResult[iPos]).ToString();
                    oPortsList.Add(Convert.ToInt16(sPortNumber.Substring(3)));
                }
            }
            // The ArrayList holds boxed Int16 values, so ToArray with that type produces a
            // short[].
            short[] oPorts = (short[])oPortsList.ToArray(typeof(System.Int16));
            

            return oPorts;
            
        }
        /// <summary>
        /// Index of '&gt;' in a reading, used by ProcessData on the first reading.
        /// </summary>
        int checkInValue;
        /// <summary>
        /// AssignComPorts...
        /// </summary>
        public void AssignComPorts()
        {
            // Runs one probe pass over all listed ports. DataReceived detects the reply
            // asynchronously and sets boxConnected during the wait.
            int iStart = 0;

            short[] serialPorts = findSerialPorts();
            if (chkUpdateDisplay.Checked)
            {
                AddListBoxInfo("Connecting...");
            }
            // Alternates the probe on each call: the first call, and every second call after it,
            // sends the OMNI handshake at 115200 baud; the others send the CPRLink text probe at
            // 9600 baud.
            checkingForOMNI = !checkingForOMNI;
            for (int i = 0; i < serialPorts.Length; i++)
            {   
                // Open or write failures on one port are swallowed, so the scan moves on to the
                // next port.
                try
                {
                    if (checkingForOMNI)
                    {
                        serialPortCodeBlue.BaudRate = 115200;
                    }
                    else
                    {
                        serialPortCodeBlue.BaudRate = 9600;
                    }
                    // Once a port has answered, the remaining ports are not opened.
                    if (!boxConnected)
                    {
                        
                        if (serialPortCodeBlue.IsOpen)
                        {
                            serialPortCodeBlue.Close();
                        }
                        serialPortCodeBlue.PortName = "COM" + serialPorts[i];
                        serialPortCodeBlue.Open();
                        if (chkUpdateDisplay.Checked)
                        {
                            AddListBoxInfo("looking for Evreno Sim on COM:" + serialPorts[i]);
                        }
                        if (checkingForOMNI)
                        {
                            // Binary handshake for the OMNI probe; the CPRLink probe below is
                            // text.
                            byte[] handShake = new byte[]{ 85, 62, 0, 08, 01, 02, 03, 04, 85, 73, 78, 242 };
                            serialPortCodeBlue.Write(handShake, 0, handShake.Length);

                        }
                        else
                        {
                            serialPortCodeBlue.Write(">SBTV00<");
                        }
                        // Busy-waits 100 ms while Application.DoEvents keeps the form's messages
                        // flowing; Environment.TickCount counts milliseconds.
                        iStart = Environment.TickCount;  // wait for 100 ms to receive any response
                        while ((iStart + 100) > Environment.TickCount)
                        {
                            Application.DoEvents();
                        }                        
                    }
                    // A port that gave no recognized reply is closed before the next one is tried.
                    if ((!boxConnected) && serialPortCodeBlue.IsOpen)
                    {
                        serialPortCodeBlue.Close();
                    }
                }
                catch { }
            }
            // BoxStatus reports the outcome: 2 when no box answered, 1 for CPRLink and 3 for OMNI.
            cBoxIDChangedEventArgs e = new cBoxIDChangedEventArgs();
            if (!boxConnected)
            {
                if (chkUpdateDisplay.Checked)
                {
                    AddListBoxInfo("Evreno simulator not found!");
                }
                e.BoxStatus = 2;
            }
            else
            {
                if (isCPRLink)
                {
                    e.BoxStatus = Convert.ToInt32(isCPRLink);   
                }
                else if (isOMNI)
                {
                    e.BoxStatus = 3;
                    // The OMNI box sends frames without being polled, so the timer is stopped.
                    StopComm();
                }
            }            
            OnBoxIDChanged(e);
        }
        /// <summary>
        /// ClosePorts...
        /// </summary>
        public void ClosePorts()
        {
            // Closes the port if it is open; any error from Close is ignored.
            try
            {
                if (serialPortCodeBlue.IsOpen)
                {
                    serialPortCodeBlue.Close();
                }
            }
            catch { }
        }
        // Initial zeroing of the sensor
        private void ZeroValues()
        {
            // The first live reading is taken as the sensor's rest value. Its difference from the
            // stored null is added to every calibration point, so all later conversions are
            // relative to this reading. Example: null 2000 and a first reading of 1990 give a
            // delta of -10, and each calibration point falls by 10.
            pressureDelta = (int)pressureVal - vnull;
            txtPressDelta.Text = pressureDelta.ToString();
            compHigh = compHigh + pressureDelta;
            compLow = compLow + pressureDelta;
            ventHigh = ventHigh + pressureDelta;
            ventLow = ventLow + pressureDelta;
            txtCorrCompHigh.Text = compHigh.ToString();
            txtCorrCompLow.Text = compLow.ToString();
            txtCorrVentHigh.Text = ventHigh.ToString();
            txtCorrVentLow.Text = ventLow.ToString();
            // The compression line maps the corrected compLow to 10 kPa and compHigh to 30 kPa.
            // The ventilation line maps ventHigh to 6 kPa and ventLow to 1 kPa.
            compSlope = (20.0f) / (compHigh - compLow);
            compOffset = 10.0f - compSlope * compLow;
            ventSlope = (5.0f) / (ventHigh - ventLow);
            ventOffset = 6.0f - ventSlope * ventHigh;
        }
 
        /// <summary>
        /// ConvertTommHg...
       /// </summary>
        private void ConvertTommHg()
        {
            // vnull + pressureDelta equals the first reading, so compression needs at least 50
            // counts above it. Example: corrected compLow 2100 and compHigh 2500 give a slope of
            // 0.05 and an offset of -95, so a reading of 2300 gives 20 kPa, which times 7.50062 is
            // about 150.0 mmHg.
            if (pressureVal >= (vnull + pressureDelta + compThreshold))
            {

                if (pressureVal > compHigh)
                {
                    // Readings above compHigh are clamped to it, and compHigh converts to 30 kPa
                    // (about 225.0 mmHg).
                    pressureVal = compHigh;
                }
                pressureVal = (compSlope * pressureVal + compOffset);
                txtCompkPa.Text = pressureVal.ToString();
                // 7.50062 converts kPa to mmHg; from here pressureVal holds the mmHg result, not
                // the raw count.
                pressureVal = 7.50062f * pressureVal;
                txtCompmmHg.Text = pressureVal.ToString();
                compVal = pressureVal;
                ventVal = 0.0f;
                txtVentkPa.Text = "";
                txtVentmmHg.Text = "";
                
                
            } else if (pressureVal <= (vnull + pressureDelta - ventThreshold))
            {

                // Ventilation case: the reading is at least 8 counts below the first reading.
                // Readings below ventHigh are raised to it, and ventHigh converts to 6 kPa (about
                // 45.0 mmHg).
                if (pressureVal < ventHigh)
                {
                    pressureVal = (int)ventHigh;
                }
                pressureVal = (ventSlope * pressureVal + ventOffset);
                txtVentkPa.Text = pressureVal.ToString();
                pressureVal = 7.50062f * pressureVal;
                txtVentmmHg.Text = pressureVal.ToString();
                compVal = 0.0f;
                ventVal = pressureVal;
                txtCompkPa.Text = "";
                txtCompmmHg.Text = "";
                
                
            } else
            {
                // Readings between the two thresholds fall in a dead band reported as zero;
                // pressureVal keeps the raw count here.
                txtCompkPa.Text = "0";
                txtCompmmHg.Text = "0";
                txtVentkPa.Text = "0";
                txtVentmmHg.Text = "0";
                compVal = 0.0f;
                ventVal = 0.0f;
            }
        }
        /// <summary>
        /// AddListBoxInfo...
        /// </summary>
        /// <param name="myInfo"></param>
        private void AddListBoxInfo(string myInfo)
        {
            // Log lines come from both the serial thread and the form's thread, so calls from
            // another thread re-enter through Invoke. Selecting the last item keeps the newest
            // line in view.
            if (this.listboxCodeBlue.InvokeRequired)
            {
                StringDelegate sd = new StringDelegate(this.AddListBoxInfo);
                object[] args = { myInfo };
                this.listboxCodeBlue.Invoke(sd, args);
            }
            else
            {
                listboxCodeBlue.Items.Add(myInfo);
                listboxCodeBlue.SelectedIndex = listboxCodeBlue.Items.Count - 1;
            }
        }
        /// <summary>
        /// StartTimerButtonText...
        /// </summary>
        /// <param name="myInfo"></param>
        private void StartTimerButtonText(string myInfo)
        {
            // When called from another thread, the text change is marshalled onto the button's
            // thread.
            if (this.btnStartComm.InvokeRequired)
            {
                StringDelegate sd = new StringDelegate(this.StartTimerButtonText);
                object[] args = { myInfo };
                this.btnStartComm.Invoke(sd, args);
            }
            else
            {
                btnStartComm.Text = myInfo;
            }
        }
      
        /// <summary>
        /// frmComm_FormClosing...
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmComm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            //will close when mainform closes
            if (e.CloseReason == CloseReason.UserClosing)
            {
                // A user close only hides the form; the flag makes the next Dispose call do
                // nothing, so the form and its port remain available.
                doDispose = false;
                this.Hide();
            }
        }      
        /// <summary>
        /// btnStartComm_Click...
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnStartComm_Click(object sender, EventArgs e)
        {
            // The button text is the on/off state: "Timer OFF" means the timer is stopped.
            if (btnStartComm.Text == "Timer OFF")
            {
                StartComm();
            }
            else
            {
                StopComm();
            }
        }
        /// <summary>
        /// btnClearList_Click...
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClearList_Click(object sender, EventArgs e)
        {
            listboxCodeBlue.Items.Clear();
        }
        /// <summary>
        /// Dispose...
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // When a user close has cleared doDispose, this call does nothing and sets the flag
            // again, so the following Dispose releases components, including the serial port.
            if (doDispose)
            {
                if (disposing)
                {
                    if (components != null)
                    {
                        components.Dispose();
                    }
                }
                base.Dispose(disposing);
            }
            else doDispose = true;
        }
        /// <summary>
        /// InitializeComponent...
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmComm));
            this.listboxCodeBlue = new System.Windows.Forms.ListBox();
            this.serialPortCodeBlue = new System.IO.Ports.SerialPort(this.components);
            this.label1High = new System.Windows.Forms.Label();
            this.txtCompHigh = new System.Windows.Forms.TextBox();
            this.txtCompLow = new System.Windows.Forms.TextBox();
            this.label1Low = new System.Windows.Forms.Label();
            this.txtVentLow = new System.Windows.Forms.TextBox();
            this.lblVentLow = new System.Windows.Forms.Label();
            this.txtVentHigh = new System.Windows.Forms.TextBox();
            this.lblVentHigh = new System.Windows.Forms.Label();
            this.txtNull = new System.Windows.Forms.TextBox();
            this.lblNull = new System.Windows.Forms.Label();
            this.txtPressVal = new System.Windows.Forms.TextBox();
            this.lblPressVal = new System.Windows.Forms.Label();
            this.chkUpdateDisplay = new System.Windows.Forms.CheckBox();
            this.txtPressDelta = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtCorrVentLow = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtCorrVentHigh = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtCorrCompLow = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtCorrCompHigh = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtVentmmHg = new System.Windows.Forms.TextBox();
            this.txtCompkPa = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.txtVentkPa = new System.Windows.Forms.TextBox();
            this.txtCompmmHg = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.chkDebugMode = new System.Windows.Forms.CheckBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.timerComm = new System.Timers.Timer();
            this.btnStartComm = new DevExpress.XtraEditors.SimpleButton();
            this.btnClearList = new DevExpress.XtraEditors.SimpleButton();
            this.txtCompDepth = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.timerComm)).BeginInit();
            this.SuspendLayout();
            // 
            // listboxCodeBlue
            // 
            this.listboxCodeBlue.FormattingEnabled = true;
            this.listboxCodeBlue.Location = new System.Drawing.Point(12, 178);
            this.listboxCodeBlue.Name = "listboxCodeBlue";
            this.listboxCodeBlue.Size = new System.Drawing.Size(734, 173);
            this.listboxCodeBlue.TabIndex = 0;
            // 
            // serialPortCodeBlue
            // 
            this.serialPortCodeBlue.DtrEnable = true;
            // Mono's SerialPort has no ParityReplace (it throws NotImplementedException).
            if (System.Type.GetType("Mono.Runtime") == null) this.serialPortCodeBlue.ParityReplace = ((byte)(0));
            this.serialPortCodeBlue.StopBits = System.IO.Ports.StopBits.Two;
            this.serialPortCodeBlue.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.serialPortCodeBlue_DataReceived);
            // 
            // label1High
            // 
            this.label1High.AutoSize = true;
            this.label1High.Location = new System.Drawing.Point(6, 24);
            this.label1High.Name = "label1High";
            this.label1High.Size = new System.Drawing.Size(92, 13);
            this.label1High.TabIndex = 1;
            this.label1High.Text = "Compression High";
            // 
            // txtCompHigh
            // 
            this.txtCompHigh.Location = new System.Drawing.Point(102, 24);
            this.txtCompHigh.Name = "txtCompHigh";
            this.txtCompHigh.Size = new System.Drawing.Size(61, 21);
            this.txtCompHigh.TabIndex = 2;
            // 
            // txtCompLow
            // 
            this.txtCompLow.Location = new System.Drawing.Point(102, 54);
            this.txtCompLow.Name = "txtCompLow";
            this.txtCompLow.Size = new System.Drawing.Size(61, 21);
            this.txtCompLow.TabIndex = 4;
            // 
            // label1Low
            // 
            this.label1Low.AutoSize = true;
            this.label1Low.Location = new System.Drawing.Point(8, 54);
            this.label1Low.Name = "label1Low";
            this.label1Low.Size = new System.Drawing.Size(90, 13);
            this.label1Low.TabIndex = 3;
            this.label1Low.Text = "Compression Low";
            // 
            // txtVentLow
            // 
            this.txtVentLow.Location = new System.Drawing.Point(102, 115);
            this.txtVentLow.Name = "txtVentLow";
            this.txtVentLow.Size = new System.Drawing.Size(61, 21);
            this.txtVentLow.TabIndex = 8;
            // 
            // lblVentLow
            // 
            this.lblVentLow.AutoSize = true;
            this.lblVentLow.Location = new System.Drawing.Point(19, 115);
            this.lblVentLow.Name = "lblVentLow";
            this.lblVentLow.Size = new System.Drawing.Size(79, 13);
            this.lblVentLow.TabIndex = 7;
            this.lblVentLow.Text = "Ventilation Low";
            // 
            // txtVentHigh
            // 
            this.txtVentHigh.Location = new System.Drawing.Point(102, 85);
            this.txtVentHigh.Name = "txtVentHigh";
            this.txtVentHigh.Size = new System.Drawing.Size(61, 21);
            this.txtVentHigh.TabIndex = 6;
            // 
            // lblVentHigh
            // 
            this.lblVentHigh.AutoSize = true;
            this.lblVentHigh.Location = new System.Drawing.Point(17, 88);
            this.lblVentHigh.Name = "lblVentHigh";
            this.lblVentHigh.Size = new System.Drawing.Size(81, 13);
            this.lblVentHigh.TabIndex = 5;
            this.lblVentHigh.Text = "Ventilation High";
            // 
            // txtNull
            // 
            this.txtNull.Location = new System.Drawing.Point(87, 20);
            this.txtNull.Name = "txtNull";
            this.txtNull.Size = new System.Drawing.Size(61, 21);
            this.txtNull.TabIndex = 10;
            // 
            // lblNull
            // 
            this.lblNull.AutoSize = true;
            this.lblNull.Location = new System.Drawing.Point(58, 23);
            this.lblNull.Name = "lblNull";
            this.lblNull.Size = new System.Drawing.Size(24, 13);
            this.lblNull.TabIndex = 9;
            this.lblNull.Text = "Null";
            // 
            // txtPressVal
            // 
            this.txtPressVal.Location = new System.Drawing.Point(87, 54);
            this.txtPressVal.Name = "txtPressVal";
            this.txtPressVal.Size = new System.Drawing.Size(61, 21);
            this.txtPressVal.TabIndex = 21;
            // 
            // lblPressVal
            // 
            this.lblPressVal.AutoSize = true;
            this.lblPressVal.Location = new System.Drawing.Point(33, 57);
            this.lblPressVal.Name = "lblPressVal";
            this.lblPressVal.Size = new System.Drawing.Size(49, 13);
            this.lblPressVal.TabIndex = 20;
            this.lblPressVal.Text = "Pressure";
            // 
            // chkUpdateDisplay
            // 
            this.chkUpdateDisplay.AutoSize = true;
            this.chkUpdateDisplay.Location = new System.Drawing.Point(12, 155);
            this.chkUpdateDisplay.Name = "chkUpdateDisplay";
            this.chkUpdateDisplay.Size = new System.Drawing.Size(98, 17);
            this.chkUpdateDisplay.TabIndex = 22;
            this.chkUpdateDisplay.Text = "Update Display";
            this.chkUpdateDisplay.UseVisualStyleBackColor = true;
            // 
            // txtPressDelta
            // 
            this.txtPressDelta.Location = new System.Drawing.Point(88, 88);
            this.txtPressDelta.Name = "txtPressDelta";
            this.txtPressDelta.Size = new System.Drawing.Size(61, 21);
            this.txtPressDelta.TabIndex = 24;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 91);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(66, 13);
            this.label1.TabIndex = 23;
            this.label1.Text = "Zero P Delta";
            // 
            // txtCorrVentLow
            // 
            this.txtCorrVentLow.Location = new System.Drawing.Point(102, 112);
            this.txtCorrVentLow.Name = "txtCorrVentLow";
            this.txtCorrVentLow.Size = new System.Drawing.Size(61, 21);
            this.txtCorrVentLow.TabIndex = 32;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(19, 112);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(79, 13);
            this.label2.TabIndex = 31;
            this.label2.Text = "Ventilation Low";
            // 
            // txtCorrVentHigh
            // 
            this.txtCorrVentHigh.Location = new System.Drawing.Point(102, 81);
            this.txtCorrVentHigh.Name = "txtCorrVentHigh";
            this.txtCorrVentHigh.Size = new System.Drawing.Size(61, 21);
            this.txtCorrVentHigh.TabIndex = 30;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(17, 84);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(81, 13);
            this.label3.TabIndex = 29;
            this.label3.Text = "Ventilation High";
            // 
            // txtCorrCompLow
            // 
            this.txtCorrCompLow.Location = new System.Drawing.Point(102, 54);
            this.txtCorrCompLow.Name = "txtCorrCompLow";
            this.txtCorrCompLow.Size = new System.Drawing.Size(61, 21);
            this.txtCorrCompLow.TabIndex = 28;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(8, 54);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(90, 13);
            this.label4.TabIndex = 27;
            this.label4.Text = "Compression Low";
            // 
            // txtCorrCompHigh
            // 
            this.txtCorrCompHigh.Location = new System.Drawing.Point(102, 24);
            this.txtCorrCompHigh.Name = "txtCorrCompHigh";
            this.txtCorrCompHigh.Size = new System.Drawing.Size(61, 21);
            this.txtCorrCompHigh.TabIndex = 26;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 24);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(92, 13);
            this.label5.TabIndex = 25;
            this.label5.Text = "Compression High";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.txtCorrVentLow);
            this.groupBox1.Controls.Add(this.txtCorrCompHigh);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.txtCorrVentHigh);
            this.groupBox1.Controls.Add(this.txtCorrCompLow);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Location = new System.Drawing.Point(190, 2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(172, 147);
            this.groupBox1.TabIndex = 33;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Corrected";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label1High);
            this.groupBox2.Controls.Add(this.txtCompHigh);
            this.groupBox2.Controls.Add(this.label1Low);
            this.groupBox2.Controls.Add(this.txtCompLow);
            this.groupBox2.Controls.Add(this.lblVentHigh);
            this.groupBox2.Controls.Add(this.txtVentHigh);
            this.groupBox2.Controls.Add(this.lblVentLow);
            this.groupBox2.Controls.Add(this.txtVentLow);
            this.groupBox2.Location = new System.Drawing.Point(12, 2);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(172, 147);
            this.groupBox2.TabIndex = 34;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Raw";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.txtVentmmHg);
            this.groupBox3.Controls.Add(this.txtCompkPa);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Controls.Add(this.txtVentkPa);
            this.groupBox3.Controls.Add(this.txtCompmmHg);
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Location = new System.Drawing.Point(368, 2);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(186, 147);
            this.groupBox3.TabIndex = 34;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Absolute";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(24, 24);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(88, 13);
            this.label6.TabIndex = 25;
            this.label6.Text = "Compression kPa";
            // 
            // txtVentmmHg
            // 
            this.txtVentmmHg.Location = new System.Drawing.Point(119, 112);
            this.txtVentmmHg.Name = "txtVentmmHg";
            this.txtVentmmHg.Size = new System.Drawing.Size(61, 21);
            this.txtVentmmHg.TabIndex = 32;
            // 
            // txtCompkPa
            // 
            this.txtCompkPa.Location = new System.Drawing.Point(119, 24);
            this.txtCompkPa.Name = "txtCompkPa";
            this.txtCompkPa.Size = new System.Drawing.Size(61, 21);
            this.txtCompkPa.TabIndex = 26;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(24, 112);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(89, 13);
            this.label7.TabIndex = 31;
            this.label7.Text = "Ventilation mmHg";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(13, 54);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(100, 13);
            this.label8.TabIndex = 27;
            this.label8.Text = "Compression mmHg";
            // 
            // txtVentkPa
            // 
            this.txtVentkPa.Location = new System.Drawing.Point(119, 81);
            this.txtVentkPa.Name = "txtVentkPa";
            this.txtVentkPa.Size = new System.Drawing.Size(61, 21);
            this.txtVentkPa.TabIndex = 30;
            // 
            // txtCompmmHg
            // 
            this.txtCompmmHg.Location = new System.Drawing.Point(119, 54);
            this.txtCompmmHg.Name = "txtCompmmHg";
            this.txtCompmmHg.Size = new System.Drawing.Size(61, 21);
            this.txtCompmmHg.TabIndex = 28;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(35, 84);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(77, 13);
            this.label9.TabIndex = 29;
            this.label9.Text = "Ventilation kPa";
            // 
            // chkDebugMode
            // 
            this.chkDebugMode.AutoSize = true;
            this.chkDebugMode.Location = new System.Drawing.Point(116, 155);
            this.chkDebugMode.Name = "chkDebugMode";
            this.chkDebugMode.Size = new System.Drawing.Size(86, 17);
            this.chkDebugMode.TabIndex = 36;
            this.chkDebugMode.Text = "Debug Mode";
            this.chkDebugMode.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label10);
            this.groupBox4.Controls.Add(this.txtCompDepth);
            this.groupBox4.Controls.Add(this.txtNull);
            this.groupBox4.Controls.Add(this.lblNull);
            this.groupBox4.Controls.Add(this.lblPressVal);
            this.groupBox4.Controls.Add(this.txtPressVal);
            this.groupBox4.Controls.Add(this.label1);
            this.groupBox4.Controls.Add(this.txtPressDelta);
            this.groupBox4.Location = new System.Drawing.Point(560, 2);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(186, 147);
            this.groupBox4.TabIndex = 37;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Other";
            // 
            // timerComm
            // 
            this.timerComm.Interval = 1000;
            this.timerComm.SynchronizingObject = this;
            this.timerComm.Elapsed += new System.Timers.ElapsedEventHandler(this.timerComm_Elapsed);
            // 
            // btnStartComm
            // 
            this.btnStartComm.Location = new System.Drawing.Point(208, 155);
            this.btnStartComm.Name = "btnStartComm";
            this.btnStartComm.Size = new System.Drawing.Size(62, 17);
            this.btnStartComm.TabIndex = 39;
            this.btnStartComm.Text = "Timer OFF";
            this.btnStartComm.Click += new System.EventHandler(this.btnStartComm_Click);
            // 
            // btnClearList
            // 
            this.btnClearList.Location = new System.Drawing.Point(684, 155);
            this.btnClearList.Name = "btnClearList";
            this.btnClearList.Size = new System.Drawing.Size(62, 17);
            this.btnClearList.TabIndex = 40;
            this.btnClearList.Text = "Clear";
            this.btnClearList.Click += new System.EventHandler(this.btnClearList_Click);
            // 
            // txtCompDepth
            // 
            this.txtCompDepth.Location = new System.Drawing.Point(88, 115);
            this.txtCompDepth.Name = "txtCompDepth";
            this.txtCompDepth.Size = new System.Drawing.Size(61, 21);
            this.txtCompDepth.TabIndex = 25;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(19, 120);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(63, 13);
            this.label10.TabIndex = 26;
            this.label10.Text = "CompDepth";
            // 
            // frmComm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(759, 364);
            this.Controls.Add(this.btnClearList);
            this.Controls.Add(this.btnStartComm);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.chkDebugMode);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.chkUpdateDisplay);
            this.Controls.Add(this.listboxCodeBlue);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmComm";
            this.Text = "Communication";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmComm_FormClosing);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.timerComm)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

       
    }


}
