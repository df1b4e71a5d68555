/*
 * Groups a settlement method, a settlement option and a correction flag, set either one by one
 * after the empty constructor or all together by the three-argument constructor.
 */
using Pit.Types;

namespace Pity.Base.Documents
{
    public class DocumentParameters
    {
        #region Properties
        public SposobRozliczenia SposobRozliczenia { get; set; }
        public OpcjaRozliczenia OpcjaRozliczenia { get; set; }

        public bool IsKorekta { get; set; }
        #endregion

        #region Constructors
        /// <summary>
        /// Both enum properties keep their default values and IsKorekta stays false until they are
        /// set.
        /// </summary>
        public DocumentParameters()
        { }

        public DocumentParameters(SposobRozliczenia sposob, OpcjaRozliczenia opcja, bool korekta)
        {
            SposobRozliczenia = sposob;
            OpcjaRozliczenia = opcja;
            IsKorekta = korekta;
        }
        #endregion
    }
}
