/*
 * Immutable event payload: Energy and Sync are fixed by the constructor and exposed read-only, so
 * handlers cannot alter them.
 */
using System;

namespace Evreno
{
    public class ShockEventArgs : EventArgs
    {
        int energy;
        bool sync;

        public ShockEventArgs(int shockEnergy, bool synchronized)
        {
            energy = shockEnergy;
            sync = synchronized;
        }

        public int Energy
        {
            get { return energy; }
        }

        public bool Sync
        {
            get { return sync; }
        }
    }
}
