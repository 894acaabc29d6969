/*
 * Event payload with two settable integers, Current and Rate, each zero until assigned.
 */
using System;

namespace Evreno
{
    public class PacerEventArgs : EventArgs
    {
        int current;
        int rate;

        public int Current
        {
            get { return current; }
            set { current = value; }
        }

        public int Rate
        {
            get { return rate; }
            set { rate = value; }
        }
    }
}
