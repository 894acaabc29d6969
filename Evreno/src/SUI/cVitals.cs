namespace SUI
{
	/// <summary>
	/// The patient's breathing values that the lung model animates: rate, share of inspiration,
	/// compliance, and each lung's resistance and disabled state.
	/// </summary>
	public class cVitals
	{
		public int respiratoryRate;
		public int percentInspiration;
		public int lungCompliance;
		public int lungResistanceL;
		public int lungResistanceR;
		public Evreno.toggleState lungDisabledLeft = Evreno.toggleState.noChange;
		public Evreno.toggleState lungDisabledRight = Evreno.toggleState.noChange;
	}
}
