/*
 * Looks up help text for a form field in an XML file named after the document type, in the Hlp
 * folder under Constants.APP_PATH. The field name becomes an element name: "p" is prefixed, dots
 * turn into underscores and the result is lowercased, so "12.A" becomes "p12_a". When the file
 * does not exist, an empty string comes back.
 */
using System;
using System.Xml;
using Pit.Types;
using System.IO;
using Common.Core;

namespace Pity.Base
{
    public class ProgramHelp
    {
        public static string GetHelp(DocType docType, string fieldName)
        {
            fieldName = (String.Format("p{0}",fieldName).Replace(".", "_")).ToLower();
            string h = String.Empty;
            string name = docType.ToString();
            string fileName = name + ".xml";
            string filePath = String.Empty;
           filePath = Path.Combine(Constants.APP_PATH,"Hlp");
            filePath = Path.Combine(filePath, fileName);
            
            if (!File.Exists(filePath))
            {
                return String.Empty;
            }
            XmlDocument xmlDoc = new XmlDocument();
            // A null resolver stops the loader from fetching external resources such as DTDs.
            xmlDoc.XmlResolver = null;
            try
            {
                xmlDoc.Load(filePath);
                XmlNode node = xmlDoc.SelectSingleNode(name + "//" + fieldName);
                // A non-empty GoTo attribute redirects once to another element under the same
                // root; a node or GoTo attribute that is not found throws, and the catch returns
                // the still-empty string.
                if(node.Attributes["GoTo"].InnerText != String.Empty)
                {
                    node = xmlDoc.SelectSingleNode(name + "//" + node.Attributes["GoTo"].InnerText);
                }
                h = node.InnerText;
                xmlDoc = null;
                node = null;
            }
            catch (Exception)
            {
                return h;
            }
            return h;
        }
    }
}
