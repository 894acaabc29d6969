using System.Windows.Forms;
using DevExpress.Skins;
using DevExpress.LookAndFeel;
using DevExpress.UserSkins;

namespace DevExpress.UserSkins {
	/// <summary>
	/// Each SkinInfo getter builds a new two-element array, name then prefix, so callers changing
	/// it never affect later reads.
	/// </summary>
	public class DallaLio {
		public DallaLio() {
		}
		/// <summary>
		/// Contains a string with skin name and a prefix for the file path of the palette to be used.
		/// </summary>
		public string[] SkinInfo1 { get { return new string[]{"EvrenoSkin2","evrenoskin2." }; } } 
		/// <summary>
		/// Contains a string with the second skin name and a prefix for the file path of its palette.
		/// </summary>
		public string[] SkinInfo2 { get { return new string[]{"MySkin_DevExpress Style1", "myskin_devexpress style1."}; } }
	}
}
