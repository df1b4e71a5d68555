/*
 * Picks an OppItem from the items of OppSettings.GetProOpp(), either at random with weighting or
 * by KRS value. Both public methods rebuild the shared static list first, so each result reflects
 * the current settings.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Pity.Base
{
    public class RandomizeOpp
    {
        static List<OppItem> listaOpp = new List<OppItem>();

        #region Constructor
        public RandomizeOpp()
        {

        }
        #endregion

        private static void ReadOppList()
        {
            // Each item is stored 1 + Waga times: with weights 2 and 0, the first item fills three
            // slots and the second one, so the first is three times as likely. Zero or negative
            // weights still leave one copy.
            listaOpp.Clear();
            foreach (OppItem item in OppSettings.GetProOpp().Items)
            {
                listaOpp.Add(item);
                for (int i = 0; i < item.Waga; i++) // pomnożone razy licznik wagi
                {
                    listaOpp.Add(item);
                }
            }
        }

        private static OppItem Randomize()
        {
            int iListIndex = 0;
            // On an empty list Next(0) returns 0, and indexing 0 throws
            // ArgumentOutOfRangeException.
            Random r = new Random();
            iListIndex = r.Next(listaOpp.Count);
            return listaOpp[iListIndex];
        }

        public static OppItem GetKrs()
        {
            ReadOppList();
            return Randomize();
        }

        /// <summary>
        /// Returns the first item with an equal KRS, or null.
        /// </summary>
        public static OppItem GetKrs(string krs)
        {
            ReadOppList();
            return listaOpp.FirstOrDefault(z => z.KRS == krs);
        }
    }
}
