/*
 * Serializable carrier for related-content values; NUMBERS is a public field, not a property, and
 * starts null.
 */
using System;
using System.Collections.Generic;

namespace Quaritix.DataLayer
{
    [Serializable]
    public class RelatedContent
    {
        public int CONTENTID { get; set; }
        public string ROOT { get; set; }
        public int CATEGORYID { get; set; }
        public List<string> NUMBERS;
        public string PUREROOT { get; set; }
        public string NUMBER { get; set; }
    }
}
