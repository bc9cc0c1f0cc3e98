/*
 * Sends debug text to IdeaBlade's TraceFns.WriteLineIf, which writes a line only when its
 * condition is true. Each category method adds a tag such as "Ping - " and chooses that condition:
 * its own flag on Settings.DebugSettings.Default, the shared General flag, or a constant true.
 * Timed variants pass the text and a start value through cString.ToTimeDuration, and most DateTime
 * forms return DateTime.Now so calls can be chained. The class keeps no state, and flags are read
 * again on every call.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;
using IdeaBlade.Util;
using WindowsApplication2.Settings;

namespace WindowsApplication2.Helper_Classes
{
	public class cDebug
	{
		//General logging area
		//This handles all debug to the output window all in one area.
		public static void log(string comment, bool trigger) {
			// Base writer that most tagged methods reach: with the Async flag off,
			// log_Async("Loaded") writes nothing, and with it on the line written here is "Async -
			// Loaded".
			TraceFns.WriteLineIf(trigger, comment);
		}

		/// <summary>
		/// Same gate, but the line written is whatever cString.ToTimeDuration builds from the
		/// comment and start time.
		/// </summary>
		public static void log(string comment, DateTime startTime, bool trigger) {
			TraceFns.WriteLineIf(trigger, cString.ToTimeDuration(comment, startTime));
		}
		
		public static void log(string comment, TimeSpan startTime, bool trigger) {
			TraceFns.WriteLineIf(trigger, cString.ToTimeDuration(comment, startTime));
		}

		public static void log_Async(string comment) {
			comment = "Async - " + comment;
			log(comment,Settings.DebugSettings.Default.Async);
		}

		/// <summary>
		/// The time is taken after the write and returned, so passing it as startTime to the next
		/// timed call measures each step on its own rather than from the first.
		/// </summary>
		public static DateTime log_Async(string comment, DateTime startTime) {
			log_Async(cString.ToTimeDuration(comment, startTime));
			return DateTime.Now;
		}

		/// <summary>
		/// AutoTransfer has no settings flag, so these messages are always written.
		/// </summary>
		public static void log_AutoTransfer(string comment) {
			comment = "AutoTransfer - " + comment;
			log(comment, true);
		}
		public static DateTime log_AutoTransfer(string comment, DateTime startTime) {
			log_AutoTransfer(cString.ToTimeDuration(comment, startTime));
			return DateTime.Now;
		}
		public static DateTime log_AutoTransfer(string comment, TimeSpan startTime) {
			log_AutoTransfer(cString.ToTimeDuration(comment, startTime));
			return DateTime.Now;
		}

		public static void log_Connection(string comment) {
			comment = "Connection - " + comment;
			log(comment, Settings.DebugSettings.Default.Connection);
		}

		public static DateTime log_Connection(string comment, DateTime startTime) {
			log_Connection(cString.ToTimeDuration(comment, startTime));
			return DateTime.Now;
		}

		public static void log_CustomerEdit(string comment) {
			comment = "CustomerEdit - " + comment;
			log(comment, true);
		}

		public static DateTime log_CustomerEdit(string comment, DateTime startTime) {
			log_CustomerEdit(cString.ToTimeDuration(comment, startTime));
			return DateTime.Now;
		}

		public static void log_CustomerList(string comment) {
			comment = "Customer List - " + comment;
			log(comment, Settings.DebugSettings.Default.CustomerList);
		}

		public static DateTime log_CustomerList(string comment, DateTime startTime) {
			log_CustomerList(cString.ToTimeDuration(comment, startTime));
			return DateTime.Now;
		}

		public static void log_Dashboard(string comment) {
			comment = "Dashboard - " + comment;
			log(comment, Settings.DebugSettings.Default.Dashboard);
		}

		public static DateTime log_Dashboard(string comment, DateTime startTime) {
			log_Dashboard(cString.ToTimeDuration(comment, startTime));
			return DateTime.Now;
		}

		/// <summary>
		/// The untimed form is gated by the General flag, while the timed form below uses the
		/// EditItem flag, so the two are switched on separately.
		/// </summary>
		public static void log_EditItem(string comment) {
			comment = "EditItem - " + comment;
			TraceFns.WriteLineIf(Settings.DebugSettings.Default.General, comment);
		}

		/// <summary>
		/// The tag is added before cString.ToTimeDuration runs here, whereas most other timed
		/// methods tag its output by calling their untimed form.
		/// </summary>
		public static DateTime log_EditItem(string comment, DateTime startTime) {
			comment = "EditItem - " + comment;
			TraceFns.WriteLineIf(Settings.DebugSettings.Default.EditItem, cString.ToTimeDuration(comment, startTime));
			return DateTime.Now;
		}

		/// <summary>
		/// Without a trigger the exception is always written.
		/// </summary>
		public static void log_ExMessage(Exception ex, string source) {
			log_ExMessage(ex, source, true);
		}

		public static void log_ExMessage(Exception ex, string source, bool trigger) {
			// The {2} placeholder comes first so the source heads the message even though it is
			// the last format argument, and Message and StackTrace follow on their own lines.
			string aMessage = "{2}";
			aMessage += Environment.NewLine + "Message: {0}";
			aMessage += Environment.NewLine + "StackTrace: {1}";
			string aStackTrace = ex.StackTrace;
			// An exception that was created but never thrown has no stack trace, so the current
			// call stack is used, which shows where logging ran rather than where the error arose.
			if(aStackTrace==null||aStackTrace=="") aStackTrace = Environment.StackTrace; //This might not produce anything
			// The source text is passed as a format argument, so braces in it are written as they are.
			aMessage = string.Format(aMessage,ex.Message,aStackTrace,source);
			log(aMessage, trigger);
		}

		/// <summary>
		/// No tag is added, and this method, the untimed EditItem form and the InvList, PO and
		/// ReceivePO methods all follow the General flag, so switching it on enables all of them.
		/// </summary>
		public static void log_General(string comment) {
			TraceFns.WriteLineIf(Settings.DebugSettings.Default.General, comment);
		}

		public static DateTime log_General(string comment,DateTime startTime) {
			log_General(cString.ToTimeDuration(comment, startTime));
			return DateTime.Now;
		}

		/// <summary>
		/// Unlike the DateTime form, this TimeSpan form returns nothing, so it cannot be chained.
		/// </summary>
		public static void log_General(string comment,TimeSpan startTime) {
			TraceFns.WriteLineIf(Settings.DebugSettings.Default.General, cString.ToTimeDuration(comment, startTime));
		}

		public static void log_InvList(string comment) {
			comment = "InvList - " + comment;
			log(comment, Settings.DebugSettings.Default.General);
		}

		public static DateTime log_InvList(string comment, DateTime startTime) {
			log_InvList(cString.ToTimeDuration(comment, startTime));
			return DateTime.Now;
		}

		public static void log_InvManagement(string comment) {
			comment = "Inventory Management - " + comment;
			log(comment, true);
		}

		public static DateTime log_InvManagement(string comment, DateTime startTime) {
			log_InvManagement(cString.ToTimeDuration(comment, startTime));
			return DateTime.Now;
		}

		public static void log_InvPMargin(string comment) {
			comment = "InvPMargin - " + comment;
			log(comment, Settings.DebugSettings.Default.InvPMargin);
		}
		public static void log_Ping(string comment) {
			comment = "Ping - " + comment;
			log(comment, Settings.DebugSettings.Default.Ping);
		}

		public static void log_PO(string comment) {
			comment = "PO - " + comment;
			log(comment, Settings.DebugSettings.Default.General);
		}
		public static DateTime log_PO(string comment, DateTime startTime) {
			log_PO(cString.ToTimeDuration(comment, startTime));
			return DateTime.Now;
		}

		public static void log_PO(string comment, TimeSpan timeSpan) {
			TimeSpan startTime = timeSpan;
			log_PO(cString.ToTimeDuration(comment, startTime));
		}

		public static void log_ProgramUpdate(string comment) {
			comment = "ProgramUpdate - " + comment;
			log(comment, Settings.DebugSettings.Default.ProgramUpdate);
		}


		public static void log_QbLink(string comment) {
			comment = "QBLink - " + comment;
			log(comment, true);
		}

		public static void log_ReceivePO(string comment) {
			comment = "ReceivePO - " + comment;
			log(comment, Settings.DebugSettings.Default.General);
		}

		public static DateTime log_ReceivePO(string comment, DateTime startTime) {
			log_ReceivePO(cString.ToTimeDuration(comment, startTime));
			return DateTime.Now;
		}

		public static void log_RemoveEntity(string comment) {
			comment = "RemoveEntity - " + comment;
			log(comment, Settings.DebugSettings.Default.RemoveEntity);
		}

		/// <summary>
		/// Reports has only timed forms, and both are gated by the Reports flag.
		/// </summary>
		public static DateTime log_Reports(string comment, DateTime startTime) {
			comment = "Reports - " + comment;
			TraceFns.WriteLineIf(Settings.DebugSettings.Default.Reports, cString.ToTimeDuration(comment, startTime));
			return DateTime.Now;
		}

		public static void log_Reports(string comment, TimeSpan startTime) {
			comment = "Reports - " + comment;
			TraceFns.WriteLineIf(Settings.DebugSettings.Default.Reports, cString.ToTimeDuration(comment, startTime));
		}

		public static void log_SavingDebug(string comment) {
			comment = "SavingDebug - " + comment;
			log(comment, Settings.DebugSettings.Default.SavingDebug);
		}

		//Logs TRANSFER data
		public static void log_Transfer(string comment) {
			comment = "Transfer - " + comment;
			log(comment, true);
		}

		/// <summary>
		/// Goes through the base timed writer with a constant true and, unlike most other DateTime
		/// forms, returns nothing.
		/// </summary>
		public static void log_Transfer(string comment,DateTime startTime) {
			comment = "Transfer - " + comment;
			log(comment, startTime, true);
		}

		/// <summary>
		/// Writes unconditionally with no tag.
		/// </summary>
		public static void log_True(string comment) {
			TraceFns.WriteLineIf(true, comment);
		}

		/// <summary>
		/// Validation messages are always written, straight to TraceFns rather than through log.
		/// </summary>
		public static void log_Validation(string comment) {
			comment = "Validation - " + comment;
			TraceFns.WriteLineIf(true, comment);
		}

	}
}
