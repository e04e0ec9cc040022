namespace Quaritix.DataLayer
{
    /// <summary>
    /// Dergi ekranı için datalayer
    /// </summary>
    public class MagazineResult
    {
        /// <summary>
        /// Aktif makaleİd
        /// </summary>
        public int ARTICLEID { get; set; }

        /// <summary>
        /// Aktif Magazine İd
        /// </summary>
        public int MAGAZINEID { get; set; }

        /// <summary>
        /// Makalenin aktif yılı
        /// </summary>
        public int YEAR { get; set; }

        /// <summary>
        /// Makalenin aktif ayı
        /// </summary>
        public int MONTH { get; set; }

        /// <summary>
        /// Makalenin konusu
        /// </summary>
        public string SUBJECT { get; set; }

        /// <summary>
        /// Makalenin aktif Gövdesi
        /// </summary>
        public string PUREBODY { get; set; }
    }
}
