namespace Data
{
	public class PasswordStrength1
	{
		// True when a khasra number holds a character other than letters, digits, space and / - , .
		public static bool KhasaraAllowSpecialChar(string khasra)
		{
			foreach (char c in khasra)
				if (!(char.IsLetterOrDigit(c) || " /-,.".IndexOf(c) >= 0)) return true;
			return false;
		}
	}
}
