using Pit.Types;
using Pity.Base.Documents;
using PitScan.Business;
using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace eDeklaracje.Schemas
{
    /// <summary>
    /// Base of the adapters that turn a filled-in form and its attachments into the XML of an
    /// e-declaration. Construct picks the adapter of the main form; the static methods copy
    /// field values into the generated schema classes and serialize them.
    /// </summary>
    public abstract class AdapterCore
    {
        private static readonly string[] DateFormats = { "dd-MM-yyyy", "yyyy-MM-dd", "dd.MM.yyyy", "yyyy.MM.dd", "dd/MM/yyyy" };

        /// <summary>
        /// Context of the running application, set by Construct; country fields need it to look up
        /// their codes.
        /// </summary>
        public static ContextApp Context { get; private set; }

        /// <summary>
        /// Returns the adapter of the form held by mainDocument.
        /// </summary>
        public static AdapterCore Construct(Document mainDocument, ContextApp context)
        {
            Context = context;
            switch (mainDocument.DocType)
            {
                case DocType.PIT28:
                    return new PIT28.Pit_28_Adapter();
                case DocType.PIT36:
                    return new PIT36.Pit_36_Adapter();
                case DocType.PIT36L:
                    return new PIT36L.Pit_36L_Adapter();
                case DocType.PIT37:
                    return new PIT37.Pit_37_Adapter();
                case DocType.PIT39:
                    return new PIT39.Pit_39_Adapter();
                case DocType.PIT_OP:
                    return new PITOP.PIT_OP_Adapter();
                default:
                    throw new NotSupportedException("Formularz " + mainDocument.DocType + " nie może być wysłany jako e-deklaracja.");
            }
        }

        /// <summary>
        /// Builds the XML of the declaration. docCount is the number of documents in the set
        /// (attachments are read only when it is above 1); kwota is the income of the previous year
        /// used to authorise an unsigned declaration.
        /// </summary>
        public virtual byte[] SerializeDocument(Document doc, int docCount, decimal kwota, bool sign)
        {
            throw new NotSupportedException(GetType().Name + " tworzy tylko załącznik.");
        }

        /// <summary>
        /// Copies field "position" of doc into member P_position of pozycjeSzczegolowe, converted to
        /// the member's type, and marks P_positionSpecified. Members the class lacks are skipped.
        /// Empty text, unticked boxes and empty dates are never sent; zero amounts are left out
        /// only when pomijajZera is true.
        /// </summary>
        public static void SetFieldValue(Document doc, object pozycjeSzczegolowe, int position, bool pomijajZera = false)
        {
            if (doc == null || pozycjeSzczegolowe == null)
                return;

            string name = position.ToString();
            if (doc.GetField(name) == null)
                return;

            Type type = pozycjeSzczegolowe.GetType();
            string memberName = "P_" + name;
            PropertyInfo property = type.GetProperty(memberName);
            FieldInfo field = property == null ? type.GetField(memberName) : null;
            if (property == null && field == null)
                return;

            Type memberType = property != null ? property.PropertyType : field.FieldType;
            object value;
            bool specified;

            if (memberType == typeof(decimal))
            {
                decimal d = doc.ToDecimal(name);
                value = d;
                specified = !(pomijajZera && d == 0m);
            }
            else if (memberType == typeof(sbyte) || memberType == typeof(byte) || memberType == typeof(short)
                || memberType == typeof(int) || memberType == typeof(long))
            {
                object raw = doc.GetField(name).Value;
                long l;
                if (raw is bool)
                    l = (bool)raw ? 1 : 0;
                else if (!long.TryParse(Convert.ToString(raw, CultureInfo.InvariantCulture), out l))
                    l = 0;
                value = Convert.ChangeType(l, memberType, CultureInfo.InvariantCulture);
                specified = l != 0;
            }
            else if (memberType == typeof(string))
            {
                string s = doc.ToString(name);
                value = string.IsNullOrEmpty(s) ? null : s;
                specified = value != null;
            }
            else if (memberType == typeof(DateTime))
            {
                DateTime date = GetDate(doc.GetField(name).Value);
                value = date;
                specified = date != DateTime.MinValue;
            }
            else if (memberType == typeof(bool))
            {
                bool b = doc.ToBool(name);
                value = b;
                specified = b;
            }
            else
            {
                return;
            }

            if (!specified && memberType.IsValueType)
                value = Activator.CreateInstance(memberType);

            if (property != null)
                property.SetValue(pozycjeSzczegolowe, value, null);
            else
                field.SetValue(pozycjeSzczegolowe, value);

            PropertyInfo specifiedProperty = type.GetProperty(memberName + "Specified");
            if (specifiedProperty != null)
                specifiedProperty.SetValue(pozycjeSzczegolowe, specified, null);
            else
            {
                FieldInfo specifiedField = type.GetField(memberName + "Specified");
                if (specifiedField != null)
                    specifiedField.SetValue(pozycjeSzczegolowe, specified);
            }
        }

        /// <summary>
        /// Reads a date from a field value: a DateTime is taken as is, text is parsed in the
        /// formats the forms use. Returns DateTime.MinValue when there is no date.
        /// </summary>
        public static DateTime GetDate(object value)
        {
            if (value == null)
                return DateTime.MinValue;
            if (value is DateTime)
                return ((DateTime)value).Date;

            string s = value.ToString().Trim();
            if (s.Length == 0)
                return DateTime.MinValue;

            DateTime date;
            if (DateTime.TryParseExact(s, DateFormats, CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
                return date;
            if (DateTime.TryParse(s, new CultureInfo("pl-PL"), DateTimeStyles.None, out date))
                return date.Date;
            return DateTime.MinValue;
        }

        /// <summary>
        /// Returns the text an enum value has in the XML (its XmlEnum name), or its own name.
        /// </summary>
        public static string ConvertToString(Enum value)
        {
            if (value == null)
                return string.Empty;
            string name = value.ToString();
            FieldInfo fi = value.GetType().GetField(name);
            if (fi != null)
            {
                var attributes = (XmlEnumAttribute[])fi.GetCustomAttributes(typeof(XmlEnumAttribute), false);
                if (attributes.Length > 0 && attributes[0].Name != null)
                    return attributes[0].Name;
            }
            return name;
        }

        /// <summary>
        /// Serializes declaration as type into UTF-8 XML.
        /// </summary>
        public static byte[] GetBuffer(object declaration, Type type)
        {
            var serializer = new XmlSerializer(type);
            var settings = new XmlWriterSettings
            {
                Encoding = new UTF8Encoding(false),
                Indent = true
            };
            using (var stream = new MemoryStream())
            {
                using (XmlWriter writer = XmlWriter.Create(stream, settings))
                {
                    serializer.Serialize(writer, declaration);
                }
                return stream.ToArray();
            }
        }

        /// <summary>
        /// Authorising data of an unsigned declaration: the taxpayer's NIP or PESEL, name, birth
        /// date and the income of the previous year (kwota).
        /// </summary>
        public static DaneAutoryzujace GetDaneAutoryzujace(Document doc, decimal kwota)
        {
            string id = doc.ToStringTag("Podatnik.Nip").Replace("-", "").Trim();
            Pity.PageField birthDate = doc.GetTagField("Podatnik.BirdthDate");
            return new DaneAutoryzujace
            {
                ItemElementName = id.Length == 10 ? DaneAutoryzujaceItemChoiceType.NIP : DaneAutoryzujaceItemChoiceType.PESEL,
                Item = id,
                ImiePierwsze = doc.ToStringTag("Podatnik.Surname"),
                Nazwisko = doc.ToStringTag("Podatnik.Name"),
                DataUrodzenia = GetDate(birthDate == null ? null : birthDate.Value),
                Kwota = kwota
            };
        }
    }
}
