namespace Evreno
{
	/// <summary>
	/// Dialog for the session's facilitator; the session log keeps one ready.
	/// </summary>
	public class frmAddFacilitator : DevExpress.XtraEditors.XtraForm
	{
		public frmAddFacilitator()
		{
			this.Name = "frmAddFacilitator";
			this.Text = SUI.Resources.GlobalStringResources.Facilitator;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
		}
	}
}
