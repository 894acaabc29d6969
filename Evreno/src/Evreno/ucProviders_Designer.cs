/*
 * Builds the "Providers:" label, the Add button wired to buttonAddProviders_Click, and the
 * anchored scrollable panel that holds the provider buttons. Dispose also releases the components
 * container.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Evreno
{
	partial class ucProviders
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private IContainer components;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.labelParticipants = new System.Windows.Forms.Label();
            this.buttonAddProviders = new DevExpress.XtraEditors.SimpleButton();
            this.scrollableProviders = new DevExpress.XtraEditors.XtraScrollableControl();
            this.SuspendLayout();
            // 
            // labelParticipants
            // 
            this.labelParticipants.AutoSize = true;
            this.labelParticipants.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelParticipants.Location = new System.Drawing.Point(3, 5);
            this.labelParticipants.Name = "labelParticipants";
            this.labelParticipants.Size = new System.Drawing.Size(66, 16);
            this.labelParticipants.TabIndex = 35;
            this.labelParticipants.Text = "Providers:";
            this.labelParticipants.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // buttonAddProviders
            // 
            this.buttonAddProviders.Location = new System.Drawing.Point(3, 24);
            this.buttonAddProviders.Name = "buttonAddProviders";
            this.buttonAddProviders.Size = new System.Drawing.Size(60, 22);
            this.buttonAddProviders.TabIndex = 37;
            this.buttonAddProviders.Text = "Add";
            this.buttonAddProviders.Click += new System.EventHandler(this.buttonAddProviders_Click);
            // 
            // scrollableProviders
            // 
            this.scrollableProviders.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.scrollableProviders.Location = new System.Drawing.Point(75, 0);
            this.scrollableProviders.Name = "scrollableProviders";
            this.scrollableProviders.Size = new System.Drawing.Size(733, 49);
            this.scrollableProviders.TabIndex = 38;
            // 
            // ucProviders
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.scrollableProviders);
            this.Controls.Add(this.buttonAddProviders);
            this.Controls.Add(this.labelParticipants);
            this.Name = "ucProviders";
            this.Size = new System.Drawing.Size(808, 49);
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Label labelParticipants;
		private DevExpress.XtraEditors.SimpleButton buttonAddProviders;
		/// <summary>
		/// Provider buttons are added to this panel, not to the control itself, which is why
		/// CalculatePosition adds its AutoScrollPosition.X.
		/// </summary>
		private DevExpress.XtraEditors.XtraScrollableControl scrollableProviders;
	}
}
