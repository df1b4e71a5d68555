/*
 * Event data describing a change to a deduction entry: the Ulga involved, whether it concerns the
 * spouse, and whether the item is now checked.
 */
using System;

namespace Pity.Kreator.Events
{
    public class PitOOdliczeniaEvent : EventArgs
    {
        #region Fields
        private bool malzonek = false;
        private Ulga ulga;
        private bool item_checked = false;
        #endregion Fields

        #region Properties
        public bool Malzonek { get { return malzonek; } }
        public Ulga Ulga { get { return ulga; } }
        public bool ItemChecked { get { return item_checked; } }
        #endregion Properties

        #region CTOR
        /// <summary>
        /// All three values are fixed here; the properties expose them read-only.
        /// </summary>
        public PitOOdliczeniaEvent( bool malzonek, Ulga ulga, bool item_checked )
        {
            this.malzonek = malzonek;
            this.ulga = ulga;
            this.item_checked = item_checked;
        }
        #endregion CTOR
    }
}
