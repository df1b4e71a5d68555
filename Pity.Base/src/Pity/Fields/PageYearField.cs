/*
 * Year input field built on the grid field, marked as FieldType.Year and given the message shown
 * when validation fails.
 */
using System.Drawing;
using static Pity.Field;
using Pity.Base;
using Pity.Base.Documents;

namespace Pity.Fields
{
	/// <summary>
	/// Pole z rokiem
	/// </summary>
	public class PageYearField : PageGridField
	{
		/// <summary>
		/// The pattern takes four digits, the first 1 or 2 and the second 0 or 9: 1999 and 2024
		/// pass, 1850 fails on its second digit, and 199 fails on length.
		/// </summary>
		public PageYearField() : base("^[12][09][0-9][0-9]$")
		{
			m_type = FieldType.Year;

			m_strValidationErrorMessage =
@"Wpisz rok pomiędzy 1900 a 2099

Aby wyjść naciśnij klawisz Esc";
		}

		public PageYearField(Document doc, RectangleF r, Page p) : base(doc, r, p, "^[12][09][0-9][0-9]$")
		{
			m_type = FieldType.Year;

			m_strValidationErrorMessage =
@"Wpisz rok pomiędzy 1900 a 2099

Aby wyjść naciśnij klawisz Esc";
		}

		public PageYearField(Document doc, RectangleF r, Page p, bool validate) : base(doc, r, p, "")
		{
			m_type = FieldType.Year;

			m_strValidationErrorMessage =
@"Wpisz rok pomiędzy 1900 a 2099

Aby wyjść naciśnij klawisz Esc";
		}
	}
}
