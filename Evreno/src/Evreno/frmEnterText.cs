/*
 * A fixed-size text-entry dialog: OK stays disabled while the box is empty, clicking OK strips
 * leading and trailing spaces, and Shrink narrows the window and text box by the same amount.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace Evreno
{
	public class frmEnterText : DevExpress.XtraEditors.XtraForm
	{

		private DevExpress.XtraEditors.SimpleButton buttonCancel;
		private DevExpress.XtraEditors.SimpleButton buttonOK;
		public TextBox text;
		private Container components = null;
		public frmEnterText()
		{
			InitializeComponent();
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
			ComponentResourceManager resources = new ComponentResourceManager(typeof(frmEnterText));
			this.text = new TextBox();
			this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
			this.buttonOK = new DevExpress.XtraEditors.SimpleButton();
			this.SuspendLayout();
			//
			// text
			//
			this.text.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.text.ForeColor = Color.FromArgb(64, 64, 64);
			this.text.Location = new Point(8, 9);
			this.text.Name = "text";
			this.text.ScrollBars = ScrollBars.Horizontal;
			this.text.Size = new Size(765, 29);
			this.text.TabIndex = 0;
			this.text.TextChanged += new System.EventHandler(this.text_TextChanged);
			//
			// buttonCancel
			//
			this.buttonCancel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.buttonCancel.Appearance.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.buttonCancel.Appearance.Options.UseFont = true;
			this.buttonCancel.Appearance.Options.UseTextOptions = true;
			this.buttonCancel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.buttonCancel.DialogResult = DialogResult.Cancel;
			this.buttonCancel.Location = new Point(676, 38);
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
			this.buttonOK.Appearance.Options.UseTextOptions = true;
			this.buttonOK.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.buttonOK.DialogResult = DialogResult.OK;
			this.buttonOK.Enabled = false;
			this.buttonOK.Location = new Point(569, 38);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new Size(96, 30);
			this.buttonOK.TabIndex = 1;
			this.buttonOK.Text = "OK";
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			//
			// frmEnterText
			//
			this.AcceptButton = this.buttonOK;
			this.AutoScaleBaseSize = new Size(5, 14);
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new Size(780, 72);
			this.ControlBox = false;
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.text);
			this.FormBorderStyle = FormBorderStyle.FixedSingle;
			this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmEnterText";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Enter Text";
			this.TopMost = true;
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		// Shrink size of window, but maintain the 
		// the same spacing between the textbox, cancel & ok buttons.
		//
		public void Shrink(int newX)
		{
			int oldX, y;
			Size size;
            size = this.ClientSize;
            oldX = size.Width;
            size = this.ClientSize;
            y = size.Height;
			// Height is kept, and both buttons are anchored Top and Right, so they follow the new
			// right edge without being moved here.
			this.ClientSize = new Size(newX, y);

			size = text.Size;

			int textX = size.Width;
			int textY = text.Size.Height;
			// Text box shrinks by the width lost: oldX 780, newX 600 makes it 765 − 180 = 585.
			text.Size = new Size(textX - (oldX - newX), textY);
		}

		private void text_TextChanged(object sender, System.EventArgs e)
		{
			// Text of only spaces still enables OK, and the click then trims it to an empty
			// string.
			if (text.Text.Length > 0)
				this.buttonOK.Enabled = true;
			else
				this.buttonOK.Enabled = false;
		}

		private void buttonOK_Click(object sender, System.EventArgs e)
		{
			// Only space characters are stripped, so tabs stay.
			this.text.Text = this.text.Text.TrimEnd(' ').TrimStart(' ');
		}
	}
}
