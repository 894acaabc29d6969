using System.Windows;
using System.Windows.Forms;

namespace SUI
{
	public class Main
	{
		/// <summary>
		/// The body is empty, so calling this shows nothing to the user.
		/// </summary>
		public void MyMessageBox(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
		{
		}
	}
}
