/*
 * Packages one point's index, x and y values, plus an optional color and special flag, as event
 * data whose fields are set only by a constructor and exposed read-only.
 */
using System;
using System.Drawing; //Color

namespace TraceControlsLib
{
    public class PointEventArgs : EventArgs
    {
        private int index;
        private float xValue;
        private float yValue;
        private Color color;
        private bool special;

        public PointEventArgs(int ind, float x, float y)
        {
            this.index = ind;
            this.xValue = x;
            this.yValue = y;
            // Color.Empty is set when no color is given, and special keeps its default false, so
            // handlers can tell this case by checking Color.IsEmpty.
            this.color = Color.Empty;
        }

        public PointEventArgs(int ind, float x, float y, Color ptColor, bool isSpecial)
        {
            this.index = ind;
            this.xValue = x;
            this.yValue = y;
            this.color = ptColor;
            this.special = isSpecial;
        }

        public int Index
        {
            get
            {
                return index;
            }
        }

        public float XValue
        {
            get
            {
                return xValue;
            }
        }

        public float YValue
        {
            get
            {
                return yValue;
            }
        }

        /// <summary>
        /// Returns Color.Empty when built with the three-argument constructor.
        /// </summary>
        public Color Color
        {
            get
            {
                return color;
            }
        }

        public bool Special
        {
            get
            {
                return special;
            }
        }
    }
}
