/*
 * Event data carrying the clicked poster item; the item is set once in the constructor and can
 * afterwards only be read.
 */
using MovieCollection.Models.ViewModels;
using System;

namespace MovieCollection.Models
{
    public class PosterItemClickEventArgs : EventArgs
    {
        private readonly PosterItemViewModel _item;

        public PosterItemClickEventArgs(PosterItemViewModel item)
        {
            _item = item;
        }

        public PosterItemViewModel Item => _item;
    }
}
