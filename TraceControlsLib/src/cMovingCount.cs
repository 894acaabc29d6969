/*
 * Keeps a fixed ring of integers, all starting at the given value, and averages them while feeding
 * in new values.
 */
using System;

namespace TraceControlsLib
{
	
	public class cMovingCount
	{
		public int[] Buffer;
		public int Count = -1;
		public int Change;
	
		public cMovingCount(int num, int initial)
		{
			this.Buffer = new int[num];
			
			for (int i = 0; i < num; i++)
				this.Buffer[i] = initial;
			
			this.Count = 0;
		}
		
		/// <summary>
		/// Returns the mean of the positive entries only, so 4, 0, 6 gives 5. Change is written to
		/// the next slot afterwards and counts from the following call. Convert.ToInt32 rounds 2.5
		/// to 2.
		/// </summary>
		public int Average()
		{
			float Average = 0f;
			float sum = 0f;
			int number = 0;
			
			for (int i = 0; i < this.Buffer.Length; i++)
		    {
		        if (this.Buffer[i] > 0)
		        {
					number++;
		            sum += this.Buffer[i];
		        }
		    }
			
			if (number > 0)
				Average = sum / number;
			
			if (this.Count >= this.Buffer.Length)
				this.Count = 0;
			
			this.Buffer[this.Count] = this.Change;
			this.Count++;
			
			return Convert.ToInt32(Average);
		}
	}
}
