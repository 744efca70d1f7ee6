/*
 * Turns a rupee amount into words by splitting it into rupees and paise and naming each part with
 * the recursive crore, lakh, thousand and hundred grouping.
 */
using System;
using DataAccess;

namespace Data
{
	// Amount in words, Indian system: "Rupees One Lakh Twenty Thousand and Fifty Paise Only".
	public class NumberToEnglish
	{
		static string[] ones = { "Zero", "One", "Two", "Three", "Four", "Five", "Six", "Seven", "Eight", "Nine", "Ten",
			"Eleven", "Twelve", "Thirteen", "Fourteen", "Fifteen", "Sixteen", "Seventeen", "Eighteen", "Nineteen" };
		static string[] tens = { "", "", "Twenty", "Thirty", "Forty", "Fifty", "Sixty", "Seventy", "Eighty", "Ninety" };

		public string changeCurrencyToWords(string amount)
		{
			return changeCurrencyToWords(Common.getNumber(amount));
		}

		public string changeCurrencyToWords(double amount)
		{
			// Math.Round rounds halves to even, so 0.125 gives 12 paise. For example, 1234.05
			// gives 123405 paise, which reads Rupees One Thousand Two Hundred Thirty Four and Five
			// Paise Only.
			long paise = (long)Math.Round(amount * 100);
			string words = "Rupees " + inWords(paise / 100);
			if (paise % 100 > 0)
				words += " and " + inWords(paise % 100) + " Paise";
			return words + " Only";
		}

		static string inWords(long n)
		{
			// The crore count itself recurses, so 1000000000 reads One Hundred Crore.
			if (n >= 10000000) return join(inWords(n / 10000000) + " Crore", n % 10000000);
			if (n >= 100000) return join(inWords(n / 100000) + " Lakh", n % 100000);
			if (n >= 1000) return join(inWords(n / 1000) + " Thousand", n % 1000);
			if (n >= 100) return join(ones[n / 100] + " Hundred", n % 100);
			if (n >= 20) return join(tens[n / 10], n % 10);
			return ones[n];
		}

		static string join(string head, long rest)
		{
			// Dropping a zero remainder keeps "Zero" from being appended; a whole amount of zero
			// still reads Rupees Zero Only.
			return rest == 0 ? head : head + " " + inWords(rest);
		}
	}
}
