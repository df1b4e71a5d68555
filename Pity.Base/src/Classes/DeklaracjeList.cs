/*
 * Loads every Zestaw whose RefId is not an empty string into a list of DeklaracjaItem rows. The
 * constructor starts Deklaracje empty, so it is never null before loading, and each load replaces
 * the whole list.
 */
using System.Collections.Generic;
using System.Linq;
using PitDB.Model;
using PitDB;

namespace Pity.Base.Classes
{
    public class DeklaracjeList
    {
        private List<DeklaracjaItem> deklaracje;
        public List<DeklaracjaItem> Deklaracje
        {
            get { return deklaracje; }
            set { deklaracje = value; }
        }

        public DeklaracjeList()
        {
            deklaracje = new List<DeklaracjaItem>();
        }

        public void LoadDekalracje()
        {
            using (var session = MainDB.GetCurrentSession())
            {
                // The filter and the projection form one query inside the session. A null
                // SendEdekDate becomes "", and any other value is formatted "dd-MM-yyyy".
                var query = session.Query<Zestaw>().Where(q => q.RefId != string.Empty).Select(a => new DeklaracjaItem
                {
                    ZestawId = a.Id,
                    Czypobranoupo = a.CzypobranoUpo,
                    Doctitle = a.Nazwa,
                    Edek = a.Edek,
                    Refid = a.RefId,
                    Resultcode = a.ResultCode,   
                    Resultdesc = a.ResultDesc,
                    Upo = a.Upo,               
                    SendDate = a.SendEdekDate != null ? a.SendEdekDate.Value.ToString("dd-MM-yyyy") : "",
                    Upodate = a.UpoDate
                });

                // ToList runs the query while the session is still open. Left deferred, the query
                // would be enumerated after the using block has disposed its session.
                deklaracje = query.ToList();
            }
        }
    }
}
