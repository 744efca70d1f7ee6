using System.Windows.Forms;

// Screens that this version hides (their menu items are not visible and nothing in the program shows them)
// and whose code the first commit does not hold: the smallest declarations that let their callers compile.
namespace SocietyModule
{
    public class FormProgressBar : Form {}
    public class Milan : Form {}
}
