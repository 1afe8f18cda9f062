/*
 * Keeps user settings in memory, loaded once from a JSON file at construction, and writes them
 * back as indented JSON when Save is called.
 */
using MovieCollection.Models;
using Newtonsoft.Json;
using Serilog;
using System;
using System.IO;

namespace MovieCollection.Services
{
    internal class SettingsService
    {
        private readonly string _filePath;

        public UserSettings Current { get; private set; }

        public SettingsService(string filePath)
        {
            _filePath = filePath;
            Initialize();
        }

        private void Initialize()
        {
            UserSettings settings = null;
            try
            {
                if (File.Exists(_filePath))
                    settings = JsonConvert.DeserializeObject<UserSettings>(File.ReadAllText(_filePath));
            }
            catch (Exception ex)
            {
                Log.Error(ex, "Error while reading user settings.");
            }

            // A missing file, a read or parse failure, or JSON null all leave settings null here,
            // so defaults are used and Current is never null.
            if (settings is null)
                settings = new UserSettings();


            Current = settings;
        }

        public void Save()
        {
            var json = JsonConvert.SerializeObject(Current, Formatting.Indented);
            // Overwrites the whole file, and throws if its directory does not exist.
            File.WriteAllText(_filePath, json);
        }
    }
}
