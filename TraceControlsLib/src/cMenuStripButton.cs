/*
 * Button that opens an attached ContextMenuStrip beside itself when clicked, on the side chosen by
 * ShowMenuOn. The menu is styled from the button's colors with the roles swapped: the menu
 * background takes the button's ForeColor, while items take its BackColor and ForeColor. Color or
 * parent changes push these colors down through every submenu. When the button is taller than wide
 * its text is rewritten one character per line, and the font is refitted to the free area whenever
 * size or text changes. An assigned image has its background made transparent and its center color
 * recolored to the ForeColor.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using System.ComponentModel;

namespace TraceControlsLib
{
	public class cMenuStripButton : Button
	{
		private ContextMenuStrip menuStrip = null;
		private Side menuSide;
		private bool autoFontSize = true;
		private bool changeTextOrientation = true;
		/// <summary>
		/// Lets VisibleChanged run the full menu update only the first time the button becomes
		/// visible with a menu assigned.
		/// </summary>
		private bool updateMenu = true;
		private IContainer components;

		public cMenuStripButton() : base()
		{
			this.InitializeComponent();
			this.Cursor = Cursors.Hand;
			this.TextChanged += new EventHandler(this.cMenuStripButton_TextChanged);
			this.VisibleChanged += new EventHandler(this.cMenuStripButton_VisibleChanged);
		}
		
		private void cMenuStripButton_VisibleChanged(object sender, EventArgs e)
		{
			if(this.Visible && this.menuStrip != null && this.updateMenu)
			{
				this.updateMenu = false;
				this.UpdateMenuStrip(menuStrip);
			}
		}

		public ContextMenuStrip MenuStrip
		{
			set
			{
				this.menuStrip = value;
				
				// Exceptions from the update are swallowed, so the new menu is kept even if
				// styling it fails.
				try
				{
					if(this.menuStrip != null && this.Visible)
						this.UpdateMenuStrip(this.menuStrip);
				}
				catch
				{
		
				}
			}
			
			get {return this.menuStrip;}
		}
		
		public Side ShowMenuOn
		{
			set {this.menuSide = value;}
			get {return this.menuSide;}
		}		
		
		public bool AutoFontSize
		{
			set
			{
				this.autoFontSize = value;
			}
			
			get { return this.autoFontSize; }
		}
		
		/// <summary>
		/// Hides Button.Image, so only assignments through this property get the transparency and
		/// recolor steps.
		/// </summary>
		new public Image Image
		{
			get {return base.Image;}
			
			set
			{
				base.Image = value;
				this.MakeImageTransparent();
				this.UpdateImageColor(this.ForeColor);
			}
		}
		
		#region Other Events
		
		protected override void OnClick(EventArgs e)
		{
			base.OnClick(e);
			
			if(this.menuStrip != null && this.menuStrip.Items.Count > 0)
			{
				// Items[0] is cast to ToolStripMenuItem, so the first item must not be a
				// separator.
				if(this.menuStrip.BackColor != this.ForeColor || ((ToolStripMenuItem) this.menuStrip.Items[0]).BackColor != this.BackColor)
					this.UpdateMenuStripColorOnly(this.menuStrip);// if colors don't match
				
				// PushButton beginning is always 0,0
				switch(this.menuSide)
				{
					case Side.Left:
						// Coordinates are relative to the button, and the 2 pixel overlap keeps
						// menu and button touching; a 120 wide menu opens at x = -118.
						this.menuStrip.Show(this,new Point(2-this.menuStrip.Width,0));
						break;
						
					case Side.Right:
						this.menuStrip.Show(this,new Point(this.Width-2,0));
						break;
						
					case Side.Top:
						// With right-to-left layout the menu's right edge is lined up with the
						// button's right edge.
						if(this.menuStrip.RightToLeft == RightToLeft.No)
							this.menuStrip.Show(this,new Point(0,2-this.menuStrip.Height));
						
						else
							this.menuStrip.Show(this,new Point(this.Width-this.menuStrip.Width,2-this.menuStrip.Height));
							
						break;
					
					case Side.Bottom:
						if(this.menuStrip.RightToLeft == RightToLeft.No)
							this.menuStrip.Show(this,new Point(0,this.Height-2));
						
						else
							this.menuStrip.Show(this,new Point(this.Width-this.menuStrip.Width,this.Height-2));
					
						break;
				}
			}
		}
		
		protected override void OnParentChanged(EventArgs e)
		{
			base.OnParentChanged (e);
			
			if(this.menuStrip != null)
				this.UpdateMenuStrip(this.menuStrip);
		}
		
		protected override void OnForeColorChanged(EventArgs e)
		{
			base.OnForeColorChanged(e);
			
			// Layout is suspended so that recoloring the menu and the image leads to a single
			// layout pass.
			this.SuspendLayout();
			if(this.menuStrip != null)
				this.UpdateMenuStripColorOnly(this.menuStrip);
			
			this.UpdateImageColor(this.ForeColor);
			this.ResumeLayout(true);
		}
		
		protected override void OnBackColorChanged(EventArgs e)
		{
			base.OnBackColorChanged(e);
			
			if(this.menuStrip != null)
				this.UpdateMenuStripColorOnly(this.menuStrip);
		}
		
		protected override void OnSizeChanged(EventArgs e)
		{
			base.OnSizeChanged(e);
			
			int imageHeight = 0;
			if(this.Image != null)
				imageHeight = this.Image.Height;
			
			// Text goes vertical when the height left after the image exceeds the width. A button
			// 30 wide and 100 high with a 32 high image gives 68 > 30.
			if(this.Height - imageHeight > this.Width)
			{
				this.MakeTextVertical();
				// MakeTextVertical and MakeTextHorizontal clear the flag so the TextChanged raised
				// by their Text assignment skips its own reflow; the flag is restored here.
				this.changeTextOrientation = true;
			}
			
			else
			{
				this.MakeTextHorizontal();
				this.changeTextOrientation = true;
			}	
			
			if(this.autoFontSize)
			{
				// The font is fitted into the button minus 10 pixels of padding, and minus the
				// image along the axis the text shares with it.
				Size size;
				if(this.Image != null)
				{
					if(this.Height > this.Width)
						size = new Size(this.Width-10,this.Height-10-this.Image.Height);
					
					else
						size = new Size(this.Width-10-this.Image.Width,this.Height-10);						
				}
				
				else
					size = new Size(this.Width-10,this.Height-10);
					
				this.Font = FontSizer.GetFont(this.Font,this.Text,size,40,2);
			}
		}

		#endregion
	
		
		#region Image methods
		
		private void UpdateImageColor (Color newColor)
		{
	    	if (this.Image != null)
	    	{
	    		// iterator '0' only for modifying color map structure
	    		ColorMap[] colorMaps = new ColorMap[1];
	    		colorMaps[0] = new ColorMap();
	    		
	    		// oldColor regarding float icons
	    		Bitmap bmp = (Bitmap) this.Image;
	    		// The center pixel is taken as the icon color. Every pixel of exactly that color
	    		// is remapped to newColor by redrawing the bitmap onto itself.
	    		colorMaps[0].OldColor = bmp.GetPixel(bmp.Width/2,bmp.Height/2);
	    		colorMaps[0].NewColor = newColor;
				
	    		ImageAttributes attributes = new ImageAttributes();
	    		attributes.SetRemapTable(colorMaps);
	    		
	    		// Use ImageAttributes object in redraw and reassignment
	    		Graphics g = Graphics.FromImage(bmp);
	    		g.DrawImage(bmp,new Rectangle(0,0,bmp.Width,bmp.Height),0,0,bmp.Width,bmp.Height,GraphicsUnit.Pixel,attributes);
			}
		}
		
		private void MakeImageTransparent()
		{
			// Set image background color to background color (but keeping transparent)
			// Needed for 'not transparent' images
			if(this.Image != null)
			{		
				// A pixel at (1,1) that is not fully transparent is taken as the background, and
				// that color becomes transparent across the whole bitmap.
				if(((Bitmap) this.Image).GetPixel(1,1).A != 0)
				{
					Bitmap bmp = (Bitmap) this.Image;
					bmp.MakeTransparent(bmp.GetPixel(1,1));
					
					Graphics g = Graphics.FromImage(bmp);
		        	g.DrawImage(bmp,new Rectangle(0,0,bmp.Width,bmp.Height));
		        	this.Refresh();
	        	}
			}
		}
		#endregion
		
		#region Auxiliary methods
		
		/// <summary>
		/// Handles both outside text changes and the nested change made by MakeTextVertical; in the
		/// nested call the flag is false, so neither block runs. Unlike OnSizeChanged, the vertical
		/// test here ignores the image height.
		/// </summary>
		private void cMenuStripButton_TextChanged(object sender, EventArgs e)
		{
			// Check if text is already vertical
			if(this.Height > this.Width && this.changeTextOrientation)
			{
				this.MakeTextVertical();
				this.changeTextOrientation = true;
			}
			
			// Adjust font
			if(this.changeTextOrientation && this.autoFontSize)
			{
				Size size;
				if(this.Image != null)
				{
					if(this.Height > this.Width)
						size = new Size(this.Width-10,this.Height-10-this.Image.Height);
					
					else
						size = new Size(this.Width-10-this.Image.Width,this.Height-10);						
				}
				
				else
					size = new Size(this.Width-10,this.Height-10);

				this.Font = FontSizer.GetFont(this.Font,this.Text,size,40,2);
			}
		}
		
		// Updates back color toRight To Left, width, items and deals with recursion
		private void UpdateMenuStrip(ToolStripDropDownMenu menu)
		{			
			// Update Back Color
			menu.BackColor = this.ForeColor;
			
			// Update menu side
			if(this.menuSide == Side.Left)
				menu.RightToLeft = RightToLeft.Yes;
			
			else if(this.menuSide == Side.Right)
				menu.RightToLeft = RightToLeft.No;
			
			// Update width and others
			menu.ShowCheckMargin = false;
			menu.ShowImageMargin = false;
			menu.Cursor = Cursors.Hand;
			
			// Update items
			for(int i=0; i<menu.Items.Count; i++)
			{
				// Every item that is not a separator is cast to ToolStripMenuItem. Its submenu is
				// reached through the Owner of its first drop-down item, so the same styling
				// applies at every depth.
				if(menu.Items[i].GetType() != typeof(ToolStripSeparator))
				{
					((ToolStripMenuItem) menu.Items[i]).BackColor = this.BackColor;
					((ToolStripMenuItem) menu.Items[i]).ForeColor = this.ForeColor;
					
					// Determines Margin
					int top = 1;
					int bot = 1;
					// The first item gets no top margin and the last no bottom margin. An item
					// followed by a separator gets 3 pixels, because the separator itself is
					// hidden below.
					if(i == 0)
						top = 0;
					
					if(i == menu.Items.Count-1)
						bot = 0;
					
					else if(menu.Items[i+1].GetType() == typeof(ToolStripSeparator))
						bot = 3;
					
					((ToolStripMenuItem) menu.Items[i]).Margin = new Padding(0,top,0,bot);

					// Recursion Call to set all menus together
					if(((ToolStripMenuItem) menu.Items[i]).HasDropDownItems)
						this.UpdateMenuStrip((ToolStripDropDownMenu) ((ToolStripMenuItem) menu.Items[i]).DropDownItems[0].Owner);
				}
				
				else 
					((ToolStripSeparator) menu.Items[i]).Visible = false;
			}
		}
		
		// Updates items' and menu's colors
		private void UpdateMenuStripColorOnly(ToolStripDropDownMenu menu)
		{
			// Update Back Color
			menu.BackColor = this.ForeColor;
			
			// Update items
			for(int i=0; i<menu.Items.Count; i++)
			{
				// Only colors change here; margins, cursor and separator visibility set by
				// UpdateMenuStrip stay as they are.
				if(menu.Items[i].GetType() != typeof(ToolStripSeparator))
				{
					((ToolStripMenuItem) menu.Items[i]).BackColor = this.BackColor;
					((ToolStripMenuItem) menu.Items[i]).ForeColor = this.ForeColor;
					
					// Recursion
					if(((ToolStripMenuItem) menu.Items[i]).HasDropDownItems)
						this.UpdateMenuStripColorOnly((ToolStripDropDownMenu) ((ToolStripMenuItem) menu.Items[i]).DropDownItems[0].Owner);
				}
			}
		}
		
		private void MakeTextVertical()
		{
			this.changeTextOrientation = false;
			
			string textBuffer = "";
			
			// Existing newlines are dropped and one is placed after every other character except
			// the last, so "ABC" becomes "A\nB\nC", and applying it again leaves that unchanged.
			for(int i=0; i<this.Text.Length; i++)
			{
				if(this.Text[i] != '\n')
				{
					if(i == this.Text.Length-1)
						textBuffer += this.Text[i];
					
					else
						textBuffer += this.Text[i] + "\n";
				}
			}
			
			this.Text = textBuffer;
		}
		
		private void MakeTextHorizontal()
		{
			this.changeTextOrientation = false;
			
			// Removes every newline, including any that were part of the text before it was made
			// vertical.
			this.Text = this.Text.Replace("\n","");
		}
		#endregion

		#region Component Designer generated code
		/// <summary> 
		/// Clean up any resources being  used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// components is the container created in InitializeComponent.
				if(components != null)
					components.Dispose();
			}
			
			base.Dispose(disposing);
		}
		#endregion

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		}
	}
}
