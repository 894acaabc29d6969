using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections;

namespace TraceControlsLib
{
	/// <summary>
	/// Button acting as a menu entry inside a MonitorTrace or MonitorScalar; ownerType selects
	/// which cast owner gets.
	/// </summary>
	internal class cMenuButton : Button
	{
		// This class is a Button that may contains menu items
		public MenuItem menuItem = null; // not null if it is not a menu parent
		public bool isParent = false; // true if it is a menu parent
		public ArrayList children = null; // children list menu (of type cMenuButton)
		public object owner = null; // monitor that the button belongs to (obj: of type MonitorTrace or MonitorScalar)
		public cMenuButton papa = null; // papa menu: prevents all menus from collapsing
		public byte ownerType = 0; // 0 for MonitorTrace, 1 for MonitorScalar
		
		internal Color highLightColor;
		internal Color defaultColor;
		internal byte changeColor = 1; // prevents backcolor from being changed when this.BackColor is changed
		internal byte doMouse = 1; // rejects events like mouse enter and leave when byte = 0
		private cMenuButton dummy;

		#region Constructor
		public cMenuButton() : base()
		{
			this.highLightColor = Color.FromArgb(100,100,100);
			this.defaultColor = this.BackColor;
			
			this.Click += new EventHandler(this.cMenuButton_Click);
			this.BackColorChanged += new EventHandler(this.cMenuButton_BackColorChanged);
			this.MouseEnter += new EventHandler(this.cMenuButton_MouseEnter);
			this.MouseLeave += new EventHandler(this.cMenuButton_MouseLeave);
		}
		#endregion
		
		#region Events
		/// <summary>
		/// Both branches behave the same; only the owner type differs.
		/// </summary>
		private void cMenuButton_Click (object sender, EventArgs e)
		{
			// Case on the control type of the owner
			switch (this.ownerType)
			{
				// Owner of type MonitorTrace
				case 0: // MonitorTrace
					// The papa button must be always visible until clicked
					if (((MonitorTrace) owner).activeButton != null && ((MonitorTrace) owner).activeButton.isParent && ((MonitorTrace) owner).activeButton != this.papa)
					{
						// Walk up from the open parent until reaching a sibling of this button,
						// then close that sibling's whole submenu.
						this.dummy = ((MonitorTrace) owner).activeButton;
						
						while (this.dummy.papa != this.papa)
							this.dummy = this.dummy.papa;
						
						((MonitorTrace) owner).HideMenu(dummy.children);
						
						// changeColor 0 stops the BackColorChanged handler from treating the
						// restore as a new default colour.
						this.dummy.changeColor = 0;
						this.dummy.BackColor = this.defaultColor;
						this.dummy.changeColor = 1;
						this.dummy.doMouse = 1;
					}
					
					if (this.isParent)
					{
						// Keeps the highlight on while its submenu is open, since mouse leave
						// would otherwise reset it.
						this.doMouse = 0;
						
						this.changeColor = 0;
						this.BackColor = this.highLightColor;
						this.changeColor = 1;
						
						((MonitorTrace) owner).ShowMenu(this.children);
						((MonitorTrace) owner).activeButton = this;
					}
					else if (this.menuItem != null)
					{
						((MonitorTrace) owner).HideAllMenus();
						((MonitorTrace) owner).wasClicked = 1;
						this.menuItem.PerformClick();
					}
					
					break;
				
				// Owner of type MonitorScalar	
				case 1: // MonitorScalar
					// The papa button must be always visible until clicked
					if (((MonitorScalar) owner).activeButton != null && ((MonitorScalar)owner).activeButton.isParent && ((MonitorScalar)owner).activeButton != this.papa)
					{
						this.dummy = ((MonitorScalar)owner).activeButton;
						
						while (this.dummy.papa != this.papa)
							this.dummy = this.dummy.papa;
						
						((MonitorScalar)owner).HideMenu(dummy.children);
						
						this.dummy.changeColor = 0;
						this.dummy.BackColor = this.defaultColor;
						this.dummy.changeColor = 1;
						this.dummy.doMouse = 1;
					}
				
					if (this.isParent)
					{
						this.doMouse = 0;
						
						this.changeColor = 0;
						this.BackColor = this.highLightColor;
						this.changeColor = 1;
						
						((MonitorScalar)owner).ShowMenu(this.children);
						((MonitorScalar)owner).activeButton = this;
					}
					
					else if (this.menuItem != null)
					{
						((MonitorScalar)owner).HideAllMenus();
						((MonitorScalar)owner).wasClicked = 1;
						this.menuItem.PerformClick();
					}
					
					break;
			}
		}
		
		private void cMenuButton_BackColorChanged(object sender, EventArgs e)
		{
			// highLightColor is a lighter version of defaultColor (Back Color)
			if (this.changeColor == 1)
			{
				this.defaultColor = this.BackColor;
				
				// Halfway toward white per channel, e.g. R 100 -> 155 + 100/2 rounded down = 177.
				byte R = Convert.ToByte((255 - this.BackColor.R) / 2 + this.BackColor.R);
				byte G = Convert.ToByte((255 - this.BackColor.G) / 2 + this.BackColor.G);
				byte B = Convert.ToByte((255 - this.BackColor.B) / 2 + this.BackColor.B);
				
				this.highLightColor = Color.FromArgb(R,G,B);
			}
		}
		
		private void cMenuButton_MouseEnter (object sender, EventArgs e)
		{
			if (this.doMouse == 1)
			{
				this.changeColor = 0;
				this.BackColor = this.highLightColor;
				this.changeColor = 1;
			}
		}
		
		private void cMenuButton_MouseLeave (object sender, EventArgs e)
		{
			if (this.doMouse == 1)
			{
				this.changeColor = 0;
				this.BackColor = this.defaultColor;
				this.changeColor = 1;
			}
		}
		#endregion
	}
}
