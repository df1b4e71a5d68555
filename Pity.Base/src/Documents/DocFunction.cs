/*
 * Turns a document-type enum value into the form label shown to the user. Most values map to their
 * official form code, such as "PIT-36L" or "NIP-3". The transfer-form value maps to a Polish
 * phrase rather than a code. Any value without its own case, including one added to the enum
 * later, falls through to the placeholder "no name", so a new type needs a case here to get a real
 * label.
 */
using PitScan.Business;
using Pity.Base.Fields;

namespace Pity.Base.Documents
{
    public class DocFunction
    {
        /// <summary>
        /// Returns a fixed label for each listed type and is a pure lookup with no side effects, so
        /// it is safe to call from drawing or list code.
        /// </summary>
        public static string GetFriendlyName(Pit.Types.DocType t)
        {
            // Stays as the result for any enum value the switch does not list; callers get this
            // text instead of an exception.
            string name = "no name";
            switch (t)
            {
                // Shares its label with the case below, so both PIT_ROK_Podatkowy and Pit11
                // display as "PIT-11".
                case Pit.Types.DocType.PIT_ROK_Podatkowy:
                case Pit.Types.DocType.Pit11:
                    name = "PIT-11";
                    break;
                case Pit.Types.DocType.Pit28:
                    name = "PIT-28";
                    break;
                case Pit.Types.DocType.Pit36:
                    name = "PIT-36";
                    break;
                case Pit.Types.DocType.Pit36L:
                    name = "PIT-36L";
                    break;
                case Pit.Types.DocType.Pit37:
                    name = "PIT-37";
                    break;
                case Pit.Types.DocType.Pit38:
                    name = "PIT-38";
                    break;
                case Pit.Types.DocType.Pit39:
                    name = "PIT-39";
                    break;
                case Pit.Types.DocType.PIT_B:
                    name = "PIT-B";
                    break;
                case Pit.Types.DocType.Pit_D:
                    name = "PIT-D";
                    break;
                case Pit.Types.DocType.Pit_O:
                    name = "PIT-O";
                    break;
                case Pit.Types.DocType.Pit_M:
                    name = "PIT-M";
                    break;
                case Pit.Types.DocType.Pit_Z:
                    name = "PIT-Z";
                    break;
                case Pit.Types.DocType.Pit_ZG:
                    name = "PIT-ZG";
                    break;
                case Pit.Types.DocType.Pit_SSE_R:
                    name = "PIT-SSE-R";
                    break;
                case Pit.Types.DocType.Pit_IP:
                    name = "PIT-IP";
                    break;
                case Pit.Types.DocType.Pit28b:
                    name = "PIT-28b";
                    break;
                case Pit.Types.DocType.Pit2K:
                    name = "PIT-2K";
                    break;
                case Pit.Types.DocType.Pit_BR:
                    name = "PIT-BR";
                    break;
                case Pit.Types.DocType.Pit_DS:
                    name = "PIT-DS";
                    break;
                case Pit.Types.DocType.Nip1:
                    name = "NIP-1";
                    break;
                case Pit.Types.DocType.Nip3:
                    name = "NIP-3";
                    break;
                case Pit.Types.DocType.NIP_B:
                    name = "NIP-B";
                    break;
                case Pit.Types.DocType.NIP_C:
                    name = "NIP-C";
                    break;
                case Pit.Types.DocType.UPL1:
                    name = "UPL-1";
                    break;
                // The only entry whose label is a descriptive phrase rather than a form code.
                case Pit.Types.DocType.PRZELEW:
                    name = "Blankiet przelewu";
                    break;
                case Pit.Types.DocType.A_ZAP_3:
                    name = "ZAP-3";
                    break;
                case Pit.Types.DocType.E_UPO:
                    name = "UPO";
                    break;
                case Pit.Types.DocType.Pit_OP:
                    name = "PIT-OP";
                    break;
            }
            // Either the label set by a matching case or the "no name" default.
            return name;
        }

    }
}
