/*
 * Carries compression and ventilation readings with a revision number that sets the inches flag
 * and scales compression on read.
 */
using System;
namespace Evreno
{
	public class cCommChangedEventArgs : System.EventArgs
	{

		private float compressionValue;
		private float ventilationValue;
		private int compressionRev;
		public int CompressionRev
		{
			get
			{
				return compressionRev;
			}

			set
			{
				compressionRev = value;
				// Only odd revisions of 7 or more set inches: 7 and 9 do, 8 does not.
				CompressionInInches = value >= 7 && value % 2 != 0;
			}
		}
		internal bool CompressionInInches
		{
			get;
			set;
		}
		public float CompressionValue
		{
			get
			{
				// Revision 0 or below reads as half the stored value: stored 10 returns 5.
				if (compressionRev >= 1)
				{
					return compressionValue;
				}
				return compressionValue / 2f;
			}

			set
			{
				compressionValue = value;
			}
		}
		public float VentilationValue
		{
			get
			{
				return ventilationValue;
			}

			set
			{
				ventilationValue = value;
			}
		}
	}
}
