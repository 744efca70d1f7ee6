/*
 * Keeps application-wide settings in static fields that any code may assign: the current district,
 * society, purchase centre, officers, rate values and date windows. Each value is exposed through
 * a read-only static property. Nothing here loads or checks the values. Until something assigns
 * them the strings are null and the dates are DateTime.MinValue, so readers must run after the
 * code that fills them. The state is process-wide, and each getter returns the field as it stands
 * at the moment of the call.
 */
using System;
public static class GlobalValue
{
    /// <summary>
    /// Assigning these public fields is the only way to set the values; the get-prefixed properties
    /// below only read them back.
    /// </summary>
    public static string _District_ID;
    public static string _District_Name;
    public static string _SocietyCode;
    public static string _SocietyName;
    public static string _PC_Id;
    public static string _PC_NAME;
    public static string _SocietyFullName;
    public static string _VersionNo;
    public static string _ApproxPurchaseQty;
    public static string _AveragePaddy;
    public static string _AvgPaddyMaize;
    public static string _MaizePurchase;
    public static string _SupervisorName;
    public static string _SupervisorMobileNo;
    public static string _ManagerName;

    // Date Parameter for Plock
    public static DateTime _PaddyStartDate;
    public static DateTime _PaddyLastDate;
    public static DateTime _MaizeStartDate;
    public static DateTime _MaizeLastDate;
    public static DateTime _LinkingEnDDate;
    public static DateTime _BeejNigamStartDate;
    public static DateTime _BeejNigamEndDate;

    /// <summary>
    /// Rates are held as text, not numbers, so any arithmetic needs parsing by whoever reads them.
    /// </summary>
    public static string _MSPMOTA;
    public static string _MSPPATLA;
    public static string _MSPSARNA;
    public static string _MSPMAIZE;
    public static string _PaddyLock;
    public static string _TokenKey;
    public static string _TokenPage;
    public static string _GatepassPage;

    /// <summary>
    /// Each property returns its field directly with no default applied, so a date never assigned
    /// reads as DateTime.MinValue.
    /// </summary>
    public static DateTime getLinkingEnDDate
    {
        get { return _LinkingEnDDate; }
    }

    public static DateTime getPaddyStartDate
    {
        get { return _PaddyStartDate; }
    }

    public static DateTime getPaddyLastDate
    {
        get { return _PaddyLastDate; }
    }

    public static DateTime getMaizeStartDate
    {
        get { return _MaizeStartDate; }
    }

    public static DateTime getMaizeLastDate
    {
        get { return _MaizeLastDate; }
    }

    public static string getPaddyLock
    {
        get { return _PaddyLock; }
    }

    public static string getTokenKey
    {
        get { return _TokenKey; }
    }

    public static string getMSPMOTA
    {
        get { return _MSPMOTA; }
    }
    public static string getMSPPATLA
    {
        get { return _MSPPATLA; }
    }
    public static string getMSPSARNA
    {
        get { return _MSPSARNA; }
    }
    public static string getMSPMAIZE
    {
        get { return _MSPMAIZE; }
    }
    public static string getManagerName
    {
        get { return _ManagerName; }
    }
    public static string getSupervisorMobileNo
    {
        get { return _SupervisorMobileNo; }
    }
    public static string getSupervisorName
    {
        get { return _SupervisorName; }
    }

    /// <summary>
    /// The getter names do not always mirror the field names: this one returns _District_ID,
    /// getSocietyID returns _SocietyCode and getAVGMaize returns _AvgPaddyMaize.
    /// </summary>
    public static string getDISTID
    {
        get { return _District_ID; }
    }
    /// <summary>
    /// Returns the raw _TokenPage text; interpreting it is left to the caller.
    /// </summary>
    public static string getTokenPageAllow
    {
        get { return _TokenPage; }
    }
    public static string getGatePassPageAllow
    {
        get { return _GatepassPage; }
    }
    public static string getDistName
    {
        get { return _District_Name; }
    }

    public static string getSocietyID
    {
        get { return _SocietyCode; }
    }
    public static string getSocName
    {
        get { return _SocietyName; }
    }
    public static string getSocFullname
    {
        get { return _SocietyFullName; }
    }
    public static string getVersionNo
    {
        get { return _VersionNo; }
    }
    public static string getApproxPurchaseQty
    {
        get { return _ApproxPurchaseQty; }
    }



    public static string getPCID
    {
        get { return _PC_Id; }
    }

    public static string getPCNAME
    {
        get { return _PC_NAME; }
    }



    public static string getAVGPaddy
    {
        get { return _AveragePaddy; }
    }
    public static string getAVGMaize
    {
        get { return _AvgPaddyMaize; }
    }
    public static string getMaizePurchase
    {
        get { return _MaizePurchase; }
    }

    /// <summary>
    /// This start and end pair, like the other date pairs, is read independently, and nothing here
    /// requires the start to precede the end.
    /// </summary>
    public static DateTime getBeejNigamStartDate
    {
        get { return _BeejNigamStartDate; }
    }
    public static DateTime getBeejNigamEndDate
    {
        get { return _BeejNigamEndDate; }
    }
}
