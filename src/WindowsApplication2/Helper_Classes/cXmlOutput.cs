using System;
using System.IO;

namespace WindowsApplication2.Helper_Classes {
	public class cXmlOutput {
		// the append parameter is IMPORTANT when writing to multiple XML files
		//This is a generic method to write an Xml string to a file
		//for use with SQL XQuery FOR XML PATH('') the output is not wrapped in anything. This outputs in one
		//long line. Makes this difficult to read with most text editors.
		public static void OutputXml(string xml, string filename, bool append) {
			StreamWriter sw = null;
			FileStream fs = null;
			if(append) {
				// Append adds to the end of an existing file and creates it when absent, so
				// earlier XML is kept.
				fs = File.Open(filename, FileMode.Append);
			}
			else {
				// Create truncates an existing file, so a non-append call drops anything written
				// before.
				fs = File.Open(filename, FileMode.Create);
			}
			sw = new StreamWriter(fs);

			// Only appended output gets the leading blank lines, which keep each XML block apart
			// from the previous one in the file.
			if(append) {
				string newLine = Environment.NewLine;
				sw.WriteLine(newLine);
			}

			sw.WriteLine(xml);
			sw.Flush();
			fs.Flush();
			// Closing the writer also closes the stream; if any step throws, both stay open and
			// the file stays locked.
			sw.Close();
			fs.Close();
		}



		//This method will write xml into a file with the format to make it easy to read with text or xml editors.
		//the xml must already be indented.
		public static void OutputXmlSlim(string xml, string filename, bool append) {
			StreamWriter sw = null;
			FileStream fs = null;
			if(append) {
				fs = File.Open(filename, FileMode.Append);
			}
			else { //Delete the file before creating a new one!
				// OpenOrCreate alone would keep old bytes past the new text when the new XML is
				// shorter, so the file is deleted first.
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
