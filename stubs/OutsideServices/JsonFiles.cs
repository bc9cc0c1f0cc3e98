// Stand-in storage for the outside services: a folder of JSON records, one file per record named
// by its key.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace OutsideServices
{
    public class JsonFiles
    {
        private readonly string folder;

        public JsonFiles(string pFolder)
        {
            folder = pFolder;
            Directory.CreateDirectory(folder);
        }

        /// <summary>Every record, in the order of their keys (numbers by value).</summary>
        public List<JObject> All()
        {
            return Directory.GetFiles(folder, "*.json")
                .OrderBy(f => Path.GetFileNameWithoutExtension(f).Length)
                .ThenBy(f => Path.GetFileNameWithoutExtension(f))
                .Select(f => JObject.Parse(File.ReadAllText(f)))
                .ToList();
        }

        /// <summary>The record with this key, or null.</summary>
        public JObject Get(string key)
        {
            string file = FileOf(key);
            return file != null && File.Exists(file) ? JObject.Parse(File.ReadAllText(file)) : null;
        }

        public void Save(string key, JObject record)
        {
            File.WriteAllText(FileOf(key), record.ToString(Formatting.Indented));
        }

        /// <summary>One more than the highest numeric key (1 for an empty folder).</summary>
        public int NextId()
        {
            int max = 0;
            foreach (string file in Directory.GetFiles(folder, "*.json"))
            {
                int id;
                if (int.TryParse(Path.GetFileNameWithoutExtension(file), out id) && id > max) max = id;
            }
            return max + 1;
        }

        private string FileOf(string key)
        {
            if (string.IsNullOrEmpty(key) || key.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0) return null;
            return Path.Combine(folder, key + ".json");
        }
    }
}
