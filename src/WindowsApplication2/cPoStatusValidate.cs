/*
 * Builds a fixed list of status filter entries: each holds a status string and an include flag
 * that starts true, and the closed, cancelled and combined statuses also get a date window
 * reaching back 30 days.
 */
using System;
using System.Collections.Generic;

namespace WindowsApplication2
{
    public class cPoStatusValidate
    {
        public cPoStatusValidate(string status)
        {
            isInclude = true;
            Status = status;
            if (status == cPoHelper.Status_Closed || status == cPoHelper.Status_Cancelled || status == cPoHelper.Status_Combined)
            {
                // dateEnd takes midnight 30 days before today and dateStart the current moment;
                // every other status leaves both null.
                dateEnd = DateTime.Today.AddDays(-30);
                dateStart = DateTime.Now;
            }
        }

        public DateTime? dateEnd { get; set; }
        public DateTime? dateStart { get; set; }

        public bool isInclude { get; set; }

        public string Status { get; set; }


        public static List<cPoStatusValidate> buildList()
        {
            var res = new List<cPoStatusValidate>();
            res.Add(new cPoStatusValidate(cPoHelper.Status_Open));
            res.Add(new cPoStatusValidate(cPoHelper.Status_Planned));   
            // The literal keeps its trailing spaces as part of the status text.
            res.Add(new cPoStatusValidate("Shipped   "));
            res.Add(new cPoStatusValidate(cPoHelper.Status_Closed));
            res.Add(new cPoStatusValidate(cPoHelper.Status_Cancelled));
            res.Add(new cPoStatusValidate(cPoHelper.Status_Combined));

            return res;
        }
    }
}
