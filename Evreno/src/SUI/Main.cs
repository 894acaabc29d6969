using System.Windows;
using System.Windows.Forms;

namespace SUI
{
	public class Main
	{
		/// <summary>
		/// Shows the message box with the given text, caption, buttons and icon.
		/// </summary>
		public void MyMessageBox(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
		{
			System.Windows.Forms.MessageBox.Show(text, caption, buttons, icon);
		}
	}
}
