/*
 * Password strength levels valued from Blank (0) to VeryStrong (5), so integer comparison ranks
 * them.
 */
namespace Data
{
    public enum PasswordStrength
    {
        Blank = 0,
        VeryWeak = 1,
        Weak = 2,
        Medium = 3,
        Strong = 4,
        VeryStrong = 5,
    }
}
