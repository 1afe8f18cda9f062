using MovieCollection.Models;
using Newtonsoft.Json;
using Serilog;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace MovieCollection.Services
{
    internal class TransferService
    {
        private readonly string _filePath;

        public List<FileTransferItem> Items { get; private set; }

        public TransferService(string filePath)
        {
            _filePath = filePath;
            Initialize();
        }

        /// <summary>
        /// A missing or unreadable file, or JSON null, yields an empty list, so Items is never
        /// null.
        /// </summary>
        private void Initialize()
        {
            List<FileTransferItem> items = null;
            try
            {
                if (File.Exists(_filePath))
                    items = JsonConvert.DeserializeObject<List<FileTransferItem>>(File.ReadAllText(_filePath));
            }
            catch (Exception ex)
            {
                Log.Error(ex, "Error while reading transfer data.");
            }

            if (items is null)
                items = new List<FileTransferItem>();


            Items = items;
        }

        /// <summary>
        /// Return the total file size of transferred files.
        /// </summary>
        public double GetTotalFileSize() => Items.Sum(x => x.FileSize);

        /// <summary>
        /// Save the current Items state to the file.
        /// </summary>
        public void Save()
        {
            // Written compactly, replacing any previous file content.
            var json = JsonConvert.SerializeObject(Items);
            File.WriteAllText(_filePath, json);
        }

        /// <summary>
        /// Add a file to the list with all its known data.
        /// </summary>
        public void Add(FileTransferItem item)
        {
            // An item whose Path is already listed is ignored, and nothing is saved.
            if (Items.Any(x => x.Path == item.Path))
                return;

            Items.Add(item);
            // Every accepted add rewrites the whole file, so the file matches Items after each
            // call.
            Save();
        }
    }
}
