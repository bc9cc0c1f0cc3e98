/*
 * Passes stock-quantity updates through an XML file used as a one-shot hand-off.
 * WriteQtyUpdateToFile wraps a list of RealTimeQtyUpdate records in a RealTimeXml document under
 * the current company code and writes it to a fixed path. ReadQtyUpdateFromFile reads that file,
 * deletes it, deserializes it and flattens every update back into one list. Most failures are
 * logged and give empty results. A failed deserialize also shows a message box.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

using DevExpress.XtraEditors;


namespace BackOfficeV1_4.Helper_Classes
{
	internal class cQtyXml
	{
		static string fileFolder = @"C:\ProgramData\DaldaRix\";
		static string fileName = "QtyUpdateList_HO.xml";

        /// <summary>
        /// Returns null when deserialization fails, after showing the error message and stack trace
        /// to the user. The finally block still closes both readers after the successful return
        /// inside try.
        /// </summary>
        public static RealTimeXml ConvertToObject(string xml)
        {
            RealTimeXml xmlObj = null;
            StringReader stringReader = null;
            XmlTextReader reader = null;
            try
            {
                XmlSerializer serializer = new XmlSerializer(typeof(RealTimeXml));
                stringReader = new System.IO.StringReader(xml);
                reader = new XmlTextReader(stringReader);
                // With no resolver, the reader does not fetch external DTDs or entities referenced
                // by the XML.
                reader.XmlResolver = null;
                return (RealTimeXml)serializer.Deserialize(reader);
            }
            catch (Exception exX)
            {
                string msg = string.Format("Error During Convert. Message: {0}, StackTrace: {1}", exX.Message, exX.StackTrace);
                DevExpress.XtraEditors.XtraMessageBox.Show(msg);
                xmlObj = null;
            }
            finally
            {
                if (stringReader != null) stringReader.Close();
                if (reader != null) reader.Close();
            }

            return xmlObj;
        }

        /// <summary>
        /// Builds one RealTimeInvQtyUpdate holding the company code and the updates in list order.
        /// An empty list gives a zero-length QtyUpdate array. Any exception, including a null list,
        /// is logged and "" is returned.
        /// </summary>
        public static string ConvertToString(List<RealTimeQtyUpdate> qtyUpdateList)
        {
            string returnVal = "";

            try
            {
                RealTimeXml realTimeXml = new RealTimeXml();
                realTimeXml.InvQtyUpdate = new RealTimeInvQtyUpdate[1];
                RealTimeInvQtyUpdate invQtyUpdate = new RealTimeInvQtyUpdate();
                invQtyUpdate.CompanyCode = cConvert.ToInt64(cCompany.CompanyCode);
                invQtyUpdate.QtyUpdate = new RealTimeQtyUpdate[qtyUpdateList.Count];
                for (int i = 0; i < qtyUpdateList.Count; i++)
                {
                    invQtyUpdate.QtyUpdate[i] = qtyUpdateList[i];
                }
                realTimeXml.InvQtyUpdate[0] = invQtyUpdate;

                returnVal = ConvertToString(realTimeXml);
            }
            catch (Exception exX)
            {
                cDebug.DefaultExceptionLogging(exX, cDebug.LogSeverity.Low);
            }

            return returnVal;
        }

        /// <summary>
        /// Has no error handling of its own. Serializer exceptions reach the caller, and the list
        /// overload catches them.
        /// </summary>
        public static string ConvertToString(RealTimeXml xml)
        {
            string returnVal = "";

            StringWriter sw = new System.IO.StringWriter();
            XmlSerializer ser = new System.Xml.Serialization.XmlSerializer(typeof(RealTimeXml));
            ser.Serialize(sw, xml);

            returnVal = sw.ToString();

            return returnVal;
        }

        /// <summary>
        /// Returns an empty list when the file is missing, unreadable or not parseable. When
        /// ConvertToObject returns null, the InvQtyUpdate access throws, and the catch logs it.
        /// </summary>
        public static List<RealTimeQtyUpdate> ReadQtyUpdateFromFile()
		{
            List<RealTimeQtyUpdate> qtyUpdateList = new List<RealTimeQtyUpdate>();

            try
			{
				string fileSpec = fileFolder + fileName;

				//-----Check that File exists------
				bool isExists2 = System.IO.File.Exists(fileSpec);

				if (isExists2 == true)
				{
					FileStream fs1 = new FileStream(fileSpec, FileMode.Open, FileAccess.Read);
					StreamReader sr = new StreamReader(fs1);
					string xmlStr = sr.ReadToEnd();
					fs1.Flush();
					sr.Close();
					fs1.Close();
					// The file is deleted right after its text is read and before it is parsed, so
					// each written file is consumed by at most one read.
					System.IO.File.Delete(fileSpec);

					//-----Convert String to Object-----
					RealTimeXml xmlObj = ConvertToObject(xmlStr);

					if (xmlObj.InvQtyUpdate != null)
					{
						foreach (RealTimeInvQtyUpdate invQtyUpdate in xmlObj.InvQtyUpdate)
						{
							if (invQtyUpdate.QtyUpdate != null)
							{
								foreach (RealTimeQtyUpdate qtyUpdate in invQtyUpdate.QtyUpdate)
								{
                                    qtyUpdateList.Add(qtyUpdate);
								}
							}
						}
					}
				}
			}
			catch (Exception exX)
			{
				cDebug.DefaultExceptionLogging(exX, cDebug.LogSeverity.Low);
			}

            return qtyUpdateList;
        }

        /// <summary>
        /// Writes the document through an indented XmlTextWriter, so the result is pretty-printed.
        /// </summary>
        private static string XmlToString(System.Xml.XmlDocument xml)
		{
			//Used to convert Xml Document to string
			string retStr = "";

			StringWriter sw = new System.IO.StringWriter();
			System.Xml.XmlTextWriter xw = new System.Xml.XmlTextWriter(sw);
			xw.Formatting = System.Xml.Formatting.Indented;
			xml.WriteTo(xw);
			retStr = sw.ToString();

			return retStr;
		}

		public static void WriteQtyUpdateToFile(List<RealTimeQtyUpdate> qtyUpdateList)
		{
			try
			{
                // If conversion fails, ConvertToString has already logged it and returns "", and
                // that empty string is what gets written.
                string xmlStr = ConvertToString(qtyUpdateList);
                string fileSpec = fileFolder + fileName;
                cXmlOutput.OutputXmlSlim(xmlStr, fileSpec, false);
            }
			catch(Exception exX)
			{
				cDebug.DefaultExceptionLogging(exX, cDebug.LogSeverity.Low);
			}
		}
	}
}
