using System;
using System.IO;

namespace BackOfficeV1_4.Helper_Classes {
	/// <summary>
	/// Writes text (XML, CSV exports) to a file, as the store program's class of the same name does.
	/// </summary>
	public class cXmlOutput {
		//This method will write xml into a file with the format to make it easy to read with text or xml editors.
		//the xml must already be indented.
		public static void OutputXmlSlim(string xml, string filename, bool append) {
			StreamWriter sw = null;
			FileStream fs = null;
			if(append) {
				fs = File.Open(filename, FileMode.Append);
			}
			else { //Delete the file before creating a new one!
				File.Delete(filename);
				fs = File.Open(filename, FileMode.OpenOrCreate);
			}
			sw = new StreamWriter(fs);

			sw.WriteLine(xml);
			sw.Flush();
			fs.Flush();
			sw.Close();
			fs.Close();
		}
	}
}
