/*
 * Holds two fixed strings for web order cancellation: the confirmation text, built as three lines
 * joined with Environment.NewLine, and a banner marking an order as cancelled. Both are static
 * read-only properties with no state.
 */
using Model;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using System;
using System.Data.SqlClient;
using Dapper;
using System.Device.Location;
using System.Drawing.Imaging;
using Newtonsoft.Json;
using Microsoft.SqlServer.Management.Smo;
using MailChimp.Net.Models;
using MailChimp.Net;

namespace BackOfficeV1_4.Helper_Classes
{
    public class cWebOrderHelper
    {
        public static string CancelOrderPrompt
        {
            get
            {
                string m;

                m = $"All refunds/voids need to be done through the webstore.";
                m += Environment.NewLine + $"This action does not effect payments/website.";
                m += Environment.NewLine + $"Are you sure you want to cancel this order?";

                return m;
            }
        }

        public static string CancelledOrder
        {
            get
            {
                return "******CANCELLED***ORDER******";
            }
        }
    }
}
