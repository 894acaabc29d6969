/*
 * A user control with three panels: provider rows on the left, event rows in the middle, and on
 * the right a log list with a note box and two evaluation buttons. User actions are not written to
 * the log here. They leave as events: StringMethod carries notes, actions and evaluations, and the
 * provider events report rows and roles; lines reach the list through the public AddLogEntry.
 * Provider and event rows are ButtonEdit controls stacked at 30-pixel steps, and every handler
 * finds a row's role, plus and delete buttons by fixed indexes. Which row holds the compression or
 * ventilation role is kept in the image each role button shows. It is mirrored in compProvider,
 * ventProvider, compChecked, ventChecked and tempProvider, and shown as text on two check buttons
 * whose own handlers build a selection label. AddLogEntry, SelectProvider and the two text setters
 * move calls made on other threads onto the UI thread.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.Collections;
using Evreno;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using System.Resources;

namespace Evreno
{
    public partial class ucLogBox : DevExpress.XtraEditors.XtraUserControl
    {
        #region Global Variables
        /// <summary>
        /// Signatures for the events this control raises. Subscribers get names and flags rather
        /// than controls. In this class, items are added to listViewLog only through AddLogEntry.
        /// </summary>
        public delegate void ProviderUpdatedHandler(object sender, String providerUpdated, bool isCompProvider, ArrayList names);
        public delegate void EvaluationHandler(object sender, string info);
        public delegate void ProviderAddedHandler(object sender, cProviderUpdatedEventArgs providerEvent);
        public delegate void ProviderTypeSelectedHandler(object sender, string compProvider, string ventProvider);
        public delegate void ProviderSelectedHandler(object sender, string name, bool changeProvider, bool isCompProvider, bool isVentProvider);
        public delegate void ProviderActionSelectedHandler(object sender, string name, bool comp, bool vent);
        public delegate void ProviderUnSelectedHandler(object sender, string name);
        public delegate void ProviderActionUnSelectedHandler(object sender, string name, bool comps, bool vents);
        public delegate void ProviderRemovedHandler(object sender, string name);
        public delegate void AllProvidersRemovedHandler(object sender);
        /// <summary>
        /// StringHandler has no sender argument. It carries an entry kind (note, action or
        /// evaluation text), a provider name that may be empty, and the data text.
        /// </summary>
        public delegate void StringHandler(string type, string providerName, string data);

        /// <summary>
        /// These delegates let a method call itself again on the UI thread when it was reached from
        /// another thread.
        /// </summary>
        public delegate void SelectProviderDelegate(cProviderChangedEventArgs e);
        public delegate void AddLogEntryDelegate(ListViewItem item);
        public delegate void ChangeCheckControlTextDelegate(CheckButton ctrl, string str);
        public delegate void ChangeEditControlTextDelegate(ButtonEdit ctrl, string str);

        public event ucLogBox.StringHandler StringMethod;
        /// <summary>
        /// Notes, actions and evaluations all leave the control through this raiser as a
        /// kind/provider/data triple. It does nothing when no handler is attached, as do all the
        /// raisers below.
        /// </summary>
        protected virtual void OnStringMethod(string type, string providerName, string data)
        {
            if (this.StringMethod != null)
            {
                this.StringMethod(type, providerName, data);
            }
        }

        public event ucLogBox.EvaluationHandler EvaluationMethod;
        /// <summary>
        /// Only the two care buttons call this, and only when rows exist and tempProvider is not
        /// empty.
        /// </summary>
        protected virtual void OnEvaluationMethod(string info)
        {
            if (this.EvaluationMethod != null)
            {
                this.EvaluationMethod(this, info);
            }
        }

        public event ucLogBox.ProviderAddedHandler ProviderAdded;
        /// <summary>
        /// Raised when a row is added, both from the add button and from AddProvider(string).
        /// </summary>
        protected virtual void OnProviderAdded(cProviderUpdatedEventArgs providerEvent)
        {
            if (this.ProviderAdded != null)
            {
                this.ProviderAdded(this, providerEvent);
            }
        }

        public event ucLogBox.ProviderTypeSelectedHandler ProviderTypeSelected;
        /// <summary>
        /// Reports the names shown for the compression and ventilation roles. An empty string means
        /// that role currently has no name.
        /// </summary>
        protected virtual void OnProviderTypeSelected(string compProvider, string ventProvider)
        {
            if (this.ProviderTypeSelected != null)
            {
                this.ProviderTypeSelected(this, compProvider, ventProvider);
            }
        }

        public event ucLogBox.ProviderSelectedHandler ProviderSelected;
        /// <summary>
        /// changeProvider is true when the call comes from SelectProvider and false when it comes
        /// from the role check buttons' CheckedChanged handlers.
        /// </summary>
        protected virtual void OnProviderSelected(string name, bool changeProvider, bool isCompProvider, bool isVentProvider)
        {
            if (this.ProviderSelected != null)
            {
                this.ProviderSelected(this, name, changeProvider, isCompProvider, isVentProvider);
            }
        }

        public event ucLogBox.ProviderActionSelectedHandler ProviderActionSelected;
        /// <summary>
        /// Raised when a row's role image is turned on. comp and vent say which roles the call
        /// covers; the plus button passes both as true.
        /// </summary>
        protected virtual void OnProviderActionSelected(string name, bool comp, bool vent)
        {
            if (this.ProviderActionSelected != null)
            {
                this.ProviderActionSelected(this, name, comp, vent);
            }
        }

        public event ucLogBox.ProviderUnSelectedHandler ProviderUnSelected;
        protected virtual void OnProviderUnSelected(string name)
        {
            if (this.ProviderUnSelected != null)
            {
                this.ProviderUnSelected(this, name);
            }
        }

        public event ucLogBox.ProviderActionUnSelectedHandler ProviderActionUnSelected;
        /// <summary>
        /// Raised when a role is taken away from a row, with the same comp/vent flags as the
        /// selected event.
        /// </summary>
        protected virtual void OnProviderActionUnSelected(string name, bool comps, bool vents)
        {
            if (this.ProviderActionUnSelected != null)
            {
                this.ProviderActionUnSelected(this, name, comps, vents);
            }
        }

        public event ucLogBox.ProviderUpdatedHandler ProviderUpdated;
        /// <summary>
        /// UpdateSelectedProviders raises this twice, once per role, each time with the full list
        /// of row names.
        /// </summary>
        protected virtual void OnProviderUpdated(string providerUpdated, bool isCompProvider, ArrayList names)
        {
            if (this.ProviderUpdated != null)
            {
                this.ProviderUpdated(this, providerUpdated, isCompProvider, names);
            }
        }

        public event ucLogBox.ProviderRemovedHandler ProviderRemoved;
        /// <summary>
        /// Raised after a row has been removed, carrying the removed row's text.
        /// </summary>
        protected virtual void OnProviderRemoved(string name)
        {
            if (this.ProviderRemoved != null)
            {
                this.ProviderRemoved(this, name);
            }
        }

        public event ucLogBox.AllProvidersRemovedHandler AllProvidersRemoved;
        /// <summary>
        /// Raised when every row is cleared at once, by ClearItems or by ClearProviders.
        /// </summary>
        protected virtual void OnAllProvidersRemoved()
        {
            if (this.AllProvidersRemoved != null)
            {
                this.AllProvidersRemoved(this);
            }
        }

        frmAddProvider addProvider = new frmAddProvider();
        frmAddFacilitator addFacilitator = new frmAddFacilitator();

        ucProviders providers = new ucProviders();
        ArrayList providersList = new ArrayList();
        /// <summary>
        /// Holds the current selection. The plus button and SelectProvider store a row's text here;
        /// the role check button handlers overwrite it with a label made of a role prefix and the
        /// button text. The care buttons treat an empty value as no selection.
        /// </summary>
        string tempProvider = string.Empty;
        /// <summary>
        /// Flipped on every AddLogEntry call, so every second entry is painted white.
        /// </summary>
        bool swapColor = false;
        /// <summary>
        /// compProvider and ventProvider hold the text of the row that last received each role.
        /// UpdateSelectedProviders resets both and recomputes them from the row images.
        /// </summary>
        string compProvider = string.Empty;
        string ventProvider = string.Empty;
        /// <summary>
        /// Backing field for ProviderCount. It counts additions and supplies the numeric suffix for
        /// default provider names.
        /// </summary>
        int providerCount;
        /// <summary>
        /// ventChecked and compChecked are true while some row holds that role. They decide which
        /// of the three role branches runs in buttonEdit_ButtonClick.
        /// </summary>
        bool ventChecked = false;
        bool compChecked = false;

        #endregion

        #region Constructor

        public ucLogBox() {
            // InitializeStytle must come after InitializeComponent, because it assigns style
            // controllers to buttons that InitializeComponent creates.
            InitializeComponent();
            InitializeStytle();
        }

        #endregion

        #region Thread Safe Text

        /// <summary>
        /// Sets a check button's text on its own thread. From another thread the change is queued
        /// with BeginInvoke, so it has not happened yet when this returns. On the UI thread it
        /// happens at once, and the provider handlers rely on that when they read the text right
        /// after.
        /// </summary>
        private void ChangeCheckControlText(CheckButton ctrl, string str)
        {
            if (ctrl.InvokeRequired)
            {
                ChangeCheckControlTextDelegate d = new ChangeCheckControlTextDelegate(ChangeCheckControlText);
                ctrl.BeginInvoke(d, new object[] { ctrl, str });
            }
            else
            {
                ctrl.Text = str;
            }
        }

        /// <summary>
        /// Same marshalling as ChangeCheckControlText, applied to a row editor.
        /// </summary>
        private void ChangeEditControlText(ButtonEdit ctrl, string str)
        {
            if (ctrl.InvokeRequired)
            {
                ChangeEditControlTextDelegate d = new ChangeEditControlTextDelegate(ChangeEditControlText);
                ctrl.BeginInvoke(d, new object[] { ctrl, str });
            }
            else
            {
                ctrl.Text = str;
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Get list of providers.
        /// </summary>
        public ArrayList ProvidersList {
            get {
                // Each read clears the stored list, adds the current text of every row and returns
                // that same list.
                providersList.Clear();
                for (int i = 0; i < this.panelProviders.Controls.Count; i++)
                {
                    providersList.Add(this.panelProviders.Controls[i].Text);
                }
                return providersList;
            }
            // The assigned list replaces the field, but the next read clears that list and refills
            // it from the rows.
            set {
                providersList = value;
            }
        }

        /// <summary>
        /// Get count of providers. Also controls the enable property of other controls.
        /// </summary>
        public int ProviderCount
        {
            get
            {
                return this.providerCount;
            }
            // Setting the count also gates the edit button: any value above zero enables it, and
            // zero or below disables it. ClearItems and ClearProviders set zero for this reason.
            set
            {
                this.providerCount = value;
                if (this.providerCount > 0)
                {
                    this.btnEditProvider.Enabled = true;
                }
                else
                {
                    this.btnEditProvider.Enabled = false;
                }
            }
        }

        #endregion

        #region UI

        /// <summary>
        /// Replaces the designer's style controllers on the six buttons with one shared controller
        /// that uses hot-flat borders and buttons. It also stops the outer layout control from
        /// sharing its look and feel with its children.
        /// </summary>
        public void InitializeStytle()
        {
            StyleController buttonsStyle = new StyleController();
            buttonsStyle.ButtonsStyle = BorderStyles.HotFlat;
            buttonsStyle.BorderStyle = BorderStyles.HotFlat;
            
            layoutControl1.OptionsView.ShareLookAndFeelWithChildren = false;

            this.btnCompProvider.StyleController = buttonsStyle;
            this.btnVentProvider.StyleController = buttonsStyle;
            this.btnAddProvider.StyleController = buttonsStyle;
            this.btnEditProvider.StyleController = buttonsStyle;
            this.btnAddEvent.StyleController = buttonsStyle;
            this.btnEditEvent.StyleController = buttonsStyle;
        }

        #endregion

        #region Log Items

        /// <summary>
        /// Adds an item to the log.
        /// Also makes the list always scroll down.
        /// </summary>
        /// <param name="item">New List View Item</param>
        public void AddLogEntry(System.Windows.Forms.ListViewItem item)
        {
            // From another thread, the call is re-run with Invoke, which waits until the UI thread
            // has added the item.
            if (this.InvokeRequired)
            {
                AddLogEntryDelegate d = new AddLogEntryDelegate(AddLogEntry);
                this.Invoke(d, new object[] { item });
            }
            else
            {
                swapColor = !swapColor;
                listViewLog.Items.Add(item);
                // After each add, columns are resized to fit their content and the new last row is
                // scrolled into view.
                listViewLog.AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);
                listViewLog.EnsureVisible(listViewLog.Items.Count - 1);
                // swapColor alternates. The first call sets it true and paints the new row and its
                // second cell white; the second call leaves the item's own colors; the third
                // paints again. On the painted calls the item must have at least two subitems,
                // because SubItems[1] is written.
                if (swapColor)
                {
                    listViewLog.Items[listViewLog.Items.Count - 1].SubItems[1].BackColor = Color.White;
                    listViewLog.Items[listViewLog.Items.Count - 1].BackColor = Color.White;
                }
            }
        }

        #endregion

        #region Empty Buttons

        /// <summary>
        /// Adds an empty button to the provider panel.
        /// </summary>
        /// <param name="name">Name builds with provider count variable.</param>
        private void AddEmptyProvider(string name)
        {
            // Builds one provider row. The button order is fixed: ventilation at index 0 (Tag 1),
            // compression at 1 (Tag 0), plus at 2 and delete at 3. The selection, clear, edit and
            // update methods all index by these positions, so the Add calls below must keep this
            // order.
            ButtonEdit buttonBtnP = new ButtonEdit();
            buttonBtnP.Properties.ButtonsStyle = BorderStyles.Simple;
            buttonBtnP.ButtonClick += new ButtonPressedEventHandler(buttonEdit_ButtonClick);
            EditorButton buttonPlusP = new EditorButton(ButtonPredefines.Plus, "", 15, true, true, false, DevExpress.Utils.HorzAlignment.Center, (Image)null, (DevExpress.Utils.KeyShortcut)null, (DevExpress.Utils.AppearanceObject)null, (string)null);
            EditorButton buttonDeleteP = new EditorButton(ButtonPredefines.Delete, "", 15, true, true, false, DevExpress.Utils.HorzAlignment.Center, (Image)null, (DevExpress.Utils.KeyShortcut)null, (DevExpress.Utils.AppearanceObject)null, (string)null);
            EditorButton buttonCompP = new EditorButton(ButtonPredefines.Ellipsis, "", 15, true, true, false, DevExpress.Utils.HorzAlignment.Center, (Image)null, (DevExpress.Utils.KeyShortcut)null, (DevExpress.Utils.AppearanceObject)null, (string)null);
            EditorButton buttonVentP = new EditorButton(ButtonPredefines.Ellipsis, "", 15, true, true, false, DevExpress.Utils.HorzAlignment.Center, (Image)null, (DevExpress.Utils.KeyShortcut)null, (DevExpress.Utils.AppearanceObject)null, (string)null);
            buttonBtnP.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            // The role buttons start with their off images: imgBtns image 0 for compression and
            // image 1 for ventilation. Images 2 and 3 mark the on states, and the handlers compare
            // image references to tell which state a button is in.
            buttonCompP.Image = this.imgBtns.Images[0];
            buttonCompP.Tag = 0;
            buttonVentP.Image = this.imgBtns.Images[1];
            buttonVentP.Tag = 1;
            // The delete button stays hidden until edit mode shows it.
            buttonDeleteP.Visible = false;
            // Any buttons the new editor already has are cleared, so the four added below sit at
            // indexes 0 to 3.
            buttonBtnP.Properties.Buttons.Clear();
            buttonBtnP.Properties.AutoHeight = false;
            buttonBtnP.Properties.ButtonsStyle = BorderStyles.Default;
            buttonBtnP.Font = new Font(buttonBtnP.Font.FontFamily.Name, 10);
            buttonBtnP.Width = this.panelProviders.Width;
            buttonBtnP.Height = 30;
            // Rows are stacked 30 pixels apart, and the current count puts the new row below the
            // others; with two rows it goes at y = 60. providerButton_Click then calls
            // ResizeProviders, which sets the position again with the scroll at zero.
            buttonBtnP.Location = new Point(0, this.panelProviders.Controls.Count * 30);
            buttonBtnP.Text = name;
            buttonBtnP.Properties.Buttons.Add(buttonVentP);
            // IsLeft places the two role buttons to the left of the text. The plus and delete
            // buttons stay on the right.
            buttonVentP.IsLeft = true;
            buttonBtnP.Properties.Buttons.Add(buttonCompP);
            buttonCompP.IsLeft = true;
            buttonBtnP.Properties.Buttons.Add(buttonPlusP);
            buttonBtnP.Properties.Buttons.Add(buttonDeleteP);
            this.panelProviders.Controls.Add(buttonBtnP);
        }

        /// <summary>
        /// Builds an event row with plus at index 0 and a hidden delete at index 1. This matches
        /// the four designer rows, so btnEditEvent_CheckedChanged can toggle both kinds of row by
        /// index.
        /// </summary>
        private void AddEmptyEvent(string data)
        {
            ButtonEdit buttonBtnE = new ButtonEdit();
            buttonBtnE.Text = data;
            buttonBtnE.ButtonClick += new ButtonPressedEventHandler(buttonEvent_ButtonClick);
            EditorButton buttonPlusE = new EditorButton(ButtonPredefines.Plus, "", 15, true, true, false, DevExpress.Utils.HorzAlignment.Center, (Image)null, (DevExpress.Utils.KeyShortcut)null, (DevExpress.Utils.AppearanceObject)null, (string)null);
            EditorButton buttonDeleteE = new EditorButton(ButtonPredefines.Delete, "", 15, true, true, false, DevExpress.Utils.HorzAlignment.Center, (Image)null, (DevExpress.Utils.KeyShortcut)null, (DevExpress.Utils.AppearanceObject)null, (string)null);
            buttonBtnE.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            buttonDeleteE.Visible = false;
            buttonBtnE.Properties.Buttons.Clear();
            buttonBtnE.Properties.AutoHeight = false;
            buttonBtnE.Properties.ButtonsStyle = BorderStyles.Default;
            buttonBtnE.Font = new Font(buttonBtnE.Font.FontFamily.Name, 10);
            buttonBtnE.Width = this.panelEvents.Width;
            buttonBtnE.Height = 30;
            // Uses the same 30-pixel stacking as provider rows: with four rows, the new one goes
            // at y = 120.
            buttonBtnE.Location = new Point(0, this.panelEvents.Controls.Count * 30);
            buttonBtnE.Properties.Buttons.Add(buttonPlusE);
            buttonBtnE.Properties.Buttons.Add(buttonDeleteE);
            this.panelEvents.Controls.Add(buttonBtnE);
        }

        #endregion

        #region Events

        /// <summary>
        /// Adds an event to the log.
        /// </summary>
        /// <param name="sender">Button Event clicked</param>
        /// <param name="e"></param>
        private void buttonEvent_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Handles the plus and delete buttons on event rows created at run time. Plus sends
            // the row's text as an action with no provider name. Delete removes the row and
            // repacks the rest.
            var kind = e.Button.Kind;
            if (kind == ButtonPredefines.Plus)
            {
                // This path passes the literal "ACTION" as the entry kind. The designer rows'
                // handlers pass the Action resource string instead.
                OnStringMethod("ACTION", "", (sender as ButtonEdit).Text);
            }
            if (kind == ButtonPredefines.Delete)
            {
                this.panelEvents.Controls.Remove(sender as ButtonEdit);
                UpdateEvents();
            }
        }

        /// <summary>
        /// Updates the location of buttons in the events panel.
        /// </summary>
        private void UpdateEvents()
        {
            // Repacks event rows at 30-pixel steps after a removal so no gap is left. A child's
            // Location is relative to the scrolled view, so the scroll is set to zero first; rows
            // then land at i * 30 from the top of the content, for example the third row at y =
            // 60. The saved scroll is then put back.
            this.panelEvents.SuspendLayout();
            // Store Scroll Positions before resizing panel
            int verticalValue = this.panelEvents.VerticalScroll.Value;
            int horizontalValue = this.panelEvents.HorizontalScroll.Value;
            this.panelEvents.VerticalScroll.Value = 0;
            this.panelEvents.HorizontalScroll.Value = 0;
            for (int i = 0; i < this.panelEvents.Controls.Count; i++)
            {
                this.panelEvents.Controls[i].Location = new Point(0, i * 30);
            }
            this.panelEvents.HorizontalScroll.Value = horizontalValue;
            this.panelEvents.VerticalScroll.Value = verticalValue;
            this.panelEvents.ResumeLayout();
        }

        #endregion

        #region Providers

        /// <summary>
        /// When a provider button is pressed we handle all respected functions.
        /// </summary>
        /// <param name="sender">Button Provider clicked</param>
        /// <param name="e"></param>
        private void buttonEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Runs for every button on a provider row. The buttons are told apart by Kind, and the
            // two role buttons also by Tag.
            var senderButtonEdit = sender as ButtonEdit;
            var kind = e.Button.Kind;
            /// A PLUS Button was clicked
            if (kind == ButtonPredefines.Plus)
            {
                // Plus gives this row both roles at once. Any previous selection is first reported
                // as unselected for both roles. ClearSelection then resets all rows, so only this
                // row ends up gray with both on images.
                if (this.tempProvider != string.Empty)
                {
                    OnProviderActionUnSelected(this.tempProvider, true, true);
                }
                ClearSelection();
                senderButtonEdit.Properties.Appearance.BackColor = Color.LightGray;
                this.compProvider = (sender as ButtonEdit).Text;
                this.ventProvider = (sender as ButtonEdit).Text;
                this.tempProvider = (sender as ButtonEdit).Text;
                OnProviderActionSelected(this.tempProvider, true, true);
                // Buttons[1] is the compression button and Buttons[0] is ventilation, as fixed in
                // AddEmptyProvider.
                senderButtonEdit.Properties.Buttons[1].Image = this.imgBtns.Images[2];
                senderButtonEdit.Properties.Buttons[0].Image = this.imgBtns.Images[3];
                this.ventChecked = true;
                this.compChecked = true;
                this.btnCompProvider.Text = (sender as ButtonEdit).Text;
                this.btnVentProvider.Text = (sender as ButtonEdit).Text;
                // The role check buttons get their Text directly while Checked is left alone, so
                // their CheckedChanged handlers do not run here.
                OnProviderTypeSelected(this.btnCompProvider.Text, this.btnVentProvider.Text);
            }
            /// A COMPRESSION Provider is pressed so state has changed.
            else if (kind == ButtonPredefines.Ellipsis)
            {
                // Tag 0 is the compression button, with three cases. If it is already on, it is
                // turned off. If another row holds compression, the role moves here. If no row
                // holds it, it is given here. A button counts as on only while it shows imgBtns
                // image 2.
                if ((int)e.Button.Tag == 0 /* COMPRESSION */)
                {
                    if (this.compChecked && e.Button.Image == this.imgBtns.Images[2])
                    {
                        // Turning the role off reports compProvider as unselected and puts the off
                        // image back. compProvider itself is not cleared.
                        OnProviderActionUnSelected(this.compProvider, true, false);
                        e.Button.Image = this.imgBtns.Images[0];
                        this.compChecked = false;
                    }
                    else if (this.compChecked && e.Button.Image != this.imgBtns.Images[2])
                    {
                        // ClearCompProviders resets every row's compression image and background
                        // first. The previous holder is then reported unselected, and this row
                        // takes the role.
                        ClearCompProviders();
                        if (this.compProvider != string.Empty)
                        {
                            OnProviderActionUnSelected(this.compProvider, true, false);
                        }
                        e.Button.Image = this.imgBtns.Images[2];
                        this.compChecked = true;
                        this.compProvider = senderButtonEdit.Text;
                        OnProviderActionSelected(this.compProvider, true, false);
                        // On the UI thread this text is set at once, so the next line reads the
                        // new name.
                        ChangeCheckControlText(this.btnCompProvider,this.compProvider);
                        OnProviderTypeSelected(this.btnCompProvider.Text, this.btnVentProvider.Text);
                        // The row turns gray only when it also holds ventilation, that is when its
                        // Buttons[0] shows image 3. A row with just one role stays white.
                        if (senderButtonEdit.Properties.Buttons[0].Image == this.imgBtns.Images[3])
                        {
                            senderButtonEdit.Properties.Appearance.BackColor = Color.LightGray;
                        }

                    }
                    else if (this.compChecked == false)
                    {
                        // compChecked false means no row holds compression, so nothing needs
                        // clearing or unselecting before this row takes the role.
                        e.Button.Image = this.imgBtns.Images[2];
                        this.compChecked = true;
                        this.compProvider = senderButtonEdit.Text;
                        OnProviderActionSelected(this.compProvider, true, false);
                        ChangeCheckControlText(this.btnCompProvider, this.compProvider);
                        OnProviderTypeSelected(this.btnCompProvider.Text, this.btnVentProvider.Text);
                        if (senderButtonEdit.Properties.Buttons[0].Image == this.imgBtns.Images[3])
                        {
                            senderButtonEdit.Properties.Appearance.BackColor = Color.LightGray;
                        }
                    }
                }
                /// A VENTILATION Provider is pressed so state has changed.
                else if ((int)e.Button.Tag == 1 /* VENTILATION */)
                {
                    // The ventilation branch mirrors compression, using Tag 1, off image 1 and on
                    // image 3. Its gray check looks at Buttons[1] for the compression on image.
                    if (this.ventChecked && e.Button.Image == this.imgBtns.Images[3])
                    {
                        OnProviderActionUnSelected(this.ventProvider, false, true);
                        e.Button.Image = this.imgBtns.Images[1];
                        this.ventChecked = false;
                    }
                    else if (ventChecked && e.Button.Image != this.imgBtns.Images[3])
                    {
                        ClearVentProviders();
                        if (this.ventProvider != string.Empty)
                        {
                            OnProviderActionUnSelected(this.ventProvider, false, true);
                        }
                        e.Button.Image = this.imgBtns.Images[3];
                        this.ventChecked = true;
                        this.ventProvider = senderButtonEdit.Text;
                        OnProviderActionSelected(this.ventProvider, false, true);
                        ChangeCheckControlText(this.btnVentProvider,this.ventProvider);
                        OnProviderTypeSelected(this.btnCompProvider.Text, this.btnVentProvider.Text);
                        if (senderButtonEdit.Properties.Buttons[1].Image == this.imgBtns.Images[2])
                        {
                            senderButtonEdit.Properties.Appearance.BackColor = Color.LightGray;
                        }
                    }
                    else if (this.ventChecked == false)
                    {
                        e.Button.Image = this.imgBtns.Images[3];
                        this.ventChecked = true;
                        this.ventProvider = senderButtonEdit.Text;
                        OnProviderActionSelected(this.ventProvider, false, true);
                        ChangeCheckControlText(this.btnVentProvider, this.ventProvider);
                        OnProviderTypeSelected(this.btnCompProvider.Text, this.btnVentProvider.Text);
                        if (senderButtonEdit.Properties.Buttons[1].Image == this.imgBtns.Images[2])
                        {
                            senderButtonEdit.Properties.Appearance.BackColor = Color.LightGray;
                        }
                    }
                }

            }
            // This is the CLOSE button, removes the provider.
            else if (kind == ButtonPredefines.Delete)
            {
                // Delete is only visible while edit mode is on. A role check button whose text
                // equals the removed row's name is emptied first, so it no longer shows that name.
                var provider = sender as ButtonEdit;
                // The name is cleared from each role button that shows the removed row's name.
                if (this.btnVentProvider.Text.Equals(provider.Text))
                {
                    ChangeCheckControlText(this.btnVentProvider, string.Empty);
                }
                if (this.btnCompProvider.Text.Equals(provider.Text))
                {
                    ChangeCheckControlText(this.btnCompProvider, string.Empty);
                }
                // The row is removed before the rest are repacked. ProviderRemoved then reports
                // the text read from the removed editor.
                this.panelProviders.Controls.Remove(sender as ButtonEdit);
                UpdateProviders();
                OnProviderRemoved(senderButtonEdit.Text);
                // When the last row goes, the edit button is disabled directly and adding is
                // enabled again.
                if (this.panelProviders.Controls.Count == 0)
                {
                    this.btnEditProvider.Enabled = false;
                    this.btnAddProvider.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Resets every row to a white background with both role images off. The plus button calls
        /// it before giving one row both roles.
        /// </summary>
        private void ClearSelection()
        {
            for (int i = 0; i < this.panelProviders.Controls.Count; i++)
            {
                ((ButtonEdit)this.panelProviders.Controls[i]).Properties.Appearance.BackColor = Color.White;
                ((ButtonEdit)this.panelProviders.Controls[i]).Properties.Buttons[1].Image = this.imgBtns.Images[0];
                ((ButtonEdit)this.panelProviders.Controls[i]).Properties.Buttons[0].Image = this.imgBtns.Images[1];
            }
        }

        /// <summary>
        /// Clear the VENTILATION providers.
        /// </summary>
        private void ClearVentProviders()
        {
            // Turns every row's ventilation image off. It also whitens every background, including
            // rows that still hold compression.
            for (int i = 0; i < this.panelProviders.Controls.Count; i++)
            {
                ((ButtonEdit)this.panelProviders.Controls[i]).Properties.Appearance.BackColor = Color.White;
                ((ButtonEdit)this.panelProviders.Controls[i]).Properties.Buttons[0].Image = this.imgBtns.Images[1];
            }
        }

        /// <summary>
        /// Clear the COMPRESSION provider.
        /// </summary>
        private void ClearCompProviders()
        {
            // The compression counterpart: it sets every row's Buttons[1] to image 0 and whitens
            // every background.
            for (int i = 0; i < this.panelProviders.Controls.Count; i++)
            {
                ((ButtonEdit)this.panelProviders.Controls[i]).Properties.Appearance.BackColor = Color.White;
                ((ButtonEdit)this.panelProviders.Controls[i]).Properties.Buttons[1].Image = this.imgBtns.Images[0];
            }
        }

        /// <summary>
        /// Repacks provider rows after a delete, using the same scroll handling as UpdateEvents.
        /// Row widths are left unchanged here.
        /// </summary>
        private void UpdateProviders()
        {
            this.panelProviders.SuspendLayout();
            // Store Scroll Positions before resizing panel
            int verticalValue = this.panelProviders.VerticalScroll.Value;
            int horizontalValue = this.panelProviders.HorizontalScroll.Value;
            this.panelProviders.VerticalScroll.Value = 0;
            this.panelProviders.HorizontalScroll.Value = 0;
            for (int i = 0; i < this.panelProviders.Controls.Count; i++)
            {
                this.panelProviders.Controls[i].Location = new Point(0, (i * 30));
            }
            this.panelProviders.HorizontalScroll.Value = horizontalValue;
            this.panelProviders.VerticalScroll.Value = verticalValue;
            this.panelProviders.ResumeLayout();
        }

        /// <summary>
        /// Repacks the rows and also stretches each one to the panel width. It runs on panel Resize
        /// and after the add button creates a row.
        /// </summary>
        private void ResizeProviders()
        {
            this.panelProviders.SuspendLayout();
            // Store Scroll Positions before resizing panel
            int verticalValue = this.panelProviders.VerticalScroll.Value;
            int horizontalValue = this.panelProviders.HorizontalScroll.Value;
            this.panelProviders.HorizontalScroll.Value = 0;
            this.panelProviders.VerticalScroll.Value = 0;
            for (int i = 0; i < this.panelProviders.Controls.Count; i++)
            {
                this.panelProviders.Controls[i].Location = new Point(0, 30 * i);
                this.panelProviders.Controls[i].Width = this.panelProviders.Width;
            }
            this.panelProviders.VerticalScroll.Value = verticalValue;
            this.panelProviders.HorizontalScroll.Value = horizontalValue;
            this.panelProviders.ResumeLayout();
        }

        /// <summary>
        /// Only repositions event rows. Rows made at run time keep the width they were given at
        /// creation, while the designer rows follow the width through their left and right anchors.
        /// </summary>
        private void ResizeEvents()
        {
            this.panelEvents.SuspendLayout();
            // Store Scroll Positions before resizing panel
            int verticalValue = this.panelEvents.VerticalScroll.Value;
            int horizontalValue = this.panelEvents.HorizontalScroll.Value;
            this.panelEvents.HorizontalScroll.Value = 0;
            this.panelEvents.VerticalScroll.Value = 0;
            for (int i = 0; i < this.panelEvents.Controls.Count; i++)
            {
                this.panelEvents.Controls[i].Location = new Point(0, 30 * i);
            }
            this.panelEvents.VerticalScroll.Value = verticalValue;
            this.panelEvents.HorizontalScroll.Value = horizontalValue;
            this.panelEvents.ResumeLayout();
        }
        

        #endregion

        #region Clear Items

        /// <summary>
        /// Clears all drawed items from the providers and events panel.
        /// </summary>
        public void ClearItems()
        {
            // Setting ProviderCount to zero disables the edit button and restarts the numbering of
            // default provider names.
            this.ProviderCount = 0;
            
            this.panelProviders.Controls.Clear();
            this.panelProviders.Refresh();
            // Subscribers are told only after the rows are gone.
            OnAllProvidersRemoved();

            this.listViewLog.Items.Clear();

            // Clear drops the designer event rows too. The panel is rebuilt with the four default
            // events from resources, always in this order, and those rows are handled by
            // buttonEvent_ButtonClick.
            this.panelEvents.Controls.Clear();
            this.AddEmptyEvent(SUI.Resources.GlobalStringResources.Seeks_patient_response);
            this.AddEmptyEvent(SUI.Resources.GlobalStringResources.Checks_for_breathing_pattern);
            this.AddEmptyEvent(SUI.Resources.GlobalStringResources.Performs_correct_CPR_sequence);
            this.AddEmptyEvent(SUI.Resources.GlobalStringResources.Correct_hand_placement);

            // The texts are cleared before the check buttons are unchecked, so the CheckedChanged
            // handlers that unchecking triggers raise their events with empty names. tempProvider
            // is cleared last because those handlers write to it.
            this.btnCompProvider.Text = string.Empty;
            this.btnVentProvider.Text = string.Empty;
            if (this.btnCompProvider.Checked == true)
            {
                this.btnCompProvider.Checked = false;
            }
            if (this.btnVentProvider.Checked == true)
            {
                this.btnVentProvider.Checked = false;
            }
            this.tempProvider = string.Empty;
        }

        /// <summary>
        /// Clears items from the log panel.
        /// </summary>
        public void ClearLog()
        {
            // Removes only the log entries; provider rows, event rows and the selection stay as
            // they are.
            this.listViewLog.Items.Clear();
        }

        #endregion
        
        #region Evaluations

        /// <summary>
        /// Implements the CARE UNSATHISFACTORY function
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCareUnsatisfactory_Click(object sender, EventArgs e)
        {
            // A selected provider is logged as soon as the button is clicked, before the checks
            // below.
            if (tempProvider != string.Empty)
            {
                OnStringMethod(SUI.Resources.GlobalStringResources.Evaluation_Capitalized, this.tempProvider, SUI.Resources.GlobalStringResources.Unsatisfactory);
            }
            // With no rows at all only the registration message is shown, and the evaluation is
            // not raised.
            if (this.panelProviders.Controls.Count == 0)
            {
                XtraMessageBox.Show(SUI.Resources.GlobalStringResources.Provider_Name, SUI.Resources.GlobalStringResources.Provider_Registration, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else if (tempProvider == string.Empty)
            {
                XtraMessageBox.Show(SUI.Resources.GlobalStringResources.Please_select_provider, SUI.Resources.GlobalStringResources.Provider_Selection, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                OnEvaluationMethod(SUI.Resources.GlobalStringResources.Unsatisfactory);
            }           
        }

        /// <summary>
        /// Implements the CARE SATHISFACTORY function
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCareSatisfactory_Click(object sender, EventArgs e)
        {
            // Same order as the unsatisfactory handler. The evaluation is sent through
            // StringMethod whenever tempProvider is set, and the checks below decide whether
            // EvaluationMethod is raised as well.
            if (tempProvider != string.Empty)
            {
                OnStringMethod(SUI.Resources.GlobalStringResources.Evaluation_Capitalized, this.tempProvider, SUI.Resources.GlobalStringResources.Satisfactory);
            }
            if (this.panelProviders.Controls.Count == 0)
            {
                XtraMessageBox.Show(SUI.Resources.GlobalStringResources.Provider_Name, SUI.Resources.GlobalStringResources.Provider_Registration, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else if (tempProvider == string.Empty)
            {
                XtraMessageBox.Show(SUI.Resources.GlobalStringResources.Please_select_provider, SUI.Resources.GlobalStringResources.Provider_Selection, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                OnEvaluationMethod(SUI.Resources.GlobalStringResources.Satisfactory);
            }
        }

        #endregion

        #region XML Providers
        
        public void AddProvider(cProviderUpdatedEventArgs logProvider)
        {
        }
        
        /// <summary>
        /// Clear all providers on the control panel.
        /// </summary>
        public void ClearProviders()
        {
            // Clears the rows, names and tempProvider. The Checked state of the role buttons is
            // left as it is.
            this.panelProviders.Controls.Clear();
            this.tempProvider = string.Empty;
            OnAllProvidersRemoved();
            ChangeCheckControlText(this.btnCompProvider, string.Empty);
            ChangeCheckControlText(this.btnVentProvider, string.Empty);
            // Zero disables the edit button and restarts default numbering.
            this.ProviderCount = 0;
        }

        /// <summary>
        /// Draws/Add a new provider that comes from the XML file.
        /// </summary>
        /// <param name="providerName">Name of the provider.</param>
        public void AddProvider(String providerName)
        {
            // The count is raised first, so the edit button is enabled for the new row.
            // ResizeProviders is not called on this path; the row takes the panel width inside
            // AddEmptyProvider. ProviderAdded carries the Added resource string.
            ProviderCount++;
            AddEmptyProvider(providerName);
            OnProviderAdded(new cProviderUpdatedEventArgs(providerName, false, SUI.Resources.GlobalStringResources.Added));
        }

        #endregion

        #region Register Providers

        /// <summary>
        /// Adds a comment to the log.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAddLog_Click(object sender, EventArgs e)
        {
            // Unlike the Enter-key path, the text is sent even when it is empty, and then the box
            // is cleared.
            OnStringMethod(SUI.Resources.GlobalStringResources.Note_Capitalized, string.Empty, this.txtAddLog.Text);
            this.txtAddLog.Text = string.Empty;
        }

        /// <summary>
        /// Add a comment to the log with the ENTER key.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtAddLog_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyPress reports Enter as '\r'. Empty text is ignored on this path.
            if (e.KeyChar == '\r' && this.txtAddLog.Text != "")
            {
                OnStringMethod(SUI.Resources.GlobalStringResources.Note_Capitalized, string.Empty, this.txtAddLog.Text);
                this.txtAddLog.Text = string.Empty;
            }
        }
        /// <summary>
        /// Clears the add log text box.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtAddLog_Click(object sender, EventArgs e)
        {
            // Any click empties the box, including text typed before the click. The first click
            // also removes the prompt text set in the designer.
            this.txtAddLog.Text = string.Empty;
        }
        
        /// <summary>
        /// Adds a provider button when clicked.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void providerButton_Click(object sender, EventArgs e)
        {
            // The count goes up before the name is built, so the suffix is the new count. With
            // ProviderCount at 2, the new row is named with the Provider resource string followed
            // by 3.
            ProviderCount++;
            string name = SUI.Resources.GlobalStringResources.Provider + ProviderCount;
            AddEmptyProvider(name);
            ResizeProviders();
            // This path passes the literal "Added", while AddProvider(string) passes the Added
            // resource string.
            OnProviderAdded(new cProviderUpdatedEventArgs(name, false, "Added"));
        }

        #endregion

        #region Redraw the Panels when resized
        
        /// <summary>
        /// The resize handlers repack rows whenever the layout changes a panel's size.
        /// </summary>
        private void panelProviders_Resize(object sender, EventArgs e)
        {
            ResizeProviders();
        }

        private void panelEvents_Resize(object sender, EventArgs e)
        {
            ResizeEvents();
        }
        #endregion

        #region Selection of providers

        /// <summary>
        /// Called from another thread, this is queued with BeginInvoke and returns before anything
        /// changes. It gives the compression and/or ventilation role to every row whose text equals
        /// e.ActiveName; with no match, nothing happens.
        /// </summary>
        public void SelectProvider(cProviderChangedEventArgs e)
        {
            if (this.InvokeRequired)
            {
                SelectProviderDelegate d = new SelectProviderDelegate(SelectProvider);
                this.BeginInvoke(d, new object[] { e });
            }
            else
            {
                // When several rows share the name, each match runs this body. ClearCompProviders
                // on a later match turns the earlier one off, so the last matching row keeps the
                // on image, and ProviderSelected is raised once per match.
                if (e.IsCompProvider)
                {
                    string comp = e.ActiveName;
                    for (int i = 0; i < this.panelProviders.Controls.Count; i++)
                    {
                        if (((ButtonEdit)this.panelProviders.Controls[i]).Text.Equals(comp))
                        {
                            ClearCompProviders();
                            ((ButtonEdit)this.panelProviders.Controls[i]).Properties.Buttons[1].Image = this.imgBtns.Images[2];
                            this.tempProvider = comp;
                            ChangeCheckControlText(this.btnCompProvider, this.tempProvider);
                            // Setting Checked raises btnCompProvider_CheckedChanged only if the
                            // button was unchecked. That handler rewrites tempProvider to the
                            // prefixed label and raises its own ProviderSelected with
                            // changeProvider false, before the call on the next line.
                            this.btnCompProvider.Checked = true;
                            OnProviderSelected(comp, true, true, false);
                        }
                    }
                }

                // If both flags are set, both blocks run, and tempProvider ends with whatever the
                // ventilation block and its check handler leave there.
                if (e.IsVentProvider)
                {
                    string vent = e.ActiveName;
                    for (int i = 0; i < this.panelProviders.Controls.Count; i++)
                    {
                        if (((ButtonEdit)this.panelProviders.Controls[i]).Text.Equals(vent))
                        {
                            ClearVentProviders();
                            ((ButtonEdit)this.panelProviders.Controls[i]).Properties.Buttons[0].Image = this.imgBtns.Images[3];
                            this.tempProvider = vent;
                            ChangeCheckControlText(this.btnVentProvider, this.tempProvider);
                            this.btnVentProvider.Checked = true;
                            OnProviderSelected(vent, true, false, true);
                        }
                    }
                }
            }
        }

        #endregion

        #region Events Functions

        /// <summary>
        /// A new event row starts with empty text; its name can be typed once edit mode is turned
        /// on.
        /// </summary>
        private void btnAddEvent_Click(object sender, EventArgs e)
        {
            this.AddEmptyEvent("");
            this.ResizeEvents();
        }

        /// <summary>
        /// Handlers for the four designer event rows. They are identical apart from the sender and
        /// use the Action resource string as the entry kind. After ClearItems these controls are no
        /// longer in the panel.
        /// </summary>
        private void bntResponse_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var kind = e.Button.Kind;
            if (kind == ButtonPredefines.Plus)
            {
                OnStringMethod(SUI.Resources.GlobalStringResources.Action, string.Empty, (sender as ButtonEdit).Text);
            }
            if (kind == ButtonPredefines.Delete)
            {
                this.panelEvents.Controls.Remove(sender as ButtonEdit);
                UpdateEvents();
            }
        }
        /// <summary>
        /// Same logic as bntResponse_ButtonClick, for the hand placement row.
        /// </summary>
        private void btnHandPlacement_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var kind = e.Button.Kind;
            if (kind == ButtonPredefines.Plus)
            {
                OnStringMethod(SUI.Resources.GlobalStringResources.Action, string.Empty, (sender as ButtonEdit).Text);
            }
            if (kind == ButtonPredefines.Delete)
            {
                this.panelEvents.Controls.Remove(sender as ButtonEdit);
                UpdateEvents();
            }
        }

        /// <summary>
        /// Same logic as bntResponse_ButtonClick, for the breathing row.
        /// </summary>
        private void btnBreathing_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var kind = e.Button.Kind;
            if (kind == ButtonPredefines.Plus)
            {
                OnStringMethod(SUI.Resources.GlobalStringResources.Action, string.Empty, (sender as ButtonEdit).Text);
            }
            if (kind == ButtonPredefines.Delete)
            {
                this.panelEvents.Controls.Remove(sender as ButtonEdit);
                UpdateEvents();
            }
        }

        /// <summary>
        /// Same logic as bntResponse_ButtonClick, for the CPR sequence row.
        /// </summary>
        private void btnCPRSequence_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var kind = e.Button.Kind;
            if (kind == ButtonPredefines.Plus)
            {
                OnStringMethod(SUI.Resources.GlobalStringResources.Action, string.Empty, (sender as ButtonEdit).Text);
            }
            if (kind == ButtonPredefines.Delete)
            {
                this.panelEvents.Controls.Remove(sender as ButtonEdit);
                UpdateEvents();
            }
        }
        #endregion

        #region Edit Functions

        /// <summary>
        /// Hides the ventilation, compression and plus buttons and shows delete, using the indexes
        /// fixed in AddEmptyProvider. Every control in the panel is cast to ButtonEdit, so nothing
        /// else may be added to it.
        /// </summary>
        private void ShowDeleteButtons()
        {
            for (int i = 0; i < this.panelProviders.Controls.Count; i++)
            {
                ((ButtonEdit)this.panelProviders.Controls[i]).Properties.Buttons[0].Visible = false;
                ((ButtonEdit)this.panelProviders.Controls[i]).Properties.Buttons[1].Visible = false;
                ((ButtonEdit)this.panelProviders.Controls[i]).Properties.Buttons[2].Visible = false;
                ((ButtonEdit)this.panelProviders.Controls[i]).Properties.Buttons[3].Visible = true;
            }
        }

        /// <summary>
        /// The reverse of ShowDeleteButtons: the role and plus buttons come back and delete is
        /// hidden again.
        /// </summary>
        private void HideDeleteButtons()
        {
            for (int i = 0; i < this.panelProviders.Controls.Count; i++)
            {
                ((ButtonEdit)this.panelProviders.Controls[i]).Properties.Buttons[0].Visible = true;
                ((ButtonEdit)this.panelProviders.Controls[i]).Properties.Buttons[1].Visible = true;
                ((ButtonEdit)this.panelProviders.Controls[i]).Properties.Buttons[2].Visible = true;
                ((ButtonEdit)this.panelProviders.Controls[i]).Properties.Buttons[3].Visible = false;
            }
        }

        /// <summary>
        /// Turning edit on disables adding, shows the delete buttons and makes row text editable so
        /// providers can be renamed. Turning it off restores the role and plus buttons, locks the
        /// text again, and reports the current names and role holders.
        /// </summary>
        private void btnEditProvider_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < this.panelProviders.Controls.Count; i++)
            {
                ((ButtonEdit)this.panelProviders.Controls[i]).Properties.TextEditStyle = TextEditStyles.Standard;
            }
            if (this.btnEditProvider.Checked == true)
            {
                this.btnAddProvider.Enabled = false;
                ShowDeleteButtons();
                for (int i = 0; i < this.panelProviders.Controls.Count; i++)
                {
                    ((ButtonEdit)this.panelProviders.Controls[i]).Properties.TextEditStyle = TextEditStyles.Standard;
                }
            }
            else
            {
                this.btnAddProvider.Enabled = true;
                HideDeleteButtons();
                for (int i = 0; i < this.panelProviders.Controls.Count; i++)
                {
                    ((ButtonEdit)this.panelProviders.Controls[i]).Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
                }
                // Names may have changed while editing, so the role holders are worked out again
                // from the row images rather than taken from the stored fields.
                this.UpdateSelectedProviders();
            }
        }

        /// <summary>
        /// Checks buttons 0 and 1 of each row by Tag. A later row showing the on image overwrites
        /// an earlier one. Example: row A with compression on and row B with ventilation on raise
        /// ProviderUpdated("A", true, [A, B]) and then ProviderUpdated("B", false, [A, B]).
        /// </summary>
        private void UpdateSelectedProviders()
        {
            ArrayList providers = new ArrayList();
            for (int i = 0; i < this.panelProviders.Controls.Count; i++)
            {
                providers.Add(this.panelProviders.Controls[i].Text);
            }
            compProvider = string.Empty;
            ventProvider = string.Empty;
            for (int i = 0; i < this.panelProviders.Controls.Count; i++)
            {
                for (int j = 0; j < 2; j++)
                {
                    if ((int)((ButtonEdit)this.panelProviders.Controls[i]).Properties.Buttons[j].Tag == 0)
                    {
                        if (((ButtonEdit)this.panelProviders.Controls[i]).Properties.Buttons[j].Image == this.imgBtns.Images[2])
                        {
                            // If no row shows the on image, compProvider stays empty, and empty
                            // is reported.
                            compProvider = ((ButtonEdit)this.panelProviders.Controls[i]).Text;
                        }
                    }
                    else if ((int)((ButtonEdit)(this.panelProviders.Controls[i])).Properties.Buttons[j].Tag == 1)
                    {
                        if (((ButtonEdit)this.panelProviders.Controls[i]).Properties.Buttons[j].Image == this.imgBtns.Images[3])
                        {
                            ventProvider = ((ButtonEdit)this.panelProviders.Controls[i]).Text;
                        }
                    }
                }
            }
            OnProviderUpdated(compProvider, true, providers);
            OnProviderUpdated(ventProvider, false, providers);
        }

        /// <summary>
        /// Builds tempProvider from the compression resource prefix and the button text. When
        /// ventilation is also checked, the new part is appended after " | ": with tempProvider "X"
        /// and text "Y" the result is "X | " + prefix + "Y". ProviderTypeSelected gets an empty
        /// name for any role that is not checked.
        /// </summary>
        private void btnCompProvider_CheckedChanged(object sender, EventArgs e)
        {
            if (this.btnCompProvider.Checked == true)
            {
                if (this.btnVentProvider.Checked == true)
                {
                    this.tempProvider = string.Format("{0} | {1}", this.tempProvider,
                    string.Concat(SUI.Resources.GlobalStringResources.Compression_Capitalized,((CheckButton)sender).Text));
                    OnProviderSelected(this.tempProvider, false, true, false);
                    OnProviderTypeSelected(this.btnCompProvider.Text, this.btnVentProvider.Text);
                }
                else
                {
                    this.tempProvider = string.Concat(SUI.Resources.GlobalStringResources.Compression_Capitalized, ((CheckButton)sender).Text);
                    OnProviderSelected(this.tempProvider, false, true, false);
                    OnProviderTypeSelected(this.btnCompProvider.Text, string.Empty);
                }
            }
            else
            {
                // Unchecking compression rebuilds tempProvider from the ventilation button alone
                // if that is still checked. With neither checked, an empty name is raised and
                // tempProvider keeps its previous value.
                if (this.btnVentProvider.Checked == true)
                {
                    this.tempProvider = string.Concat(SUI.Resources.GlobalStringResources.Ventilation_Upper_Case, this.btnVentProvider.Text);
                    OnProviderSelected(this.tempProvider, false, false, true);
                    OnProviderTypeSelected(string.Empty, this.btnVentProvider.Text);
                }
                else
                {
                    OnProviderSelected("", false, false, true);
                    OnProviderTypeSelected(string.Empty, string.Empty);
                }
            }
        }

        /// <summary>
        /// Mirrors btnCompProvider_CheckedChanged with the ventilation prefix. When compression is
        /// already checked, the ventilation part is appended after " | " to the existing
        /// tempProvider.
        /// </summary>
        private void btnVentProvider_CheckedChanged(object sender, EventArgs e)
        {
            if (this.btnVentProvider.Checked == true)
            {
                if (this.btnCompProvider.Checked == true)
                {
                    this.tempProvider = string.Format("{0} | {1}", this.tempProvider,
                        string.Concat(SUI.Resources.GlobalStringResources.Ventilation_Upper_Case, ((CheckButton)sender).Text));
                    OnProviderSelected(this.tempProvider, false, false, true);
                    OnProviderTypeSelected(this.btnCompProvider.Text, this.btnVentProvider.Text);
                }
                else
                {
                    this.tempProvider = string.Concat(SUI.Resources.GlobalStringResources.Ventilation_Upper_Case, ((CheckButton)sender).Text);
                    OnProviderSelected(this.tempProvider, false, false, true);
                    OnProviderTypeSelected(string.Empty, this.btnVentProvider.Text);
                }
            }
            else
            {
                if (this.btnCompProvider.Checked == true)
                {
                    this.tempProvider = string.Concat(SUI.Resources.GlobalStringResources.Compression_Capitalized, this.btnCompProvider.Text);
                    OnProviderSelected(this.tempProvider, false, true, false);
                    OnProviderTypeSelected(this.btnCompProvider.Text, string.Empty);
                }
                else
                {
                    OnProviderSelected(string.Empty, false, true, false);
                    OnProviderTypeSelected(string.Empty, string.Empty);
                }
            }
        }

        /// <summary>
        /// Edit mode hides each event row's plus (index 0), shows its delete (index 1) and allows
        /// typing. Turning it off locks the text and brings plus back. Every control in panelEvents
        /// is cast to ButtonEdit.
        /// </summary>
        private void btnEditEvent_CheckedChanged(object sender, EventArgs e)
        {
            if (this.btnEditEvent.Checked == true)
            {
                for (int i = 0; i < this.panelEvents.Controls.Count; i++)
                {
                    ((ButtonEdit)this.panelEvents.Controls[i]).Properties.TextEditStyle = TextEditStyles.Standard;
                    ((ButtonEdit)this.panelEvents.Controls[i]).Properties.Buttons[0].Visible = false;
                    ((ButtonEdit)this.panelEvents.Controls[i]).Properties.Buttons[1].Visible = true;
                }
            }
            else
            {
                for (int i = 0; i < this.panelEvents.Controls.Count; i++)
                {
                    ((ButtonEdit)this.panelEvents.Controls[i]).Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
                    ((ButtonEdit)this.panelEvents.Controls[i]).Properties.Buttons[0].Visible = true;
                    ((ButtonEdit)this.panelEvents.Controls[i]).Properties.Buttons[1].Visible = false;
                }
            }
        }

        #endregion

    }
}
