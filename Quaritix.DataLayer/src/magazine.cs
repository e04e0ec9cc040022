/*
 * Plain carrier pairing a picture Guid with a year.
 */
using System;

namespace Quaritix.DataLayer
{
    public class magazine
    {
        public Guid  PICTUREID { get; set; }
        public int year { get; set; }
    }
}
