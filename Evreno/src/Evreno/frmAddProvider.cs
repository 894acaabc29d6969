/*
 * Modal name-entry dialog whose OK button stays disabled until the box holds something other than
 * spaces. Pressing OK trims the spaces before the modal loop closes the dialog with
 * DialogResult.OK, so a caller reading ProviderName after ShowDialog gets the trimmed text.
 * updateAddProvider preloads a name and colour when the dialog is used to rename.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SUI.Resources;
namespace Evreno
{
	/// <summary>
	/// Modal dialog that asks for the name of a provider, or of the team, to add or rename.
	/// </summary>
	public class frmAddProvider : DevExpress.XtraEditors.XtraForm
	{

		private DevExpress.XtraEditors.SimpleButton buttonCancel;
		private DevExpress.XtraEditors.SimpleButton buttonOK;
		private Label label;
		public TextBox text;
		private Container components = null;
		public frmAddProvider()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The name entered, with leading and trailing spaces removed once OK is pressed.
		/// </summary>
		public string ProviderName
		{
			get { return this.text.Text; }
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.label = new Label();
			this.text = new TextBox();
			this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
			this.buttonOK = new DevExpress.XtraEditors.SimpleButton();
			this.SuspendLayout();
			//
			// label
			//
			this.label.AutoSize = true;
			this.label.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.label.Location = new Point(8, 9);
			this.label.Name = "label";
			this.label.Text = GlobalStringResources.Provider_Name;
			//
			// text
			//
			this.text.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.text.ForeColor = Color.FromArgb(64, 64, 64);
			this.text.Location = new Point(8, 36);
			this.text.Name = "text";
			this.text.Size = new Size(364, 29);
			this.text.TabIndex = 0;
			this.text.TextChanged += new System.EventHandler(this.text_TextChanged);
			//
			// buttonCancel
			//
			this.buttonCancel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.buttonCancel.Appearance.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.buttonCancel.Appearance.Options.UseFont = true;
			this.buttonCancel.DialogResult = DialogResult.Cancel;
			this.buttonCancel.Location = new Point(276, 72);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new Size(96, 30);
			this.buttonCancel.TabIndex = 2;
			this.buttonCancel.Text = "Cancel";
			//
			// buttonOK
			//
			this.buttonOK.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.buttonOK.Appearance.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.buttonOK.Appearance.Options.UseFont = true;
			this.buttonOK.DialogResult = DialogResult.OK;
			this.buttonOK.Enabled = false;
			this.buttonOK.Location = new Point(169, 72);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new Size(96, 30);
			this.buttonOK.TabIndex = 1;
			this.buttonOK.Text = GlobalStringResources.OK;
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			//
			// frmAddProvider
			//
			this.AcceptButton = this.buttonOK;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new Size(380, 110);
			this.ControlBox = false;
			this.Controls.Add(this.label);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.text);
			this.FormBorderStyle = FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmAddProvider";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = GlobalStringResources.Provider_Registration;
			this.TopMost = true;
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		/// <summary>
		/// Prepares the dialog to rename: the current name, shown in the colour of its button.
		/// Mode 0 is a provider, mode 1 the team.
		/// </summary>
		public void updateAddProvider(string name, Color backColor, int mode)
		{
			this.text.Text = name;
			this.text.BackColor = backColor;
			// Any mode other than 1, not only 0, shows the provider label.
			this.label.Text = mode == 1 ? "Team" : GlobalStringResources.Provider_Name;
		}

		private void text_TextChanged(object sender, System.EventArgs e)
		{
			// Trimming only for the test leaves the typed text as it is; " a " enables OK.
			this.buttonOK.Enabled = this.text.Text.Trim(' ').Length > 0;
		}

		private void buttonOK_Click(object sender, System.EventArgs e)
		{
			// The typed text is overwritten in place, so ProviderName needs no trimming of its
			// own.
			this.text.Text = this.text.Text.Trim(' ');
		}
	}
}
