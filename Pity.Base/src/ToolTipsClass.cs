/*
 * Reads ToolTip.xml from the application folder on every call and returns the inner text of the
 * first /ToolTips/item whose id attribute matches, or an empty string.
 */
using System.IO;
using System.Xml;
using Common.Core;

namespace Pity.Base
{
	public class ToolTipsClass
	{
		public static string GetToolTip(string id)
		{
			string toolTip = string.Empty;
			string Dir = Path.Combine(Constants.APP_PATH, "ToolTip.xml");
			if (!File.Exists(Dir))
				return string.Empty;
			XmlDocument xmlDoc = new XmlDocument();
			xmlDoc.Load(Dir);
			var nld = xmlDoc.SelectNodes("/ToolTips/item");
			foreach (XmlNode node in nld)
			{
				if (node.Attributes?["id"]?.Value == id)
				{
					toolTip = node.InnerText;
					break;
				}
			}
			return toolTip;
		}
	}
}
