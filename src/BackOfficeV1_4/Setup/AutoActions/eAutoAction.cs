using System;
using System.Collections.Generic;

namespace BackOfficeV1_4
{
    /// <summary>What an auto action does; cAutoAction.RunAction dispatches on it.</summary>
    public enum eAutoActionType
    {
        PrintReport = 0,
        WebOrder = 1,
        ProcessArFinanceCharge = 2,
        SendFile = 3
    }

    /// <summary>How often an auto action runs: every TimeFrameVal minutes, hours or days.</summary>
    public enum eAutoActionTime
    {
        AbsoluteMinute = 0,
        AbsoluteHour = 1,
        AbsoluteDay = 2
    }

    /// <summary>What an auto action does with what it found.</summary>
    public enum ePrintAction
    {
        None = 0,
        Print = 1,
        Pdf = 2,
        Email = 3
    }

    /// <summary>The program an auto action belongs to; this head office runs the HeadOffice ones.</summary>
    public enum eProgramName
    {
        HeadOffice = 0,
        StoreBackOffice = 1
    }

    /// <summary>The display texts of eAutoActionType, in value order, for the edit form's list.</summary>
    public class eAutoActionType_s
    {
        public static List<string> _getList()
        {
            return new List<string>(Enum.GetNames(typeof(eAutoActionType)));
        }
    }

    /// <summary>The display texts of eAutoActionTime, in value order.</summary>
    public class eAutoActionTime_s
    {
        public static List<string> _getList()
        {
            return new List<string>(Enum.GetNames(typeof(eAutoActionTime)));
        }
    }

    /// <summary>The display texts of eProgramName, in value order.</summary>
    public class eProgramName_s
    {
        public static List<string> _getList()
        {
            return new List<string>(Enum.GetNames(typeof(eProgramName)));
        }
    }

    /// <summary>
    /// The display texts of ePrintAction, in value order; the edit form picks its tab by these
    /// exact texts.
    /// </summary>
    public class ePrintAction_s
    {
        public static List<string> _getList()
        {
            return new List<string> { "No Action", "Send to Printer", "Send to PDF", "Send to Email" };
        }
    }
}
