/*
 * Holds one static trace as a component: a data set of samples plus a collection of inflection
 * points, positioned on the plot by a location and span given in percent of the plot area. Changes
 * to location, span or the point collection recompute each point's normalized coordinates from the
 * data set's normalization factors, and also its pixel position once UpdatePixelLocations has
 * supplied the drawing area's size. IsOverTrace uses the same mapping in reverse to hit-test a
 * pixel against the samples.
 */
using System;
using Tao.OpenGl;
using System.ComponentModel;
using System.Drawing;

namespace TraceControlsLib
{
    [DesignTimeVisible(false)]
    public class cStaticData : System.ComponentModel.Component
    {
        // User Interface Properties
        private cDataSet data = new cDataSet();
        private cInfPointCollection infPoints = new cInfPointCollection();
        // Private Members
        Size ctrlSize;
        bool ctrlSizeOk=false;
        float snapTarget;
        public bool UserMode
        {
            // Leaving user mode discards every inflection point, including the three defaults
            // added by the constructor.
            set {
                userMode = value;
                if (!userMode) infPoints.Clear();
            }
            get {return userMode;}
        }
        bool userMode = false;
        bool allowVertical=false;
        bool snapToAmp=false;
        bool lockPointsAfter=false;
        bool lockPointsBefore = false;
        bool active = true;
        bool pinEdges = true;
        object tag;

        Point location = new Point(0,50);
        Point spanOnPlot = new Point(100, 20);
        float dotsWidth = 7.5f;
        float snapTolerance = 0.1f;
        Color secondaryColor;
        float secColorR;
        float secColorG;
        float secColorB;

        internal float[] cosInterpolationData = new float[0];

        public cStaticData()
        {
            // The handler is attached before the defaults are added so each added point gets its
            // coordinates computed immediately. The three defaults sit at x = 0, 0.5 and 1 with y
            // = 0.
            infPoints.InfPointAdded += new EventHandler(infPoints_InfPointAdded);
            infPoints.Add(new cInfPoint(0, 0));
            infPoints.Add(new cInfPoint(5f / (float)10, 0));
            infPoints.Add(new cInfPoint(1, 0));
            // Routing through the property also fills the cached 0–1 color components, which would
            // otherwise stay zero.
            SecondarySegmentColor = data.ForeColor;
        }
        // Events
        void infPoints_InfPointAdded(object sender, EventArgs e)
        {
            UpdateInfPointGlLocation(infPoints.LastAdded);
        }

        // Interface

        public bool Active
        {
            get { return active; }
            set { active = value; }
        }
        public bool PinEdges
        {
            get { return pinEdges; }
            set { pinEdges = value; }
        }
        public bool AllowVertical
        {
            get { return allowVertical; }
            set { allowVertical = value; }
        }
        public bool SnapToAmp
        {
            get { return snapToAmp; }
            set { snapToAmp = value; }
        }
        public float SnapTarget
        {
            get { return snapTarget; }
            set { snapTarget = value; }
        }
        public float SnapTolerance
        {
            get { return snapTolerance; }
            set { snapTolerance = value; }
        }
        public Point SpanOnPlot
        {
            get { return spanOnPlot; }
            set {
                // Both coordinates are percentages of the plot; a value outside 0–100 is ignored
                // without error and nothing is recomputed.
                if(value.X>=0 && value.X<=100 && value.Y>=0 && value.Y<=100)
                {
                   spanOnPlot = value;
                   data.SpanOnPlotY = spanOnPlot.Y;
                   data.XSpan = spanOnPlot.X;
                   UpdateGlLocations();
                }
            }
        }
        /// <summary>
        /// Recomputes every inflection point after any change that affects the coordinate mapping.
        /// </summary>
        private void UpdateGlLocations()
        {
            foreach(cInfPoint pt in infPoints)
            {
                UpdateInfPointGlLocation(pt);
            }
        }
        public Point Location
        {
            get { return location; }
            set
            {
                // Same 0–100 percentage check as SpanOnPlot; out-of-range values are dropped
                // silently.
                if (value.X >= 0 && value.X <= 100 && value.Y >= 0 && value.Y <= 100)
                {
                    location = value;
                    UpdateGlLocations();
                }
            }
        }
        public object Tag
        {
            get { return tag; }
            set { tag = value; }
        }
        public bool LockPointsBefore
        {
            get { return lockPointsBefore; }
            set { lockPointsBefore = value; }
        }
        public bool LockPointsAfter
        {
            get { return lockPointsAfter; }
            set { lockPointsAfter = value; }
        }

