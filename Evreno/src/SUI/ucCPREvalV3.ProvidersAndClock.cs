using Evreno;
using System;
using System.Drawing;
using System.Timers;
using System.Windows.Forms;

namespace SUI
{
    public partial class ucCPREvalV3 : System.Windows.Forms.UserControl
    {
        internal void AddProvider(cProviderUpdatedEventArgs logProvider)
        { 
            // Check what type of event has came (Add, Edit or Delete)
            if (logProvider.Action == Resources.GlobalStringResources.Added)
            {
                cmbCompProvider.Properties.Items.Add(logProvider.ProviderName, false);
                cmbVentProvider.Properties.Items.Add(logProvider.ProviderName, false);
            }
            else if (logProvider.Action == Resources.GlobalStringResources.Edited)
            {
                // Search Compressions comboBox
                for (int i = 0; i < cmbCompProvider.Properties.Items.Count; i++)
                {
                    // Replace value item
                    if (cmbCompProvider.Properties.Items[i].Value.Equals(logProvider.OldName))
                    {
                        // Every item matching OldName is renamed, so duplicates all take the new
                        // name.
                        cmbCompProvider.Properties.Items[i].Value = logProvider.ProviderName;
                    }
                }
                // Search Ventilations comboBox
                for (int i = 0; i < cmbVentProvider.Properties.Items.Count; i++)
                {
                    // Replace value item
                    if (cmbVentProvider.Properties.Items[i].Value.Equals(logProvider.OldName))
                    {
                        cmbVentProvider.Properties.Items[i].Value = logProvider.ProviderName;
                    }
                }
            }
            else
            {
                // Search Compressions comboBox
                for (int i = 0; i < cmbCompProvider.Properties.Items.Count; i++)
                {
                    // Eliminate value item
                    if (cmbCompProvider.Properties.Items[i].Value.Equals(logProvider.ProviderName))
                    {
                        cmbCompProvider.Properties.Items.RemoveAt(i);
                    }
                }
                // Search Ventilations comboBox
                for (int i = 0; i < cmbVentProvider.Properties.Items.Count; i++)
                {
                    // Eliminate value item
                    if (cmbVentProvider.Properties.Items[i].Value.Equals(logProvider.ProviderName))
                    {
                        cmbVentProvider.Properties.Items.RemoveAt(i);
                    }
                }
            }
            
        }

        internal void ClearProviders()
        {
            cmbCompProvider.Properties.Items.Clear();
            cmbCompProvider.Text = "";

            cmbVentProvider.Properties.Items.Clear();
            cmbVentProvider.Text = "";

            //We activate the DarkGray
            cProviderChangedEventArgs logEventArgs = new cProviderChangedEventArgs();
            // An empty name with dark gray tells listeners that no provider is active once both
            // lists are empty.
            logEventArgs.ActiveName = "";
            logEventArgs.ActiveColor = Color.FromArgb(64, 64, 64);

            OnCPRProvider(this, logEventArgs);

        }

        private void cmbProvider_EditValueChanged(object sender, EventArgs e)
        {
            // Uncheck the other items, we work with one at a time
            // Get name 
            providerName = ((DevExpress.XtraEditors.CheckedComboBoxEdit)sender).EditValue.ToString();
            // A second check joins both names in the EditValue, so the new choice is the checked
            // item that is not the provider already active.
            for (int i = 0; i < cmbVentProvider.Properties.Items.Count; i++)
            {
                if (cmbVentProvider.Properties.Items[i].CheckState == CheckState.Checked && !cmbVentProvider.Properties.Items[i].Value.Equals(ventProviderName))
                {
                    providerName = cmbVentProvider.Properties.Items[i].Value.ToString();
                }
            }
            ventProviderName = providerName;

            cProviderChangedEventArgs logEventArgs = new cProviderChangedEventArgs();
            // Search in Vent comboBox to clear
            for (int i = 0; i < cmbVentProvider.Properties.Items.Count; i++)
            {
                // Every item whose value differs from the new choice is unchecked, so at most one
                // ventilation provider stays checked.
                if (!cmbVentProvider.Properties.Items[i].Value.Equals(providerName))
                {
                    cmbVentProvider.Properties.Items[i].CheckState = CheckState.Unchecked;
                }
            }
            // Notify the active provider
            logEventArgs.ActiveName = providerName;
            // Only IsVentProvider is set, so listeners can tell this from a compressions change.
            logEventArgs.IsVentProvider = true;
            OnCPRProvider(sender, logEventArgs);

        }

        private void cmbCompProvider_EditValueChanged(object sender, EventArgs e)
        {
            // Uncheck the other items, we work with one at a time
            // Get name 
            providerName = ((DevExpress.XtraEditors.CheckedComboBoxEdit)sender).EditValue.ToString();
            // A second check joins both names in the EditValue, so the new choice is the checked
            // item that is not the provider already active.
            for (int i = 0; i < cmbCompProvider.Properties.Items.Count; i++)
            {
                if (cmbCompProvider.Properties.Items[i].CheckState == CheckState.Checked && !cmbCompProvider.Properties.Items[i].Value.Equals(compProviderName))
                {
                    providerName = cmbCompProvider.Properties.Items[i].Value.ToString();
                }
            }
            compProviderName = providerName;

            cProviderChangedEventArgs logEventArgs = new cProviderChangedEventArgs();
            // Search in Comp comboBox to clear
            for (int i = 0; i < cmbCompProvider.Properties.Items.Count; i++)
            {
                // Every item whose value differs from the new choice is unchecked, so at most one
                // compressions provider stays checked.
                if (!cmbCompProvider.Properties.Items[i].Value.Equals(providerName))
                {
                    cmbCompProvider.Properties.Items[i].CheckState = CheckState.Unchecked;
                }
            }
            // Notify the active provider
            logEventArgs.ActiveName = providerName;
            logEventArgs.IsCompProvider = true;
            OnCPRProvider(sender, logEventArgs);
        }

