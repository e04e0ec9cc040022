using System;
using System.Data.Entity.Core.EntityClient;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Xml.Serialization;

namespace Quaritix.DataLayer
{
    #region Contexts
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    public class B2CMEntities : ObjectContext
    {
        #region Constructors
    
        /// <summary>
        /// Initializes a new B2CMEntities object using the connection string found in the 'B2CMEntities' section of the application configuration file.
        /// </summary>
        public B2CMEntities() : base("name=B2CMEntities", "B2CMEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
    
        /// <summary>
        /// Initialize a new B2CMEntities object.
        /// </summary>
        public B2CMEntities(string connectionString) : base(connectionString, "B2CMEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
    
        /// <summary>
        /// Initialize a new B2CMEntities object.
        /// </summary>
        public B2CMEntities(EntityConnection connection) : base(connection, "B2CMEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }

        #endregion
        #region ObjectSet Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<ARTICLECONTENT> ARTICLECONTENT
        {
            get { return  _ARTICLECONTENT  ?? (_ARTICLECONTENT = CreateObjectSet<ARTICLECONTENT>("ARTICLECONTENT")); }
        }
        private ObjectSet<ARTICLECONTENT> _ARTICLECONTENT;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<ARTICLEREAD> ARTICLEREAD
        {
            get { return  _ARTICLEREAD  ?? (_ARTICLEREAD = CreateObjectSet<ARTICLEREAD>("ARTICLEREAD")); }
        }
        private ObjectSet<ARTICLEREAD> _ARTICLEREAD;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<ARTICLEVOTE> ARTICLEVOTE
        {
            get { return  _ARTICLEVOTE  ?? (_ARTICLEVOTE = CreateObjectSet<ARTICLEVOTE>("ARTICLEVOTE")); }
        }
        private ObjectSet<ARTICLEVOTE> _ARTICLEVOTE;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<CONVERSATION> CONVERSATION
        {
            get { return  _CONVERSATION  ?? (_CONVERSATION = CreateObjectSet<CONVERSATION>("CONVERSATION")); }
        }
        private ObjectSet<CONVERSATION> _CONVERSATION;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<INVITATION> INVITATION
        {
            get { return  _INVITATION  ?? (_INVITATION = CreateObjectSet<INVITATION>("INVITATION")); }
        }
        private ObjectSet<INVITATION> _INVITATION;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<CON_CONTENTCOMMENT> CON_CONTENTCOMMENT
        {
            get { return  _CON_CONTENTCOMMENT  ?? (_CON_CONTENTCOMMENT = CreateObjectSet<CON_CONTENTCOMMENT>("CON_CONTENTCOMMENT")); }
        }
        private ObjectSet<CON_CONTENTCOMMENT> _CON_CONTENTCOMMENT;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<CON_CONTENTREAD> CON_CONTENTREAD
        {
            get { return  _CON_CONTENTREAD  ?? (_CON_CONTENTREAD = CreateObjectSet<CON_CONTENTREAD>("CON_CONTENTREAD")); }
        }
        private ObjectSet<CON_CONTENTREAD> _CON_CONTENTREAD;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<CON_CONTENTRELATED> CON_CONTENTRELATED
        {
            get { return  _CON_CONTENTRELATED  ?? (_CON_CONTENTRELATED = CreateObjectSet<CON_CONTENTRELATED>("CON_CONTENTRELATED")); }
        }
        private ObjectSet<CON_CONTENTRELATED> _CON_CONTENTRELATED;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<MEM_MEMBERFAVORITE> MEM_MEMBERFAVORITE
        {
            get { return  _MEM_MEMBERFAVORITE  ?? (_MEM_MEMBERFAVORITE = CreateObjectSet<MEM_MEMBERFAVORITE>("MEM_MEMBERFAVORITE")); }
        }
        private ObjectSet<MEM_MEMBERFAVORITE> _MEM_MEMBERFAVORITE;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<MEM_MEMBERFORBID> MEM_MEMBERFORBID
        {
            get { return  _MEM_MEMBERFORBID  ?? (_MEM_MEMBERFORBID = CreateObjectSet<MEM_MEMBERFORBID>("MEM_MEMBERFORBID")); }
        }
        private ObjectSet<MEM_MEMBERFORBID> _MEM_MEMBERFORBID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<MEMBERFRIEND> MEMBERFRIEND
        {
            get { return  _MEMBERFRIEND  ?? (_MEMBERFRIEND = CreateObjectSet<MEMBERFRIEND>("MEMBERFRIEND")); }
        }
        private ObjectSet<MEMBERFRIEND> _MEMBERFRIEND;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<MEMBERINVITE> MEMBERINVITE
        {
            get { return  _MEMBERINVITE  ?? (_MEMBERINVITE = CreateObjectSet<MEMBERINVITE>("MEMBERINVITE")); }
        }
        private ObjectSet<MEMBERINVITE> _MEMBERINVITE;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<MEMBERMESSAGE> MEMBERMESSAGE
        {
            get { return  _MEMBERMESSAGE  ?? (_MEMBERMESSAGE = CreateObjectSet<MEMBERMESSAGE>("MEMBERMESSAGE")); }
        }
        private ObjectSet<MEMBERMESSAGE> _MEMBERMESSAGE;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<CITY> CITY
        {
            get { return  _CITY  ?? (_CITY = CreateObjectSet<CITY>("CITY")); }
        }
        private ObjectSet<CITY> _CITY;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<CITYDISTRICT> CITYDISTRICT
        {
            get { return  _CITYDISTRICT  ?? (_CITYDISTRICT = CreateObjectSet<CITYDISTRICT>("CITYDISTRICT")); }
        }
        private ObjectSet<CITYDISTRICT> _CITYDISTRICT;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<SYS_COUNTRY> SYS_COUNTRY
        {
            get { return  _SYS_COUNTRY  ?? (_SYS_COUNTRY = CreateObjectSet<SYS_COUNTRY>("SYS_COUNTRY")); }
        }
        private ObjectSet<SYS_COUNTRY> _SYS_COUNTRY;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<SYS_ERRORLOG> SYS_ERRORLOG
        {
            get { return  _SYS_ERRORLOG  ?? (_SYS_ERRORLOG = CreateObjectSet<SYS_ERRORLOG>("SYS_ERRORLOG")); }
        }
        private ObjectSet<SYS_ERRORLOG> _SYS_ERRORLOG;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<MAIL> MAIL
        {
            get { return  _MAIL  ?? (_MAIL = CreateObjectSet<MAIL>("MAIL")); }
        }
        private ObjectSet<MAIL> _MAIL;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<MAILQUEUE> MAILQUEUE
        {
            get { return  _MAILQUEUE  ?? (_MAILQUEUE = CreateObjectSet<MAILQUEUE>("MAILQUEUE")); }
        }
        private ObjectSet<MAILQUEUE> _MAILQUEUE;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<SYS_MEMBERLOGIN> SYS_MEMBERLOGIN
        {
            get { return  _SYS_MEMBERLOGIN  ?? (_SYS_MEMBERLOGIN = CreateObjectSet<SYS_MEMBERLOGIN>("SYS_MEMBERLOGIN")); }
        }
        private ObjectSet<SYS_MEMBERLOGIN> _SYS_MEMBERLOGIN;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<MEMBERPICTURE> MEMBERPICTURE
        {
            get { return  _MEMBERPICTURE  ?? (_MEMBERPICTURE = CreateObjectSet<MEMBERPICTURE>("MEMBERPICTURE")); }
        }
        private ObjectSet<MEMBERPICTURE> _MEMBERPICTURE;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<MEMBERSHIP> MEMBERSHIP
        {
            get { return  _MEMBERSHIP  ?? (_MEMBERSHIP = CreateObjectSet<MEMBERSHIP>("MEMBERSHIP")); }
        }
        private ObjectSet<MEMBERSHIP> _MEMBERSHIP;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<USER> USER
        {
            get { return  _USER  ?? (_USER = CreateObjectSet<USER>("USER")); }
        }
        private ObjectSet<USER> _USER;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<VW_SYS_MemberMembership> VW_SYS_MemberMembership
        {
            get { return  _VW_SYS_MemberMembership  ?? (_VW_SYS_MemberMembership = CreateObjectSet<VW_SYS_MemberMembership>("VW_SYS_MemberMembership")); }
        }
        private ObjectSet<VW_SYS_MemberMembership> _VW_SYS_MemberMembership;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<PARAMETER> PARAMETER
        {
            get { return  _PARAMETER  ?? (_PARAMETER = CreateObjectSet<PARAMETER>("PARAMETER")); }
        }
        private ObjectSet<PARAMETER> _PARAMETER;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<VW_CATEGORY> VW_CATEGORY
        {
            get { return  _VW_CATEGORY  ?? (_VW_CATEGORY = CreateObjectSet<VW_CATEGORY>("VW_CATEGORY")); }
        }
        private ObjectSet<VW_CATEGORY> _VW_CATEGORY;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<VW_MSG_MEMBERMESSAGE> VW_MSG_MEMBERMESSAGE
        {
            get { return  _VW_MSG_MEMBERMESSAGE  ?? (_VW_MSG_MEMBERMESSAGE = CreateObjectSet<VW_MSG_MEMBERMESSAGE>("VW_MSG_MEMBERMESSAGE")); }
        }
        private ObjectSet<VW_MSG_MEMBERMESSAGE> _VW_MSG_MEMBERMESSAGE;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<CONVERSATIONDETAIL> CONVERSATIONDETAIL
        {
            get { return  _CONVERSATIONDETAIL  ?? (_CONVERSATIONDETAIL = CreateObjectSet<CONVERSATIONDETAIL>("CONVERSATIONDETAIL")); }
        }
        private ObjectSet<CONVERSATIONDETAIL> _CONVERSATIONDETAIL;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<VW_INVITATIONS> VW_INVITATIONS
        {
            get { return  _VW_INVITATIONS  ?? (_VW_INVITATIONS = CreateObjectSet<VW_INVITATIONS>("VW_INVITATIONS")); }
        }
        private ObjectSet<VW_INVITATIONS> _VW_INVITATIONS;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<ARTICLE> ARTICLE
        {
            get { return  _ARTICLE  ?? (_ARTICLE = CreateObjectSet<ARTICLE>("ARTICLE")); }
        }
        private ObjectSet<ARTICLE> _ARTICLE;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<VW_MEMBERFRIEND> VW_MEMBERFRIEND
        {
            get { return  _VW_MEMBERFRIEND  ?? (_VW_MEMBERFRIEND = CreateObjectSet<VW_MEMBERFRIEND>("VW_MEMBERFRIEND")); }
        }
        private ObjectSet<VW_MEMBERFRIEND> _VW_MEMBERFRIEND;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<VW_MEMBER_INVITE> VW_MEMBER_INVITE
        {
            get { return  _VW_MEMBER_INVITE  ?? (_VW_MEMBER_INVITE = CreateObjectSet<VW_MEMBER_INVITE>("VW_MEMBER_INVITE")); }
        }
        private ObjectSet<VW_MEMBER_INVITE> _VW_MEMBER_INVITE;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<ARTICLECOMMENT> ARTICLECOMMENT
        {
            get { return  _ARTICLECOMMENT  ?? (_ARTICLECOMMENT = CreateObjectSet<ARTICLECOMMENT>("ARTICLECOMMENT")); }
        }
        private ObjectSet<ARTICLECOMMENT> _ARTICLECOMMENT;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<VW_CONTENTS> VW_CONTENTS
        {
            get { return  _VW_CONTENTS  ?? (_VW_CONTENTS = CreateObjectSet<VW_CONTENTS>("VW_CONTENTS")); }
        }
        private ObjectSet<VW_CONTENTS> _VW_CONTENTS;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<VW_ARTICLE> VW_ARTICLE
        {
            get { return  _VW_ARTICLE  ?? (_VW_ARTICLE = CreateObjectSet<VW_ARTICLE>("VW_ARTICLE")); }
        }
        private ObjectSet<VW_ARTICLE> _VW_ARTICLE;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<VW_ARTICLECOMMENT> VW_ARTICLECOMMENT
        {
            get { return  _VW_ARTICLECOMMENT  ?? (_VW_ARTICLECOMMENT = CreateObjectSet<VW_ARTICLECOMMENT>("VW_ARTICLECOMMENT")); }
        }
        private ObjectSet<VW_ARTICLECOMMENT> _VW_ARTICLECOMMENT;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<VW_POPMEMBER> VW_POPMEMBER
        {
            get { return  _VW_POPMEMBER  ?? (_VW_POPMEMBER = CreateObjectSet<VW_POPMEMBER>("VW_POPMEMBER")); }
        }
        private ObjectSet<VW_POPMEMBER> _VW_POPMEMBER;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<VW_CON_HASCHILDCATEGORY> VW_CON_HASCHILDCATEGORY
        {
            get { return  _VW_CON_HASCHILDCATEGORY  ?? (_VW_CON_HASCHILDCATEGORY = CreateObjectSet<VW_CON_HASCHILDCATEGORY>("VW_CON_HASCHILDCATEGORY")); }
        }
        private ObjectSet<VW_CON_HASCHILDCATEGORY> _VW_CON_HASCHILDCATEGORY;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<VW_CON_ContentRootCategory> VW_CON_ContentRootCategory
        {
            get { return  _VW_CON_ContentRootCategory  ?? (_VW_CON_ContentRootCategory = CreateObjectSet<VW_CON_ContentRootCategory>("VW_CON_ContentRootCategory")); }
        }
        private ObjectSet<VW_CON_ContentRootCategory> _VW_CON_ContentRootCategory;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<VW_CONTENTCOMMENTS> VW_CONTENTCOMMENTS
        {
            get { return  _VW_CONTENTCOMMENTS  ?? (_VW_CONTENTCOMMENTS = CreateObjectSet<VW_CONTENTCOMMENTS>("VW_CONTENTCOMMENTS")); }
        }
        private ObjectSet<VW_CONTENTCOMMENTS> _VW_CONTENTCOMMENTS;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<MAGAZINEARTICLEAUTHOR> MAGAZINEARTICLEAUTHOR
        {
            get { return  _MAGAZINEARTICLEAUTHOR  ?? (_MAGAZINEARTICLEAUTHOR = CreateObjectSet<MAGAZINEARTICLEAUTHOR>("MAGAZINEARTICLEAUTHOR")); }
        }
        private ObjectSet<MAGAZINEARTICLEAUTHOR> _MAGAZINEARTICLEAUTHOR;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<MAGAZINEARTICLECONTENT> MAGAZINEARTICLECONTENT
        {
            get { return  _MAGAZINEARTICLECONTENT  ?? (_MAGAZINEARTICLECONTENT = CreateObjectSet<MAGAZINEARTICLECONTENT>("MAGAZINEARTICLECONTENT")); }
        }
        private ObjectSet<MAGAZINEARTICLECONTENT> _MAGAZINEARTICLECONTENT;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<VW_MAGAZINE> VW_MAGAZINE
        {
            get { return  _VW_MAGAZINE  ?? (_VW_MAGAZINE = CreateObjectSet<VW_MAGAZINE>("VW_MAGAZINE")); }
        }
        private ObjectSet<VW_MAGAZINE> _VW_MAGAZINE;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<SYS_MEMBERMAGAZINE> SYS_MEMBERMAGAZINE
        {
            get { return  _SYS_MEMBERMAGAZINE  ?? (_SYS_MEMBERMAGAZINE = CreateObjectSet<SYS_MEMBERMAGAZINE>("SYS_MEMBERMAGAZINE")); }
        }
        private ObjectSet<SYS_MEMBERMAGAZINE> _SYS_MEMBERMAGAZINE;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<VW_AUTHOR> VW_AUTHOR
        {
            get { return  _VW_AUTHOR  ?? (_VW_AUTHOR = CreateObjectSet<VW_AUTHOR>("VW_AUTHOR")); }
        }
        private ObjectSet<VW_AUTHOR> _VW_AUTHOR;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<MAGAZINEAUTHOR> MAGAZINEAUTHOR
        {
            get { return  _MAGAZINEAUTHOR  ?? (_MAGAZINEAUTHOR = CreateObjectSet<MAGAZINEAUTHOR>("MAGAZINEAUTHOR")); }
        }
        private ObjectSet<MAGAZINEAUTHOR> _MAGAZINEAUTHOR;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<MAGAZINE> MAGAZINE
        {
            get { return  _MAGAZINE  ?? (_MAGAZINE = CreateObjectSet<MAGAZINE>("MAGAZINE")); }
        }
        private ObjectSet<MAGAZINE> _MAGAZINE;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<ORDER> ORDERS
        {
            get { return  _ORDERS  ?? (_ORDERS = CreateObjectSet<ORDER>("ORDERS")); }
        }
        private ObjectSet<ORDER> _ORDERS;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<ORD_TYPEORDERSTATUS> ORD_TYPEORDERSTATUS
        {
            get { return  _ORD_TYPEORDERSTATUS  ?? (_ORD_TYPEORDERSTATUS = CreateObjectSet<ORD_TYPEORDERSTATUS>("ORD_TYPEORDERSTATUS")); }
        }
        private ObjectSet<ORD_TYPEORDERSTATUS> _ORD_TYPEORDERSTATUS;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<ORD_TYPEPAYMENT> ORD_TYPEPAYMENT
        {
            get { return  _ORD_TYPEPAYMENT  ?? (_ORD_TYPEPAYMENT = CreateObjectSet<ORD_TYPEPAYMENT>("ORD_TYPEPAYMENT")); }
        }
        private ObjectSet<ORD_TYPEPAYMENT> _ORD_TYPEPAYMENT;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<VW_ALLMEMBERS> VW_ALLMEMBERS
        {
            get { return  _VW_ALLMEMBERS  ?? (_VW_ALLMEMBERS = CreateObjectSet<VW_ALLMEMBERS>("VW_ALLMEMBERS")); }
        }
        private ObjectSet<VW_ALLMEMBERS> _VW_ALLMEMBERS;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<BRANCHES> BRANCHES
        {
            get { return  _BRANCHES  ?? (_BRANCHES = CreateObjectSet<BRANCHES>("BRANCHES")); }
        }
        private ObjectSet<BRANCHES> _BRANCHES;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<MEMBER> MEMBER
        {
            get { return  _MEMBER  ?? (_MEMBER = CreateObjectSet<MEMBER>("MEMBER")); }
        }
        private ObjectSet<MEMBER> _MEMBER;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<MEMBERGROUP> MEMBERGROUP
        {
            get { return  _MEMBERGROUP  ?? (_MEMBERGROUP = CreateObjectSet<MEMBERGROUP>("MEMBERGROUP")); }
        }
        private ObjectSet<MEMBERGROUP> _MEMBERGROUP;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<CATEGORY> CATEGORY
        {
            get { return  _CATEGORY  ?? (_CATEGORY = CreateObjectSet<CATEGORY>("CATEGORY")); }
        }
        private ObjectSet<CATEGORY> _CATEGORY;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<CONTENT> CONTENT
        {
            get { return  _CONTENT  ?? (_CONTENT = CreateObjectSet<CONTENT>("CONTENT")); }
        }
        private ObjectSet<CONTENT> _CONTENT;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<VW_MEMBER> VW_MEMBER
        {
            get { return  _VW_MEMBER  ?? (_VW_MEMBER = CreateObjectSet<VW_MEMBER>("VW_MEMBER")); }
        }
        private ObjectSet<VW_MEMBER> _VW_MEMBER;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<ONLINEMEMBER> ONLINEMEMBER
        {
            get { return  _ONLINEMEMBER  ?? (_ONLINEMEMBER = CreateObjectSet<ONLINEMEMBER>("ONLINEMEMBER")); }
        }
        private ObjectSet<ONLINEMEMBER> _ONLINEMEMBER;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<VW_ONLINEMEMBERS> VW_ONLINEMEMBERS
        {
            get { return  _VW_ONLINEMEMBERS  ?? (_VW_ONLINEMEMBERS = CreateObjectSet<VW_ONLINEMEMBERS>("VW_ONLINEMEMBERS")); }
        }
        private ObjectSet<VW_ONLINEMEMBERS> _VW_ONLINEMEMBERS;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<BOOK> BOOK
        {
            get { return  _BOOK  ?? (_BOOK = CreateObjectSet<BOOK>("BOOK")); }
        }
        private ObjectSet<BOOK> _BOOK;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<SYS_FORM> SYS_FORM
        {
            get { return  _SYS_FORM  ?? (_SYS_FORM = CreateObjectSet<SYS_FORM>("SYS_FORM")); }
        }
        private ObjectSet<SYS_FORM> _SYS_FORM;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<SYS_FORMSREPLY> SYS_FORMSREPLY
        {
            get { return  _SYS_FORMSREPLY  ?? (_SYS_FORMSREPLY = CreateObjectSet<SYS_FORMSREPLY>("SYS_FORMSREPLY")); }
        }
        private ObjectSet<SYS_FORMSREPLY> _SYS_FORMSREPLY;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<ORDERDETAIL> ORDERDETAIL
        {
            get { return  _ORDERDETAIL  ?? (_ORDERDETAIL = CreateObjectSet<ORDERDETAIL>("ORDERDETAIL")); }
        }
        private ObjectSet<ORDERDETAIL> _ORDERDETAIL;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<FOLLOWMEMBERS> FOLLOWMEMBERS
        {
            get { return  _FOLLOWMEMBERS  ?? (_FOLLOWMEMBERS = CreateObjectSet<FOLLOWMEMBERS>("FOLLOWMEMBERS")); }
        }
        private ObjectSet<FOLLOWMEMBERS> _FOLLOWMEMBERS;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<VW_ORDER> VW_ORDER
        {
            get { return  _VW_ORDER  ?? (_VW_ORDER = CreateObjectSet<VW_ORDER>("VW_ORDER")); }
        }
        private ObjectSet<VW_ORDER> _VW_ORDER;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<VW_ORDERDETAIL> VW_ORDERDETAIL
        {
            get { return  _VW_ORDERDETAIL  ?? (_VW_ORDERDETAIL = CreateObjectSet<VW_ORDERDETAIL>("VW_ORDERDETAIL")); }
        }
        private ObjectSet<VW_ORDERDETAIL> _VW_ORDERDETAIL;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<CMS> CMS
        {
            get { return  _CMS  ?? (_CMS = CreateObjectSet<CMS>("CMS")); }
        }
        private ObjectSet<CMS> _CMS;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<CMSCATEGORY> CMSCATEGORY
        {
            get { return  _CMSCATEGORY  ?? (_CMSCATEGORY = CreateObjectSet<CMSCATEGORY>("CMSCATEGORY")); }
        }
        private ObjectSet<CMSCATEGORY> _CMSCATEGORY;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<VW_CRM_CMS> VW_CRM_CMS
        {
            get { return  _VW_CRM_CMS  ?? (_VW_CRM_CMS = CreateObjectSet<VW_CRM_CMS>("VW_CRM_CMS")); }
        }
        private ObjectSet<VW_CRM_CMS> _VW_CRM_CMS;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<MEM_DEMOREQUEST> MEM_DEMOREQUEST
        {
            get { return  _MEM_DEMOREQUEST  ?? (_MEM_DEMOREQUEST = CreateObjectSet<MEM_DEMOREQUEST>("MEM_DEMOREQUEST")); }
        }
        private ObjectSet<MEM_DEMOREQUEST> _MEM_DEMOREQUEST;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<VW_DEMOREQUEST> VW_DEMOREQUEST
        {
            get { return  _VW_DEMOREQUEST  ?? (_VW_DEMOREQUEST = CreateObjectSet<VW_DEMOREQUEST>("VW_DEMOREQUEST")); }
        }
        private ObjectSet<VW_DEMOREQUEST> _VW_DEMOREQUEST;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<VW_MAGAZINEARTICLE> VW_MAGAZINEARTICLE
        {
            get { return  _VW_MAGAZINEARTICLE  ?? (_VW_MAGAZINEARTICLE = CreateObjectSet<VW_MAGAZINEARTICLE>("VW_MAGAZINEARTICLE")); }
        }
        private ObjectSet<VW_MAGAZINEARTICLE> _VW_MAGAZINEARTICLE;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<VW_MAGAZINEARTICLEAUTHOR> VW_MAGAZINEARTICLEAUTHOR
        {
            get { return  _VW_MAGAZINEARTICLEAUTHOR  ?? (_VW_MAGAZINEARTICLEAUTHOR = CreateObjectSet<VW_MAGAZINEARTICLEAUTHOR>("VW_MAGAZINEARTICLEAUTHOR")); }
        }
        private ObjectSet<VW_MAGAZINEARTICLEAUTHOR> _VW_MAGAZINEARTICLEAUTHOR;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<VW_MAGAZINEWRITER> VW_MAGAZINEWRITER
        {
            get { return  _VW_MAGAZINEWRITER  ?? (_VW_MAGAZINEWRITER = CreateObjectSet<VW_MAGAZINEWRITER>("VW_MAGAZINEWRITER")); }
        }
        private ObjectSet<VW_MAGAZINEWRITER> _VW_MAGAZINEWRITER;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<MAGAZINEARTICLE> MAGAZINEARTICLE
        {
            get { return  _MAGAZINEARTICLE  ?? (_MAGAZINEARTICLE = CreateObjectSet<MAGAZINEARTICLE>("MAGAZINEARTICLE")); }
        }
        private ObjectSet<MAGAZINEARTICLE> _MAGAZINEARTICLE;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<CON_CONTENTINDEX> CON_CONTENTINDEX
        {
            get { return  _CON_CONTENTINDEX  ?? (_CON_CONTENTINDEX = CreateObjectSet<CON_CONTENTINDEX>("CON_CONTENTINDEX")); }
        }
        private ObjectSet<CON_CONTENTINDEX> _CON_CONTENTINDEX;

        #endregion
        #region AddTo Methods
    
        /// <summary>
        /// Deprecated Method for adding a new object to the ARTICLECONTENT EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToARTICLECONTENT(ARTICLECONTENT aRTICLECONTENT)
        {
            base.AddObject("ARTICLECONTENT", aRTICLECONTENT);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the ARTICLEREAD EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToARTICLEREAD(ARTICLEREAD aRTICLEREAD)
        {
            base.AddObject("ARTICLEREAD", aRTICLEREAD);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the ARTICLEVOTE EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToARTICLEVOTE(ARTICLEVOTE aRTICLEVOTE)
        {
            base.AddObject("ARTICLEVOTE", aRTICLEVOTE);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the CONVERSATION EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToCONVERSATION(CONVERSATION cONVERSATION)
        {
            base.AddObject("CONVERSATION", cONVERSATION);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the INVITATION EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToINVITATION(INVITATION iNVITATION)
        {
            base.AddObject("INVITATION", iNVITATION);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the CON_CONTENTCOMMENT EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToCON_CONTENTCOMMENT(CON_CONTENTCOMMENT cON_CONTENTCOMMENT)
        {
            base.AddObject("CON_CONTENTCOMMENT", cON_CONTENTCOMMENT);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the CON_CONTENTREAD EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToCON_CONTENTREAD(CON_CONTENTREAD cON_CONTENTREAD)
        {
            base.AddObject("CON_CONTENTREAD", cON_CONTENTREAD);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the CON_CONTENTRELATED EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToCON_CONTENTRELATED(CON_CONTENTRELATED cON_CONTENTRELATED)
        {
            base.AddObject("CON_CONTENTRELATED", cON_CONTENTRELATED);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the MEM_MEMBERFAVORITE EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToMEM_MEMBERFAVORITE(MEM_MEMBERFAVORITE mEM_MEMBERFAVORITE)
        {
            base.AddObject("MEM_MEMBERFAVORITE", mEM_MEMBERFAVORITE);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the MEM_MEMBERFORBID EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToMEM_MEMBERFORBID(MEM_MEMBERFORBID mEM_MEMBERFORBID)
        {
            base.AddObject("MEM_MEMBERFORBID", mEM_MEMBERFORBID);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the MEMBERFRIEND EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToMEMBERFRIEND(MEMBERFRIEND mEMBERFRIEND)
        {
            base.AddObject("MEMBERFRIEND", mEMBERFRIEND);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the MEMBERINVITE EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToMEMBERINVITE(MEMBERINVITE mEMBERINVITE)
        {
            base.AddObject("MEMBERINVITE", mEMBERINVITE);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the MEMBERMESSAGE EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToMEMBERMESSAGE(MEMBERMESSAGE mEMBERMESSAGE)
        {
            base.AddObject("MEMBERMESSAGE", mEMBERMESSAGE);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the CITY EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToCITY(CITY cITY)
        {
            base.AddObject("CITY", cITY);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the CITYDISTRICT EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToCITYDISTRICT(CITYDISTRICT cITYDISTRICT)
        {
            base.AddObject("CITYDISTRICT", cITYDISTRICT);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the SYS_COUNTRY EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToSYS_COUNTRY(SYS_COUNTRY sYS_COUNTRY)
        {
            base.AddObject("SYS_COUNTRY", sYS_COUNTRY);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the SYS_ERRORLOG EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToSYS_ERRORLOG(SYS_ERRORLOG sYS_ERRORLOG)
        {
            base.AddObject("SYS_ERRORLOG", sYS_ERRORLOG);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the MAIL EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToMAIL(MAIL mAIL)
        {
            base.AddObject("MAIL", mAIL);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the MAILQUEUE EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToMAILQUEUE(MAILQUEUE mAILQUEUE)
        {
            base.AddObject("MAILQUEUE", mAILQUEUE);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the SYS_MEMBERLOGIN EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToSYS_MEMBERLOGIN(SYS_MEMBERLOGIN sYS_MEMBERLOGIN)
        {
            base.AddObject("SYS_MEMBERLOGIN", sYS_MEMBERLOGIN);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the MEMBERPICTURE EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToMEMBERPICTURE(MEMBERPICTURE mEMBERPICTURE)
        {
            base.AddObject("MEMBERPICTURE", mEMBERPICTURE);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the MEMBERSHIP EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToMEMBERSHIP(MEMBERSHIP mEMBERSHIP)
        {
            base.AddObject("MEMBERSHIP", mEMBERSHIP);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the USER EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToUSER(USER uSER)
        {
            base.AddObject("USER", uSER);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the VW_SYS_MemberMembership EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToVW_SYS_MemberMembership(VW_SYS_MemberMembership vW_SYS_MemberMembership)
        {
            base.AddObject("VW_SYS_MemberMembership", vW_SYS_MemberMembership);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the PARAMETER EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToPARAMETER(PARAMETER pARAMETER)
        {
            base.AddObject("PARAMETER", pARAMETER);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the VW_CATEGORY EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToVW_CATEGORY(VW_CATEGORY vW_CATEGORY)
        {
            base.AddObject("VW_CATEGORY", vW_CATEGORY);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the VW_MSG_MEMBERMESSAGE EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToVW_MSG_MEMBERMESSAGE(VW_MSG_MEMBERMESSAGE vW_MSG_MEMBERMESSAGE)
        {
            base.AddObject("VW_MSG_MEMBERMESSAGE", vW_MSG_MEMBERMESSAGE);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the CONVERSATIONDETAIL EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToCONVERSATIONDETAIL(CONVERSATIONDETAIL cONVERSATIONDETAIL)
        {
            base.AddObject("CONVERSATIONDETAIL", cONVERSATIONDETAIL);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the VW_INVITATIONS EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToVW_INVITATIONS(VW_INVITATIONS vW_INVITATIONS)
        {
            base.AddObject("VW_INVITATIONS", vW_INVITATIONS);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the ARTICLE EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToARTICLE(ARTICLE aRTICLE)
        {
            base.AddObject("ARTICLE", aRTICLE);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the VW_MEMBERFRIEND EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToVW_MEMBERFRIEND(VW_MEMBERFRIEND vW_MEMBERFRIEND)
        {
            base.AddObject("VW_MEMBERFRIEND", vW_MEMBERFRIEND);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the VW_MEMBER_INVITE EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToVW_MEMBER_INVITE(VW_MEMBER_INVITE vW_MEMBER_INVITE)
        {
            base.AddObject("VW_MEMBER_INVITE", vW_MEMBER_INVITE);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the ARTICLECOMMENT EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToARTICLECOMMENT(ARTICLECOMMENT aRTICLECOMMENT)
        {
            base.AddObject("ARTICLECOMMENT", aRTICLECOMMENT);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the VW_CONTENTS EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToVW_CONTENTS(VW_CONTENTS vW_CONTENTS)
        {
            base.AddObject("VW_CONTENTS", vW_CONTENTS);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the VW_ARTICLE EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToVW_ARTICLE(VW_ARTICLE vW_ARTICLE)
        {
            base.AddObject("VW_ARTICLE", vW_ARTICLE);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the VW_ARTICLECOMMENT EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToVW_ARTICLECOMMENT(VW_ARTICLECOMMENT vW_ARTICLECOMMENT)
        {
            base.AddObject("VW_ARTICLECOMMENT", vW_ARTICLECOMMENT);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the VW_POPMEMBER EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToVW_POPMEMBER(VW_POPMEMBER vW_POPMEMBER)
        {
            base.AddObject("VW_POPMEMBER", vW_POPMEMBER);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the VW_CON_HASCHILDCATEGORY EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToVW_CON_HASCHILDCATEGORY(VW_CON_HASCHILDCATEGORY vW_CON_HASCHILDCATEGORY)
        {
            base.AddObject("VW_CON_HASCHILDCATEGORY", vW_CON_HASCHILDCATEGORY);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the VW_CON_ContentRootCategory EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToVW_CON_ContentRootCategory(VW_CON_ContentRootCategory vW_CON_ContentRootCategory)
        {
            base.AddObject("VW_CON_ContentRootCategory", vW_CON_ContentRootCategory);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the VW_CONTENTCOMMENTS EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToVW_CONTENTCOMMENTS(VW_CONTENTCOMMENTS vW_CONTENTCOMMENTS)
        {
            base.AddObject("VW_CONTENTCOMMENTS", vW_CONTENTCOMMENTS);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the MAGAZINEARTICLEAUTHOR EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToMAGAZINEARTICLEAUTHOR(MAGAZINEARTICLEAUTHOR mAGAZINEARTICLEAUTHOR)
        {
            base.AddObject("MAGAZINEARTICLEAUTHOR", mAGAZINEARTICLEAUTHOR);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the MAGAZINEARTICLECONTENT EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToMAGAZINEARTICLECONTENT(MAGAZINEARTICLECONTENT mAGAZINEARTICLECONTENT)
        {
            base.AddObject("MAGAZINEARTICLECONTENT", mAGAZINEARTICLECONTENT);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the VW_MAGAZINE EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToVW_MAGAZINE(VW_MAGAZINE vW_MAGAZINE)
        {
            base.AddObject("VW_MAGAZINE", vW_MAGAZINE);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the SYS_MEMBERMAGAZINE EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToSYS_MEMBERMAGAZINE(SYS_MEMBERMAGAZINE sYS_MEMBERMAGAZINE)
        {
            base.AddObject("SYS_MEMBERMAGAZINE", sYS_MEMBERMAGAZINE);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the VW_AUTHOR EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToVW_AUTHOR(VW_AUTHOR vW_AUTHOR)
        {
            base.AddObject("VW_AUTHOR", vW_AUTHOR);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the MAGAZINEAUTHOR EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToMAGAZINEAUTHOR(MAGAZINEAUTHOR mAGAZINEAUTHOR)
        {
            base.AddObject("MAGAZINEAUTHOR", mAGAZINEAUTHOR);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the MAGAZINE EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToMAGAZINE(MAGAZINE mAGAZINE)
        {
            base.AddObject("MAGAZINE", mAGAZINE);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the ORDERS EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToORDERS(ORDER oRDER)
        {
            base.AddObject("ORDERS", oRDER);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the ORD_TYPEORDERSTATUS EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToORD_TYPEORDERSTATUS(ORD_TYPEORDERSTATUS oRD_TYPEORDERSTATUS)
        {
            base.AddObject("ORD_TYPEORDERSTATUS", oRD_TYPEORDERSTATUS);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the ORD_TYPEPAYMENT EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToORD_TYPEPAYMENT(ORD_TYPEPAYMENT oRD_TYPEPAYMENT)
        {
            base.AddObject("ORD_TYPEPAYMENT", oRD_TYPEPAYMENT);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the VW_ALLMEMBERS EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToVW_ALLMEMBERS(VW_ALLMEMBERS vW_ALLMEMBERS)
        {
            base.AddObject("VW_ALLMEMBERS", vW_ALLMEMBERS);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the BRANCHES EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToBRANCHES(BRANCHES bRANCHES)
        {
            base.AddObject("BRANCHES", bRANCHES);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the MEMBER EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToMEMBER(MEMBER mEMBER)
        {
            base.AddObject("MEMBER", mEMBER);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the MEMBERGROUP EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToMEMBERGROUP(MEMBERGROUP mEMBERGROUP)
        {
            base.AddObject("MEMBERGROUP", mEMBERGROUP);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the CATEGORY EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToCATEGORY(CATEGORY cATEGORY)
        {
            base.AddObject("CATEGORY", cATEGORY);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the CONTENT EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToCONTENT(CONTENT cONTENT)
        {
            base.AddObject("CONTENT", cONTENT);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the VW_MEMBER EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToVW_MEMBER(VW_MEMBER vW_MEMBER)
        {
            base.AddObject("VW_MEMBER", vW_MEMBER);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the ONLINEMEMBER EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToONLINEMEMBER(ONLINEMEMBER oNLINEMEMBER)
        {
            base.AddObject("ONLINEMEMBER", oNLINEMEMBER);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the VW_ONLINEMEMBERS EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToVW_ONLINEMEMBERS(VW_ONLINEMEMBERS vW_ONLINEMEMBERS)
        {
            base.AddObject("VW_ONLINEMEMBERS", vW_ONLINEMEMBERS);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the BOOK EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToBOOK(BOOK bOOK)
        {
            base.AddObject("BOOK", bOOK);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the SYS_FORM EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToSYS_FORM(SYS_FORM sYS_FORM)
        {
            base.AddObject("SYS_FORM", sYS_FORM);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the SYS_FORMSREPLY EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToSYS_FORMSREPLY(SYS_FORMSREPLY sYS_FORMSREPLY)
        {
            base.AddObject("SYS_FORMSREPLY", sYS_FORMSREPLY);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the ORDERDETAIL EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToORDERDETAIL(ORDERDETAIL oRDERDETAIL)
        {
            base.AddObject("ORDERDETAIL", oRDERDETAIL);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the FOLLOWMEMBERS EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToFOLLOWMEMBERS(FOLLOWMEMBERS fOLLOWMEMBERS)
        {
            base.AddObject("FOLLOWMEMBERS", fOLLOWMEMBERS);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the VW_ORDER EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToVW_ORDER(VW_ORDER vW_ORDER)
        {
            base.AddObject("VW_ORDER", vW_ORDER);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the VW_ORDERDETAIL EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToVW_ORDERDETAIL(VW_ORDERDETAIL vW_ORDERDETAIL)
        {
            base.AddObject("VW_ORDERDETAIL", vW_ORDERDETAIL);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the CMS EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToCMS(CMS cMS)
        {
            base.AddObject("CMS", cMS);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the CMSCATEGORY EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToCMSCATEGORY(CMSCATEGORY cMSCATEGORY)
        {
            base.AddObject("CMSCATEGORY", cMSCATEGORY);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the VW_CRM_CMS EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToVW_CRM_CMS(VW_CRM_CMS vW_CRM_CMS)
        {
            base.AddObject("VW_CRM_CMS", vW_CRM_CMS);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the MEM_DEMOREQUEST EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToMEM_DEMOREQUEST(MEM_DEMOREQUEST mEM_DEMOREQUEST)
        {
            base.AddObject("MEM_DEMOREQUEST", mEM_DEMOREQUEST);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the VW_DEMOREQUEST EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToVW_DEMOREQUEST(VW_DEMOREQUEST vW_DEMOREQUEST)
        {
            base.AddObject("VW_DEMOREQUEST", vW_DEMOREQUEST);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the VW_MAGAZINEARTICLE EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToVW_MAGAZINEARTICLE(VW_MAGAZINEARTICLE vW_MAGAZINEARTICLE)
        {
            base.AddObject("VW_MAGAZINEARTICLE", vW_MAGAZINEARTICLE);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the VW_MAGAZINEARTICLEAUTHOR EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToVW_MAGAZINEARTICLEAUTHOR(VW_MAGAZINEARTICLEAUTHOR vW_MAGAZINEARTICLEAUTHOR)
        {
            base.AddObject("VW_MAGAZINEARTICLEAUTHOR", vW_MAGAZINEARTICLEAUTHOR);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the VW_MAGAZINEWRITER EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToVW_MAGAZINEWRITER(VW_MAGAZINEWRITER vW_MAGAZINEWRITER)
        {
            base.AddObject("VW_MAGAZINEWRITER", vW_MAGAZINEWRITER);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the MAGAZINEARTICLE EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToMAGAZINEARTICLE(MAGAZINEARTICLE mAGAZINEARTICLE)
        {
            base.AddObject("MAGAZINEARTICLE", mAGAZINEARTICLE);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the CON_CONTENTINDEX EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToCON_CONTENTINDEX(CON_CONTENTINDEX cON_CONTENTINDEX)
        {
            base.AddObject("CON_CONTENTINDEX", cON_CONTENTINDEX);
        }

        #endregion
        #region Function Imports
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        /// <param name="cATEGORYID">No Metadata Documentation available.</param>
        public ObjectResult<PRC_GETCATEGORYROUTETABLE_Result> PRC_GETCATEGORYROUTETABLE_Result(Nullable<int> cATEGORYID)
        {
            ObjectParameter cATEGORYIDParameter;
            if (cATEGORYID.HasValue)
            {
                cATEGORYIDParameter = new ObjectParameter("CATEGORYID", cATEGORYID);
            }
            else
            {
                cATEGORYIDParameter = new ObjectParameter("CATEGORYID", typeof(int));
            }
    
            return ExecuteFunction<PRC_GETCATEGORYROUTETABLE_Result>("PRC_GETCATEGORYROUTETABLE_Result", cATEGORYIDParameter);
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        /// <param name="sEARCHPARAM">No Metadata Documentation available.</param>
        /// <param name="cATEGORYID">No Metadata Documentation available.</param>
        public ObjectResult<SP_SEARCH_Result> SP_SEARCH(string sEARCHPARAM, Nullable<int> cATEGORYID)
        {
            ObjectParameter sEARCHPARAMParameter;
            if (sEARCHPARAM != null)
            {
                sEARCHPARAMParameter = new ObjectParameter("SEARCHPARAM", sEARCHPARAM);
            }
            else
            {
                sEARCHPARAMParameter = new ObjectParameter("SEARCHPARAM", typeof(string));
            }
    
            ObjectParameter cATEGORYIDParameter;
            if (cATEGORYID.HasValue)
            {
                cATEGORYIDParameter = new ObjectParameter("CATEGORYID", cATEGORYID);
            }
            else
            {
                cATEGORYIDParameter = new ObjectParameter("CATEGORYID", typeof(int));
            }
    
            return ExecuteFunction<SP_SEARCH_Result>("SP_SEARCH", sEARCHPARAMParameter, cATEGORYIDParameter);
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        /// <param name="cATEGORYID">No Metadata Documentation available.</param>
        public ObjectResult<PRC_GetCategoryRoutes_Result> PRC_GetCategoryRoutes(Nullable<int> cATEGORYID)
        {
            ObjectParameter cATEGORYIDParameter;
            if (cATEGORYID.HasValue)
            {
                cATEGORYIDParameter = new ObjectParameter("CATEGORYID", cATEGORYID);
            }
            else
            {
                cATEGORYIDParameter = new ObjectParameter("CATEGORYID", typeof(int));
            }
    
            return ExecuteFunction<PRC_GetCategoryRoutes_Result>("PRC_GetCategoryRoutes", cATEGORYIDParameter);
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        /// <param name="tEXT">No Metadata Documentation available.</param>
        /// <param name="cATEGORYID">No Metadata Documentation available.</param>
        /// <param name="sUBCATEGORYID">No Metadata Documentation available.</param>
        public ObjectResult<SP_SEARCH2_Result> SP_SEARCH2(string tEXT, Nullable<int> cATEGORYID, Nullable<int> sUBCATEGORYID)
        {
            ObjectParameter tEXTParameter;
            if (tEXT != null)
            {
                tEXTParameter = new ObjectParameter("TEXT", tEXT);
            }
            else
            {
                tEXTParameter = new ObjectParameter("TEXT", typeof(string));
            }
    
            ObjectParameter cATEGORYIDParameter;
            if (cATEGORYID.HasValue)
            {
                cATEGORYIDParameter = new ObjectParameter("CATEGORYID", cATEGORYID);
            }
            else
            {
                cATEGORYIDParameter = new ObjectParameter("CATEGORYID", typeof(int));
            }
    
            ObjectParameter sUBCATEGORYIDParameter;
            if (sUBCATEGORYID.HasValue)
            {
                sUBCATEGORYIDParameter = new ObjectParameter("SUBCATEGORYID", sUBCATEGORYID);
            }
            else
            {
                sUBCATEGORYIDParameter = new ObjectParameter("SUBCATEGORYID", typeof(int));
            }
    
            return ExecuteFunction<SP_SEARCH2_Result>("SP_SEARCH2", tEXTParameter, cATEGORYIDParameter, sUBCATEGORYIDParameter);
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        /// <param name="tEXT">No Metadata Documentation available.</param>
        public ObjectResult<SP_MAGAZINE_SEARCH_Result> SP_MAGAZINE_SEARCH(string tEXT)
        {
            ObjectParameter tEXTParameter;
            if (tEXT != null)
            {
                tEXTParameter = new ObjectParameter("TEXT", tEXT);
            }
            else
            {
                tEXTParameter = new ObjectParameter("TEXT", typeof(string));
            }
    
            return ExecuteFunction<SP_MAGAZINE_SEARCH_Result>("SP_MAGAZINE_SEARCH", tEXTParameter);
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        /// <param name="cONTENTID">No Metadata Documentation available.</param>
        public ObjectResult<PRC_GETCONTENTMAINCATEGORYID_Result> PRC_GETCONTENTMAINCATEGORYID_Result(Nullable<int> cONTENTID)
        {
            ObjectParameter cONTENTIDParameter;
            if (cONTENTID.HasValue)
            {
                cONTENTIDParameter = new ObjectParameter("CONTENTID", cONTENTID);
            }
            else
            {
                cONTENTIDParameter = new ObjectParameter("CONTENTID", typeof(int));
            }
    
            return ExecuteFunction<PRC_GETCONTENTMAINCATEGORYID_Result>("PRC_GETCONTENTMAINCATEGORYID_Result", cONTENTIDParameter);
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        /// <param name="tEXT">No Metadata Documentation available.</param>
        public ObjectResult<SP_MAGAZINE_SEARCH_CAPTION_Result> SP_MAGAZINE_SEARCH_CAPTION(string tEXT)
        {
            ObjectParameter tEXTParameter;
            if (tEXT != null)
            {
                tEXTParameter = new ObjectParameter("TEXT", tEXT);
            }
            else
            {
                tEXTParameter = new ObjectParameter("TEXT", typeof(string));
            }
    
            return ExecuteFunction<SP_MAGAZINE_SEARCH_CAPTION_Result>("SP_MAGAZINE_SEARCH_CAPTION", tEXTParameter);
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        /// <param name="iD">No Metadata Documentation available.</param>
        public ObjectResult<SP_SEARCH_MAGAZINEWRITER_Result> SP_SEARCH_MAGAZINEWRITER(Nullable<int> iD)
        {
            ObjectParameter iDParameter;
            if (iD.HasValue)
            {
                iDParameter = new ObjectParameter("ID", iD);
            }
            else
            {
                iDParameter = new ObjectParameter("ID", typeof(int));
            }
    
            return ExecuteFunction<SP_SEARCH_MAGAZINEWRITER_Result>("SP_SEARCH_MAGAZINEWRITER", iDParameter);
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        /// <param name="aranan">No Metadata Documentation available.</param>
        public ObjectResult<SP_MagazineSearch_Result> SP_MagazineSearch_Result(string aranan)
        {
            ObjectParameter arananParameter;
            if (aranan != null)
            {
                arananParameter = new ObjectParameter("Aranan", aranan);
            }
            else
            {
                arananParameter = new ObjectParameter("Aranan", typeof(string));
            }
    
            return ExecuteFunction<SP_MagazineSearch_Result>("SP_MagazineSearch_Result", arananParameter);
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        /// <param name="cATEGORYID">No Metadata Documentation available.</param>
        /// <param name="sUBCATEGORYID">No Metadata Documentation available.</param>
        /// <param name="aranan">No Metadata Documentation available.</param>
        public ObjectResult<SP_ContentSearch_Result> SP_ContentSearch_Result(Nullable<int> cATEGORYID, Nullable<int> sUBCATEGORYID, string aranan)
        {
            ObjectParameter cATEGORYIDParameter;
            if (cATEGORYID.HasValue)
            {
                cATEGORYIDParameter = new ObjectParameter("CATEGORYID", cATEGORYID);
            }
            else
            {
                cATEGORYIDParameter = new ObjectParameter("CATEGORYID", typeof(int));
            }
    
            ObjectParameter sUBCATEGORYIDParameter;
            if (sUBCATEGORYID.HasValue)
            {
                sUBCATEGORYIDParameter = new ObjectParameter("SUBCATEGORYID", sUBCATEGORYID);
            }
            else
            {
                sUBCATEGORYIDParameter = new ObjectParameter("SUBCATEGORYID", typeof(int));
            }
    
            ObjectParameter arananParameter;
            if (aranan != null)
            {
                arananParameter = new ObjectParameter("Aranan", aranan);
            }
            else
            {
                arananParameter = new ObjectParameter("Aranan", typeof(string));
            }
    
            return ExecuteFunction<SP_ContentSearch_Result>("SP_ContentSearch_Result", cATEGORYIDParameter, sUBCATEGORYIDParameter, arananParameter);
        }

        #endregion
    }
    

    #endregion
    
}
