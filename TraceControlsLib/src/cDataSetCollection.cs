/*
 * Holds two helpers: a typed list of cDataSet objects built on CollectionBase, and a filter that
 * removes the DC level from a stream of samples by subtracting a moving average. The filter keeps
 * a circular buffer of Fs times Lenght samples and updates a running total in constant time on
 * each RemoveDC call. The buffer only reaches that size once ResetFilter runs, either directly or
 * through the Fs or Lenght setters.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.ComponentModel.Design.Serialization;

namespace TraceControlsLib
{
	#region DataSetCollection
	
	public class cDataSetCollection : CollectionBase
	{				
		public cDataSet this[int i]
		{
			get
			{
				return (cDataSet) InnerList[i];
			}
			set
			{
				InnerList[i] = value;
			}
		}

		/// <summary>
		/// Same value as CollectionBase.Count, since both read InnerList.
		/// </summary>
		public int Length
		{
			get
			{
				return InnerList.Count;
			}
		}

		public cDataSet Add(cDataSet itemAdded)
		{
			InnerList.Add(itemAdded);
			
			return itemAdded;
		}

		public void AddRange(cDataSet[] items)
		{
			InnerList.AddRange(items);
		}

		/// <summary>
		/// An out-of-range index shows a message box and leaves the list unchanged instead of
		/// throwing.
		/// </summary>
		public void Remove(int index)
		{
			if(index > Count-1 || index < 0)
				MessageBox.Show("Index not valid!");

			else
				InnerList.RemoveAt(index);
		}

		public void Remove(cDataSet item)
		{
			InnerList.Remove(item);
		}

		public int GetIndexOf(cDataSet item)
		{
			return InnerList.IndexOf(item);
		}
	}

	#endregion
 
 	#region DC Removal
 	
 	public class cDCremoval
 	{
 		private int lastIndex;		
 		private int currentSample;
 		private int initSamplesCount;		
 		private float runningTotal; 		
 		private float runningAverage = 0.0f;		 		
 		private int fs = 100;
 		/// <summary>
 		/// Holds one sample until ResetFilter rebuilds it with Fs * Lenght entries.
 		/// </summary>
 		private float[] samples = new float[1];	
 		private float lenght = 2.0f;
 		
 		private bool initializing = true;
 		
	 	
	 	public cDCremoval()
	 	{
 			// nothing to do
	 	}
 		 		
 		#region Properties
 		
 		public int Fs
 		{
 			set 
 			{ 
 				// Negative or unchanged values are ignored, and any accepted change discards the
 				// buffered history.
 				if(value >= 0 && value != this.fs)
 				{
 					this.fs = value;
 					this.ResetFilter(); // Need to reset!
 				}
 			}
 			
 			get {return this.fs;}
 		}
 		
 		public float Lenght
 		{
 			set 
 			{ 
 				if(value > 0 && value != this.lenght)
 				{
 					this.lenght = value;
 					this.ResetFilter(); // Need to reset!
 				}
 			}
 			
 			get { return this.lenght; }
 		}
 		
 		public float RunningAverage
 		{
 			get { return this.runningAverage;	}
 		}
 		
 		#endregion
 		
 		public float RemoveDC (float rawValue)
 		{
 			// Update the cycle index
        	this.lastIndex = this.currentSample + 1;
        	
        	if (this.lastIndex >= this.samples.Length)
        		this.lastIndex = 0;
        	
        	// Update the running total
        	this.runningTotal += this.samples[this.currentSample] - this.samples[lastIndex];

        	// Update the sample index
        	this.currentSample = this.lastIndex;
        	
        	// Store the current sample
        	this.samples[this.currentSample] = rawValue;

        	// For the first N calls the output is 0 while the buffer fills. With the defaults (100
        	// * 2.0) that is 200 calls, after which each value has the average subtracted.
        	if(!this.initializing)
        	{
 	        
 				// Calculate DC level via moving average
 	        	this.runningAverage = this.runningTotal / this.samples.Length;
 	        
 	        	// Remove DC from value
 	        	rawValue -= this.runningAverage;
 	        }
 		        
 	        // Empty buffer at earlier time
 	        else
 	        {
 	        	rawValue = 0.0f;
 		        this.initSamplesCount++;
 		        this.initializing = this.initSamplesCount < this.samples.Length;
 	        }
 	        
 	        return rawValue;
 		}
 		
 		public void ResetFilter ()
 		{
 			this.initializing = true;
 	        // Convert.ToInt32 rounds the product to the nearest integer, so Fs 100 and Lenght 0.5
 	        // give 50 slots.
 	        this.samples = new float[Convert.ToInt32(this.fs * this.lenght)];
 	        this.initSamplesCount = 0;
 	        this.runningAverage = 0.0f;
 	        this.currentSample = 0;
 	        this.runningTotal = 0.0f;
 		}
 	}
 	
 	#endregion
}
