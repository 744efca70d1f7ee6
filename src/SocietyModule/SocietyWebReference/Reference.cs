namespace SocietyModule.SocietyWebReference {
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void ChkBuyerPrevDOCompletedStatusCompletedEventHandler(object sender, ChkBuyerPrevDOCompletedStatusCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void ChkPrevDOCompletedStatusCompletedEventHandler(object sender, ChkPrevDOCompletedStatusCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void ChkPrevTOCompletedStatusCompletedEventHandler(object sender, ChkPrevTOCompletedStatusCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getAntarYuktkarwaihStatusCompletedEventHandler(object sender, getAntarYuktkarwaihStatusCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getDMOGodownMasterCompletedEventHandler(object sender, getDMOGodownMasterCompletedEventArgs e);
}
