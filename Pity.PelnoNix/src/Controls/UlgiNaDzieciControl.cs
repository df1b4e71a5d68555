using System.Collections.Generic;
using PitDB.Model;

namespace Pity.PelnoNix.Controls
{
    /// <summary>
    /// Children submitted for the child relief: PESEL and the months of the taxpayer and the
    /// spouse ("0" means the whole year, otherwise the months separated by ';').
    /// </summary>
    public class UlgiNaDzieciControl : OnlineListControl
    {
        public UlgiNaDzieciControl()
        {
            AddColumn("Pesel", "PESEL", 120);
            AddColumn("MiesiacePodatnik", "Miesiące podatnika", 150);
            AddColumn("MiesiaceMalzonek", "Miesiące małżonka", 150);
        }

        public void LoadUlgiNaDzieci(List<UlgaDzieciOnline> dzieci)
        {
            SetData(dzieci);
        }
    }
}
