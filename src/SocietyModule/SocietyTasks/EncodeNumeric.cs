/*
 * Scrambles a string of digits by splitting it into two halves, reversing each half and swapping
 * every digit for a fixed punctuation symbol. decodeNumericString undoes these steps in the
 * opposite order. ReverseWordChar is a separate helper that reverses the order of space-separated
 * words.
 */
using System.Text;

namespace SocietyModule.SocietyTasks
{
	internal class EncodeNumeric
	{
		public static string encodeNumericString(string str)
		{
			int length = str.Length;
			// The first half gets length/2 characters, so an odd length leaves it shorter: "12345"
			// splits into "12" and "345". Encoding keeps the length, so decoding splits at the
			// same point.
			string text = ((length < 2) ? "" : str.Substring(0, length / 2));
			string text2 = str.Substring(length / 2);
			text = reverseString(text);
			text2 = reverseString(text2);
			text = symbolizeNumericString(text);
			text2 = symbolizeNumericString(text2);
			return text + text2;
		}

		private static char getSymbolForNumber(char digit)
		{
			// A non-digit becomes '~', which getNumberForSymbol maps to '|', so such characters do
			// not survive a round trip.
			char result = '~';
			switch (digit)
			{
			case '0':
				result = '@';
				break;
			case '1':
				result = '(';
				break;
			case '2':
				result = ')';
				break;
			case '3':
				result = '%';
				break;
			case '4':
				result = '#';
				break;
			case '5':
				result = '^';
				break;
			case '6':
				result = '$';
				break;
			case '7':
				result = '*';
				break;
			case '8':
				result = '&';
				break;
			case '9':
				result = '!';
				break;
			}
			return result;
		}

		private static char getNumberForSymbol(char symbol)
		{
			char result = '|';
			switch (symbol)
			{
			case '@':
				result = '0';
				break;
			case '(':
				result = '1';
				break;
			case ')':
				result = '2';
				break;
			case '%':
				result = '3';
				break;
			case '#':
				result = '4';
				break;
			case '^':
				result = '5';
				break;
			case '$':
				result = '6';
				break;
			case '*':
				result = '7';
				break;
			case '&':
				result = '8';
				break;
			case '!':
				result = '9';
				break;
			}
			return result;
		}

		public static string ReverseWordChar(string s)
		{
			int length = s.Length;
			int num = 0;
			int num2 = 0;
			StringBuilder stringBuilder = new StringBuilder();
			int num3 = length - 1;
			// Scans from the end; at each space it appends the word after it plus one space. The
			// leading word is added after the loop. "ab cd ef" becomes "ef cd ab", and repeated
			// spaces are kept as empty words.
			for (num = length - 1; num >= 0; num--)
			{
				if (s[num] == ' ')
				{
					num2 = num + 1;
					while (num2 <= num3)
					{
						stringBuilder.Append(s[num2++]);
					}
					num3 = num - 1;
					stringBuilder.Append(' ');
				}
			}
			for (num2 = 0; num2 <= num3; num2++)
			{
				stringBuilder.Append(s[num2]);
			}
			return stringBuilder.ToString();
		}

		public static string reverseString(string str)
		{
			int length = str.Length;
			string text = "";
			if (length > 0)
			{
				for (int num = length - 1; num >= 0; num--)
				{
					text += str[num];
				}
			}
			return text;
		}

		public static string symbolizeNumericString(string str)
		{
			string text = "";
			int num = str.Length;
			for (int i = 0; i < num; i++)
			{
				text += getSymbolForNumber(str[i]);
			}
			return text;
		}

		public static string digitizeSymbolString(string str)
		{
			string text = "";
			int num = str.Length;
			for (int i = 0; i < num; i++)
			{
				text += getNumberForSymbol(str[i]);
			}
			return text;
		}

		/// <summary>
		/// Digitizes before reversing, the mirror of encodeNumericString: "@)%)" gives "02" and
		/// "32", which reverse to "20" and "23", making "2023".
		/// </summary>
		public static string decodeNumericString(string str)
		{
			int length = str.Length;
			string text = ((length < 2) ? "" : str.Substring(0, length / 2));
			string text2 = str.Substring(length / 2);
			text = digitizeSymbolString(text);
			text2 = digitizeSymbolString(text2);
			text = reverseString(text);
			text2 = reverseString(text2);
			return text + text2;
		}
	}
}
