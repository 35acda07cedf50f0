using System;
using System.Collections.Generic;
using System.IO;

namespace SMTPdiagnostic
{
    /// <summary>
    /// The configuration files last loaded or saved, kept one path a line in the ApplicationData
    /// folder's application folder. The most recent path is the last entry.
    /// </summary>
    public class RecentFiles
    {
        private const int MAX_FILES = 10;
        private const string LIST_FILENAME = "recent.txt";

        private readonly List<string> _files = new();
        private readonly string _listFilepath;

        public RecentFiles(string appName)
        {
            var folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), appName);
            _listFilepath = Path.Combine(folder, LIST_FILENAME);
            if (File.Exists(_listFilepath))
            {
                foreach (var line in File.ReadAllLines(_listFilepath))
                {
                    if (line.Length > 0)
                    {
                        _files.Add(line);
                    }
                }
            }
            LastModify = DateTime.Now;
        }

        /// <summary>
        /// When the list last changed.
        /// </summary>
        public DateTime LastModify { get; private set; }

        public int Count => _files.Count;

        public string this[int index] => _files[index];

        /// <summary>
        /// Makes the path the most recent, moving it where it is already listed.
        /// </summary>
        public void AddFile(string filepath)
        {
            _files.Remove(filepath);
            _files.Add(filepath);
            if (_files.Count > MAX_FILES)
            {
                _files.RemoveAt(0);
            }
            LastModify = DateTime.Now;
        }

        public void Save()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(_listFilepath));
            File.WriteAllLines(_listFilepath, _files);
        }
    }
}
