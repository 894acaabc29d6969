/*
 * Describes a marker point given in user time and amplitude with a color, plus the derived values
 * needed to draw it: GL coordinates, GL color components in 0..1, and a pixel location.
 * UpdateGlCoords must run before UpdatePixelLocation, since the latter reads the GL coordinates.
 * The collection below tracks the index of the last added point and raises InfPointAdded on Add
 * and Insert, but not when LoadPoints replaces the contents.
 */
using System;
using System.Collections;
using System.Drawing;

namespace TraceControlsLib
{
	
	#region Inf Point
	
	public class cInfPoint
	{
		// Local storing

		private float userTime;
		private float userAmp;
		private float glTime;
		private float glAmp;
		private float glColorR;
		private float glColorG;
		private float glColorB;
		private bool isVariable;
		/// <summary>
		/// Assigned here without the Color setter, so the GL components stay 0, which matches
		/// black.
		/// </summary>
		private Color userColor = Color.Black;
		private Point pixLocation = new Point();
		
		// Constructors
		public cInfPoint()
		{
			// Default empty constructor
		}
		
		public cInfPoint(float time, float amp)
		{
			this.userTime = time;
			this.userAmp = amp;
		}
		
		public cInfPoint(float time, float amp, Color color)
		{
			this.userTime = time;
			this.userAmp = amp;
			this.Color = color;
		}
		
		// Public interface
		public float Time
		{
			get {return this.userTime;}
			set {this.userTime = value;}
		}
		
		public float Amp
		{
			get {return this.userAmp;}
			set {this.userAmp = value;}
		}
		
		public Color Color
		{
			get {return this.userColor;}
			set 
			{
				this.userColor = value;
				// Precomputed for drawing: a channel of 255 gives 1.0 and 128 gives about 0.502.
				this.glColorR = (float) this.userColor.R/255.0f;
				this.glColorG = (float) this.userColor.G/255.0f;
				this.glColorB = (float) this.userColor.B/255.0f;
			}
		}
		
		public bool IsVariable
		{
			get { return this.isVariable; }
			set { this.isVariable = value; }
		}
		
		// Internal usage only interface
		internal float GlTime
		{
			get {return this.glTime;}
		}
		
		internal float GlAmp
		{
			get {return this.glAmp;}
		}
		
		internal float GlColorR
		{
			get {return this.glColorR;}
		}
		
		internal float GlColorG
		{
			get {return this.glColorG;}
		}
		
		internal float GlColorB
		{
			get {return this.glColorB;}
		}
		
		internal Point PixLocation
		{
			get {return this.pixLocation;}
		}
				
		
		// Methods
		internal void UpdateGlCoords(float xFactor, float yFactor)
		{
			this.glTime = this.userTime * xFactor;
			this.glAmp = this.userAmp * yFactor;
		}
		
		internal void UpdatePixelLocation(Size glAreaPixSize, Point parentLoc)
		{
			// The GL area is treated as 100 units per side. With width 400, parentLoc.X 10 and
			// glTime 15, x = 25 * 400 / 100 = 100. Amplitude is subtracted because pixel y grows
			// downward.
			int x = Convert.ToInt32((parentLoc.X + this.glTime) * glAreaPixSize.Width/100.0f);
			int y = Convert.ToInt32((parentLoc.Y - this.glAmp) * glAreaPixSize.Height/100.0f);
			
			this.pixLocation = new Point(x,y);
		}
	}
	
	#endregion
	
	#region Inf Point Collection
	
	public class cInfPointCollection : CollectionBase
	{
		private int lastAddedIndex;
		
		public event EventHandler InfPointAdded;
	
		public cInfPointCollection()
		{
			// Default constructor. Nothing needs to be done
		}
		
		public cInfPoint this[int i]
		{
			get
			{
				return (cInfPoint) InnerList[i];
			}
			set
			{
				InnerList[i] = value;
			}
		}
		
		internal cInfPoint LastAdded
		{
			get
			{
				return (cInfPoint) InnerList[this.lastAddedIndex];
			}
		}
		
		public void Add(cInfPoint item)
		{
			this.InnerList.Add(item);
			this.lastAddedIndex = this.InnerList.Count - 1;
			
			if(this.InfPointAdded != null)
				this.InfPointAdded(this,new EventArgs());
		}
		
		public void Insert(cInfPoint item, int index)
		{
			// An index at or past the end appends instead, so lastAddedIndex names the slot that
			// actually received the item.
			if(index < this.InnerList.Count)
			{
				this.InnerList.Insert(index,item);	
				this.lastAddedIndex = index;
			}
						
			else
			{
				this.InnerList.Add(item);
				this.lastAddedIndex = this.InnerList.Count - 1;				
			}
			
			if(this.InfPointAdded != null)
				this.InfPointAdded(this,new EventArgs());
		}
		
		public void LoadPoints(cInfPoint[] points)
		{
			// Clear comes from CollectionBase. No event is raised here and lastAddedIndex keeps
			// its old value.
			this.Clear();
			
			for(int i=0; i<points.Length; i++)
		    {
		      this.InnerList.Add(points[i]);
		    }
		}
	}
	
	#endregion
}
