/*
 * Keeps a text string alongside a byte copy of it and converts a position given in GL coordinates
 * into a position inside a text area. The area size starts from glLimit's font screen values until
 * UpdateTextLocation receives new ones. The text position is recomputed only when
 * UpdateTextLocation runs or TextYLocOffset is set.
 */
namespace TraceControlsLib
{
	public class cGLText
	{
		#region GL Text class
		
		#region Properties and Fields
	
		private string text = "";
		private byte[] textBytes = new byte[0];
		private float textXFactor = glLimit.FontScreenWidth;
		private float textYFactor = glLimit.FontScreenHeight;
		private float glXLoc,glYLoc;
		private float textXLoc,textYLoc;
		private int i;
		private float textYLocOffset;
		private float sizeFactor = 1.0f;
		
		public string Text
		{
			get {return this.text;}
			
			set 
			{
				this.text = value;
				this.UpdateBytes();
			}
		}
		
		public byte[] TextBytes
		{
			get {return this.textBytes;}
		}
		
		/// <summary>
		/// Setting this does not move the text; call UpdateTextLocation afterwards.
		/// </summary>
		public float GL_XLocation
		{
			get { return this.glXLoc; }
			
			set { this.glXLoc = value; }
		}
		
		public float GL_YLocation
		{
			get { return this.glYLoc; }
			
			set { this.glYLoc = value; }
		}
		
		public float Text_XLocation
		{
			get {return this.textXLoc;}
		}
		
		public float Text_YLocation
		{
			get { return this.textYLoc; }
		}
		
		public float SizeFactor
		{
			get { return this.sizeFactor; }
			set
			{
				if(value != this.sizeFactor)
					this.sizeFactor = value;
			}
		}
		
		#endregion
		
		#region Interface Methods
		
		
		public void UpdateTextLocation(float textAreaWidth,float textAreaHeigth)
		{			
			this.textXFactor = textAreaWidth;
			this.textYFactor = textAreaHeigth;
			
			this.UpdateTextLocation();
		}
		
		public void UpdateTextLocation()
		{
			// Scales linearly, so a GL x of half glLimit.Xmax maps to half the text area width.
			// The Y offset is added after scaling, in text-area units.
			this.textXLoc = this.glXLoc*this.textXFactor/glLimit.Xmax;
			this.textYLoc = this.glYLoc*this.textYFactor/glLimit.Ymax + this.textYLocOffset;
		}
		
		internal float TextYFactor
		{
			get { return this.textYFactor; }
		}
		
		public float TextYLocOffset
		{
			get 
			{
				return this.textYLocOffset; 
			}
			
			set 
			{
				this.textYLocOffset = value;
				this.UpdateTextLocation();
			}
		}
		
		#endregion
		
		#region Auxiliary Methods
		
		private void UpdateBytes()
		{
			// Each char is cast to a byte, which keeps only its low 8 bits, so characters above
			// 255 do not survive the copy.
			this.textBytes = new byte[this.text.Length];
		
			for(this.i=0;this.i<this.text.Length;this.i++)
				this.textBytes[this.i] = (byte) this.text[this.i];
		}
		
		#endregion
		
		#endregion
	}
}
