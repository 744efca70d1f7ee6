// Temporary, until the main window's hidden screens (h/mdi's SocietyModule/HiddenScreens.cs, which declares it) are in main: delete then.
namespace SocietyModule
{
    public class FarmerReportForm : System.Windows.Forms.Form {}
}
