/*
 * A plain data holder for one user's identity, contact and role values, where each property reads
 * and writes its own backing field without validation, plus a read-only full name derived from the
 * name parts.
 */
using System.Data.SqlClient;
using System.Web;
using System.Web.Security;




// Business Objects

namespace Quaritix.DataLayer
{
    public class User
    {
        int idField;
        string nameField;
        string surnameField;
        string emailField;
        bool isAdminField;
        string identityNumberField;
        string loginNameField;
        /// <summary>
        /// Nullable, so an unset demo flag stays null instead of defaulting to false like
        /// isAdminField.
        /// </summary>
        bool? isDemoField;

        public int ID
        {
            get { return idField; }
            set { idField = value; }
        }

        public string NAME
        {
            get { return nameField; }
            set { nameField = value; }
        }

        public string SURNAME
        {
            get { return surnameField; }
            set { surnameField = value; }
        }

        public string EMAIL
        {
            get { return emailField; }
            set { emailField = value; }
        }

        public bool ISADMIN
        {
            get { return isAdminField; }
            set { isAdminField = value; }
        }

        public string IDENTITYNUMBER
        {
            get { return identityNumberField; }
            set { identityNumberField = value; }
        }

        public string LOGINNAME
        {
            get { return loginNameField; }
            set { loginNameField = value; }
        }

        public string FULLNAME
        {
            get
            {
                // String concatenation treats null as empty, so a missing part still leaves the
                // space: NAME "Ann" with SURNAME null gives "Ann ".
                return this.NAME + " " + this.SURNAME;
            }
        }

        public bool? ISDEMO
        {
            get { return isDemoField; }
            set { isDemoField = value; }
        }
    }
}
