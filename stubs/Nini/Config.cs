// Stand-in for Nini.Config, written from the program's calls (Program.createINIFile, sReadIniValue, writeIniValue,
// bIniSectionExists): reads and writes real INI files. Sections and keys are case-sensitive and keep their order;
// values are kept as written (backslashes and empty strings round-trip); lines starting with ';' or '#' are skipped.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;

namespace Nini.Config
{
    /// <summary>One section of a configuration source.</summary>
    public interface IConfig
    {
        bool Contains(string key);
        string GetString(string key);
        void Set(string key, object value);
    }

    /// <summary>One [section] of an INI file: ordered, case-sensitive keys with string values.</summary>
    public class IniConfig : IConfig
    {
        private readonly List<string> _lKeys = new List<string>();
        private readonly Dictionary<string, string> _dValues = new Dictionary<string, string>(StringComparer.Ordinal);

        internal IniConfig(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }

        internal IEnumerable<string> Keys
        {
            get { return _lKeys; }
        }

        public bool Contains(string key)
        {
            return _dValues.ContainsKey(key);
        }

        /// <summary>The value, "" for an empty one, or null when the key is absent.</summary>
        public string GetString(string key)
        {
            string sValue;
            return _dValues.TryGetValue(key, out sValue) ? sValue : null;
        }

        /// <summary>Adds or replaces the key; the value is stored as its string form (null as "").</summary>
        public void Set(string key, object value)
        {
            if (!_dValues.ContainsKey(key))
            {
                _lKeys.Add(key);
            }
            _dValues[key] = Convert.ToString(value) ?? "";
        }
    }

    /// <summary>The sections of a source, in file order.</summary>
    public class ConfigCollection : IEnumerable<IniConfig>
    {
        private readonly List<IniConfig> _lConfigs = new List<IniConfig>();

        /// <summary>The section with this exact name, or null.</summary>
        public IConfig this[string configName]
        {
            get { return _lConfigs.Find(c => c.Name == configName); }
        }

        /// <summary>Adds an empty section; an existing section of that name is returned instead.</summary>
        public IConfig Add(string name)
        {
            IConfig existing = this[name];
            if (existing != null)
            {
                return existing;
            }
            IniConfig config = new IniConfig(name);
            _lConfigs.Add(config);
            return config;
        }

        public IEnumerator<IniConfig> GetEnumerator()
        {
            return _lConfigs.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    /// <summary>An INI file: loaded by the path constructor, written by Save.</summary>
    public class IniConfigSource
    {
        private string _sPath;

        /// <summary>An empty source, to be filled and written with Save(path).</summary>
        public IniConfigSource()
        {
            Configs = new ConfigCollection();
        }

        /// <summary>Loads the file; throws when it is missing or cannot be read.</summary>
        public IniConfigSource(string filePath) : this()
        {
            _sPath = filePath;
            IConfig current = null;
            foreach (string sRaw in File.ReadAllLines(filePath))
            {
                string sLine = sRaw.Trim();
                if (sLine.Length == 0 || sLine[0] == ';' || sLine[0] == '#')
                {
                    continue;
                }
                if (sLine[0] == '[' && sLine[sLine.Length - 1] == ']')
                {
                    current = Configs.Add(sLine.Substring(1, sLine.Length - 2).Trim());
                    continue;
                }
                int iEquals = sLine.IndexOf('=');
                if (current != null && iEquals > 0)
                {
                    current.Set(sLine.Substring(0, iEquals).Trim(), sLine.Substring(iEquals + 1).Trim());
                }
            }
        }

        public ConfigCollection Configs { get; private set; }

        public IConfig AddConfig(string name)
        {
            return Configs.Add(name);
        }

        /// <summary>Writes back to the file this source was loaded from or last saved to.</summary>
        public void Save()
        {
            Save(_sPath);
        }

        public void Save(string path)
        {
            List<string> lLines = new List<string>();
            foreach (IniConfig config in Configs)
            {
                if (lLines.Count > 0)
                {
                    lLines.Add("");
                }
                lLines.Add("[" + config.Name + "]");
                foreach (string sKey in config.Keys)
                {
                    lLines.Add(sKey + " = " + config.GetString(sKey));
                }
            }
            File.WriteAllLines(path, lLines);
            _sPath = path;
        }
    }
}
