// Temporary, until the main window's pieces compile (pending/mdi.props): what Data/DOpration.4.cs needs of it.
namespace SocietyModule
{
    public partial class SocietyModuleMDI : System.Windows.Forms.Form
    {
        public void UpdateMultipleTokenActive() {}
    }
}
