/*
 * Event data carrying a single decimal sum, set once in the constructor and exposed read-only
 * through Suma.
 */
using System;

namespace Pity.Kreator.Events
{
    public class PoliczOdsetkiEvent : EventArgs
    {
        #region Fields
        private decimal suma = 0;
        #endregion Fields

        #region Properties
        public decimal Suma { get { return suma; } }
        #endregion Properties

        #region CTOR
        public PoliczOdsetkiEvent( decimal suma )
        {
            this.suma = suma;
        }
        #endregion CTOR
    }
}
