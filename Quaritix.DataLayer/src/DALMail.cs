/*
 * Manages MAIL templates looked up by ID or by CODE, and queues outgoing messages by adding
 * MAILQUEUE rows through ctx. Update and Delete first fetch the row by ID so it is tracked for
 * ApplyCurrentValues or DeleteObject. Two plain data holders, ArticleContent and MarkParameters,
 * sit alongside with simple get/set properties.
 */
using System;
using System.Linq;

namespace Quaritix.DataLayer
{
    public class DALMail : DALBase
    {

        public static MAIL Get(int ID)
        {
            MAIL result;
            result = (from p in ctx.MAIL
                      where p.ID == ID
                      select p).FirstOrDefault();
            return result;
        }
        /// <summary>
        /// Returns item.ID after SaveChanges, so for an added row it holds the key as it stands
        /// after the save.
        /// </summary>
        public static int Update(MAIL item)
        {
            MAIL existing;
            existing = (from p in ctx.MAIL
                    where p.ID == item.ID
                    select p).FirstOrDefault();
            // The item's values are copied onto the tracked row before saving.
            if (existing != null)
            {
                ctx.MAIL.ApplyCurrentValues(item);
                ctx.SaveChanges();
            }
            else
            {
                ctx.MAIL.AddObject(item);
                ctx.SaveChanges();
            }
            return item.ID;
        }
        public static void Delete(int ID)
        {
            MAIL existing;
            existing = (from p in ctx.MAIL
                    where p.ID == ID
                    select p).FirstOrDefault();
            ctx.MAIL.DeleteObject(existing);
            ctx.SaveChanges();
        }

        /// <summary>
        /// Returns only the BODY of the first template whose CODE equals code.
        /// </summary>
        public static string getBody(string code)
        {
            string mail;
            mail = (from p in ctx.MAIL
                    where p.CODE == code
                    select p.BODY).FirstOrDefault();
            return mail.ToString();

        }
        public static string getFrom(string code)
        {
            string mail;
            mail = (from p in ctx.MAIL
                    where p.CODE == code
                    select p.FROM).FirstOrDefault();
            return mail.ToString();

        }
        public static MAIL getAllMail(string code)
        {
            MAIL mail;
            mail = (from p in ctx.MAIL
                    where p.CODE == code
                    select p).FirstOrDefault();
            return mail;

        }
        /// <summary>
        /// Adds the message to MAILQUEUE and saves at once. No delivery happens in this method.
        /// </summary>
        public static void sendMail(MAILQUEUE mail)
        {
            ctx.MAILQUEUE.AddObject(mail);
            ctx.SaveChanges();
        }
        /// <summary>
        /// Gives the same result as getAllMail. LINQ to Entities translates the Equals call to an
        /// equality test, just like ==.
        /// </summary>
        public static MAIL GetByCode(string code)
        {
            MAIL result;
            result = (from p in ctx.MAIL
                      where p.CODE.Equals(code)
                      select p).FirstOrDefault();
            return result;
        }
    }

    /// <summary>
    /// Marked Serializable, so instances can be handled by runtime serialization. Each property
    /// reads or writes its private backing field.
    /// </summary>
    [System.Serializable]
    public class ArticleContent
    {
        private int contentID;
        private string root;
        private int catID;
        public int CONTENTID
        {
            get { return contentID; }
            set { contentID = value; }
        }
        public string ROOT
        {
            get { return root; }
            set { root = value; }
        }
        public int CATEGORYID
        {
            get { return catID; }
            set { catID = value; }
        }
    }
    
    public class MarkParameters
    {
        private string name;
        public string NAME
        {
            get { return name; }
            set { name = value; }
        }
    }

 

}
