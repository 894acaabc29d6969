namespace TraceControlsLib {
	using System.Windows.Forms;
	using System.Drawing;
	using System.ComponentModel;
	using DevExpress.Utils;
	using System.Threading;
	using System;

	/// <summary>
	/// This control is used to display numerical scalar values with or without
	/// a second value displayed below the first.  The button to the side may
	/// be used to edit the data by pressing the large number.  If you do this
	/// be sure to set AccessibleName to a value that uniquely identifies your
	/// value through the text message sent to the remote.  
	/// </summary>
	public partial class ScalarDisplay : UserControl {
		/// <summary>Side where the MenuButton should be.</summary>
		private Side buttonLocation = Side.Right;
		/// <summary>Percent of the height or width that the MenuButton should be.</summary>
		private int buttonPerCentSize = 76;
		/// <summary>Indicate if input is active.</summary>
		private bool active = true;
		/// <summary>Caption about units or other for the data.</summary>
		private string captionData = "";
		/// <summary>Indicates if edit can be initiated by clicking on second display.</summary>
		private bool allowScalarEdit2 = true;
		/// <summary>Longest big number.</summary>
		private string longestBigNumber = "88";
		/// <summary>Longest small number.</summary>
		private string longestSmallNumber = "88";

		/// <summary>Indication of whether or not the alarm is shown.</summary>
		private bool showAlarm;
		/// <summary>Indication of whether or not edit can be performed by user.</summary>
		private bool allowScalarEdit;
		/// <summary>Alarm off clicked handler.</summary>
		private AlarmOffClickedEventHandler AlarmOffClickedHandler;

		/// <summary>Color of bignumber saved between edit start and edit stop.</summary>
		private int bigNumberColor;
		/// <summary>Color of second bignumber saved between edit start and edit stop.</summary>
		private int bigNumberColor2;
		/// <summary>Indication of whether or not to show the second big number.</summary>
		private bool useSecondBigNumber;
		//Events----------------------------------------------
		/// <summary>Edit start handler.</summary>
		private EditStartEventHandler EditStartMsgRelayedHandler;
		/// <summary>Edit stop handler.</summary>
		private EditStopEventHandler EditStopMsgRelayedHandler;

		//Constructors----------------------------------------
		/// <summary>Constructor.</summary>
		public ScalarDisplay() {
			//Initialize the components.
			InitializeComponent();
			// This must follow InitializeComponent, because picBell.Image is loaded from resources
			// there and this code casts it to Bitmap.
			MakeBellBackTransparent();
		}

		//Accessors----------------
		/// <summary>Allow an edit by clicking the mouse over the big number on the display.</summary>
		public bool AllowScalarEdit {
			get { return allowScalarEdit; }
			set { allowScalarEdit = value; }
		}

		/// <summary>Indicate if input is active.</summary>
		public bool Active {
			get { return active; }
			set {
				// The check skips a layout pass when the value is unchanged.
				if(value != active) {
					//Remember the input is active.
					active = value;
					//Update the control to reflect the active status.
					UpdateActiveStatus();
				}
			}
		}

		/// <summary>Forecolor of the Inactive menu button.</summary>
		public Color InactiveColor {
			get { return btnMenuInactive.ForeColor; }
			set { btnMenuInactive.ForeColor = value; }
		}

		/// <summary>Indicate side where the MenuButton should be.</summary>
		[Description("Indicate where to put the MenuButton.")]
		public Side ButtonLocation {
			get { return buttonLocation; }
			set {
				if(value != buttonLocation) {
					buttonLocation = value;
					UpdateButtonLocation();
				}
			}
		}

		/// <summary>Indicate percent of the height or width that the MenuButton should be.</summary>
		[Description("Percent of the height or width that the MenuButton should be.")]
		public int ButtonPerCentSize {
			get { return buttonPerCentSize; }
			set {
				if(value != buttonPerCentSize) {
					buttonPerCentSize = value;
					UpdateButtonLocation();
				}
			}
		}

		/// <summary>MenuStrip to be shown when MenuButton is clicked.  It will
		/// be changed to selected colors automatically.  On its "tag" it will have
		/// the this instance of ScalarDisplay when it is clicked.</summary>
		[Description("MenuStrip to be shown when MenuButton is clicked. It will be changed to selected colors automatically. On its 'tag' it will have the this instance of ScalarDisplay when it is clicked.")]
		public ContextMenuStrip MenuStrip {
			get { return btnMenu.MenuStrip; }
			set { btnMenu.MenuStrip = value; }
		}

		/// <summary>MenuStrip to be shown when button is clicked if active = false.  It will be changed to
		/// selected InactiveColor automatically.  On its "tag" it will have
		/// the this instance of ScalarDisplay when it is clicked.</summary>
		[Description("MenuStrip to be shown when button is clicked if active = false. It will be changed to selected InactiveColor automatically. On its 'tag' it will have the this instance of ScalarDisplay when it is clicked.")]
		public ContextMenuStrip MenuStripInactive {
			get { return btnMenuInactive.MenuStrip; }
			set { btnMenuInactive.MenuStrip = value; }
		}

		/// <summary>Font of MenuButton.  Will be resized automatically</summary>
		[Description("Font of MenuButton.  Will be resized automatically")]
		public Font MenuButtonFont {
			get { return btnMenu.Font; }
			set {
				// Both buttons share one font, so switching Active keeps the same look.
				btnMenu.Font = value; 
				btnMenuInactive.Font = value;
			}
		}

		/// <summary>MenuButton text.</summary>
		public string MenuButtonText {
			get { return btnMenu.Text; }
			set { btnMenu.Text = value; }
		}

		/// <summary>Indicate if the MenuButton should be Visible.</summary>
		public bool ShowMenuButton {
			get { return btnMenu.Visible; }
			set { btnMenu.Visible = value; }
		}

		/// <summary>Indicate if the inactive MenuButton should be Visible.</summary>
		public bool ShowMenuButtonInactive {
			get { return btnMenuInactive.Visible; }
			set { btnMenuInactive.Visible = value; }
		}

		/// <summary>Indicate if the MenuButtonInactive should be Enabled.</summary>
		public bool EnableMenuButtonInactive {
			get { return btnMenuInactive.Enabled; }
			set { btnMenuInactive.Enabled = value; }
		}

		/// <summary>Inactive MenuButton text.</summary>
		public string MenuButtonInactiveText {
			get { return btnMenuInactive.Text; }
			set { btnMenuInactive.Text = value; }
		}

		/// <summary>Value shown in center, larger font.</summary>
		public string BigNumber {
			get { return lblBigNumber.Text; }
			set {
				lblBigNumber.Text = value;
				//Cause the text items that overlap the lblfBigNumber to be refreshed
				tlblSmallCaption.Refresh();
				tlblSmallNumber.Refresh();
				tlblAlarm2.Refresh();
			}
		}

		/// <summary>Value shown in second center position, larger font.</summary>
		public string SecondBigNumber {
			get { return lblSecondBigNumber.Text; }
			set {
				lblSecondBigNumber.Text = value;
				//Cause the text items that overlap the lblfBigNumber to be refreshed
				tlblSmallCaption.Refresh();
				tlblSmallNumber.Refresh();
				tlblAlarm2.Refresh();
			}
		}

		/// <summary>The longest big number.  Make this the same length as you expect
		/// to show BigNumber and SecondBigNumber.  This will help even out the display.</summary>
		public string LongestBigNumber {
			get { return longestBigNumber; }
			set {
				// An empty string is ignored so font sizing always has sample text. Both big
				// numbers are sized from the same sample, each within its own label size.
				if(value.Length>0) {
					longestBigNumber = value;
					lblBigNumber.Appearance.Font =FontSizer.GetFont(
					    lblBigNumber.Appearance.Font,longestBigNumber,
					    lblBigNumber.Size,200,4);
					lblSecondBigNumber.Font = FontSizer.GetFont(
					    lblSecondBigNumber.Font, longestBigNumber,
					    lblSecondBigNumber.Size, 200, 4);
				}
			}
		}

		/// <summary>Value shown in a small font in the lower left.  If the text
		/// has length 0 then nothing is shown.</summary>
		public string SmallNumber {
			get { return tlblSmallNumber.Text; }
			set {
				// An empty value hides the small number and its caption together, so CaptionSmall
				// never appears without a SmallNumber. A null value counts as non-empty and shows
				// them.
				if(value != "") {
					tlblSmallNumber.Visible = true;
					tlblSmallCaption.Visible = true;
				} else {
					tlblSmallNumber.Visible = false;
					tlblSmallCaption.Visible = false;
				}
				tlblSmallNumber.Text = value;
			}
		}

		/// <summary>The longest small number.  Make this the same length as you expect
		/// to show SmallNumber.  This will help even out the display.</summary>
		public string LongestSmallNumber {
			get { return longestSmallNumber; }
			set {
				// An empty string is ignored here too. lblTop and lblBottom also size their fonts
				// from this sample whenever they resize.
				if(value.Length>0) {
					longestSmallNumber = value;
					tlblSmallNumber.Font = FontSizer.GetFont(tlblSmallNumber.Font,
						longestSmallNumber, tlblSmallNumber.Size, 100,2);
				}
			}
		}

		/// <summary>Small caption displayed at top of values.  If the text has
		/// length of zero is not shown.</summary>
		public string CaptionTop {
			get { return lblTop.Text; }
			set {
				//Retain original visibility state for ease in determining if we should
				//adjust size of the box, which is different depending upon visibility.
				bool originalVis = (lblTop.Text.Length>0);
				// Both values are captured before the text changes. AutoSizeMode is Horizontal, so
				// new text can change the width but not the height, and orgHeight is what gets
				// handed back when the caption disappears.
				int orgHeight = lblTop.Height;

				//Set the new text state so we can determine the new visibility
				lblTop.Text = value;
				//Make sure the location is correct.
				bool visible = lblTop.Text.Length>0;
				lblTop.Visible = (visible);
					
				// Keeps the top caption flush with the right edge of the panel, since its width
				// follows its text. For example, a panel 165 wide with a label 104 wide puts it at
				// X 61.
				lblTop.Location = new Point(pnlData.Width - lblTop.Width,lblTop.Location.Y);

				//If the visibility of this text changed then react accordingly.
				if(visible!= originalVis) {
					// A newly shown top caption takes its height from the big number, which moves
					// down and shrinks by that amount. With a second value the loss is split in
					// half between the two numbers, so an 18 pixel caption costs each of them 9
					// pixels.
					if(visible) {
						if(useSecondBigNumber) {
							lblSecondTop.Location = new Point(lblSecondTop.Location.X,
							                                  lblSecondTop.Location.Y-(lblTop.Height/2));
							lblSecondBigNumber.Location = new Point(lblBigNumber.Location.X,
							                                        lblSecondTop.Location.Y+lblSecondTop.Height-3);
							lblSecondBigNumber.Size = new Size(lblSecondBigNumber.Width,
							                                   lblSecondBigNumber.Height-lblTop.Height/2);
							lblBigNumber.Size = new Size(lblBigNumber.Width,
							                             lblBigNumber.Height - lblTop.Height/2);
						} else {
							lblBigNumber.Size = new Size(lblBigNumber.Width,
							                             lblBigNumber.Height - lblTop.Height);
						}
						lblBigNumber.Location = new Point(lblBigNumber.Location.X,
						                                  lblBigNumber.Location.Y + lblTop.Height);
						// With a top caption the number is pinned to the top, just under it.
						// Without one the number is centered vertically.
						lblBigNumber.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
						lblBigNumber.Appearance.TextOptions.VAlignment = VertAlignment.Top;
					} else {
						if(useSecondBigNumber) {
							lblSecondTop.Location = new Point(lblSecondTop.Location.X,
							                                  lblSecondTop.Location.Y+orgHeight/2);
							lblSecondBigNumber.Location = new Point(lblBigNumber.Location.X,
							                                        lblSecondTop.Location.Y+lblSecondTop.Height-3);
							lblSecondBigNumber.Size = new Size(lblSecondBigNumber.Width,
							                                   lblSecondBigNumber.Height+orgHeight/2);
							lblBigNumber.Size = new Size(lblBigNumber.Width,
							                             lblBigNumber.Height + orgHeight/2);
						}else {
							lblBigNumber.Size = new Size(lblBigNumber.Width,
							                             lblBigNumber.Height + orgHeight);
						}
						lblBigNumber.Location = new Point(lblBigNumber.Location.X,
						                                  lblBigNumber.Location.Y - orgHeight);
						lblBigNumber.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
						lblBigNumber.Appearance.TextOptions.VAlignment = VertAlignment.Center;
					}
				}
			}
		}

		/// <summary>If the UseSecondBigNumber is true this caption displays at the top.</summary>
		public string SecondCaptionTop {
			get { return lblSecondTop.Text; }
			set { lblSecondTop.Text = value; }
		}

		/// <summary>If length is zero message is not displayed.</summary>
		public string CaptionBottom {
			get { return lblBottom.Text; }
			set {
				//Retain original visibility state for ease in determining if we should
				//adjust size of the box, which is different depending upon visibility.
				bool originalVis = (lblBottom.Text.Length>0);
				int orgHeight = lblBottom.Height;

				//Set the new text state so we can determine the new visibility
				lblBottom.Text = value;
				bool visible = lblBottom.Text.Length>0;
				//Make sure the location is correct.
				lblBottom.Visible = (visible);

				//If the visibility of this text changed then react accordingly.
				if(visible != originalVis) {
					// The bottom caption takes space only from the bottom of the big number, so
					// the number shrinks but does not move.
					if(visible) {
						if(useSecondBigNumber) {
							lblSecondTop.Location = new Point(lblSecondTop.Location.X,
							                                  lblSecondTop.Location.Y-(lblBottom.Height/2));
							lblSecondBigNumber.Location = new Point(lblBigNumber.Location.X,
							                                        lblSecondTop.Location.Y+lblSecondTop.Height-3);
							lblSecondBigNumber.Size = new Size(lblSecondBigNumber.Width,
							                                   lblSecondBigNumber.Height-lblBottom.Height/2);
							lblBigNumber.Size = new Size(lblBigNumber.Width,
							                             lblBigNumber.Height - lblBottom.Height/2);
						}else {
							lblBigNumber.Size = new Size(lblBigNumber.Width,
							                             lblBigNumber.Height - lblBottom.Height);
						}
					} else {
						if(useSecondBigNumber) {
							// A hidden bottom caption returns half of its old height to each
							// number and moves the second caption down by the same half.
							lblSecondTop.Location = new Point(lblSecondTop.Location.X,
							                                  lblSecondTop.Location.Y+orgHeight/2);
							lblSecondBigNumber.Location = new Point(lblBigNumber.Location.X,
							                                        lblSecondTop.Location.Y+lblSecondTop.Height-3);
							lblSecondBigNumber.Size = new Size(lblSecondBigNumber.Width,
							                                   lblSecondBigNumber.Height+orgHeight/2);
							lblBigNumber.Size = new Size(lblBigNumber.Width,
							                             lblBigNumber.Height + orgHeight/2);
						} else {
							lblBigNumber.Size = new Size(lblBigNumber.Width,
							                             lblBigNumber.Height + orgHeight);
						}
					}
				}
			}
		}

		/// <summary>Small caption displayed at bottom left in smaller font.  If the text has
		/// length of zero is not shown.</summary>
		public string CaptionSmall {
			get { return tlblSmallCaption.Text; }
			set { tlblSmallCaption.Text = value; }
		}

		/// <summary>Small caption displayed at bottom left in smaller font when
		/// when buttonSide is right and alarm is active.</summary>
		public string CaptionAlarm {
			get { return tlblAlarm2.Text; }
			set { tlblAlarm2.Text = value; }
		}

		/// <summary>A caption to provide about units or other for the data.</summary>
		public string CaptionData {
			get { return captionData; }
			set { captionData = value; }
		}

		/// <summary>If true the alarm picture is shown.</summary>
		public bool ShowAlarm {
			get { return showAlarm; }
			set {
				if(value != showAlarm) {
					showAlarm = value;
					// The bell stays Visible either way. Turning the alarm off paints it in the
					// background color instead.
					UpdateAlarm();
				}
			}
		}

		/// <summary>If true the alarm off button is shown when alarm is active.</summary>
		public bool ShowAlarmOff {
			get { return btnAlarmOff.Visible; }
			set {
				// The alarm-off button and tlblAlarm2 are always shown in opposite states.
				btnAlarmOff.Visible = value;
				tlblAlarm2.Visible = !value;
			}
		}

		/// <summary>Text for alarm off button when it is shown.</summary>
		public string AlarmOffText {
			get { return btnAlarmOff.Text; }
			set { btnAlarmOff.Text = value; }
		}

		/// <summary>If true the second big number will be shown underneath the first.
		/// If false it will not be shown.</summary>
		public bool UseSecondBigNumber {
			get { return useSecondBigNumber; }
			set {
				// There is no change check here, so every assignment recomputes the layout, even
				// one that repeats the current value.
				useSecondBigNumber = value;
				if(value) {
					//Set the size and locations of the labels.
					int topCaptionHt = 0, bottomCaptionHt = 0;
					if(CaptionTop!="") {
						topCaptionHt = lblTop.Height;
					}
					if(CaptionBottom!="") {
						bottomCaptionHt = lblBottom.Height;
					}
					// The second caption is centered in the space left between the top and bottom
					// captions. With a panel height of 112, a top caption of 18, a bottom caption
					// of 17 and a second caption of 19, Y is (112-17+18-19)/2 = 47 and the second
					// number is (112-18-17-19)/2 = 29 high.
					lblSecondTop.Location = new Point(pnlData.Width-lblSecondTop.Width,
						(pnlData.Height-bottomCaptionHt+topCaptionHt-lblSecondTop.Height)/2);
					lblSecondBigNumber.Location = new Point(lblBigNumber.Location.X,
					                                        lblSecondTop.Location.Y + lblSecondTop.Height);
					lblSecondBigNumber.Size = new Size(lblBigNumber.Width,
					                                   (pnlData.Height - topCaptionHt - bottomCaptionHt-lblSecondTop.Height)/2);
					//Set the fonts for the controls to be the same size.  This is done
					//after the sizes and locations of the components have been set.
					lblBigNumber.Appearance.Font =lblSecondBigNumber.Font;
					lblTop.Font = lblSecondTop.Font;

					//Make sure the labels are visible.
					lblSecondBigNumber.Show();
					lblSecondTop.Show();

					//Make sure the lbl is drawn on top just as we carry through
					//the unseen parts of the drawing area during scroll.
					lblSecondTop.BringToFront();
				} else {
					//Set the size and locations of the big numbers.
					lblSecondBigNumber.Hide();
					lblSecondTop.Hide();

					//Set the locations and size of the caption and big number.
					int bottomCaptionHgt = 0;
					if(CaptionTop!="") {
						bottomCaptionHgt += lblTop.Height;
						lblBigNumber.Location = new Point(lblBigNumber.Location.X,lblSecondTop.Height-3);
					} else {
						lblBigNumber.Location = new Point(lblBigNumber.Location.X,0);
					}
                    if(CaptionBottom!="") {
						bottomCaptionHgt += lblBottom.Height;
					}
					lblBigNumber.Size = new Size(lblBigNumber.Width,pnlData.Height-bottomCaptionHgt);
				}
			}
		}
		//Methods----------------
		/// <summary>Update the control to show that it is active or inactive.</summary>
		private void UpdateActiveStatus() {
			//Don't update the images until all things are lined up and ready.
			this.SuspendLayout();

			//Set the visible and enabled states of the regular and inactive parts.
			pnlData.Visible = active;
			// Only the data panel and the normal button are switched. The inactive button always
			// ends up in the opposite state to the normal button.
			btnMenu.Visible = active;

			// This uses active rather than reading btnMenu.Visible back, since WinForms reports
			// Visible as false while any parent is hidden.
			btnMenuInactive.Visible = !active;

			//Resume normal pictures.
			this.ResumeLayout(true);
		}

		/// <summary>Method to refresh UI after button properties change.</summary>
		private void UpdateButtonLocation() {
			//Update the ButtonSize
			UpdateButtonSize();

			//Update the button location.
			switch(buttonLocation) {
				// The data panel gets whatever width the button leaves, and the button is centered
				// on the free axis. The menu opens toward the data. The designer's 195 wide
				// control with a 30 wide button gives a panel 165 wide and the button at X 165.
				case Side.Right:
					pnlData.Location = new Point(0, 0);
					pnlData.Size = new Size(this.Width - btnMenu.Width, this.Height);
					btnMenu.Location = new Point(pnlData.Width, (this.Height - btnMenu.Height)/2);
					btnMenu.ShowMenuOn = Side.Left;
					break;
				case Side.Left:
					pnlData.Location = new Point(btnMenu.Width, 0);
					pnlData.Size = new Size(this.Width - btnMenu.Width, this.Height);
					btnMenu.Location = new Point(0, (this.Height - btnMenu.Height)/2);
					btnMenu.ShowMenuOn = Side.Right;
					break;
				case Side.Top:
					pnlData.Location = new Point(0, btnMenu.Height);
					pnlData.Size = new Size(this.Width, this.Height - btnMenu.Height);
					btnMenu.Location = new Point((this.Width - btnMenu.Width)/2, 0);
					btnMenu.ShowMenuOn = Side.Bottom;
					break;
				case Side.Bottom:
					pnlData.Location = new Point(0, 0);
					pnlData.Size = new Size(this.Width, this.Height - btnMenu.Height);
					btnMenu.Location = new Point((this.Width - btnMenu.Width)/2, pnlData.Height);
					btnMenu.ShowMenuOn = Side.Top;
					break;
			}
            //Make the inactive button same
            btnMenuInactive.Location = new Point(btnMenu.Location.X, btnMenu.Location.Y);
            // The inactive button mirrors the position and menu side of the normal button, so
            // switching Active does not move the button.
            btnMenuInactive.ShowMenuOn = btnMenu.ShowMenuOn;

		}

		/// <summary>Update the ButtonSize.</summary>
		private void UpdateButtonSize() {
			//Update the ButtonSize.
			if(buttonLocation == Side.Right || buttonLocation == Side.Left) {
				// The button is a fixed 30 pixels thick, and its length is read from pnlData
				// before this pass resizes the panel.
				btnMenu.Size = new Size(30, pnlData.Height);
			} else {
				btnMenu.Size = new Size(pnlData.Width, 30);
			}
            //Make both buttons the same
			btnMenuInactive.Size = new Size(btnMenu.Width, btnMenu.Height);
		}

		/// <summary>Update the color of the bell to either show or not show the alarm.</summary>
		private void UpdateAlarm() {
			//Determine which color the bell should be.
			if(showAlarm) {
				//Show the bell in the foreground color.
				UpdateBellColor(this.ForeColor);
			} else {
				//Hide the bell in the background color.
				UpdateBellColor(this.BackColor);
			}
			//Change the bell from what it is, to what we determined it should now be.
			picBell.Refresh();
		}

		/// <summary>Method to make back color of the bell transparent.</summary>
		private void MakeBellBackTransparent() {
			//Get the bell image.
			Image tempImage = picBell.Image;
			
			//First make the first pixel as transparent
			Graphics g = Graphics.FromImage(tempImage);
			((Bitmap) tempImage).MakeTransparent(((Bitmap) tempImage).GetPixel(1,1));
			// By this point MakeTransparent has already changed picBell's own bitmap. Every pixel
			// matching the color sampled at (1,1) is treated as background and made transparent,
			// and UpdateBellColor later recolors this same bitmap.
			g.DrawImage(tempImage, new Rectangle(0, 0, tempImage.Width, tempImage.Height));
			picBell.Refresh();	
		}

		/// <summary>This method will change the color of the bell to the new passed color.</summary>
		/// <param name="newColor">The color to change the bell to.</param>
		private void UpdateBellColor(Color newColor) {
			//Create a map array for picture size.
			System.Drawing.Imaging.ColorMap[] colorMap = new System.Drawing.Imaging.ColorMap[1];
			
			//Get the picture.
			Image tempImage = picBell.Image;

			//Create the new color.
			colorMap[0] = new System.Drawing.Imaging.ColorMap();
			// The pixel at the center of the bell is taken as the bell's current color. Only
			// pixels of exactly that color are remapped, so the bell body must be one solid color
			// covering the center. Each call remaps from whatever color the last call left there.
			// For example, hiding paints the body in BackColor, and a later show samples BackColor
			// at the center and turns it into ForeColor.
			colorMap[0].OldColor = ((Bitmap) tempImage).GetPixel(tempImage.Width/2, tempImage.Height/2);
			colorMap[0].NewColor = newColor;
			
			System.Drawing.Imaging.ImageAttributes attr =
				new System.Drawing.Imaging.ImageAttributes();
			attr.SetRemapTable(colorMap);
			
			//Apply the color to the picture
			Graphics g = Graphics.FromImage(tempImage);
			// The image is drawn onto itself through the remap table, so picBell.Image is
			// rewritten in place and its earlier colors are not kept anywhere.
			g.DrawImage(tempImage, new Rectangle(0, 0, tempImage.Width, tempImage.Height),
				0, 0, tempImage.Width, tempImage.Height, GraphicsUnit.Pixel, attr);
		}		

		/// <summary>Event handler to recognize the control's color changed.</summary>
		/// <param name="sender">Who called?</param>
		/// <param name="e">Other useless arguments.</param>
		private void ScalarDisplay_BackColorChanged(object sender, EventArgs e) {
			//Meta Commands.
			this.SuspendLayout();

			//Set the background of the panel.
			pnlData.BackColor = this.BackColor;
			//Set the background of the button to the new background color.
			btnMenu.BackColor = this.BackColor;
			btnMenuInactive.BackColor = this.BackColor;

			//Update the bell with the new background color.
			if(!showAlarm) {
				// While the alarm is off, the bell is kept in the new background color so it stays
				// invisible. A bell that is shown keeps ForeColor.
				UpdateBellColor(this.BackColor);
			}

			//Resume the layout.
			this.ResumeLayout(true);
		}

		/// <summary>Event handler to recognize the control's forecolor changed.</summary>
		/// <param name="sender">Who called?</param>
		/// <param name="e">Other useless arguments.</param>
		private void ScalarDisplay_ForeColorChanged(object sender, EventArgs e) {
			//Update the buttons for forecolor.
			this.SuspendLayout();

			btnMenu.ForeColor = this.ForeColor;
			
			//Set the labels to the foreground control.
			lblBottom.Appearance.ForeColor = this.ForeColor;
			
			tlblAlarm2.ForeColor = this.ForeColor;
			
			lblTop.Appearance.ForeColor = this.ForeColor;
			
			lblBigNumber.Appearance.ForeColor = this.ForeColor;
			
			tlblSmallCaption.Appearance.ForeColor = this.ForeColor;
			
			tlblSmallNumber.Appearance.ForeColor = this.ForeColor;
			
			//Update the bell with the new foreground color.
			if(showAlarm) {
				// A bell that is hidden is left in BackColor. Only a shown bell follows the new
				// foreground.
				UpdateBellColor(this.ForeColor);
			}

			//Resume looking the way we want.
			this.ResumeLayout(true);
		}
		/// <summary>Event handler to resize the buttons.</summary>
		/// <param name="sender">Who called?</param>
		/// <param name="e">Empty.</param>
		private void ScalarDisplay_SizeChanged(object sender, EventArgs e) {
			//Update the button location and size.
			UpdateButtonLocation();
		}

		/// <summary>Event handler to resize the font of the big number.</summary>
		/// <param name="sender">Who called?</param>
		/// <param name="e">Empty.</param>
		private void lblBigNumber_SizeChanged(object sender, System.EventArgs e) {
			lblBigNumber.Appearance.Font = FontSizer.GetFont(
			    lblBigNumber.Appearance.Font, longestBigNumber,
			    lblBigNumber.Size, 200, 4);

			//Cause the text items that overlap the lblfBigNumber to be refreshed
			tlblSmallCaption.Refresh();
			tlblSmallNumber.Refresh();
			tlblAlarm2.Refresh();
		}

		/// <summary>Event handler to resize the font of the second big number.</summary>
		/// <param name="sender">Who called?</param>
		/// <param name="e">Empty.</param>
		private void lblSecondBigNumber_SizeChanged(object sender, System.EventArgs e) {
			lblSecondBigNumber.Font = FontSizer.GetFont(
			    lblSecondBigNumber.Font,
				longestBigNumber, lblSecondBigNumber.Size, 200, 4);

			//Cause the text items that overlap the lblfBigNumber to be refreshed
			tlblSmallCaption.Refresh();
			tlblSmallNumber.Refresh();
			tlblAlarm2.Refresh();
		}

		/// <summary>Event handler to handle a click on a menu button.</summary>
		/// <param name="sender">The object that called us.</param>
		/// <param name="e">Unused event handler.</param>
		private void btnMenu_Click(object sender, EventArgs e) {
			//Get the menu being shown.
			System.Windows.Forms.ContextMenuStrip menu = 
				((cMenuStripButton) sender).MenuStrip;

			//See if this is a good menu.
			if(menu != null) {
				//Make it clear which display is triggering the menu.  Simply set the
				//menu's tag to this instance of the display.
				menu.Tag = this;
			}
		}

		/// <summary>Event handler to lay out the items when the data panel size changes.</summary>
		/// <param name="sender">Who called?</param>
		/// <param name="e">Other useless arguments.</param>
		private void pnlData_SizeChanged(object sender, EventArgs e) {
			//Since the top cpation is not properly positioned and needed if espression
			//is removed then do so here.
			lblTop.Location = new Point(pnlData.Width-lblTop.Width,0);

			//Make the title and other items line up properly.
			int btHt = 0;
			int htHt = 0;
			if(CaptionTop!="") {
				btHt = lblTop.Height;
			}
			if(CaptionBottom!="") {
				htHt = lblBottom.Height;
			}
			// This uses the same centering formula as UseSecondBigNumber, so resizing the panel
			// keeps the two layouts consistent.
			lblSecondTop.Location = new Point(pnlData.Width-lblSecondTop.Width,
				(pnlData.Height-htHt+btHt-lblSecondTop.Height)/2);
			lblSecondBigNumber.Location = new Point(btnAlarmOff.Width - 9,
				lblSecondTop.Location.Y + lblSecondTop.Height);
			lblSecondBigNumber.Size = new Size(pnlData.Width-lblSecondBigNumber.Location.X,
				(pnlData.Height-btHt-htHt-lblSecondTop.Height)/2);

			// The big numbers start 9 pixels before the right edge of the alarm-off button and
			// overlap it. With the designer's button width of 42 they start at X 33 and are 165-33
			// = 132 wide.
			lblBigNumber.Location = new Point(btnAlarmOff.Width - 9,btHt);
			// With a second value the first number is given the second number's height, so the two
			// share the space equally.
			if(useSecondBigNumber) {
				lblBigNumber.Size = new Size(pnlData.Width - lblBigNumber.Location.X,
					lblSecondBigNumber.Height);
			} else {
				lblBigNumber.Size = new Size(pnlData.Width - lblBigNumber.Location.X,
					pnlData.Height - btHt - htHt);
			}

			//Set other items in the lower left.
			tlblSmallCaption.BringToFront();
			// The small labels are put back above the big number, which MouseEnter and MouseLeave
			// bring to the front.
			tlblSmallNumber.BringToFront();

			//Make the alarm off button line up properly.
			btnAlarmOff.Size = new Size(btnAlarmOff.Width,pnlData.Height/2);
		}

		/// <summary>Delegate describing structure of an AlarmOffClickedEventHandler method.</summary>
		public delegate void AlarmOffClickedEventHandler(object sender, EventArgs e);
		/// <summary>Event raised when the alarm off button is clicked.</summary>
		public event AlarmOffClickedEventHandler AlarmOffClicked {
		// Be sure these methods are thread safe; this can be done by using the .NET delegate combine and remove methods.
			add {
				// This is a lock-free add. The loop retries until CompareExchange finds the field
				// unchanged since it was read, so a concurrent add or remove never loses a
				// subscriber. Combining with a null field just yields value.
				AlarmOffClickedEventHandler temp;
				do {
					temp = AlarmOffClickedHandler; 
				}while (temp!=Interlocked.CompareExchange(ref AlarmOffClickedHandler,
					(AlarmOffClickedEventHandler) Delegate.Combine(temp,value), temp));
			}
			remove {
				// This is the same retry loop for removal. Removing a handler that was never added
				// leaves the list as it was.
				AlarmOffClickedEventHandler temp;
				do {
					temp = AlarmOffClickedHandler; 
				}while (temp!=Interlocked.CompareExchange(ref AlarmOffClickedHandler,
					(AlarmOffClickedEventHandler) Delegate.Remove(temp,value), temp));
			}
		}

		/// <summary>Raise the AlarmOffClickedEvent.  This method gets
		/// called when the alarm off button is clicked.</summary>
		/// <param name="e">EventArgs with info about this call.</param>
		protected virtual void OnAlarmOffClicked(EventArgs e) {
			//Send the message to Listeners.
			if (AlarmOffClickedHandler!=null) {
				// The sender passed on is this display, not the button that was clicked.
				AlarmOffClickedHandler(this, e);
			}
		}

		/// <summary>Event handler for click on alarm off button.</summary>
		/// <param name="sender">The object that called us.</param>
		/// <param name="e">Unused event handler.</param>
		/// <remarks>Note, we don't check for the alarm being armed as that is
		/// something the listener to this event can check.  We don't have firm
		/// control over the process.</remarks>
		private void btnAlarmOff_Click(object sender, System.EventArgs e) {
			//Simply raise the alarm.
			OnAlarmOffClicked(e);
		}

		/// <summary>Delegate describing structure of an EditStartEventHandler method.</summary>
		public delegate void EditStartEventHandler(object sender, string scalarName, int locX, int locY, int sclW, int sclH);
		/// <summary>Event raised when a big number is clicked to start an edit.</summary>
		public event EditStartEventHandler EditStartMsgRelayed {
		// Be sure these methods are thread safe; this can be done by using the .NET delegate combine and remove methods.
			add {
				// This follows the same lock-free retry pattern as AlarmOffClicked.
				EditStartEventHandler temp;
				do {
					temp = EditStartMsgRelayedHandler; 
				}while (temp!=Interlocked.CompareExchange(ref EditStartMsgRelayedHandler,
					(EditStartEventHandler) 
					Delegate.Combine(temp,value), temp));
			}
			remove {
				EditStartEventHandler temp;
				do {
					temp = EditStartMsgRelayedHandler; 
				}while (temp!=Interlocked.CompareExchange(ref EditStartMsgRelayedHandler,
					(EditStartEventHandler) 
					Delegate.Remove(temp,value), temp));
			}
		}

		/// <summary>Raise the EditStartMsgRelayedEvent.  This method gets
		/// called when a big number is clicked for editing.</summary>
		/// <param name="scalarName">Name identifying this value.</param>
		/// <param name="locX">X location of this control.</param>
		/// <param name="locY">Y location of this control.</param>
		/// <param name="sclW">Width of this control.</param>
		/// <param name="sclH">Height of this control.</param>
		protected virtual void OnEditStartMsgRelayed(string scalarName,int locX, int locY, int sclW, int sclH) {
			//Send the message to Listeners.
			if (EditStartMsgRelayedHandler!=null) {
				// locX and locY are this control's Location in its parent, and sclW and sclH are
				// the whole control's size, not the clicked label's.
				EditStartMsgRelayedHandler(this, scalarName, locX, locY, sclW, sclH);
			}
		}

		/// <summary>Delegate describing structure of an EditStopEventHandler method.</summary>
		public delegate void EditStopEventHandler(object sender, string scalarName);
		/// <summary>Event raised when the mouse leaves a big number.</summary>
		public event EditStopEventHandler EditStopMsgRelayed {
			// Be sure these methods are thread safe; this can be done by using the .NET delegate combine and remove methods.
			add {
				// This follows the same lock-free retry pattern as AlarmOffClicked.
				EditStopEventHandler temp;
				do {
					temp = EditStopMsgRelayedHandler; 
				}while (temp!=Interlocked.CompareExchange(ref EditStopMsgRelayedHandler,
					(EditStopEventHandler) 
					Delegate.Combine(temp,value), temp));
			}
			remove {
				EditStopEventHandler temp;
				do {
					temp = EditStopMsgRelayedHandler; 
				}while (temp!=Interlocked.CompareExchange(ref EditStopMsgRelayedHandler,
					(EditStopEventHandler) 
					Delegate.Remove(temp,value), temp));
			}
		}

		/// <summary>Raise the EditStopMsgRelayedEvent.  This method gets
		/// called when the mouse leaves a big number.</summary>
		/// <param name="scalarName">Name identifying this value.</param>
		protected virtual void OnEditStopMsgRelayed(string scalarName) {
			//Send the message to Listeners.
			if (EditStopMsgRelayedHandler!=null) {
				EditStopMsgRelayedHandler(this, scalarName);
			}
		}

		/// <summary>A click on the lblBigNumber.</summary>
		/// <param name="sender">The object that called us.</param>
		/// <param name="e">Unused event handler.</param>
		private void lblBigNumber_Click(object sender, System.EventArgs e) {
			//Relay the click along if this is so configured and we have been
			//assigned a name that identifies who we are.
			if(allowScalarEdit && AccessibleName!=null) {
				// An edit start is raised only when editing is allowed and AccessibleName is set.
				// The name is the only identification listeners receive.
				OnEditStartMsgRelayed(AccessibleName,Location.X,Location.Y,
					Width,Height);
			}
		}

		/// <summary>
		/// The current back color is saved as ARGB so MouseLeave can restore it, and Gainsboro
		/// marks the number as clickable.
		/// </summary>
		private void lblBigNumber_MouseEnter(object sender, System.EventArgs e) {
			//Change the background to a light gray to indicate you could edit by clicking.
			if(allowScalarEdit) {
				lblBigNumber.BringToFront();
				bigNumberColor = lblBigNumber.Appearance.BackColor.ToArgb();
				lblBigNumber.Appearance.BackColor = Color.Gainsboro;
			}
		}
		private void lblBigNumber_MouseLeave(object sender, System.EventArgs e) {
			//Restore the background color.
			if(allowScalarEdit) {
				lblBigNumber.BringToFront();
				lblBigNumber.Appearance.BackColor = Color.FromArgb(bigNumberColor);
				if(AccessibleName != null) {
					// Edit stop is raised on every leave while editing is allowed, whether or not
					// a click started an edit.
					OnEditStopMsgRelayed(AccessibleName);
				}
			}
		}

		private void lblSecondBigNumber_MouseEnter(object sender, System.EventArgs e) {
			//Change the background to a light gray to indicate you could edit by clicking.
			if(allowScalarEdit2) {
				bigNumberColor2 = lblSecondBigNumber.BackColor.ToArgb();
				lblSecondBigNumber.BackColor = Color.Gainsboro;
			}
		}
		private void lblSecondBigNumber_MouseLeave(object sender, System.EventArgs e) {
			//Restore the background color.
			if(allowScalarEdit2) {
				lblSecondBigNumber.BackColor = Color.FromArgb(bigNumberColor2);
				if(AccessibleName != null) {
					OnEditStopMsgRelayed(AccessibleName);
				}
			}
		}
		private void lblSecondBigNumber_Click(object sender, System.EventArgs e) {
			if(allowScalarEdit2) {
				if(lblSecondBigNumber.BackColor != Color.Gainsboro) {
					bigNumberColor2 = lblSecondBigNumber.BackColor.ToArgb();
				}
				lblSecondBigNumber.BackColor = Color.Gainsboro; 
				//Relay the click along if this is so configured and we have been
				//assigned a name that identifies who we are.
				if(AccessibleName!=null) {
					// The second number reports the same name and control bounds as the first, so
					// listeners cannot tell which number was clicked.
					OnEditStartMsgRelayed(AccessibleName,Location.X,Location.Y,
						Width,Height);
				}
			}
		}
		/// <summary>Event handler to resize the font of the bottom caption.</summary>
		/// <param name="sender">Who called?</param>
		/// <param name="e">Empty.</param>
		private void lblBottom_SizeChanged(object sender, System.EventArgs e) {
			// The caption font is fitted to longestSmallNumber, not to the caption's own text.
			lblBottom.Appearance.Font = FontSizer.GetFont(
			    lblBottom.Appearance.Font, longestSmallNumber,
				lblBottom.Size, 80, 4);
		}

		/// <summary>Event handler to resize the font of the top caption.</summary>
		/// <param name="sender">Who called?</param>
		/// <param name="e">Empty.</param>
		private void lblTop_SizeChanged(object sender, System.EventArgs e) {
			lblTop.Appearance.Font = FontSizer.GetFont(
				    lblTop.Appearance.Font, longestSmallNumber,
				    lblTop.Size, 80, 4);
		}
	}
}
