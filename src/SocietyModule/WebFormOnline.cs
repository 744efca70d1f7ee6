namespace SocietyModule
{
    /// <summary>
    /// An online entry form of the state web service, shown like its reports (key = form name).
    /// </summary>
    public class WebFormOnline : WebFormOnlineReport
    {
        public void getForm(string formName)
        {
            getReport(formName);
        }
    }
}
