/*
 * Exposes per-session user objects and application-wide cached lists to user controls that derive
 * from it. USER and MEMBER live in Session, so each visitor has their own. CMSMENU and PARAMETERS
 * live in Application, so all sessions share one copy. Each getter loads or creates its value on
 * first read and keeps returning it until a setter replaces it. GetParameterByCode looks up values
 * through PARAMETERS.
 */
using System;
using System.Web;
using System.Collections.Generic;
using System.Linq;
using System.Web.UI;

namespace Quaritix.DataLayer
{
    public class BaseControl : UserControl
    {
        public User USER
        {
            get
            {
                // A missing entry becomes a new empty User, so assigning null through the setter
                // makes the next read create a fresh one.
                if (Session["#USER#"] == null)
                {
                    Session["#USER#"] = new User();
                }
                return Session["#USER#"] as User;
            }
            set
            {
                Session["#USER#"] = value;
            }
        }
        public User MEMBER
        {
            get
            {
                if (Session["#MEMBER#"] == null)
                {
                    Session["#MEMBER#"] = new User();
                }
                return Session["#MEMBER#"] as User;
            }
            set
            {
                Session["#MEMBER#"] = value;
            }
        }
        public List<CMSMenu> CMSMENU
        {
            get
            {
                // The footer menu is loaded once for all sessions. Assigning null forces a reload
                // from DALCMS on the next read.
                if (Application["CMSMENU"] == null)
                {
                    Application["CMSMENU"] = DALCMS.GetCMSForFooter();
                }
                return Application["CMSMENU"] as List<CMSMenu>;
            }
            set
            {
                Application["CMSMENU"] = value;
            }
        }
        public List<PARAMETER> PARAMETERS
        {
            get
            {
                if (Application["#PARAMETER#"] == null)
                {
                    Application["#PARAMETER#"] = DALParameter.GetAll();
                }
                return Application["#PARAMETER#"] as List<PARAMETER>;
            }
            set
            {
                Application["#PARAMETER#"] = value;
            }
        }
        public string GetParameterByCode(string code)
        {
            string Result = string.Empty;
            // Both sides are upper-cased, so "abc" matches a CODE of "ABC". If codes repeat, the
            // first one wins. A null code throws.
            PARAMETER P= PARAMETERS.Where(p => p.CODE.ToUpper() == code.ToUpper()).FirstOrDefault();
            if(P!=null){
                 Result=P.VALUE;
            }
              
            // Returns an empty string when no code matches, the same as a parameter whose VALUE is
            // empty.
            return Result;
        }
    }
}
