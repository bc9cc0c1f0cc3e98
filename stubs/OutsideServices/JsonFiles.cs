// Stand-in storage for the outside services: a folder of records, one file per record named
// by its key (JSON records, or the XML rows of the web-store import service's tables).
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using Newtonsoft.Json.Linq;

namespace OutsideServices
{
    /// <summary>A folder of records of one kind, each in the file named by its key.</summary>
    public abstract class RecordFiles<T> where T : class
    {
        private readonly string folder;
        private readonly string extension;

        protected RecordFiles(string pFolder, string pExtension)
        {
            folder = pFolder;
            extension = pExtension;
            Directory.CreateDirectory(folder);
        }

        protected abstract T Read(string file);

        protected abstract void Write(string file, T record);

        /// <summary>Every record, in the order of their keys (numbers by value).</summary>
        public List<T> All()
        {
            return Directory.GetFiles(folder, "*" + extension)
                .OrderBy(f => Path.GetFileNameWithoutExtension(f).Length)
                .ThenBy(f => Path.GetFileNameWithoutExtension(f))
                .Select(Read)
                .ToList();
        }

        /// <summary>The record with this key, or null.</summary>
        public T Get(string key)
        {
            string file = FileOf(key);
            return file != null && File.Exists(file) ? Read(file) : null;
        }

        /// <summary>Writes the record beside its file and moves it into place, so a reader never meets it half-written.</summary>
        public void Save(string key, T record)
        {
            string file = FileOf(key), part = Path.ChangeExtension(file, ".part");
            Write(part, record);
            if (File.Exists(file)) File.Replace(part, file, null); else File.Move(part, file);
        }

        /// <summary>One more than the highest numeric key (1 for an empty folder).</summary>
        public int NextId()
        {
            int max = 0;
            foreach (string file in Directory.GetFiles(folder, "*" + extension))
            {
                int id;
                if (int.TryParse(Path.GetFileNameWithoutExtension(file), out id) && id > max) max = id;
            }
            return max + 1;
        }

        private string FileOf(string key)
        {
            if (string.IsNullOrEmpty(key) || key.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0) return null;
            return Path.Combine(folder, key + extension);
        }
    }

    public class JsonFiles : RecordFiles<JObject>
    {
        public JsonFiles(string pFolder) : base(pFolder, ".json") { }

        protected override JObject Read(string file)
        {
            return JObject.Parse(File.ReadAllText(file));
        }

        protected override void Write(string file, JObject record)
        {
            File.WriteAllText(file, record.ToString(Newtonsoft.Json.Formatting.Indented));
        }
    }

    public class XmlFiles : RecordFiles<XmlDocument>
    {
        public XmlFiles(string pFolder) : base(pFolder, ".xml") { }

        protected override XmlDocument Read(string file)
        {
            XmlDocument document = new XmlDocument();
            document.Load(file);
            return document;
        }

        protected override void Write(string file, XmlDocument record)
        {
            record.Save(file);
        }
    }
}
