/*
 * Holds a single parent ID, which defaults to zero.
 */
namespace Quaritix.DataLayer
{
    public class Parents
    {
        private int _ParentId = 0;
        public int ParentId
        {
            get { return _ParentId; }
            set { _ParentId = value; }
        }

    }

}
