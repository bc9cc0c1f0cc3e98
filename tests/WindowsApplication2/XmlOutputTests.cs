/*
 * Writes small XML strings to a fresh temp file through the output helper's two methods and reads
 * the file back. The tests check that append keeps earlier text, that create replaces it, and that
 * a shorter overwrite leaves no tail of the longer text.
 */
using System;
using System.IO;
using WindowsApplication2.Helper_Classes;
using Xunit;

namespace Tests.WindowsApplication2
{
    public class XmlOutputTests
    {
        [Fact]
        public void AppendKeepsEarlierXmlAndCreateReplacesIt()
        {
            // A GUID name gives each run its own file, and finally deletes it.
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
            try
            {
                cXmlOutput.OutputXml("<a/>", file, false);
                cXmlOutput.OutputXml("<b/>", file, true);
                string both = File.ReadAllText(file);
                // Appending keeps "<a/>" ahead of "<b/>".
                Assert.True(both.IndexOf("<a/>") < both.IndexOf("<b/>"));

                cXmlOutput.OutputXml("<c/>", file, false);
                // Trim allows for whitespace the writer may add around the text.
                Assert.Equal("<c/>", File.ReadAllText(file).Trim());
            }
            finally { File.Delete(file); }
        }

        [Fact]
        public void SlimOverwriteLeavesNoOldBytes()
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
            try
            {
                cXmlOutput.OutputXmlSlim("<long-element-text/>", file, false);
                cXmlOutput.OutputXmlSlim("<s/>", file, false);
                // The short text must replace the longer one in full; any leftover tail would make
                // this fail.
                Assert.Equal("<s/>", File.ReadAllText(file).Trim());
            }
            finally { File.Delete(file); }
        }
    }
}
