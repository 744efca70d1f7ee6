/*
 * Checks a digit string by stepping a running value through two fixed lookup tables, starting from
 * the rightmost digit.
 */
namespace Data
{
	// The Verhoeff check digit test an Aadhaar number passes: true when the digits check out.
	public class Verhoff
	{
		static readonly int[,] d = {
			{0,1,2,3,4,5,6,7,8,9}, {1,2,3,4,0,6,7,8,9,5}, {2,3,4,0,1,7,8,9,5,6}, {3,4,0,1,2,8,9,5,6,7}, {4,0,1,2,3,9,5,6,7,8},
			{5,9,8,7,6,0,4,3,2,1}, {6,5,9,8,7,1,0,4,3,2}, {7,6,5,9,8,2,1,0,4,3}, {8,7,6,5,9,3,2,1,0,4}, {9,8,7,6,5,4,3,2,1,0} };
		static readonly int[,] p = {
			{0,1,2,3,4,5,6,7,8,9}, {1,5,7,6,2,8,3,0,9,4}, {5,8,0,3,7,9,6,1,4,2}, {8,9,1,6,0,4,3,5,2,7},
			{9,4,5,3,1,2,6,8,7,0}, {4,2,8,6,5,7,3,9,0,1}, {2,7,9,3,8,0,6,4,1,5}, {7,0,4,6,9,1,3,2,5,8} };

		public static bool validateVerhoeff(string num)
		{
			int c = 0;
			for (int i = 0; i < num.Length; i++)
			{
				// Reads digits from the right, and any character that is not a digit fails the
				// check at once.
				int digit = num[num.Length - 1 - i] - '0';
				if (digit < 0 || digit > 9) return false;
				// The row of p cycles with the position as i % 8, and its result moves the running
				// value through d.
				c = d[c, p[i % 8, digit]];
			}
			// An empty string is rejected. Otherwise the string passes only when the running value
			// ends at 0.
			return num.Length > 0 && c == 0;
		}
	}
}
