/*
 * Admin dashboard that, on each load, asks the data layer how many pictures, articles, article
 * comments and content comments are waiting for approval. Each count goes into a public field, and
 * its table row is shown only when that count is above zero. The online member count is read from
 * application state.
 */
using System;
using Quaritix.DataLayer;

namespace Quaritix.Admin
{
    public partial class Default : BasePage
    {
        public int countArticle;
        public int countArticleComment;
        public int countContent;
        public int countOnlineMember;
        public int countPicture;

        #region Page Events
        protected override void OnInit(EventArgs e)
        {
            // Set before base.OnInit runs, so the flag is already in place while the base page
            // initialises.
            ISADMINSITE = true; 
            base.OnInit(e);
        }


        protected void Page_Load(object sender, EventArgs e)
        {
            // Runs on postbacks as well, so the counts are read again on every request.
            SetCount();
        }

        #endregion

        #region Methods
        private void SetCount()
        {
            //Photo
            countPicture = DALMember.GetPictureWaitApprovedCount();
            // A count of 0 hides the row, and a count of 3 shows it. The other three counts follow
            // the same rule.
            if (countPicture > 0)
                trPicture.Visible = true;
            else
                trPicture.Visible = false;

            //Article
            countArticle = DALArticle.GetArticleWaitApprovedCount();
            if (countArticle > 0)
                trArticle.Visible = true;
            else
                trArticle.Visible = false;

            //Article Comment
            countArticleComment = DALArticleComment.GetArticleWaitApprovedCommentCount();
            if (countArticleComment > 0)
                trArticleComment.Visible = true;
            else
                trArticleComment.Visible = false;

            //Content Comment
            countContent = DALContent.GetArticleWaitContentCommentCount();
            if (countContent > 0)
                trContentComment.Visible = true;
            else
                trContentComment.Visible = false;


            //Member Online
            countOnlineMember = (int) Application["OnlineUsers"];

        }
        #endregion

    }
}
