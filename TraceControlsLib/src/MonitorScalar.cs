/*
 * Displays a value as large centred text between a top and a bottom caption, with a flat button
 * that opens a cascading menu built from the control's ContextMenu. When the control gets a
 * parent, or its ContextMenu is replaced, each menu item becomes a hidden cMenuButton added to the
 * parent's Controls. The top-level list is kept in btnMenu.Tag, and each parent button holds its
 * own child list. Clicking the button first closes an open menu on a sibling MonitorTrace or
 * MonitorScalar, then shows the top level. Colour changes and button moves are pushed through the
 * same tree by recursive walks.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;


namespace TraceControlsLib
{
	public class MonitorScalar : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Set to 1 while the top-level menu is shown and back to 0 by HideAllMenus, so sibling
		/// monitors can tell whose menu is open.
		/// </summary>
		internal byte menuOn;
		internal cMenuButton activeButton;
		internal byte wasClicked;
		private Label lblCaptionTop;
		private Label lblBigNumber;
		private Label lblCaptionBottom;
		private Button btnMenu;
		private System.ComponentModel.Container components = null;
		private int menuButtonsHeight = 24;
		private bool active = true;
		/// <summary>
		/// Hidden auto-sized label used only to measure text width in the menu font; it is never
		/// shown.
		/// </summary>
		private Label dummyLabel = new Label();

		public MonitorScalar()
		{
			InitializeComponent();
			AccessibleName = "MonitorScalar";
			dummyLabel.AutoSize = true;
			// The font must match btnMenu so that measured widths fit the text of the menu
			// buttons.
			dummyLabel.Font = btnMenu.Font;
			Controls.Add(dummyLabel);
			dummyLabel.SendToBack();
			dummyLabel.Hide();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
				if (components != null)
					components.Dispose();
			base.Dispose( disposing );
		}
		private void InitializeComponent()
		{
			this.lblCaptionTop = new System.Windows.Forms.Label();
			this.lblBigNumber = new System.Windows.Forms.Label();
			this.btnMenu = new System.Windows.Forms.Button();
			this.lblCaptionBottom = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// lblCaptionTop
			// 
			this.lblCaptionTop.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.lblCaptionTop.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCaptionTop.ForeColor = System.Drawing.Color.White;
			this.lblCaptionTop.Location = new System.Drawing.Point(0, 0);
			this.lblCaptionTop.Name = "lblCaptionTop";
			this.lblCaptionTop.Size = new System.Drawing.Size(128, 24);
			this.lblCaptionTop.TabIndex = 1;
			this.lblCaptionTop.Text = "Caption Top";
			this.lblCaptionTop.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblBigNumber
			// 
			this.lblBigNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.lblBigNumber.Font = new System.Drawing.Font("Tahoma", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.lblBigNumber.ForeColor = System.Drawing.Color.White;
			this.lblBigNumber.Location = new System.Drawing.Point(0, 26);
			this.lblBigNumber.Name = "lblBigNumber";
			this.lblBigNumber.Size = new System.Drawing.Size(128, 52);
			this.lblBigNumber.TabIndex = 2;
			this.lblBigNumber.Text = "06";
			this.lblBigNumber.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// btnMenu
			// 
			this.btnMenu.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.btnMenu.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnMenu.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnMenu.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.btnMenu.ForeColor = System.Drawing.Color.White;
			this.btnMenu.Location = new System.Drawing.Point(24, 104);
			this.btnMenu.Name = "btnMenu";
			this.btnMenu.Size = new System.Drawing.Size(80, 32);
			this.btnMenu.TabIndex = 3;
			this.btnMenu.Text = "/\\";
			this.btnMenu.LocationChanged += new System.EventHandler(this.btnMenu_LocationChanged);
			this.btnMenu.Click += new System.EventHandler(this.btnMenu_Click);
			// 
			// lblCaptionBottom
			// 
			this.lblCaptionBottom.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.lblCaptionBottom.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCaptionBottom.ForeColor = System.Drawing.Color.White;
			this.lblCaptionBottom.Location = new System.Drawing.Point(0, 80);
			this.lblCaptionBottom.Name = "lblCaptionBottom";
			this.lblCaptionBottom.Size = new System.Drawing.Size(128, 20);
			this.lblCaptionBottom.TabIndex = 4;
			this.lblCaptionBottom.Text = "Cap Bottom";
			this.lblCaptionBottom.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// MonitorScalar
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Black;
			this.Controls.Add(this.btnMenu);
			this.Controls.Add(this.lblCaptionBottom);
			this.Controls.Add(this.lblCaptionTop);
			this.Controls.Add(this.lblBigNumber);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ForeColor = System.Drawing.Color.White;
			this.Name = "MonitorScalar";
			this.Size = new System.Drawing.Size(128, 144);
			this.BackColorChanged += new System.EventHandler(this.MonitorScalar_BackColorChanged);
			this.ContextMenuChanged += new System.EventHandler(this.MonitorScalar_ContextMenuChanged);
			this.ForeColorChanged += new System.EventHandler(this.MonitorScalar_ForeColorChanged);
			this.ParentChanged += new System.EventHandler(this.MonitorScalar_ParentChanged);
			this.ResumeLayout(false);

		}
		/// <summary>
		/// Only the three labels are toggled; the menu button and any open menu are left as they
		/// are.
		/// </summary>
		public bool Active
		{
			get { return active; }
			set 
			{ 
				active = value;
				if(active){
					lblCaptionTop.Show();
					lblCaptionBottom.Show();
					lblBigNumber.Show();
				}else{
					lblCaptionTop.Hide();
					lblCaptionBottom.Hide();
					lblBigNumber.Hide();
				}
			}
		}
		/// <summary>
		/// Reading returns the stored flag and resets it to 0, so one click reads as true only
		/// once.
		/// </summary>
		public bool WasClicked
		{
			get 
			{
				bool retVal = Convert.ToBoolean(wasClicked);
				wasClicked = 0;
				return retVal;
			}
			set { wasClicked = Convert.ToByte(value); }
		}
		public bool ShowMenuButton
		{
			get {return btnMenu.Visible;}
			set {btnMenu.Visible = value;}
		}
		/// <summary>
		/// The button's text.
		/// </summary>
		public string MenuButtonText
		{
			get {return btnMenu.Text;}
			set {btnMenu.Text = value;}
		}
		/// <summary>
		/// The Font of the menu button's text.
		/// </summary>
		public System.Drawing.Font MenuFont
		{
			// Keeps the measuring label in step so the next CreateMenu sizes buttons for the new
			// font; buttons already built keep their old font.
			get {return btnMenu.Font;}
			set 
			{
				btnMenu.Font = value;
				dummyLabel.Font = btnMenu.Font;
			}
		}
		/// <summary>
		/// The large lined text in the center of the monitor.
		/// </summary>
		public string BigNumber
		{
			get {return lblBigNumber.Text;}
			set {lblBigNumber.Text = value;}
		}
		/// <summary>
		/// The Font of the BigNumber's text.
		/// </summary>
		public System.Drawing.Font BigNumberFont
		{
			get {return lblBigNumber.Font;}
			set {lblBigNumber.Font = value;}
		}
		/// <summary>
		/// The caption on the top border.
		/// </summary>
		public string CaptionTop
		{
			get {return lblCaptionTop.Text;}
			set {lblCaptionTop.Text = value;}
		}
		/// <summary>
		/// The caption on the bottom border.
		/// </summary>
		public string CaptionBottom
		{
			get {return lblCaptionBottom.Text;}
			set {lblCaptionBottom.Text = value;}
		}

		public void UpdateMenu()
		{
		}

		private void MonitorScalar_BackColorChanged(object sender, System.EventArgs e)
		{
			if(btnMenu.Tag != null)
				UpdateMenuColor((ArrayList)btnMenu.Tag,0);
		}

		private void MonitorScalar_ForeColorChanged(object sender, System.EventArgs e)
		{
			lblCaptionTop.ForeColor = ForeColor;
			lblCaptionBottom.ForeColor = ForeColor;
			lblBigNumber.ForeColor = ForeColor;
			btnMenu.ForeColor = ForeColor;
			if(btnMenu.Tag != null)
				UpdateMenuColor((ArrayList)btnMenu.Tag,1);
		}
		/// <summary>
		/// Called when the control's parent changes. This will initialize the control after the parent is created.
		/// </summary>
		private void MonitorScalar_ParentChanged(object sender, System.EventArgs e)
		{
			// Buttons are added to Parent.Controls, so nothing can be built until both a parent
			// and a ContextMenu exist.
			if(ContextMenu == null || Parent == null) return;
			//create the menu, and keep track of the root of it.
			//this means that buttons on this monitor won't be able to call the root menu of ANOTHER monitor
			//even LEAFs can't access it.
			btnMenu.Tag = CreateMenu(ContextMenu.MenuItems,null);
			// The anchor is the button's top-left corner in the parent's coordinates; the menu is
			// stacked upward from it.
			RepositionMenu ((ArrayList)btnMenu.Tag,new Point(Location.X + btnMenu.Location.X,Location.Y + btnMenu.Location.Y));
		}
		/// <summary>
		/// Downwards initialization of the menu structure.
		/// </summary>
		private ArrayList CreateMenu(Menu.MenuItemCollection menu,cMenuButton parent)
		{
			// Every button in one level gets the same width: the widest measured "< " + text plus
			// 10, so a widest of 90 px gives 100 px buttons.
			int maxWidth = 0,currentWidth;
			ArrayList menuButtons = new ArrayList();
			for (int i=0;i<menu.Count;i++)
			{
				currentWidth = GetMinButtonWidth("< " + menu[i].Text);
				if(currentWidth > maxWidth)
					maxWidth = currentWidth;
			}
			
			// Row height follows the font, for example a 16 px label gives 24 px rows and 6 px
			// separators.
			menuButtonsHeight = dummyLabel.Height + 8;
			
			maxWidth += 10;
			
			for (int i=0;i<menu.Count;i++)
			{
				
				cMenuButton tmp = new cMenuButton();
				tmp.ForeColor = ForeColor;
				tmp.FlatStyle = FlatStyle.Flat;
				tmp.Font = btnMenu.Font;
				tmp.owner = this;
				tmp.ownerType = 1;
				tmp.papa = parent;
				tmp.TextAlign = ContentAlignment.MiddleLeft;

				// An item whose text is "-" becomes a disabled separator bar filled with the
				// foreground colour.
				if(menu[i].Text == "-")
				{
					tmp.Size = new Size(maxWidth,menuButtonsHeight / 4);
					tmp.Text = "";
					tmp.BackColor = ForeColor;
					tmp.Enabled = false;
				}
				else
				{
					tmp.Size = new Size(maxWidth,menuButtonsHeight);
					tmp.Text = "   " + menu[i].Text;
					tmp.BackColor = BackColor;	
					tmp.Cursor = Cursors.Hand;
					
					tmp.menuItem = menu[i];
				}
				tmp.Hide();
				// A parent item's text is replaced with a "< " prefix, and its children are built
				// recursively with this button as their papa.
				if(menu[i].IsParent)
				{
					tmp.isParent = true;
					tmp.Text = "< " + menu[i].Text;
					tmp.children = CreateMenu(menu[i].MenuItems,tmp);
				}
				
				// The original MenuItem is hidden; the control shows the buttons instead.
				menu[i].Visible = false;
				Parent.Controls.Add(tmp);
				tmp.BringToFront();
				menuButtons.Add(tmp);
			}
			return menuButtons;
		}
		/// <summary>
		/// Recurses into child lists first, then hides each button and restores its defaultColor.
		/// </summary>
		internal void HideMenu(ArrayList menu)
		{
			for (int i=0;i<menu.Count;i++)
			{
				if(((cMenuButton)menu[i]).isParent)
					HideMenu(((cMenuButton)menu[i]).children);
				((cMenuButton)menu[i]).Hide();
				((cMenuButton)menu[i]).changeColor = 0;
				((cMenuButton)menu[i]).BackColor = ((cMenuButton)menu[i]).defaultColor;
				((cMenuButton)menu[i]).changeColor = 1;
				((cMenuButton)menu[i]).doMouse = 1;
			}
		}
		/// <summary>
		/// Shows only the given level; child levels stay hidden.
		/// </summary>
		internal void ShowMenu(ArrayList menu)
		{
			for (int i=0;i<menu.Count;i++)
			{
				((cMenuButton)menu[i]).Show();
			}
		}
		/// <summary>
		/// Disposes each button of the given level after hiding the child list of any parent
		/// button.
		/// </summary>
		private void DisposeMenu(ArrayList menu)
		{
			for (int i=0;i<menu.Count;i++)
			{
				if(((cMenuButton)menu[i]).isParent)
					HideMenu(((cMenuButton)menu[i]).children);
				((cMenuButton)menu[i]).Dispose();
			}
		}
		public void HideAllMenus()
		{
			menuOn = 0;
			activeButton = null;
			HideMenu((ArrayList)btnMenu.Tag);
		}
		private void RepositionMenu(ArrayList menu,Point location)
		{
			int height,enabledButtons=0;
			int disabledButtons = 0;
			for (int i = 0;i<menu.Count;i++)
			{
				if(((cMenuButton)menu[i]).Enabled)
					enabledButtons++;
				else
					disabledButtons++;
			}
			// Rows overlap by 1 px, so n items lose n-1 px. For example, three 24 px rows and one
			// 6 px separator give 72 + 6 - 4 + 1 = 75, which places the bottom edge exactly at
			// location.Y.
			height = enabledButtons * menuButtonsHeight + (disabledButtons * menuButtonsHeight / 4) - menu.Count + 1;
			location.Y = location.Y  - height;
			
			// A child level arrives with X equal to the parent's X minus the parent's width.
			// Adding the parent's width minus the child's width puts the child's right edge
			// against the parent's left edge.
			if(menu.Count > 0 && ((cMenuButton)menu[0]).papa != null)
				location.X += ((cMenuButton)menu[0]).papa.Width - ((cMenuButton)menu[0]).Width;

			for (int i=0;i<menu.Count;i++)
			{
				((cMenuButton)menu[i]).Location = new Point(location.X,location.Y);
				location.Y += ((cMenuButton)menu[i]).Height;
				if(((cMenuButton)menu[i]).isParent)
					RepositionMenu(((cMenuButton)menu[i]).children,new Point(((cMenuButton)menu[i]).Location.X - ((cMenuButton)menu[i]).Width,location.Y));
				
				// Steps back 1 px so adjacent borders share a line.
				location.Y -= 1;
			}
		}
		/// <summary>
		/// With isFore 1, every button gets the new foreground, and disabled separators also take
		/// it as their fill; with 0, every button gets the control's BackColor.
		/// </summary>
		private void UpdateMenuColor(ArrayList menu,byte isFore)
		{
			for (int i=0;i<menu.Count;i++)
			{
				if(((cMenuButton)menu[i]).isParent)
					UpdateMenuColor(((cMenuButton)menu[i]).children,isFore);
				if(isFore == 1)
				{
					if(!((cMenuButton)menu[i]).Enabled)
					((cMenuButton)menu[i]).BackColor = ForeColor;
					((cMenuButton)menu[i]).ForeColor = ForeColor;
				}
				else
				{
					((cMenuButton)menu[i]).BackColor = BackColor;
				}
			}
		}
		
		private int GetMinButtonWidth(string text)
		{
			// AutoSize resizes the hidden label to the new text, so its Width gives the rendered
			// width.
			dummyLabel.Text = text;
			return dummyLabel.Width;
		}

		private void btnMenu_Click(object sender, System.EventArgs e)
		{
			if(menuOn == 1){
				HideAllMenus();
				return;
			}
			//hide the opposite type...
			for (int i=0;i<Parent.Controls.Count;i++)
			{
				// Controls are told apart by AccessibleName; the loop stops at the first monitor
				// whose menu is open and closes it.
				if(Parent.Controls[i].AccessibleName != null)
				{
					if(Parent.Controls[i].AccessibleName == "MonitorTrace")
					{
						if(((MonitorTrace)Parent.Controls[i]).menuOn != 1)
							continue;
						((MonitorTrace)Parent.Controls[i]).HideAllMenus();
						break;
					}
					else if(Parent.Controls[i].AccessibleName == "MonitorScalar")
					{
						if(((MonitorScalar)Parent.Controls[i]).menuOn != 1)
							continue;
						((MonitorScalar)Parent.Controls[i]).HideAllMenus();
						break;
					}
				}
			}
			if(btnMenu.Tag != null)
			{
				menuOn = 1;
				ShowMenu((ArrayList)btnMenu.Tag);
			}
		}

		/// <summary>
		/// Anchoring moves the button when the control resizes, so the menu is restacked to follow
		/// it.
		/// </summary>
		private void btnMenu_LocationChanged(object sender, System.EventArgs e)
		{
			if(btnMenu.Tag != null)
				RepositionMenu((ArrayList)btnMenu.Tag,new Point(Location.X +  btnMenu.Location.X,Location.Y +  btnMenu.Location.Y));
		}

		/// <summary>
		/// The old button tree is discarded and rebuilt through the same path used when the parent
		/// changes.
		/// </summary>
		private void MonitorScalar_ContextMenuChanged(object sender, System.EventArgs e)
		{
			if(btnMenu.Tag != null)
			{
				DisposeMenu((ArrayList)btnMenu.Tag);
				btnMenu.Tag = null;
			}
			MonitorScalar_ParentChanged(new object(),new System.EventArgs());
		}
	}
}
