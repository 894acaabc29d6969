/*
 * Carries the context of an event about one inf point: the point itself, the trace and point
 * indexes that locate it, and the mouse arguments that raised it, all fixed at construction and
 * exposed read-only.
 */
using System;
using System.Windows.Forms;

namespace TraceControlsLib
{
	
	public class InfPointEventArgs : EventArgs
	{
		private cInfPoint point;
		private int trIndex;
		private int ptIndex;
		private MouseEventArgs mouseArgs;

		#region Constructors
		
		public InfPointEventArgs(cInfPoint infPoint, int traceIndex, int pointIndex,MouseEventArgs moArgs)
		{
			this.point = infPoint;
			this.trIndex = traceIndex;
			this.ptIndex = pointIndex;
			this.mouseArgs = moArgs;
		}
                
		public cInfPoint InfPoint
		{
			get {return this.point;}
		}
		
		public int TraceIndex
		{
			get {return this.trIndex;}
		}
		
		public int PointIndex
		{
			get {return this.ptIndex;}
		}
		
		public MouseEventArgs MouseArgs
		{
			get {return this.mouseArgs;}
		}
		
		#endregion
	}
}
