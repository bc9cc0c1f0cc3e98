/*
 * Rebuilds the local head-office database. UpdateLocalDb deletes the local RealTime_HO.mdf,
 * fetches an empty database file over FTP in its place and attaches it to the LocalDB default
 * instance as RealTime_HO. Update is the entry point that runs this and logs the outcome. FKeys
 * and RemoveForeignKeysFromLocalDb are separate helpers that list every foreign-key constraint
 * reachable through the ChangeSettings.ViewKey() connection and drop them in one batch; nothing in
 * this class calls them.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Net;
using System.IO;
using System.Windows.Forms;
using System.Collections.Generic;
using AppHelper;
using System.Text;

namespace BackOfficeV1_4.Helper_Classes
{
	class cUpdateLocalDb
	{
		public const string ftpFolderBase = "ftp://files.example/modelUpdates/BackOfficeV1_4/Database";

		/// <summary>
		/// Holds the text of the last run so it outlives the call; only Update writes it.
		/// </summary>
		private static string localDbUpdateResult;

		public static void Update()
		{
			// UpdateLocalDb returns either false or a message string. This text is therefore
			// "False" after a failure that returned early, and the accumulated status lines
			// otherwise.
			localDbUpdateResult = UpdateLocalDb().ToString();
			 
			string msg = "Update Result: " + Environment.NewLine + localDbUpdateResult;
			cDebug.log_General(msg);
		}


		public static Dictionary<string, string> FKeys()
		{
			var fKeys = new Dictionary<string, string>();

			string query = $@"SELECT TABLE_NAME, CONSTRAINT_NAME FROM INFORMATION_SCHEMA.TABLE_CONSTRAINTS WHERE CONSTRAINT_TYPE = 'FOREIGN KEY'";

			try
			{
				using (SqlConnection conn = new SqlConnection(ChangeSettings.ViewKey()))
				{
					conn.Open();

					using (SqlCommand cmd = new SqlCommand(query, conn))
					{
						SqlDataReader reader = cmd.ExecuteReader();
						if (reader.HasRows)
						{
							while (reader.Read())
							{
								var tblName = reader.GetString(0);
								var fKeyName = reader.GetString(1);
								// Keyed by constraint name, with the table as value. A repeated
								// constraint name makes Add throw, which the catch logs before
								// returning the keys gathered so far.
								fKeys.Add(fKeyName, tblName);
							}
						}
						else
						{
							Console.WriteLine("No rows found.");
						}
						reader.Close();
					}
				}

				return fKeys;
			}
			catch (Exception ex)
			{
				cDebug.log_Exception(ex);
				return fKeys;
			}
		}
		public static bool RemoveForeignKeysFromLocalDb()
		{
			try
			{
				var keysToReMove = FKeys();
				var sb = new StringBuilder();
				foreach (var key in keysToReMove)
				{
					// Doubling ] keeps each name inside its T-SQL bracket quoting; all statements
					// run as a single batch below.
					sb.AppendLine($@"ALTER TABLE [{key.Value.Replace("]", "]]")}] DROP CONSTRAINT [{key.Key.Replace("]", "]]")}]");
				}
				var query = sb.ToString();
				using (SqlConnection conn = new SqlConnection(ChangeSettings.ViewKey()))
				{
					conn.Open();

					using (SqlCommand cmd = new SqlCommand(query, conn))
					{
						cmd.ExecuteNonQuery();
					}
				}
			}
			catch (Exception ex)
			{
				cDebug.log_Exception(ex);
				return false;
			}
			return true;
		}

		public static object UpdateLocalDb()
		{
			string result = "";

			string fileName = "";
			try
			{
				string ftpUser = "ftp_user";
				string ftpPassword = "<FTP_PASSWORD>";
				 
				//----- Local image file name  -----
				string currentFilePath = Path.Combine(cFolder.ProgramDataDatabaseFolder, "RealTime_HO.mdf");

				//delete RealTime_HO.mdf before performing update
				try
				{
					// Deleting first means the FileInfo below describes a missing file. Its
					// LastWriteTime is then the framework's earliest default, so the timestamp
					// comparison always chooses to download.
					if (File.Exists(currentFilePath))
					{
						File.Delete(currentFilePath);
					}
					fileName = currentFilePath;

					FileInfo sqlFile = new FileInfo(currentFilePath);
					// fileName is narrowed to the bare file name so later error messages name the
					// file without its folder.
					fileName = sqlFile.Name;
					 
					string rtn = fileName + ": ";

					string ftpImagefile = "ftp://files.example/modelUpdates/BackOfficeV1_4/Database/Empty_RealTime_HO.mdf";

					//----- Serverside image file -----
					WebRequest request = WebRequest.Create(ftpImagefile);
					request.Credentials = new NetworkCredential(ftpUser, ftpPassword);
					request.Method = WebRequestMethods.Ftp.GetDateTimestamp;

					// This timestamp request sits outside the inner try. A WebException here
					// reaches the outer WebException catch, which records text instead of
					// returning false.
					FtpWebResponse response = (FtpWebResponse)request.GetResponse();

					//----- Copy image file over local if the server image file is newer -----				 
					try
					{
						bool downloadFile = false;
						if (sqlFile.LastWriteTime <= response.LastModified)
							downloadFile = true;
						else
							rtn += "File is up to date";

						if (downloadFile)
						{
							//create the required ftp request object and set credentials
							WebRequest request0 = WebRequest.Create(ftpImagefile);
							request0.Credentials = new NetworkCredential(ftpUser, ftpPassword);
							request0.Method = WebRequestMethods.Ftp.DownloadFile;


							FtpWebResponse response0 = (FtpWebResponse)request0.GetResponse();

							//download the image file stream
							var responseStream = response0.GetResponseStream();

							//Create the file on the local machine to store and put the streamed contents into
							var fileStream = new FileStream(currentFilePath, FileMode.Create);
							//Save the data received from the reader to the local file
							var buffer = new byte[2048];
							// Copies in 2 KB blocks until Read returns 0, which marks the end of
							// the FTP stream.
							int bytesRead = responseStream.Read(buffer, 0, 2048);
							while (bytesRead > 0)
							{
								fileStream.Write(buffer, 0, bytesRead);
								bytesRead = responseStream.Read(buffer, 0, 2048);
							}

							//Close Streams
							responseStream.Close();
							fileStream.Close();

							request0 = null;
							response0 = null;

							rtn += "File Updated";
						}
					}
					catch (WebException We)
					{
						// Download failures return false. "File Not Found" is added to rtn only
						// for the file-unavailable status, and that text is not returned.
						FtpWebResponse re = (FtpWebResponse)We.Response;
						if (re.StatusCode == FtpStatusCode.ActionNotTakenFileUnavailable)
						{
							rtn += "File Not Found";
						}
						cDebug.log_Exception(We);
						return false;
					}
					if (result != "") result += Environment.NewLine;
					result += rtn;

					string filePath = Path.Combine(cFolder.ProgramDataDatabaseFolder, "RealTime_HO.mdf");
					cDebug.log_LocalDB("Empty_RealTime_POS.mdf renamed to RealTime_HO.mdf and is ready to be attached");


					string sqlCreateDBQuery;
					// Single quotes in the path are doubled so it stays a valid T-SQL string
					// literal.
					sqlCreateDBQuery = "CREATE DATABASE RealTime_HO ON(FILENAME = '" + filePath.Replace("'", "''") + "')    FOR ATTACH; ";

					try
					{
						// Attaches through the LocalDB default instance with Windows
						// authentication, not the ViewKey connection used by the foreign-key
						// helpers. Any exception is logged and the method returns false.
						using (SqlConnection sqlCon = new SqlConnection(@"Server=(localdb)\MSSQLLocalDB;Integrated Security=true;"))
						{
							sqlCon.Open();
							using (SqlCommand sqlCmd = new SqlCommand(sqlCreateDBQuery, sqlCon))
							{
								sqlCmd.ExecuteNonQuery();
							}
						}
						 
					}
					catch (SqlException exSql)
					{
						cDebug.log_LocalDB($@"SqlLocalDbService.CreateLocalDB() threw a SqlException. Message: " + exSql.Message);
						 
						return false;
					}
					catch (Exception ex)
					{
						cDebug.log_LocalDB($@"SqlLocalDbService.CreateLocalDB() threw a SqlException. Message: " + ex.Message);
						return false;
					}
				}
				catch (WebException We)
				{
					// From here on, failures are reported in the returned text rather than as
					// false, with the file name included once it is known.
					if (result != "") result += Environment.NewLine;
					FtpWebResponse re = (FtpWebResponse)We.Response;
					if (re.StatusCode == FtpStatusCode.ActionNotTakenFileUnavailable)
					{
						if (fileName != "")
							result += fileName + ": File Not Found";
						else
							result += "File Not Found";
					}
				}
				catch (Exception ex)
				{
					if (result != "") result += Environment.NewLine;
					if (fileName != "")
						result += "FileName: " + fileName + "       Exception: " + ex.Message;
					else
						result += "Exception: " + ex.Message;

				}
			}
			catch (Exception ex)
			{
				if (result != "") result += Environment.NewLine;
				else result += "Exception: " + ex.Message;
			}

			return result;
		}
	}

}
