// Temporary, until the main window's hidden screens (SocietyModule/HiddenScreens.cs) are in main: delete then.
namespace SocietyModule
{
    public class FarmerReportForm : System.Windows.Forms.Form {}
}