        [Browsable(false)]
        public cInfPointCollection InfPoints
        {
            get { return infPoints; }
        }
        public Color ForeColor
        {
            get { return data.ForeColor; }
            set { data.ForeColor = value; }
        }
        public Color SecondarySegmentColor
        {
            get { return secondaryColor; }
            set 
            { 
                secondaryColor = value;
                // Each channel is scaled from 0–255 to 0–1, e.g. R = 128 gives about 0.502, so the
                // values can be passed straight to OpenGL color calls.
                secColorR = (float)secondaryColor.R / 255f;
                secColorG = (float)secondaryColor.G / 255f;
                secColorB = (float)secondaryColor.B / 255f;
            }
        }
        public cDataSet Data
        {
            get { return data; }
            set { data = value; }
        }
        public float DotsWidth
        {
            get { return dotsWidth; }
            set { dotsWidth = value; }
        }

        [Browsable(false)]
        public float[] CosInterpolationData
        {
            get { return cosInterpolationData; }
        }

        internal float SecColorR
        {
            get { return secColorR; }
        }
        internal float SecColorG
        {
            get { return secColorG; }
        }
        internal float SecColorB
        {
            get { return secColorB; }
        }

        public void AddPoints(float[] newPoints)
        {
            // Samples are accepted only outside user mode; calls made while the user is editing
            // are ignored.
            if (!userMode)
            {
                data.AddPoints(newPoints);
            }
        }

        // Methods
        internal void UpdatePixelLocations(Size glAreaPixSize)
        {
            // Until this first call, point updates skip pixel positions because the control size
            // is unknown.
            ctrlSize = glAreaPixSize;
            ctrlSizeOk = true;
            foreach(cInfPoint pt in infPoints)
            {
                pt.UpdatePixelLocation(ctrlSize, location);
            }
        }

        /// <summary>
        /// Returns the trace time under a pixel, or -1 when there is no hit. The pixel x becomes a
        /// percent of the control width, is shifted by location.X and divided by
        /// XNormalizationFactor to get time; time × Fs selects the sample. For example, at width
        /// 200, pixX 100 is 50%, and with location.X 10 and a factor of 4, xGl = 10.
        /// </summary>
        internal float IsOverTrace(int pixX, int pixY, int toleranceY)
        {
            int ptsIdx;
            float xGl;
            int yPix;
            if (ctrlSizeOk)
            {
                xGl = ((float)pixX * 100 / ctrlSize.Width - (float)location.X) / data.XNormalizationFactor;
                if (xGl >= 0 && xGl <= data.Time)
                {
                    ptsIdx = Convert.ToInt32(xGl * data.Fs);
                    if (ptsIdx < data.Points.Length)
                    {
                        // The sample value is subtracted from location.Y because pixel rows grow
                        // downward while amplitudes grow upward; Convert.ToInt32 rounds to the
                        // nearest integer.
                        yPix = Convert.ToInt32((float)(location.Y - data.Points[ptsIdx]) * ctrlSize.Height / 100);
                        if (Math.Abs(pixY - yPix) <= toleranceY)
                        {
                            return xGl;
                        }
                    }
                }
            }
            // Valid times are never negative, so -1 signals a miss, including before any pixel
            // size is known.
            return -1;
        }

        /// <summary>
        /// Normalized coordinates are always refreshed; pixel positions only once a control size
        /// has been recorded.
        /// </summary>
        private void UpdateInfPointGlLocation(cInfPoint pt)
        {
            pt.UpdateGlCoords(data.XNormalizationFactor, data.YNormalizationFactor);
            if (ctrlSizeOk)
            {
                pt.UpdatePixelLocation(ctrlSize, location);
            }
        }
    }
    /// <summary>
    /// Typed list of cStaticData; the indexer casts from the underlying untyped list.
    /// </summary>
    public class cStaticDataCollection : System.Collections.CollectionBase
    {
        public cStaticDataCollection()
        {
        }
        public cStaticData this[int i]
        {
            get { return ((cStaticData)(InnerList[i])); }
            set { InnerList[i] = value; }
        }
        public void Add(cStaticData item)
        {
            InnerList.Add(item);
        }
    }
}
