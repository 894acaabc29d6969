/*
 * Declares the delegate signatures nested in the ucCPREvalV3 control, for its CPR events and
 * helper calls, plus an EventArgs type whose only payload is a log entry.
 */
using System;
using System.Windows.Forms;
using Microsoft.DirectX.DirectSound;
using System.Xml.Serialization;
using Evreno;


namespace SUI
{
    public partial class ucCPREvalV3 : UserControl
    {
        #region CPR AUDIO

        /// <summary>
        /// Both parameterless, so subscribers learn only that the call happened.
        /// </summary>
        public delegate void GoodCompressionPerformedEventHanlder();
        public delegate void GoodVentilationPerformedEventHanlder();

        public delegate void SessionTimeEventHanlder(TimeSpan e);

        #endregion

        #region Event Delegates

        public delegate void CPRSessionHandler(object sender);

        public delegate void CPROptionsHandler(object sender, EventArgs e);

        /// <summary>
        /// Data reaches handlers through the cCPRChangedEventArgs log entry.
        /// </summary>
        public delegate void CPRChangedEventHandler(object sender, cCPRChangedEventArgs e);

        public delegate void RateChangedEventHandler(object sender, EventArgs e);

        public delegate void ChangedCPRProvider(object sender, cProviderChangedEventArgs e);

        public delegate void CPRLayoutHandler(object sender, bool action);	

        /// <summary>
        /// Carries no sender, only the cycle number and the action.
        /// </summary>
        public delegate void CPRCycleFinishedHandler(int cycle, CPRAction action);

        #endregion

        #region HELPER DELEGATES

        public delegate void MyIntDelegate(int value);
        delegate void PlotDelegate();
        delegate void ExampleDelegate();
        /// <summary>
        /// Matches the System.Timers.Timer Elapsed handler shape, so such a method fits that event.
        /// </summary>
        delegate void PlottingDelegate(Object sender, System.Timers.ElapsedEventArgs e);

        #endregion

       
    }

   public class cCPRChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Null until the setter runs, so handlers may see a null entry.
        /// </summary>
        cLogEntry logEntry;
        public cLogEntry LogEntry
        {
            get
            {
                return logEntry;
            }
            set
            {
                logEntry = value;
            }
        }

    }
}