        private void tmrCPREvalTime_Elapsed(object sender, ElapsedEventArgs e)
        {
            //Change interval to always 10 seconds
            tmrCPREvalTime.Interval = 10000; // Miliseconds


            for (int i = 0; i < 8; i++)
            {
                tracesGrid.Add(0);
            }

            //Traces logic
            if (tracesCounter < 8)
            {
                for (int i = 0; i < tracesCounter; i++)
                {
                    // Newest first: with tracesCounter = 3 this gives 30, 20, 10, and entries from
                    // index 3 on stay at the 0 appended above.
                    tracesGrid[i] = (tracesCounter * 10) - (i * 10);
                }

                // Labels fill right to left, so lblTime6 carries the newest value in this start-up
                // phase.
                lblTime0.SetLabelContent(string.Format("{0}:{1}", minute, tracesGrid[6]));
                lblTime1.SetLabelContent(string.Format("{0}:{1}", minute, tracesGrid[5]));
                lblTime2.SetLabelContent(string.Format("{0}:{1}", minute, tracesGrid[4]));
                lblTime3.SetLabelContent(string.Format("{0}:{1}", minute, tracesGrid[3]));
                lblTime4.SetLabelContent(string.Format("{0}:{1}", minute, tracesGrid[2]));
                lblTime5.SetLabelContent(string.Format("{0}:{1}", minute, tracesGrid[1]));
                lblTime6.SetLabelContent(string.Format("{0}:{1}", minute, tracesGrid[0]));

                // Eight start-up ticks (tracesCounter 0 to 7) run before the rolling labels take
                // over.
                tracesCounter++;
                return;
            }

            //REMPLANE OF TIMES
            if((tracesCounter2 % 60) == 0)
            {
                minute++;
                tracesCounter2 = 1;
            }

            for (int i = 0; i < tracesGrid.Count; i++)
            {
                // From here each tick labels left to right from tracesCounter2, e.g.
                // tracesCounter2 = 3 gives 30 for lblTime0 up to 90 for lblTime6, the reverse of
                // the order above.
                double nVal = tracesCounter2 * 10 + (i * 10) ;
                format = string.Format("{0}:{1}", minute, (nVal));

                // Values of 60 or more carry their whole minutes into minute: 70 adds 1 to minute
                // and shows the remaining 10 seconds.
                if (nVal >= 60)
                {
                    format = string.Format("{0}:{1}", minute + Math.Truncate(nVal / 60.0), nVal % 60);
                }

                tracesGrid[i] = format;
            }

            // The casts hold only because the loop above stored a string in every entry, including
            // the first seven.
            lblTime0.SetLabelContent((string)tracesGrid[0]);
            lblTime1.SetLabelContent((string)tracesGrid[1]);
            lblTime2.SetLabelContent((string)tracesGrid[2]);
            lblTime3.SetLabelContent((string)tracesGrid[3]);
            lblTime4.SetLabelContent((string)tracesGrid[4]);
            lblTime5.SetLabelContent((string)tracesGrid[5]);
            lblTime6.SetLabelContent((string)tracesGrid[6]);

            tracesCounter2++;
        }

        private void btnOptions_Click(object sender, EventArgs e)
        {
            OnCPROptions(new EventArgs());
        }

        public void SetBackgroundColor()
        {
            if (InvokeRequired)
            {
                // BeginInvoke queues the call on the UI thread and returns before the colors are
                // applied.
                this.BeginInvoke((MethodInvoker)(SetBackgroundColor));
            }
            else
            {
                lyOptionButton.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                this.numbersBackColor = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromRgb(255, 255, 255));
                this.titlesBackColor = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromRgb(255, 255, 255));
                // Runs after both brushes are set so the labels pick up the new white.
                this.UpdateLabels();
                //Update Background for child's
                Color newColor = Color.FromArgb(255, 255, 255);
                layoutControlMain.Root.AppearanceGroup.BackColor = newColor;
                this.tracesCPR.BackColor = newColor;
                this.noFlowProgressBar.BackColor = newColor;
            }
        }

        internal void SetEntubationData(int etState)
        {
            ucLungModel1.SetEntubationData(etState);

            // The lung display always follows the tube state, but it is recorded only while
            // btnStartCPR is checked.
            if (this.btnStartCPR.Checked)
            {
                SaveIntubationData(etState);
            }
        }

        //This method saves the intubation state with the cycle time
        private void SaveIntubationData(int etState)
        {
            string etText;

            switch (etState)
            {
                // State 0 and any state above 3 record nothing; 2 and 3 both record the too-deep
                // message.
                case 0:
                    break;
                case 1:
                    etText = SUI.Resources.GlobalStringResources.Intubated_correct;
                    // Entries go in as pairs, message then cycleTimeSpan, so readers must take two
                    // items at a time.
                    intubationData.Add(etText);
                    intubationData.Add(cycleTimeSpan);
                    break;
                case 2:
                case 3:
                    etText = SUI.Resources.GlobalStringResources.Intubated_too_deep_LEFT_LUNG_DISABLED;
                    intubationData.Add(etText);
                    intubationData.Add(cycleTimeSpan);
                    break;
            }
        }

        internal void UpdateAniVivals(cVitals cVitals)
        {
            ucLungModel1.UpdateAniVivals(cVitals);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
