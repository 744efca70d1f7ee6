/*
 * Turns a date string into a short code and back. The year goes through EncodeNumeric's
 * digit-to-symbol scramble, the month becomes one letter, and the day is written in hexadecimal.
 */
using System;

namespace SocietyModule.SocietyTasks
{
	internal class EncodeDate
	{
		public static string encodeDate(string date)
		{
			int day = Convert.ToDateTime(date).Day;
			int month = Convert.ToDateTime(date).Month;
			int year = Convert.ToDateTime(date).Year;
			string text = day.ToString("X");
			string charForMonth = getCharForMonth(month);
			string text2 = EncodeNumeric.encodeNumericString(year.ToString());
			// Example: 25 March 2023 gives year "@)%)", month "M" and day "19" (hex of 25), joined
			// as "@)%)M19".
			return text2 + charForMonth + text;
		}

		/// <summary>
		/// Assumes a four-character year code at the front, so only four-digit years decode
		/// correctly. "@)%)M19" returns "25/3/2023", in day/month/year order with no zero padding.
		/// </summary>
		public static string decodeDate(string date)
		{
			string text = date.Substring(0, 4);
			string text2 = date.Substring(4, 1);
			string text3 = date.Substring(5);
			int num = Convert.ToInt32(text3, 16);
			int monthForChar = getMonthForChar(text2);
			text = EncodeNumeric.decodeNumericString(text);
			return num + "/" + monthForChar + "/" + text;
		}

		private static string getCharForMonth(int month)
		{
			// DateTime months are 1–12, so the "B" default is not reached from encodeDate.
			string result = "B";
			switch (month)
			{
			case 1:
				result = "J";
				break;
			case 2:
				result = "F";
				break;
			case 3:
				result = "M";
				break;
			case 4:
				result = "A";
				break;
			case 5:
				result = "Y";
				break;
			case 6:
				result = "U";
				break;
			case 7:
				result = "L";
				break;
			case 8:
				result = "G";
				break;
			case 9:
				result = "S";
				break;
			case 10:
				result = "O";
				break;
			case 11:
				result = "N";
				break;
			case 12:
				result = "D";
				break;
			}
			return result;
		}

		private static int getMonthForChar(string letter)
		{
			// An unknown letter yields month 0.
			int result = 0;
			switch (letter)
			{
			case "J":
				result = 1;
				break;
			case "F":
				result = 2;
				break;
			case "M":
				result = 3;
				break;
			case "A":
				result = 4;
				break;
			case "Y":
				result = 5;
				break;
			case "U":
				result = 6;
				break;
			case "L":
				result = 7;
				break;
			case "G":
				result = 8;
				break;
			case "S":
				result = 9;
				break;
			case "O":
				result = 10;
				break;
			case "N":
				result = 11;
				break;
			case "D":
				result = 12;
				break;
			}
			return result;
		}
	}
}
