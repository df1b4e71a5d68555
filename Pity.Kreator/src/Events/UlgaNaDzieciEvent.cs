/*
 * Event data carrying a field number string, stored as given to the constructor and exposed
 * read-only through NumerPola.
 */
using System;

namespace Pity.Kreator.Events
{
    public class UlgaNaDzieciEvent : EventArgs
    {
        #region Fields
        private String nr_pola = String.Empty;
        #endregion Fields

        #region Properites
        public String NumerPola { get { return nr_pola; } }
        #endregion Properties

        #region CTOR
        public UlgaNaDzieciEvent( String nr_pola )
        {
            this.nr_pola = nr_pola;
        }
        #endregion CTOR
    }
}
