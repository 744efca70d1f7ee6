/*
 * Static KeyPress helpers. Each accepts a fixed set of characters and marks every other key as
 * handled, so the text box ignores it.
 */
using System.Windows.Forms;

namespace Data
{
	// KeyPress filters: a refused key is marked Handled; Backspace always passes.
	public class NumChkClass
	{
		public static void OnlyNumcheck(KeyPressEventArgs e)
		{
			e.Handled = !(char.IsDigit(e.KeyChar) || e.KeyChar == '\b');
		}

		/// <summary>
		/// Accepts '.' on every press, because only the key is seen and not the text; "1.2.3"
		/// passes.
		/// </summary>
		public static void Numcheck(KeyPressEventArgs e)
		{
			e.Handled = !(char.IsDigit(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == '\b');
		}

		public static void OnlyChar(KeyPressEventArgs e)
		{
			// IsLetter accepts any Unicode letter, not just A to Z.
			e.Handled = !(char.IsLetter(e.KeyChar) || e.KeyChar == ' ' || e.KeyChar == '\b');
		}

		public static void OnlyCharAndNumcheck(KeyPressEventArgs e)
		{
			e.Handled = !(char.IsLetterOrDigit(e.KeyChar) || e.KeyChar == ' ' || e.KeyChar == '\b');
		}

		public static void OnlyCharAndNumcheckWithForwadSlash(KeyPressEventArgs e)
		{
			e.Handled = !(char.IsLetterOrDigit(e.KeyChar) || e.KeyChar == ' ' || e.KeyChar == '/' || e.KeyChar == '\b');
		}
	}
}
