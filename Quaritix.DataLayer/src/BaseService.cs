/*
 * Gives web services shared access to per-user and application-wide state. The current member is
 * kept in session state and created empty on first read, so it is never absent. The parameter list
 * is loaded from the database once and then cached in application state for all users.
 * GetParameterByCode looks values up in that cached list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.SessionState;
using System.Web.Services;


namespace Quaritix.DataLayer
{
    public class BaseService : System.Web.Services.WebService
    {
        public HttpSessionState SESSION
        {
            get { return HttpContext.Current.Session; }
        }

        public HttpApplicationState APPLICATION
        {
            get { return HttpContext.Current.Application; }
        }

        /// <summary>
        /// Reads and writes the session slot through the web service's own Session property;
        /// assigning null makes the next read store a fresh User.
        /// </summary>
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
            set { Session["#MEMBER#"] = value; }
        }

        /// <summary>
        /// The first read loads every parameter through DALParameter.GetAll; later reads reuse that
        /// list until the setter replaces it.
        /// </summary>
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
            set { Application["#PARAMETER#"] = value; }
        }
        /// <summary>
        /// Matching ignores case by upper-casing both sides, so "abc" finds CODE "ABC"; an unknown
        /// code gives an empty string rather than null.
        /// </summary>
        public string GetParameterByCode(string code)
        {
            string returnVal = string.Empty;
            var parameter = PARAMETERS.Where(p => p.CODE.ToUpper() == code.ToUpper()).FirstOrDefault();
            if (parameter != null)
            {

                returnVal = parameter.VALUE;
            }

            return returnVal;

        }
    }

}
