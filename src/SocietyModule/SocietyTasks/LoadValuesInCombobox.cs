/*
 * Declares an internal class with no members; it holds no state and runs no code.
 */
using System.Windows.Forms;

namespace SocietyModule.SocietyTasks
{
	internal class LoadValuesInCombobox
	{
	}
}
