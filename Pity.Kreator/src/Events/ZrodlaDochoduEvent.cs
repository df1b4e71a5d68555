/*
 * Event data pairing a ZrodlaDochodu object with a flag that says whether it belongs to the
 * spouse; both are set once in the constructor.
 */
using System;

namespace Pity.Kreator.Events
{
    public class ZrodlaDochoduEvent : EventArgs
    {
        #region Fields
        private bool malzonek = false;
        /// <summary>
        /// Stays null unless the constructor is given an instance.
        /// </summary>
        private ZrodlaDochodu zrodla_dochodu = null;
        #endregion Fields

        #region Properties
        public bool Malzonek { get { return malzonek; } }
        public ZrodlaDochodu ZrodlaDochodu { get { return zrodla_dochodu; } }
        #endregion Properties

        #region CTOR
        public ZrodlaDochoduEvent( bool malzonek, ZrodlaDochodu zrodla_dochodu )
        {
            this.malzonek = malzonek;
            this.zrodla_dochodu = zrodla_dochodu;
        }
        #endregion CTOR
    }
}
