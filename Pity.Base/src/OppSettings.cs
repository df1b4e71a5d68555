/*
 * Holds the organisation's data read from XML and turns it into rules for whether fields can be
 * edited. OppItem maps the "opp" root element. OppTarget is a nested element with its own Editable
 * attribute and repeated detail strings. OppItemPro wraps a list of items under an "items" root.
 * OppSettings keeps one static OppItem that Load fills from opp/opp.xml; until Load runs, OppData
 * is null. The two attribute methods read that item.
 */
using static Pity.Field;
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace Pity.Base
{
    [Serializable]
    [XmlRoot("opp")]
    public class OppItem
    {
        /// <summary>
        /// The string fields start as empty strings, so elements missing from the XML leave ""
        /// rather than null after deserialization.
        /// </summary>
        string opp_name = string.Empty;
        string krs = string.Empty;
        string ulica = string.Empty;
        string kod_pocztowy = string.Empty;
        string miejscowosc = string.Empty;
        string telefon = string.Empty;
        string email = string.Empty;
        string manufacturer = string.Empty;
        string company_url = string.Empty;
        string opp_image = string.Empty;
        string fax = string.Empty;
        string start_rok = string.Empty;
        string url_link = string.Empty;
        bool editable;
        OppTarget target;
        bool show_info;
        int waga;
        bool my_company;
        bool ad;
        bool finansowanie_ue;

        [XmlElement("Opp-name")]
        public string OppName
        {
            get { return opp_name; }
            set { opp_name = value; }
        }

        /// <summary>
        /// Waga is read from an attribute on the root element, not from a child element.
        /// </summary>
        [XmlAttribute("Waga")]
        public int Waga
        {
            get { return waga; }
            set { waga = value; }
        }

        [XmlElement("Opp-krs")]
        public string KRS
        {
            get { return krs; }
            set { krs = value; }
        }
        [XmlElement("Opp-editable")]
        public bool Editable
        {
            get { return editable; }
            set { editable = value; }
        }

        [XmlElement("Opp-ulica")]
        public string Ulica
        {
            get { return ulica; }
            set { ulica = value; }
        }

        [XmlElement("Opp-kodpocztowy")]
        public string KodPocztowy
        {
            get { return kod_pocztowy; }
            set { kod_pocztowy = value; }
        }

        [XmlElement("Opp-miejscowosc")]
        public string Miejscowosc
        {
            get { return miejscowosc; }
            set { miejscowosc = value; }
        }

        [XmlElement("Opp-telefon")]
        public string Telefon
        {
            get { return telefon; }
            set { telefon = value; }
        }

        [XmlElement("Opp-fax")]
        public string Fax
        {
            get { return fax; }
            set { fax = value; }
        }

        [XmlElement("Opp-mail")]
        public string Email
        {
            get { return email; }
            set { email = value; }
        }

        [XmlElement("Opp-rok")]
        public string StartRok
        {
            get { return start_rok; }
            set { start_rok = value; }
        }

        [XmlElement("Company-url")]
        public string CompanyUrl
        {
            get { return company_url; }
            set { company_url = value; }
        }

        [XmlElement("Opp-url")]
        public string UrlLink
        {
            get { return url_link; }
            set { url_link = value; }
        }

        [XmlElement("Opp-targets")]
        public OppTarget Target
        {
            get { return target; }
            set { target = value; }
        }

        [XmlElement("Ad")]
        public bool Ad
        {
            get { return ad; }
            set { ad = value; }
        }

        [XmlElement("FinansowanieUE")]
        public bool FinansowanieUE
        {
            get { return finansowanie_ue; }
            set { finansowanie_ue = value; }
        }

        /// <summary>
        /// Without an XmlElement attribute, this property maps to an element named Manufacturer.
        /// </summary>
        public string Manufacturer
        {
            get { return manufacturer; }
            set { manufacturer = value; }
        }

        [XmlElement("ShowInfo")]
        public bool ShowInfo
        {
            get { return show_info; }
            set { show_info = value; }
        }
        [XmlElement("Opp_image")]
        public string OppImage
        {
            get { return opp_image; }
            set { opp_image = value; }
        }

        [XmlElement("Mc")]
        public bool MyCompanyVarsion
        {
            get { return my_company; }
            set { my_company = value; }
        }


    }

    public class OppTarget
    {
        bool editable;
        string[] cel_szczeg;

        [XmlAttribute("Editable")]
        public bool Editable
        {
            get { return editable; }
            set { editable = value; }
        }

        /// <summary>
        /// Each detail is a separate repeated Opp-target-detail element directly under Opp-targets;
        /// GetOppTargetDetailAttributeOpp treats a null array and an empty one alike, as no
        /// details.
        /// </summary>
        [XmlElement("Opp-target-detail")]
        public string[] CelSzczegolowy
        {
            get { return cel_szczeg; }
            set { cel_szczeg = value; }
        }
    }

    [XmlRoot("items")]
    public class OppItemPro
    {
        /// <summary>
        /// Every opp element under the items root becomes one list entry; the fallback in GetProOpp
        /// leaves this list null.
        /// </summary>
        [XmlElement("opp")]
        public List<OppItem> Items { get; set; }
    }

    public class OppSettings
    {
        /// <summary>
        /// Shared by all callers; null until Load runs, and never null afterwards, because a failed
        /// load stores an empty item.
        /// </summary>
        static OppItem opp;

        public static OppItem OppData
        {
            get { return opp; }
        }

        /// <summary>
        /// Builds a new list on each call, holding zero or one item, so changing the returned list
        /// does not change the stored data.
        /// </summary>
        public static List<OppItem> OppList
        {
            get
            {
                if(opp ==null)
                    return new List<OppItem>();
                else
                    return new List<OppItem>() { opp };
            }
        }

        public static void Load()
        {
            try
            {

                // A missing file is reported through the same catch path as a parse error.
                var fileName = Path.Combine(Common.Core.Constants.APP_PATH, "opp", "opp.xml");
                if (!File.Exists(fileName))
                    throw new Exception("Brak pliku " + fileName);
                string content = File.ReadAllText(fileName);
                XmlSerializer xmldes = new XmlSerializer(typeof(OppItem));
                using (StringReader xmlstrr = new StringReader(content))
                {
                    using (System.Xml.XmlReader xmlr =
                System.Xml.XmlReader.Create(xmlstrr))
                    {
                        opp = (OppItem)xmldes.Deserialize(xmlr);
                    }
                }
            }
            catch (Exception ex)
            {
                // On any failure an empty item replaces the old value, so Editable is false and
                // Target is null, and the error dialog shows the exception's details.
                opp = new OppItem();
                CommonDialogs.MessageBoxError("Błąd pobierania danych OPP", ex);
            }
        }

        public static OppItemPro GetProOpp()
        {
            try
            {
                // The list comes from the bytes of the embedded opp_list resource, not from disk;
                // any deserialization failure returns an OppItemPro whose Items is null.
                MemoryStream memoryStream = new MemoryStream(Properties.Resources.opp_list);

                XmlSerializer serializer = new XmlSerializer(typeof(OppItemPro));
                var itempro = (OppItemPro) serializer.Deserialize(memoryStream);
                return itempro;
            }
            catch
            {
                return new OppItemPro();
            }
        }

        /// <summary>
        /// Before Load this returns Normal; after Load it returns Normal only when the target is
        /// editable and has at least one detail. Example: after a failed Load, Target is null, so
        /// the result is ReadOnly.
        /// </summary>
        public static FieldAttribute GetOppTargetDetailAttributeOpp()
        {
            if (opp == null)
                return FieldAttribute.Normal;

            FieldAttribute attr = FieldAttribute.ReadOnly;

            if (opp.Target != null && opp.Target.CelSzczegolowy != null && opp.Target.CelSzczegolowy.Length != 0 && opp.Target.Editable)
                attr = FieldAttribute.Normal;

            return attr;
        }

        /// <summary>
        /// Unlike the method above, a null item gives ReadOnly here; the result is Normal only when
        /// the loaded item's Editable is true.
        /// </summary>
        public static FieldAttribute OppAttribute()
        {
            if (opp == null)
                return FieldAttribute.ReadOnly;

            FieldAttribute attr = FieldAttribute.ReadOnly;

            if (opp.Editable)
                attr = FieldAttribute.Normal;

            return attr;
        }
    }

}
