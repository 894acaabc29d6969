/*
 * Carries an integer status value from an event's sender to its handlers.
 */
using System;
namespace Evreno
{
	public class cBoxIDChangedEventArgs : System.EventArgs
	{
		private int boxStatus;
		public int BoxStatus
		{
			get
			{
				return boxStatus;
			}

			set
			{
				boxStatus = value;
			}
		}
	}
}
