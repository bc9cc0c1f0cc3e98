using System;
using System.Xml.Serialization;

namespace WindowsApplication2.Technician
{
    /// <summary>The debug log file as XML: a &lt;log&gt; root holding the &lt;entry&gt; elements the trace writes.</summary>
    [XmlRoot("log")]
    public class log
    {
        [XmlElement("entry")]
        public logEntry[] entry { get; set; } = new logEntry[0];
    }

    /// <summary>One line of the debug log: its number, time, user and source, and the text.</summary>
    public class logEntry
    {
        [XmlAttribute]
        public long id { get; set; }

        [XmlAttribute]
        public DateTime timestamp { get; set; }

        [XmlAttribute]
        public string username { get; set; }

        [XmlAttribute]
        public string source { get; set; }

        [XmlText]
        public string Value { get; set; }
    }
}
