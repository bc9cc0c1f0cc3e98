/*
 * Reads a delimited text file, splits it into lines, and turns each line into a cImportedData
 * using the column numbers set on the selected InvPiTemplate. Any template column left null
 * becomes -1. A field whose column is -1, or past the end of that line's fields, reads as an empty
 * string. Rows with both a barcode and a quantity become parsed records. Other rows go through a
 * fallback chosen by which date columns the template sets. Any exception is logged at low
 * severity, and the records gathered up to that point are returned.
 */
using BackOfficeV1_4.InvForms;
using Model;
using System;
using System.Collections.Generic;
using System.IO;

namespace BackOfficeV1_4.Helper_Classes
{
    public class cFile
    {
        public static List<cImportedData> ReadFile(string fileName, char delimiter, InvPiTemplate selectedTemplate)
        {
            List<cImportedData> rtnValue = new List<cImportedData>();

            try
            {
                FileStream fileStream = new FileStream(fileName, FileMode.Open, FileAccess.Read);

                StreamReader reader = new StreamReader(fileStream);
                string data = reader.ReadToEnd();
                // Only CRLF separates lines and blank lines are dropped, so a file with bare LF
                // line ends arrives here as one single line.
                string[] lines = data.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);

                // -1 stands for a column the template does not set, and the range checks below
                // treat it as absent.
                int colBarCode = (int)(selectedTemplate.ColNumBarcode ?? -1);
                int colQty = (int)(selectedTemplate.ColNumQty ?? -1);
                int colDate = (int)(selectedTemplate.ColNumDate ?? -1);
                int colDateTime = (int)(selectedTemplate.ColNumDateTime ?? -1);
                int colTime = (int)(selectedTemplate.ColNumTime ?? -1);

                if (lines.Length > 0)
                {
                    foreach (var line in lines)
                    {
                        string[] fields = line.Split(delimiter);

                        // Example: with the barcode in column 3 and a line of three fields, index
                        // 3 is out of range, so barCode is empty and the row takes the else
                        // branch.
                        string barCode = colBarCode > -1 && colBarCode < fields.Length ? fields[colBarCode] : "";
                        string qty = colQty > -1 && colQty < fields.Length ? fields[colQty] : "";
                        string invDate = colDate > -1 && colDate < fields.Length ? fields[colDate] : "";
                        string invTime = colTime > -1 && colTime < fields.Length ? fields[colTime] : "";
                        string dateTime = colDateTime > -1 && colDateTime < fields.Length ? fields[colDateTime] : "";

                        if (barCode != "" && qty != "")
                        {
                            int iQty = cConvert.ToInt(qty);
                            // Today is the default, but a date text that fails to parse makes
                            // TryParse set dtDateTime to DateTime.MinValue, not Today. A separate
                            // date and time pair wins over the combined column, and the two are
                            // joined with a space before parsing.
                            DateTime dtDateTime = DateTime.Today;
                            if (invDate != "" && invTime != "")
                                DateTime.TryParse(invDate + " " + invTime, out dtDateTime);
                            else if (dateTime != "")
                                DateTime.TryParse(dateTime, out dtDateTime);

                            rtnValue.Add(new cImportedData(barCode, iQty, dtDateTime));
                        }
                        else
                        {
                            // Rows lacking a barcode or quantity go to cImportedData as the raw
                            // line with the template's column numbers, or as read with today's
                            // date when the template has no date-time column.
                            if (selectedTemplate.ColNumDate != null && selectedTemplate.ColNumTime != null)
                                rtnValue.Add(new cImportedData(line, colDate, colTime, colBarCode, colQty, delimiter));
                            else if (selectedTemplate.ColNumDateTime != null)
                                rtnValue.Add(new cImportedData(line, colBarCode, colQty, colDateTime, delimiter));
                            else
                                rtnValue.Add(new cImportedData(barCode, cConvert.ToInt(qty), DateTime.Today));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The error is swallowed here, so callers get a partial or empty list rather than
                // an exception, as when the file cannot be opened.
                cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
            }
            return rtnValue;
        }
    }
}
