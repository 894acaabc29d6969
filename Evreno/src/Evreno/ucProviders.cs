/*
 * Shows up to seven provider buttons in a scrollable row and reports selection and list changes
 * through events. The first button is a team button created by the constructor. Adding goes
 * through frmAddProvider and AddProvider, and a context menu shared by every button edits or
 * deletes the right-clicked one, found through SourceControl. Every button click goes to
 * Buttons_Click, which records activeName and activeColor and raises ProviderChanged, while adds,
 * renames and deletions raise ProviderUpdated. Each layout setter repositions all buttons through
 * CalculatePosition, so arlButtons order is also their on-screen order.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using System.Resources;
using DevExpress.XtraEditors;

namespace Evreno
{
	public partial class ucProviders : DevExpress.XtraEditors.XtraUserControl
	{
		/// <summary>
		/// Counts the team button too, so at most six more providers fit; past this AddProvider
		/// silently does nothing.
		/// </summary>
		private const byte maxNumber = 7;
		private const int buttonSpacing = 8;

		#region Variables

		/// <summary>
		/// Index 0 holds the team button; GetProviders skips it and deleting the active provider
		/// falls back to it.
		/// </summary>
		public ArrayList arlButtons = new ArrayList();
		public string teamName = "";
		/// <summary>
		/// These mirror the button last passed to Buttons_Click; ClearAll resets them.
		/// </summary>
		public Color activeColor = Color.Empty;
		public string activeName = "";
		private bool rightToLeft;

		private ContextMenu cmMenu = new ContextMenu();
		private MenuItem miEdit = new MenuItem();
		private MenuItem miDelete = new MenuItem();
		
		/// <summary>
		/// Origin of the row inside scrollableProviders. Of size, only X (right edge for
		/// right-to-left layout) and Y (button height) are read.
		/// </summary>
		private Point position = new Point(0, 2);
		private Point size = new Point(200, 40);
		private int buttonsWidth = 96;
		private Font buttonsFont = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));

		/// <summary>
		/// stringInfo[0] - Team
		/// </summary>
		private ArrayList stringInfo = new ArrayList();

		#endregion

		public ucProviders()
		{
			InitializeComponent();
			stringInfo.Add("Team");

			cmMenu.MenuItems.AddRange(new MenuItem[]
										{
											miEdit,
											miDelete
										});

			cmMenu.Popup += new EventHandler(this.cmMenu_Popup);

			miEdit.Index = 0;
			miEdit.Text = "Edit...";
			miEdit.Click += new EventHandler(this.miEdit_Click);

			miDelete.Index = 1;
			miDelete.Text = "Delete...";
			miDelete.Click += new EventHandler(this.miDelete_Click);

			// teamName tracks the team button's current text so the menu handlers can tell it
			// apart from the other providers.
			teamName = stringInfo[0] as string;
			AddProvider(teamName);
		}

		#region Event Raisers

		protected virtual void OnProviderChanged(cProviderChangedEventArgs e)
		{
			if (ProviderChanged != null)
			{
				ProviderChanged(this, e);
			}
		}

		protected virtual void OnProviderUpdated(cProviderUpdatedEventArgs e)
		{
			if (ProviderUpdated != null)
			{
				ProviderUpdated(this, e);
			}
		}

		#endregion

		#region Buttons Method(s)

		private void buttonAddProviders_Click(object sender, System.EventArgs e)
		{
            DialogResult dr;
            frmAddProvider frm = new frmAddProvider();
			frm.ShowDialog();

            dr = frm.DialogResult;

            // When the row is full the dialog still opens, but nothing is added and no event is
            // raised; MyEdit stays false for this add.
            if (dr == DialogResult.OK && arlButtons.Count < maxNumber)
			{
				AddProvider(frm.ProviderName);

				
				cProviderUpdatedEventArgs args = new cProviderUpdatedEventArgs();
				args.ProviderName = frm.ProviderName;
				args.Action = "Added";

				OnProviderUpdated(args);
			}

            frm.Dispose();
		}

		/// <summary>
		/// With the defaults (X 0, width 96, spacing 8) and no scrolling, a left-to-right button at
		/// index 2 lands at 0 + 2 * 104 = 208.
		/// </summary>
		private Point CalculatePosition(int btnIndex)
		{
			if (rightToLeft)
			{
				// Right-to-left counts back from size.X: with width 200, index 0 lands at 200 - 96
				// = 104, index 1 at 0, and index 2 at -104.
				return new Point(position.X + size.X - (btnIndex * (buttonsWidth + buttonSpacing) + buttonsWidth) + scrollableProviders.AutoScrollPosition.X, position.Y);
			}
			else
			{
				return new Point(position.X + btnIndex * (buttonsWidth + buttonSpacing) + scrollableProviders.AutoScrollPosition.X, position.Y);
			}
		}

		#endregion

		#region Properties

		public Point Position
		{
			get
			{
				return position;
			}

			set
			{
				// Existing buttons are re-laid out here, and new buttons pick up the value in
				// AddProvider.
				position = value;

				for (int i = 0; i < arlButtons.Count; ++i)
				{
					((Button)arlButtons[i]).Location = CalculatePosition(i);
				}
			}
		}

		public Point SizeBtn
		{
			get
			{
				return size;
			}

			set
			{
				size = value;

				for (int i = 0; i < arlButtons.Count; ++i)
				{
					((Button)arlButtons[i]).Height = size.Y;
					((Button)arlButtons[i]).Location = CalculatePosition(i);
				}
			}
		}

		public int ButtonsWidth
		{
			get
			{
				return buttonsWidth;
			}

			set
			{
				buttonsWidth = value;

				//arrange buttons
				for (int i = 0; i < arlButtons.Count; ++i)
				{
					((Button)arlButtons[i]).Width = buttonsWidth;
					((Button)arlButtons[i]).Location = CalculatePosition(i);
				}
			}
		}

		public bool RightToLeftBtn
		{
			get
			{
				return rightToLeft;
			}

			set
			{
				rightToLeft = value;

				for (int i = 0; i < arlButtons.Count; ++i)
				{
					((Button)arlButtons[i]).Location = CalculatePosition(i);
				}
			}
		}

		public Font ButtonsFont
		{
			get
			{
				return buttonsFont;
			}

			set
			{
				buttonsFont = value;

				for (int i = 0; i < arlButtons.Count; ++i)
				{
					((Button)arlButtons[i]).Font = buttonsFont;
				}
			}
		}

		#endregion

		#region Buttons

		private void AddProvider(string name)
		{
			if (arlButtons.Count < maxNumber)
			{
				Button button = new Button();
				
				button.Width = buttonsWidth;
				button.Height = size.Y;
				button.Text = name;
				button.Click += new System.EventHandler(Buttons_Click);
				button.Location = CalculatePosition(arlButtons.Count);
				button.Font = buttonsFont;
				button.TabStop = false;
				button.ContextMenu = cmMenu;

				arlButtons.Add(button);
				// Buttons live in scrollableProviders, so their Location values are offset by its
				// AutoScrollPosition.
				this.scrollableProviders.Controls.Add((Button)arlButtons[arlButtons.Count - 1]);
			}
		}

		/// <summary>
		/// Same as the one-argument overload but also sets BackColor; only ClearAll calls it.
		/// </summary>
		private void AddProvider(string name, Color color)
		{
			if (arlButtons.Count < maxNumber)
			{
				Button button = new Button();
				
				button.Width = buttonsWidth;
				button.Height = size.Y;
				button.BackColor = color;
				button.Text = name;
				button.Click += new System.EventHandler(Buttons_Click);
				button.Location = CalculatePosition(arlButtons.Count);
				button.Font = buttonsFont;
				button.TabStop = false;
				button.ContextMenu = cmMenu;
					
				arlButtons.Add(button);
				this.scrollableProviders.Controls.Add((Button)arlButtons[arlButtons.Count - 1]);
			}
		}

		public void ClearAll()
		{
			for (int i = 0; i < arlButtons.Count; ++i)
			{
				this.scrollableProviders.Controls.Remove((Button)arlButtons[i]);
			}
			arlButtons.Clear();

			activeName = "";
			activeColor = Color.Empty;

			// Unlike the constructor, the rebuilt team button gets an explicit
			// SystemColors.Control back color, and no events are raised.
			AddProvider(stringInfo[0] as string, System.Drawing.SystemColors.Control);
			teamName = stringInfo[0] as string;
		}

		public string GetProviders()
		{
			string providers = "";

			// Starting at 1 skips the team button: buttons Team, A and B build "A, B, ", which
			// becomes "A, B.".
			for (int i = 1; i < arlButtons.Count; ++i)
			{
				providers += ((Button)arlButtons[i]).Text + ", ";
			}

			// With no providers the result stays "" rather than ".".
			if (providers.Length > 2)
			{
				providers = providers.Substring(0, providers.Length - 2) + ".";
			}
			return providers;
		}

		#region Context Menu Handler

		private void miEdit_Click(object sender, EventArgs e)
		{
			frmAddProvider frm = new frmAddProvider();
			string prevName = ((Button)((ContextMenu)((MenuItem)sender).Parent).SourceControl).Text;

			// The third argument is 1 for the team button and 0 for any other provider.
			if (prevName != teamName)
			{
				frm.updateAddProvider(prevName, ((Button)((ContextMenu)((MenuItem)sender).Parent).SourceControl).BackColor, 0);
			}
			else
			{
				frm.updateAddProvider(prevName, ((Button)((ContextMenu)((MenuItem)sender).Parent).SourceControl).BackColor, 1);
			}
			frm.ShowDialog();

			if (frm.DialogResult == DialogResult.OK)
			{
				if (prevName == teamName)
				{
					teamName = frm.ProviderName;
				}

				((Button)((ContextMenu)(((MenuItem)(sender)).Parent)).SourceControl).Text = frm.ProviderName;
                
				// Re-running Buttons_Click re-raises ProviderChanged with the new text; after the
				// team button is renamed, teamName equals the new name, so that case always fires.
				if (prevName == activeName || teamName == frm.ProviderName)
				{
					Buttons_Click(((Button)((ContextMenu)((MenuItem)sender).Parent).SourceControl), new System.EventArgs());
				}

				//raise event (deleted + added)
				cProviderUpdatedEventArgs args = new cProviderUpdatedEventArgs();
				// A rename is reported as Deleted then Added with MyEdit set. The same args
				// instance is changed between the two calls, so a handler that keeps it sees only
				// the Added values.
				args.ProviderName = prevName;
				args.Action = "Deleted";
				args.MyEdit = true;
				OnProviderUpdated(args);

				args.ProviderName = frm.ProviderName;
				args.Action = "Added";
				args.MyEdit = true;
				OnProviderUpdated(args);
			}

			frm.Dispose();
		}

		private void miDelete_Click(object sender, EventArgs e)
		{
			DialogResult resDr = XtraMessageBox.Show("Are you sure you want to delete provider " + ((Button)((ContextMenu)((MenuItem)sender).Parent).SourceControl).Text.ToUpper() + " ?", "Confirm Deletion",
																	   MessageBoxButtons.YesNo, MessageBoxIcon.Question);

			if (resDr == DialogResult.Yes)
			{
                // ProviderUpdated fires before the button leaves arlButtons, so handlers still
                // find it there.
                cProviderUpdatedEventArgs args = new cProviderUpdatedEventArgs();
                args.ProviderName = ((Button)((ContextMenu)((MenuItem)sender).Parent).SourceControl).Text;
                args.Action = "Deleted";

                //raise event
                OnProviderUpdated(args);

                // Deleting the active provider first selects the team button, which raises
                // ProviderChanged.
                if (((Button)((ContextMenu)((MenuItem)sender).Parent).SourceControl).Text == activeName)
				{
					Buttons_Click((Button)arlButtons[0], new System.EventArgs());
				}


				//delete button
				this.scrollableProviders.Controls.Remove(((ContextMenu)((MenuItem)sender).Parent).SourceControl);
				// The remaining buttons are repositioned so the gap closes: with buttons at 0, 104
				// and 208, deleting the middle one moves the last to 104.
				arlButtons.Remove(((ContextMenu)((MenuItem)sender).Parent).SourceControl);

				//arrange buttons
				for (int i = 0; i < arlButtons.Count; ++i)
				{
					((Button)arlButtons[i]).Location = CalculatePosition(i);
				}
			}
		}

		private void cmMenu_Popup(object sender, EventArgs e)
		{
			// Delete is disabled for the button whose text matches teamName, so the team button
			// stays at index 0.
			if (((Button)((ContextMenu)(sender)).SourceControl).Text != teamName)
			{
				miDelete.Enabled = true;
			}
			else
			{
				miDelete.Enabled = false;
			}
		}
		#endregion

		#endregion

		#region Buttons Event Handler

		private void Buttons_Click(object sender, System.EventArgs e)
		{
			cProviderChangedEventArgs args = new cProviderChangedEventArgs();

			// An unknown sender falls back to index 0, the team button.
			int index = arlButtons.IndexOf(sender);
			
			if (index == -1)
			{
				index = 0;
			}

			args.ActiveColor = ((Button)arlButtons[index]).BackColor;
			args.ActiveName = ((Button)arlButtons[index]).Text;
			activeColor = args.ActiveColor;
			activeName = args.ActiveName;

			OnProviderChanged(args);
		}

		#endregion
	}
}
