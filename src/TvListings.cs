/*
 * Groups a set of programme listings under a type label, and setting Items replaces the whole
 * backing list.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace LantaLio
    {
    public class TvListings
        {
        private List<TvListing> _listings = new List<TvListing>();

        public string ItemsType { get; set; }

        public List<TvListing> Items { get { return _listings; } set { _listings = value; } }

        }

    }
