/*
 * Groups a manikin's name, simulator, model and a Main instance. Each property's setter is private
 * to cManikin.
 */
namespace SUI
{
	public class cManikin
	{
		#region properties

		public string Name
		{
			get;
			private set;
		}

		public string Simulator
		{
			get;
			private set;
		}

		public string ManikinModel
		{
			get;
			private set;
		}

		public Main Main
		{
			get;
			private set;
		}

		#endregion properties
	}
}
