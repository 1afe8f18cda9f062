// Replacement for the Manina ImageListView control (not served here): the members the movie
// preview uses, on a plain ListView with an ImageList; item images load from their URIs.
using System;
using System.Drawing;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Manina.Windows.Forms
{
    public class ImageListView : ListView
    {
        private static readonly HttpClient HttpClient = new HttpClient();
        private readonly ImageList _images = new ImageList { ColorDepth = ColorDepth.Depth32Bit };

        public ImageListView()
        {
            View = View.LargeIcon;
            LargeImageList = _images;
            Items = new ImageListViewItemCollection(this);
        }

        /// <summary>
        /// In this stub these settings and Colors are only stored and nothing reads them, while
        /// Manina's control uses them for its layout, thumbnail cache and drawing.
        /// </summary>
        public bool AllowPaneResize { get; set; }
        public bool AllowItemReorder { get; set; }
        public bool AllowColumnResize { get; set; }
        public bool ShellIconFallback { get; set; }
        public bool ShellIconFromFileContent { get; set; }
        public bool UseWIC { get; set; }
        public string PersistentCacheDirectory { get; set; }
        public long PersistentCacheSize { get; set; }
        public Image DefaultImage { get; set; }
        public Image ErrorImage { get; set; }
        public ImageListViewColor Colors { get; } = new ImageListViewColor();

        public Size ThumbnailSize
        {
            get => _images.ImageSize;
            set => _images.ImageSize = value;
        }

        public new ImageListViewItemCollection Items { get; }

        public class ImageListViewItemCollection
        {
            private readonly ImageListView _owner;

            internal ImageListViewItemCollection(ImageListView owner)
            {
                _owner = owner;
            }

            public void Clear()
            {
                _owner.BaseItems.Clear();
                _owner._images.Images.Clear();
            }

            public void AddRange(ImageListViewItem[] items, ImageListViewItemAdaptor adaptor)
            {
                foreach (var item in items)
                {
                    var listItem = _owner.BaseItems.Add(item.Text);
                    _ = LoadAsync(listItem, item.Key, adaptor);
                }
            }

            private async Task LoadAsync(ListViewItem listItem, object key, ImageListViewItemAdaptor adaptor)
            {
                // In this stub, a failed or empty load shows ErrorImage, or DefaultImage if that
                // is null, and an item shows no image until its load ends; Manina's control shows
                // DefaultImage during loading and ErrorImage on failure.
                var image = await adaptor.GetImageAsync(key) ?? _owner.ErrorImage ?? _owner.DefaultImage;
                if (image == null || _owner.IsDisposed)
                    return;
                var imageKey = listItem.Index.ToString();
                _owner._images.Images.Add(imageKey, image);
                listItem.ImageKey = imageKey;
            }
        }

        private ListViewItemCollection BaseItems => base.Items;

        internal static async Task<Image> DownloadAsync(string uri)
        {
            try
            {
                var bytes = await HttpClient.GetByteArrayAsync(uri);
                return Image.FromStream(new MemoryStream(bytes));
            }
            catch (Exception ex) when (ex is HttpRequestException || ex is ArgumentException || ex is InvalidOperationException)
            {
                return null;
            }
        }
    }

    public class ImageListViewColor
    {
        public Color BackColor { get; set; }
        public Color SelectedColor1 { get; set; }
        public Color SelectedColor2 { get; set; }
        public Color SelectedForeColor { get; set; }
    }

    public class ImageListViewItem
    {
        public ImageListViewItem(object key, string text)
        {
            Key = key;
            Text = text;
        }

        public object Key { get; }

        public string Text { get; }
    }

    public abstract class ImageListViewItemAdaptor
    {
        public abstract Task<Image> GetImageAsync(object key);
    }
}

namespace Manina.Windows.Forms.ImageListViewItemAdaptors
{
    /// <summary>Loads an item's image from the URI that is its key.</summary>
    public class URIAdaptor : ImageListViewItemAdaptor
    {
        public override Task<Image> GetImageAsync(object key) =>
            key is string uri && !string.IsNullOrEmpty(uri) ? ImageListView.DownloadAsync(uri) : Task.FromResult<Image>(null);
    }
}
