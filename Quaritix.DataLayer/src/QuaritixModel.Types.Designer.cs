using System;

[assembly: global::System.Data.Entity.Core.Objects.DataClasses.EdmSchemaAttribute()]
#region EDM Relationship Metadata

[assembly: global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipAttribute("QuaritixModel", "FK_ART_ARTICLECOMMENT_ART_ARTICLECOMMENT", "ARTICLE", global::System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.One, typeof(Quaritix.DataLayer.ARTICLE), "ART_ARTICLECOMMENT", global::System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.Many, typeof(Quaritix.DataLayer.ARTICLECOMMENT))]
[assembly: global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipAttribute("QuaritixModel", "FK_ART_ARTICLECOMMENT_SYS_MEMBER", "SYS_MEMBER", global::System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.One, typeof(Quaritix.DataLayer.MEMBER), "ARTICLECOMMENT", global::System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.Many, typeof(Quaritix.DataLayer.ARTICLECOMMENT))]
[assembly: global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipAttribute("QuaritixModel", "FK_ART_ARTICLECONTENT_ART_ARTICLE", "ART_ARTICLE", global::System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.One, typeof(Quaritix.DataLayer.ARTICLE), "ART_ARTICLECONTENT", global::System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.Many, typeof(Quaritix.DataLayer.ARTICLECONTENT))]
[assembly: global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipAttribute("QuaritixModel", "FK_ART_ARTICLECONTENT_CON_CONTENT", "CON_CONTENT", global::System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.One, typeof(Quaritix.DataLayer.CONTENT), "ART_ARTICLECONTENT", global::System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.Many, typeof(Quaritix.DataLayer.ARTICLECONTENT))]
[assembly: global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipAttribute("QuaritixModel", "FK_ART_ARTICLEREAD_ART_ARTICLE", "ART_ARTICLE", global::System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.One, typeof(Quaritix.DataLayer.ARTICLE), "ART_ARTICLEREAD", global::System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.Many, typeof(Quaritix.DataLayer.ARTICLEREAD))]
[assembly: global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipAttribute("QuaritixModel", "FK_ART_ARTICLEREAD_SYS_MEMBER", "SYS_MEMBER", global::System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.One, typeof(Quaritix.DataLayer.MEMBER), "ARTICLEREAD", global::System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.Many, typeof(Quaritix.DataLayer.ARTICLEREAD))]
[assembly: global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipAttribute("QuaritixModel", "FK_ART_ARTICLEVOTE_ART_ARTICLE", "ART_ARTICLE", global::System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.One, typeof(Quaritix.DataLayer.ARTICLE), "ART_ARTICLEVOTE", global::System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.Many, typeof(Quaritix.DataLayer.ARTICLEVOTE))]
[assembly: global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipAttribute("QuaritixModel", "FK_ART_ARTICLEVOTE_SYS_MEMBER", "SYS_MEMBER", global::System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.One, typeof(Quaritix.DataLayer.MEMBER), "ARTICLEVOTE", global::System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.Many, typeof(Quaritix.DataLayer.ARTICLEVOTE))]
[assembly: global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipAttribute("QuaritixModel", "FK_CON_CONTENTCOMMENT_SYS_MEMBER", "SYS_MEMBER", global::System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.One, typeof(Quaritix.DataLayer.MEMBER), "CON_CONTENTCOMMENT", global::System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.Many, typeof(Quaritix.DataLayer.CON_CONTENTCOMMENT))]
[assembly: global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipAttribute("QuaritixModel", "FK_CON_CONTENTREAD_SYS_MEMBER", "SYS_MEMBER", global::System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.One, typeof(Quaritix.DataLayer.MEMBER), "CON_CONTENTREAD", global::System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.Many, typeof(Quaritix.DataLayer.CON_CONTENTREAD))]
[assembly: global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipAttribute("QuaritixModel", "FK_SYS_MEMBER_SYS_BRANCHES", "SYS_BRANCHES", global::System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.ZeroOrOne, typeof(Quaritix.DataLayer.BRANCHES), "SYS_MEMBER", global::System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.Many, typeof(Quaritix.DataLayer.MEMBER))]
[assembly: global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipAttribute("QuaritixModel", "FK_SYS_MEMBER_SYS_MEMBERGROUP", "SYS_MEMBERGROUP", global::System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.ZeroOrOne, typeof(Quaritix.DataLayer.MEMBERGROUP), "SYS_MEMBER", global::System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.Many, typeof(Quaritix.DataLayer.MEMBER))]
[assembly: global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipAttribute("QuaritixModel", "FK_SYS_MEMBERLOGIN_SYS_MEMBER", "SYS_MEMBER", global::System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.One, typeof(Quaritix.DataLayer.MEMBER), "SYS_MEMBERLOGIN", global::System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.Many, typeof(Quaritix.DataLayer.SYS_MEMBERLOGIN))]
[assembly: global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipAttribute("QuaritixModel", "FK_SYS_MEMBERSHIP_SYS_MEMBER", "SYS_MEMBER", global::System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.One, typeof(Quaritix.DataLayer.MEMBER), "MEMBERSHIP", global::System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.Many, typeof(Quaritix.DataLayer.MEMBERSHIP))]

#endregion

namespace Quaritix.DataLayer
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="QuaritixModel", Name="ARTICLEVOTE")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class ARTICLEVOTE : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new ARTICLEVOTE object.
        /// </summary>
        /// <param name="aRTICLEID">Initial value of the ARTICLEID property.</param>
        /// <param name="mEMBERID">Initial value of the MEMBERID property.</param>
        /// <param name="dATE">Initial value of the DATE property.</param>
        /// <param name="vOTE">Initial value of the VOTE property.</param>
        public static ARTICLEVOTE CreateARTICLEVOTE(global::System.Guid aRTICLEID, global::System.Int32 mEMBERID, global::System.DateTime dATE, global::System.Byte vOTE)
        {
            ARTICLEVOTE articlevote = new ARTICLEVOTE();
            articlevote.ARTICLEID = aRTICLEID;
            articlevote.MEMBERID = mEMBERID;
            articlevote.DATE = dATE;
            articlevote.VOTE = vOTE;
            return articlevote;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid ARTICLEID
        {
            get
            {
                return _ARTICLEID;
            }
            set
            {
                if (_ARTICLEID != value)
                {
                    OnARTICLEIDChanging(value);
                    ReportPropertyChanging("ARTICLEID");
                    _ARTICLEID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ARTICLEID");
                    OnARTICLEIDChanged();
                }
            }
        }
        private global::System.Guid _ARTICLEID;
        partial void OnARTICLEIDChanging(global::System.Guid value);
        partial void OnARTICLEIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 MEMBERID
        {
            get
            {
                return _MEMBERID;
            }
            set
            {
                if (_MEMBERID != value)
                {
                    OnMEMBERIDChanging(value);
                    ReportPropertyChanging("MEMBERID");
                    _MEMBERID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("MEMBERID");
                    OnMEMBERIDChanged();
                }
            }
        }
        private global::System.Int32 _MEMBERID;
        partial void OnMEMBERIDChanging(global::System.Int32 value);
        partial void OnMEMBERIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime DATE
        {
            get
            {
                return _DATE;
            }
            set
            {
                OnDATEChanging(value);
                ReportPropertyChanging("DATE");
                _DATE = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATE");
                OnDATEChanged();
            }
        }
        private global::System.DateTime _DATE;
        partial void OnDATEChanging(global::System.DateTime value);
        partial void OnDATEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte VOTE
        {
            get
            {
                return _VOTE;
            }
            set
            {
                OnVOTEChanging(value);
                ReportPropertyChanging("VOTE");
                _VOTE = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VOTE");
                OnVOTEChanged();
            }
        }
        private global::System.Byte _VOTE;
        partial void OnVOTEChanging(global::System.Byte value);
        partial void OnVOTEChanged();

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="QuaritixModel", Name="BOOK")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class BOOK : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new BOOK object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        public static BOOK CreateBOOK(global::System.Int32 id)
        {
            BOOK book = new BOOK();
            book.ID = id;
            return book;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                if (_ID != value)
                {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private global::System.Int32 _ID;
        partial void OnIDChanging(global::System.Int32 value);
        partial void OnIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String NAME
        {
            get
            {
                return _NAME;
            }
            set
            {
                OnNAMEChanging(value);
                ReportPropertyChanging("NAME");
                _NAME = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NAME");
                OnNAMEChanged();
            }
        }
        private global::System.String _NAME;
        partial void OnNAMEChanging(global::System.String value);
        partial void OnNAMEChanged();

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="QuaritixModel", Name="BRANCHES")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class BRANCHES : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new BRANCHES object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="sORT">Initial value of the SORT property.</param>
        /// <param name="sTATUS">Initial value of the STATUS property.</param>
        public static BRANCHES CreateBRANCHES(global::System.Int32 id, global::System.Int32 sORT, global::System.Boolean sTATUS)
        {
            BRANCHES branches = new BRANCHES();
            branches.ID = id;
            branches.SORT = sORT;
            branches.STATUS = sTATUS;
            return branches;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                if (_ID != value)
                {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private global::System.Int32 _ID;
        partial void OnIDChanging(global::System.Int32 value);
        partial void OnIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String NAME
        {
            get
            {
                return _NAME;
            }
            set
            {
                OnNAMEChanging(value);
                ReportPropertyChanging("NAME");
                _NAME = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NAME");
                OnNAMEChanged();
            }
        }
        private global::System.String _NAME;
        partial void OnNAMEChanging(global::System.String value);
        partial void OnNAMEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String DESCRIPTION
        {
            get
            {
                return _DESCRIPTION;
            }
            set
            {
                OnDESCRIPTIONChanging(value);
                ReportPropertyChanging("DESCRIPTION");
                _DESCRIPTION = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DESCRIPTION");
                OnDESCRIPTIONChanged();
            }
        }
        private global::System.String _DESCRIPTION;
        partial void OnDESCRIPTIONChanging(global::System.String value);
        partial void OnDESCRIPTIONChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String EMAIL
        {
            get
            {
                return _EMAIL;
            }
            set
            {
                OnEMAILChanging(value);
                ReportPropertyChanging("EMAIL");
                _EMAIL = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EMAIL");
                OnEMAILChanged();
            }
        }
        private global::System.String _EMAIL;
        partial void OnEMAILChanging(global::System.String value);
        partial void OnEMAILChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String FAX
        {
            get
            {
                return _FAX;
            }
            set
            {
                OnFAXChanging(value);
                ReportPropertyChanging("FAX");
                _FAX = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FAX");
                OnFAXChanged();
            }
        }
        private global::System.String _FAX;
        partial void OnFAXChanging(global::System.String value);
        partial void OnFAXChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String PHONE
        {
            get
            {
                return _PHONE;
            }
            set
            {
                OnPHONEChanging(value);
                ReportPropertyChanging("PHONE");
                _PHONE = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PHONE");
                OnPHONEChanged();
            }
        }
        private global::System.String _PHONE;
        partial void OnPHONEChanging(global::System.String value);
        partial void OnPHONEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ZONE
        {
            get
            {
                return _ZONE;
            }
            set
            {
                OnZONEChanging(value);
                ReportPropertyChanging("ZONE");
                _ZONE = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ZONE");
                OnZONEChanged();
            }
        }
        private global::System.String _ZONE;
        partial void OnZONEChanging(global::System.String value);
        partial void OnZONEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 SORT
        {
            get
            {
                return _SORT;
            }
            set
            {
                OnSORTChanging(value);
                ReportPropertyChanging("SORT");
                _SORT = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SORT");
                OnSORTChanged();
            }
        }
        private global::System.Int32 _SORT;
        partial void OnSORTChanging(global::System.Int32 value);
        partial void OnSORTChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean STATUS
        {
            get
            {
                return _STATUS;
            }
            set
            {
                OnSTATUSChanging(value);
                ReportPropertyChanging("STATUS");
                _STATUS = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("STATUS");
                OnSTATUSChanged();
            }
        }
        private global::System.Boolean _STATUS;
        partial void OnSTATUSChanging(global::System.Boolean value);
        partial void OnSTATUSChanged();

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="QuaritixModel", Name="CATEGORY")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class CATEGORY : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new CATEGORY object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="aCTIVE">Initial value of the ACTIVE property.</param>
        /// <param name="sORT">Initial value of the SORT property.</param>
        public static CATEGORY CreateCATEGORY(global::System.Int32 id, global::System.Boolean aCTIVE, global::System.Int32 sORT)
        {
            CATEGORY category = new CATEGORY();
            category.ID = id;
            category.ACTIVE = aCTIVE;
            category.SORT = sORT;
            return category;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                if (_ID != value)
                {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private global::System.Int32 _ID;
        partial void OnIDChanging(global::System.Int32 value);
        partial void OnIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String NAME
        {
            get
            {
                return _NAME;
            }
            set
            {
                OnNAMEChanging(value);
                ReportPropertyChanging("NAME");
                _NAME = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NAME");
                OnNAMEChanged();
            }
        }
        private global::System.String _NAME;
        partial void OnNAMEChanging(global::System.String value);
        partial void OnNAMEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> PARENTID
        {
            get
            {
                return _PARENTID;
            }
            set
            {
                OnPARENTIDChanging(value);
                ReportPropertyChanging("PARENTID");
                _PARENTID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PARENTID");
                OnPARENTIDChanged();
            }
        }
        private Nullable<global::System.Int32> _PARENTID;
        partial void OnPARENTIDChanging(Nullable<global::System.Int32> value);
        partial void OnPARENTIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean ACTIVE
        {
            get
            {
                return _ACTIVE;
            }
            set
            {
                OnACTIVEChanging(value);
                ReportPropertyChanging("ACTIVE");
                _ACTIVE = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ACTIVE");
                OnACTIVEChanged();
            }
        }
        private global::System.Boolean _ACTIVE;
        partial void OnACTIVEChanging(global::System.Boolean value);
        partial void OnACTIVEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 SORT
        {
            get
            {
                return _SORT;
            }
            set
            {
                OnSORTChanging(value);
                ReportPropertyChanging("SORT");
                _SORT = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SORT");
                OnSORTChanged();
            }
        }
        private global::System.Int32 _SORT;
        partial void OnSORTChanging(global::System.Int32 value);
        partial void OnSORTChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String KANUNNO
        {
            get
            {
                return _KANUNNO;
            }
            set
            {
                OnKANUNNOChanging(value);
                ReportPropertyChanging("KANUNNO");
                _KANUNNO = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("KANUNNO");
                OnKANUNNOChanged();
            }
        }
        private global::System.String _KANUNNO;
        partial void OnKANUNNOChanging(global::System.String value);
        partial void OnKANUNNOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String DESCRIPTION
        {
            get
            {
                return _DESCRIPTION;
            }
            set
            {
                OnDESCRIPTIONChanging(value);
                ReportPropertyChanging("DESCRIPTION");
                _DESCRIPTION = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DESCRIPTION");
                OnDESCRIPTIONChanged();
            }
        }
        private global::System.String _DESCRIPTION;
        partial void OnDESCRIPTIONChanging(global::System.String value);
        partial void OnDESCRIPTIONChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Boolean> ISFREE
        {
            get
            {
                return _ISFREE;
            }
            set
            {
                OnISFREEChanging(value);
                ReportPropertyChanging("ISFREE");
                _ISFREE = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ISFREE");
                OnISFREEChanged();
            }
        }
        private Nullable<global::System.Boolean> _ISFREE;
        partial void OnISFREEChanging(Nullable<global::System.Boolean> value);
        partial void OnISFREEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> PRICE
        {
            get
            {
                return _PRICE;
            }
            set
            {
                OnPRICEChanging(value);
                ReportPropertyChanging("PRICE");
                _PRICE = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PRICE");
                OnPRICEChanged();
            }
        }
        private Nullable<global::System.Decimal> _PRICE;
        partial void OnPRICEChanging(Nullable<global::System.Decimal> value);
        partial void OnPRICEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> EXTERNALID
        {
            get
            {
                return _EXTERNALID;
            }
            set
            {
                OnEXTERNALIDChanging(value);
                ReportPropertyChanging("EXTERNALID");
                _EXTERNALID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EXTERNALID");
                OnEXTERNALIDChanged();
            }
        }
        private Nullable<global::System.Int32> _EXTERNALID;
        partial void OnEXTERNALIDChanging(Nullable<global::System.Int32> value);
        partial void OnEXTERNALIDChanged();

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="QuaritixModel", Name="CITY")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class CITY : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new CITY object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="sTATUS">Initial value of the STATUS property.</param>
        /// <param name="sORT">Initial value of the SORT property.</param>
        /// <param name="cOUNTRYID">Initial value of the COUNTRYID property.</param>
        public static CITY CreateCITY(global::System.Int32 id, global::System.Boolean sTATUS, global::System.Int32 sORT, global::System.Int32 cOUNTRYID)
        {
            CITY city = new CITY();
            city.ID = id;
            city.STATUS = sTATUS;
            city.SORT = sORT;
            city.COUNTRYID = cOUNTRYID;
            return city;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                if (_ID != value)
                {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private global::System.Int32 _ID;
        partial void OnIDChanging(global::System.Int32 value);
        partial void OnIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String NAME
        {
            get
            {
                return _NAME;
            }
            set
            {
                OnNAMEChanging(value);
                ReportPropertyChanging("NAME");
                _NAME = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NAME");
                OnNAMEChanged();
            }
        }
        private global::System.String _NAME;
        partial void OnNAMEChanging(global::System.String value);
        partial void OnNAMEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean STATUS
        {
            get
            {
                return _STATUS;
            }
            set
            {
                OnSTATUSChanging(value);
                ReportPropertyChanging("STATUS");
                _STATUS = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("STATUS");
                OnSTATUSChanged();
            }
        }
        private global::System.Boolean _STATUS;
        partial void OnSTATUSChanging(global::System.Boolean value);
        partial void OnSTATUSChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 SORT
        {
            get
            {
                return _SORT;
            }
            set
            {
                OnSORTChanging(value);
                ReportPropertyChanging("SORT");
                _SORT = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SORT");
                OnSORTChanged();
            }
        }
        private global::System.Int32 _SORT;
        partial void OnSORTChanging(global::System.Int32 value);
        partial void OnSORTChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 COUNTRYID
        {
            get
            {
                return _COUNTRYID;
            }
            set
            {
                OnCOUNTRYIDChanging(value);
                ReportPropertyChanging("COUNTRYID");
                _COUNTRYID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("COUNTRYID");
                OnCOUNTRYIDChanged();
            }
        }
        private global::System.Int32 _COUNTRYID;
        partial void OnCOUNTRYIDChanging(global::System.Int32 value);
        partial void OnCOUNTRYIDChanged();

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="QuaritixModel", Name="CITYDISTRICT")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class CITYDISTRICT : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new CITYDISTRICT object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="cITYID">Initial value of the CITYID property.</param>
        /// <param name="sTATUS">Initial value of the STATUS property.</param>
        /// <param name="sORT">Initial value of the SORT property.</param>
        public static CITYDISTRICT CreateCITYDISTRICT(global::System.Int32 id, global::System.Int32 cITYID, global::System.Boolean sTATUS, global::System.Int32 sORT)
        {
            CITYDISTRICT citydistrict = new CITYDISTRICT();
            citydistrict.ID = id;
            citydistrict.CITYID = cITYID;
            citydistrict.STATUS = sTATUS;
            citydistrict.SORT = sORT;
            return citydistrict;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                if (_ID != value)
                {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private global::System.Int32 _ID;
        partial void OnIDChanging(global::System.Int32 value);
        partial void OnIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String NAME
        {
            get
            {
                return _NAME;
            }
            set
            {
                OnNAMEChanging(value);
                ReportPropertyChanging("NAME");
                _NAME = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NAME");
                OnNAMEChanged();
            }
        }
        private global::System.String _NAME;
        partial void OnNAMEChanging(global::System.String value);
        partial void OnNAMEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 CITYID
        {
            get
            {
                return _CITYID;
            }
            set
            {
                OnCITYIDChanging(value);
                ReportPropertyChanging("CITYID");
                _CITYID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CITYID");
                OnCITYIDChanged();
            }
        }
        private global::System.Int32 _CITYID;
        partial void OnCITYIDChanging(global::System.Int32 value);
        partial void OnCITYIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean STATUS
        {
            get
            {
                return _STATUS;
            }
            set
            {
                OnSTATUSChanging(value);
                ReportPropertyChanging("STATUS");
                _STATUS = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("STATUS");
                OnSTATUSChanged();
            }
        }
        private global::System.Boolean _STATUS;
        partial void OnSTATUSChanging(global::System.Boolean value);
        partial void OnSTATUSChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 SORT
        {
            get
            {
                return _SORT;
            }
            set
            {
                OnSORTChanging(value);
                ReportPropertyChanging("SORT");
                _SORT = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SORT");
                OnSORTChanged();
            }
        }
        private global::System.Int32 _SORT;
        partial void OnSORTChanging(global::System.Int32 value);
        partial void OnSORTChanged();

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="QuaritixModel", Name="CMS")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class CMS : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new CMS object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="aCTIVE">Initial value of the ACTIVE property.</param>
        /// <param name="cMSCATEGORYID">Initial value of the CMSCATEGORYID property.</param>
        public static CMS CreateCMS(global::System.Int32 id, global::System.Boolean aCTIVE, global::System.Int32 cMSCATEGORYID)
        {
            CMS cms = new CMS();
            cms.ID = id;
            cms.ACTIVE = aCTIVE;
            cms.CMSCATEGORYID = cMSCATEGORYID;
            return cms;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                if (_ID != value)
                {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private global::System.Int32 _ID;
        partial void OnIDChanging(global::System.Int32 value);
        partial void OnIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean ACTIVE
        {
            get
            {
                return _ACTIVE;
            }
            set
            {
                OnACTIVEChanging(value);
                ReportPropertyChanging("ACTIVE");
                _ACTIVE = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ACTIVE");
                OnACTIVEChanged();
            }
        }
        private global::System.Boolean _ACTIVE;
        partial void OnACTIVEChanging(global::System.Boolean value);
        partial void OnACTIVEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 CMSCATEGORYID
        {
            get
            {
                return _CMSCATEGORYID;
            }
            set
            {
                OnCMSCATEGORYIDChanging(value);
                ReportPropertyChanging("CMSCATEGORYID");
                _CMSCATEGORYID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CMSCATEGORYID");
                OnCMSCATEGORYIDChanged();
            }
        }
        private global::System.Int32 _CMSCATEGORYID;
        partial void OnCMSCATEGORYIDChanging(global::System.Int32 value);
        partial void OnCMSCATEGORYIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String METAURL
        {
            get
            {
                return _METAURL;
            }
            set
            {
                OnMETAURLChanging(value);
                ReportPropertyChanging("METAURL");
                _METAURL = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("METAURL");
                OnMETAURLChanged();
            }
        }
        private global::System.String _METAURL;
        partial void OnMETAURLChanging(global::System.String value);
        partial void OnMETAURLChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String SUBJECT
        {
            get
            {
                return _SUBJECT;
            }
            set
            {
                OnSUBJECTChanging(value);
                ReportPropertyChanging("SUBJECT");
                _SUBJECT = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SUBJECT");
                OnSUBJECTChanged();
            }
        }
        private global::System.String _SUBJECT;
        partial void OnSUBJECTChanging(global::System.String value);
        partial void OnSUBJECTChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String DESCRIPTION
        {
            get
            {
                return _DESCRIPTION;
            }
            set
            {
                OnDESCRIPTIONChanging(value);
                ReportPropertyChanging("DESCRIPTION");
                _DESCRIPTION = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DESCRIPTION");
                OnDESCRIPTIONChanged();
            }
        }
        private global::System.String _DESCRIPTION;
        partial void OnDESCRIPTIONChanging(global::System.String value);
        partial void OnDESCRIPTIONChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String METATITLE
        {
            get
            {
                return _METATITLE;
            }
            set
            {
                OnMETATITLEChanging(value);
                ReportPropertyChanging("METATITLE");
                _METATITLE = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("METATITLE");
                OnMETATITLEChanged();
            }
        }
        private global::System.String _METATITLE;
        partial void OnMETATITLEChanging(global::System.String value);
        partial void OnMETATITLEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String METADESCRIPTION
        {
            get
            {
                return _METADESCRIPTION;
            }
            set
            {
                OnMETADESCRIPTIONChanging(value);
                ReportPropertyChanging("METADESCRIPTION");
                _METADESCRIPTION = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("METADESCRIPTION");
                OnMETADESCRIPTIONChanged();
            }
        }
        private global::System.String _METADESCRIPTION;
        partial void OnMETADESCRIPTIONChanging(global::System.String value);
        partial void OnMETADESCRIPTIONChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String METAKEYWORD
        {
            get
            {
                return _METAKEYWORD;
            }
            set
            {
                OnMETAKEYWORDChanging(value);
                ReportPropertyChanging("METAKEYWORD");
                _METAKEYWORD = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("METAKEYWORD");
                OnMETAKEYWORDChanged();
            }
        }
        private global::System.String _METAKEYWORD;
        partial void OnMETAKEYWORDChanging(global::System.String value);
        partial void OnMETAKEYWORDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Boolean> SHOWINFOOTER
        {
            get
            {
                return _SHOWINFOOTER;
            }
            set
            {
                OnSHOWINFOOTERChanging(value);
                ReportPropertyChanging("SHOWINFOOTER");
                _SHOWINFOOTER = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SHOWINFOOTER");
                OnSHOWINFOOTERChanged();
            }
        }
        private Nullable<global::System.Boolean> _SHOWINFOOTER;
        partial void OnSHOWINFOOTERChanging(Nullable<global::System.Boolean> value);
        partial void OnSHOWINFOOTERChanged();

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="QuaritixModel", Name="CMSCATEGORY")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class CMSCATEGORY : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new CMSCATEGORY object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        public static CMSCATEGORY CreateCMSCATEGORY(global::System.Int32 id)
        {
            CMSCATEGORY cmscategory = new CMSCATEGORY();
            cmscategory.ID = id;
            return cmscategory;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                if (_ID != value)
                {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private global::System.Int32 _ID;
        partial void OnIDChanging(global::System.Int32 value);
        partial void OnIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String NAME
        {
            get
            {
                return _NAME;
            }
            set
            {
                OnNAMEChanging(value);
                ReportPropertyChanging("NAME");
                _NAME = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NAME");
                OnNAMEChanged();
            }
        }
        private global::System.String _NAME;
        partial void OnNAMEChanging(global::System.String value);
        partial void OnNAMEChanged();

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="QuaritixModel", Name="CONTENT")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class CONTENT : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new CONTENT object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="cATEGORYID">Initial value of the CATEGORYID property.</param>
        /// <param name="sORT">Initial value of the SORT property.</param>
        /// <param name="aCTIVE">Initial value of the ACTIVE property.</param>
        public static CONTENT CreateCONTENT(global::System.Int32 id, global::System.Int32 cATEGORYID, global::System.Int32 sORT, global::System.Boolean aCTIVE)
        {
            CONTENT content = new CONTENT();
            content.ID = id;
            content.CATEGORYID = cATEGORYID;
            content.SORT = sORT;
            content.ACTIVE = aCTIVE;
            return content;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                if (_ID != value)
                {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private global::System.Int32 _ID;
        partial void OnIDChanging(global::System.Int32 value);
        partial void OnIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 CATEGORYID
        {
            get
            {
                return _CATEGORYID;
            }
            set
            {
                OnCATEGORYIDChanging(value);
                ReportPropertyChanging("CATEGORYID");
                _CATEGORYID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CATEGORYID");
                OnCATEGORYIDChanged();
            }
        }
        private global::System.Int32 _CATEGORYID;
        partial void OnCATEGORYIDChanging(global::System.Int32 value);
        partial void OnCATEGORYIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 SORT
        {
            get
            {
                return _SORT;
            }
            set
            {
                OnSORTChanging(value);
                ReportPropertyChanging("SORT");
                _SORT = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SORT");
                OnSORTChanged();
            }
        }
        private global::System.Int32 _SORT;
        partial void OnSORTChanging(global::System.Int32 value);
        partial void OnSORTChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean ACTIVE
        {
            get
            {
                return _ACTIVE;
            }
            set
            {
                OnACTIVEChanging(value);
                ReportPropertyChanging("ACTIVE");
                _ACTIVE = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ACTIVE");
                OnACTIVEChanged();
            }
        }
        private global::System.Boolean _ACTIVE;
        partial void OnACTIVEChanging(global::System.Boolean value);
        partial void OnACTIVEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String BODY
        {
            get
            {
                return _BODY;
            }
            set
            {
                OnBODYChanging(value);
                ReportPropertyChanging("BODY");
                _BODY = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("BODY");
                OnBODYChanged();
            }
        }
        private global::System.String _BODY;
        partial void OnBODYChanging(global::System.String value);
        partial void OnBODYChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String PUREBODY
        {
            get
            {
                return _PUREBODY;
            }
            set
            {
                OnPUREBODYChanging(value);
                ReportPropertyChanging("PUREBODY");
                _PUREBODY = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PUREBODY");
                OnPUREBODYChanged();
            }
        }
        private global::System.String _PUREBODY;
        partial void OnPUREBODYChanging(global::System.String value);
        partial void OnPUREBODYChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Boolean> ISSHOW
        {
            get
            {
                return _ISSHOW;
            }
            set
            {
                OnISSHOWChanging(value);
                ReportPropertyChanging("ISSHOW");
                _ISSHOW = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ISSHOW");
                OnISSHOWChanged();
            }
        }
        private Nullable<global::System.Boolean> _ISSHOW;
        partial void OnISSHOWChanging(Nullable<global::System.Boolean> value);
        partial void OnISSHOWChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> READCOUNT
        {
            get
            {
                return _READCOUNT;
            }
            set
            {
                OnREADCOUNTChanging(value);
                ReportPropertyChanging("READCOUNT");
                _READCOUNT = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("READCOUNT");
                OnREADCOUNTChanged();
            }
        }
        private Nullable<global::System.Int32> _READCOUNT;
        partial void OnREADCOUNTChanging(Nullable<global::System.Int32> value);
        partial void OnREADCOUNTChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> EXTERNALID
        {
            get
            {
                return _EXTERNALID;
            }
            set
            {
                OnEXTERNALIDChanging(value);
                ReportPropertyChanging("EXTERNALID");
                _EXTERNALID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EXTERNALID");
                OnEXTERNALIDChanged();
            }
        }
        private Nullable<global::System.Int32> _EXTERNALID;
        partial void OnEXTERNALIDChanging(Nullable<global::System.Int32> value);
        partial void OnEXTERNALIDChanged();

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="QuaritixModel", Name="CON_CONTENTCOMMENT")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class CON_CONTENTCOMMENT : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new CON_CONTENTCOMMENT object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="cONTENTID">Initial value of the CONTENTID property.</param>
        /// <param name="mEMBERID">Initial value of the MEMBERID property.</param>
        /// <param name="dATE">Initial value of the DATE property.</param>
        public static CON_CONTENTCOMMENT CreateCON_CONTENTCOMMENT(global::System.Guid id, global::System.Int32 cONTENTID, global::System.Int32 mEMBERID, global::System.DateTime dATE)
        {
            CON_CONTENTCOMMENT con_contentcomment = new CON_CONTENTCOMMENT();
            con_contentcomment.ID = id;
            con_contentcomment.CONTENTID = cONTENTID;
            con_contentcomment.MEMBERID = mEMBERID;
            con_contentcomment.DATE = dATE;
            return con_contentcomment;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid ID
        {
            get
            {
                return _ID;
            }
            set
            {
                if (_ID != value)
                {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private global::System.Guid _ID;
        partial void OnIDChanging(global::System.Guid value);
        partial void OnIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 CONTENTID
        {
            get
            {
                return _CONTENTID;
            }
            set
            {
                OnCONTENTIDChanging(value);
                ReportPropertyChanging("CONTENTID");
                _CONTENTID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CONTENTID");
                OnCONTENTIDChanged();
            }
        }
        private global::System.Int32 _CONTENTID;
        partial void OnCONTENTIDChanging(global::System.Int32 value);
        partial void OnCONTENTIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 MEMBERID
        {
            get
            {
                return _MEMBERID;
            }
            set
            {
                OnMEMBERIDChanging(value);
                ReportPropertyChanging("MEMBERID");
                _MEMBERID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MEMBERID");
                OnMEMBERIDChanged();
            }
        }
        private global::System.Int32 _MEMBERID;
        partial void OnMEMBERIDChanging(global::System.Int32 value);
        partial void OnMEMBERIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime DATE
        {
            get
            {
                return _DATE;
            }
            set
            {
                OnDATEChanging(value);
                ReportPropertyChanging("DATE");
                _DATE = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATE");
                OnDATEChanged();
            }
        }
        private global::System.DateTime _DATE;
        partial void OnDATEChanging(global::System.DateTime value);
        partial void OnDATEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String DESCRIPTION
        {
            get
            {
                return _DESCRIPTION;
            }
            set
            {
                OnDESCRIPTIONChanging(value);
                ReportPropertyChanging("DESCRIPTION");
                _DESCRIPTION = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DESCRIPTION");
                OnDESCRIPTIONChanged();
            }
        }
        private global::System.String _DESCRIPTION;
        partial void OnDESCRIPTIONChanging(global::System.String value);
        partial void OnDESCRIPTIONChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Boolean> ISAPPROVED
        {
            get
            {
                return _ISAPPROVED;
            }
            set
            {
                OnISAPPROVEDChanging(value);
                ReportPropertyChanging("ISAPPROVED");
                _ISAPPROVED = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ISAPPROVED");
                OnISAPPROVEDChanged();
            }
        }
        private Nullable<global::System.Boolean> _ISAPPROVED;
        partial void OnISAPPROVEDChanging(Nullable<global::System.Boolean> value);
        partial void OnISAPPROVEDChanged();

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="QuaritixModel", Name="CON_CONTENTINDEX")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class CON_CONTENTINDEX : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new CON_CONTENTINDEX object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="cATEGORYID">Initial value of the CATEGORYID property.</param>
        /// <param name="aCTIVE">Initial value of the ACTIVE property.</param>
        /// <param name="sORT">Initial value of the SORT property.</param>
        public static CON_CONTENTINDEX CreateCON_CONTENTINDEX(global::System.Int32 id, global::System.Int32 cATEGORYID, global::System.Boolean aCTIVE, global::System.Int32 sORT)
        {
            CON_CONTENTINDEX con_contentindex = new CON_CONTENTINDEX();
            con_contentindex.ID = id;
            con_contentindex.CATEGORYID = cATEGORYID;
            con_contentindex.ACTIVE = aCTIVE;
            con_contentindex.SORT = sORT;
            return con_contentindex;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                if (_ID != value)
                {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private global::System.Int32 _ID;
        partial void OnIDChanging(global::System.Int32 value);
        partial void OnIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 CATEGORYID
        {
            get
            {
                return _CATEGORYID;
            }
            set
            {
                OnCATEGORYIDChanging(value);
                ReportPropertyChanging("CATEGORYID");
                _CATEGORYID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CATEGORYID");
                OnCATEGORYIDChanged();
            }
        }
        private global::System.Int32 _CATEGORYID;
        partial void OnCATEGORYIDChanging(global::System.Int32 value);
        partial void OnCATEGORYIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean ACTIVE
        {
            get
            {
                return _ACTIVE;
            }
            set
            {
                OnACTIVEChanging(value);
                ReportPropertyChanging("ACTIVE");
                _ACTIVE = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ACTIVE");
                OnACTIVEChanged();
            }
        }
        private global::System.Boolean _ACTIVE;
        partial void OnACTIVEChanging(global::System.Boolean value);
        partial void OnACTIVEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 SORT
        {
            get
            {
                return _SORT;
            }
            set
            {
                OnSORTChanging(value);
                ReportPropertyChanging("SORT");
                _SORT = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SORT");
                OnSORTChanged();
            }
        }
        private global::System.Int32 _SORT;
        partial void OnSORTChanging(global::System.Int32 value);
        partial void OnSORTChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String BODY
        {
            get
            {
                return _BODY;
            }
            set
            {
                OnBODYChanging(value);
                ReportPropertyChanging("BODY");
                _BODY = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("BODY");
                OnBODYChanged();
            }
        }
        private global::System.String _BODY;
        partial void OnBODYChanging(global::System.String value);
        partial void OnBODYChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String PUREBODY
        {
            get
            {
                return _PUREBODY;
            }
            set
            {
                OnPUREBODYChanging(value);
                ReportPropertyChanging("PUREBODY");
                _PUREBODY = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PUREBODY");
                OnPUREBODYChanged();
            }
        }
        private global::System.String _PUREBODY;
        partial void OnPUREBODYChanging(global::System.String value);
        partial void OnPUREBODYChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> EXTERNALID
        {
            get
            {
                return _EXTERNALID;
            }
            set
            {
                OnEXTERNALIDChanging(value);
                ReportPropertyChanging("EXTERNALID");
                _EXTERNALID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EXTERNALID");
                OnEXTERNALIDChanged();
            }
        }
        private Nullable<global::System.Int32> _EXTERNALID;
        partial void OnEXTERNALIDChanging(Nullable<global::System.Int32> value);
        partial void OnEXTERNALIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Boolean> ISSHOW
        {
            get
            {
                return _ISSHOW;
            }
            set
            {
                OnISSHOWChanging(value);
                ReportPropertyChanging("ISSHOW");
                _ISSHOW = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ISSHOW");
                OnISSHOWChanged();
            }
        }
        private Nullable<global::System.Boolean> _ISSHOW;
        partial void OnISSHOWChanging(Nullable<global::System.Boolean> value);
        partial void OnISSHOWChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> READCOUNT
        {
            get
            {
                return _READCOUNT;
            }
            set
            {
                OnREADCOUNTChanging(value);
                ReportPropertyChanging("READCOUNT");
                _READCOUNT = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("READCOUNT");
                OnREADCOUNTChanged();
            }
        }
        private Nullable<global::System.Int32> _READCOUNT;
        partial void OnREADCOUNTChanging(Nullable<global::System.Int32> value);
        partial void OnREADCOUNTChanged();

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="QuaritixModel", Name="CON_CONTENTREAD")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class CON_CONTENTREAD : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new CON_CONTENTREAD object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="mEMBERID">Initial value of the MEMBERID property.</param>
        public static CON_CONTENTREAD CreateCON_CONTENTREAD(global::System.Int32 id, global::System.Int32 mEMBERID)
        {
            CON_CONTENTREAD con_contentread = new CON_CONTENTREAD();
            con_contentread.ID = id;
            con_contentread.MEMBERID = mEMBERID;
            return con_contentread;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                if (_ID != value)
                {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private global::System.Int32 _ID;
        partial void OnIDChanging(global::System.Int32 value);
        partial void OnIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 MEMBERID
        {
            get
            {
                return _MEMBERID;
            }
            set
            {
                OnMEMBERIDChanging(value);
                ReportPropertyChanging("MEMBERID");
                _MEMBERID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MEMBERID");
                OnMEMBERIDChanged();
            }
        }
        private global::System.Int32 _MEMBERID;
        partial void OnMEMBERIDChanging(global::System.Int32 value);
        partial void OnMEMBERIDChanged();

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="QuaritixModel", Name="CON_CONTENTRELATED")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class CON_CONTENTRELATED : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new CON_CONTENTRELATED object.
        /// </summary>
        /// <param name="cONTENTID">Initial value of the CONTENTID property.</param>
        /// <param name="rELATEDCONTENTID">Initial value of the RELATEDCONTENTID property.</param>
        public static CON_CONTENTRELATED CreateCON_CONTENTRELATED(global::System.Int32 cONTENTID, global::System.Int32 rELATEDCONTENTID)
        {
            CON_CONTENTRELATED con_contentrelated = new CON_CONTENTRELATED();
            con_contentrelated.CONTENTID = cONTENTID;
            con_contentrelated.RELATEDCONTENTID = rELATEDCONTENTID;
            return con_contentrelated;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 CONTENTID
        {
            get
            {
                return _CONTENTID;
            }
            set
            {
                if (_CONTENTID != value)
                {
                    OnCONTENTIDChanging(value);
                    ReportPropertyChanging("CONTENTID");
                    _CONTENTID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("CONTENTID");
                    OnCONTENTIDChanged();
                }
            }
        }
        private global::System.Int32 _CONTENTID;
        partial void OnCONTENTIDChanging(global::System.Int32 value);
        partial void OnCONTENTIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 RELATEDCONTENTID
        {
            get
            {
                return _RELATEDCONTENTID;
            }
            set
            {
                if (_RELATEDCONTENTID != value)
                {
                    OnRELATEDCONTENTIDChanging(value);
                    ReportPropertyChanging("RELATEDCONTENTID");
                    _RELATEDCONTENTID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("RELATEDCONTENTID");
                    OnRELATEDCONTENTIDChanged();
                }
            }
        }
        private global::System.Int32 _RELATEDCONTENTID;
        partial void OnRELATEDCONTENTIDChanging(global::System.Int32 value);
        partial void OnRELATEDCONTENTIDChanged();

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="QuaritixModel", Name="CONVERSATION")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class CONVERSATION : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new CONVERSATION object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="mEMBERFROM">Initial value of the MEMBERFROM property.</param>
        /// <param name="mEMBERTO">Initial value of the MEMBERTO property.</param>
        /// <param name="sTATUS">Initial value of the STATUS property.</param>
        public static CONVERSATION CreateCONVERSATION(global::System.Guid id, global::System.Int32 mEMBERFROM, global::System.Int32 mEMBERTO, global::System.Byte sTATUS)
        {
            CONVERSATION conversation = new CONVERSATION();
            conversation.ID = id;
            conversation.MEMBERFROM = mEMBERFROM;
            conversation.MEMBERTO = mEMBERTO;
            conversation.STATUS = sTATUS;
            return conversation;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid ID
        {
            get
            {
                return _ID;
            }
            set
            {
                if (_ID != value)
                {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private global::System.Guid _ID;
        partial void OnIDChanging(global::System.Guid value);
        partial void OnIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 MEMBERFROM
        {
            get
            {
                return _MEMBERFROM;
            }
            set
            {
                OnMEMBERFROMChanging(value);
                ReportPropertyChanging("MEMBERFROM");
                _MEMBERFROM = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MEMBERFROM");
                OnMEMBERFROMChanged();
            }
        }
        private global::System.Int32 _MEMBERFROM;
        partial void OnMEMBERFROMChanging(global::System.Int32 value);
        partial void OnMEMBERFROMChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 MEMBERTO
        {
            get
            {
                return _MEMBERTO;
            }
            set
            {
                OnMEMBERTOChanging(value);
                ReportPropertyChanging("MEMBERTO");
                _MEMBERTO = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MEMBERTO");
                OnMEMBERTOChanged();
            }
        }
        private global::System.Int32 _MEMBERTO;
        partial void OnMEMBERTOChanging(global::System.Int32 value);
        partial void OnMEMBERTOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte STATUS
        {
            get
            {
                return _STATUS;
            }
            set
            {
                OnSTATUSChanging(value);
                ReportPropertyChanging("STATUS");
                _STATUS = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("STATUS");
                OnSTATUSChanged();
            }
        }
        private global::System.Byte _STATUS;
        partial void OnSTATUSChanging(global::System.Byte value);
        partial void OnSTATUSChanged();

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="QuaritixModel", Name="CONVERSATIONDETAIL")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class CONVERSATIONDETAIL : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new CONVERSATIONDETAIL object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="cONVERSATIONID">Initial value of the CONVERSATIONID property.</param>
        /// <param name="mEMBERID">Initial value of the MEMBERID property.</param>
        /// <param name="dATE">Initial value of the DATE property.</param>
        public static CONVERSATIONDETAIL CreateCONVERSATIONDETAIL(global::System.Guid id, global::System.Guid cONVERSATIONID, global::System.Int32 mEMBERID, global::System.DateTime dATE)
        {
            CONVERSATIONDETAIL conversationdetail = new CONVERSATIONDETAIL();
            conversationdetail.ID = id;
            conversationdetail.CONVERSATIONID = cONVERSATIONID;
            conversationdetail.MEMBERID = mEMBERID;
            conversationdetail.DATE = dATE;
            return conversationdetail;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid ID
        {
            get
            {
                return _ID;
            }
            set
            {
                if (_ID != value)
                {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private global::System.Guid _ID;
        partial void OnIDChanging(global::System.Guid value);
        partial void OnIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid CONVERSATIONID
        {
            get
            {
                return _CONVERSATIONID;
            }
            set
            {
                OnCONVERSATIONIDChanging(value);
                ReportPropertyChanging("CONVERSATIONID");
                _CONVERSATIONID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CONVERSATIONID");
                OnCONVERSATIONIDChanged();
            }
        }
        private global::System.Guid _CONVERSATIONID;
        partial void OnCONVERSATIONIDChanging(global::System.Guid value);
        partial void OnCONVERSATIONIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 MEMBERID
        {
            get
            {
                return _MEMBERID;
            }
            set
            {
                OnMEMBERIDChanging(value);
                ReportPropertyChanging("MEMBERID");
                _MEMBERID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MEMBERID");
                OnMEMBERIDChanged();
            }
        }
        private global::System.Int32 _MEMBERID;
        partial void OnMEMBERIDChanging(global::System.Int32 value);
        partial void OnMEMBERIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String LOGINNAME
        {
            get
            {
                return _LOGINNAME;
            }
            set
            {
                OnLOGINNAMEChanging(value);
                ReportPropertyChanging("LOGINNAME");
                _LOGINNAME = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LOGINNAME");
                OnLOGINNAMEChanged();
            }
        }
        private global::System.String _LOGINNAME;
        partial void OnLOGINNAMEChanging(global::System.String value);
        partial void OnLOGINNAMEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String NAME
        {
            get
            {
                return _NAME;
            }
            set
            {
                OnNAMEChanging(value);
                ReportPropertyChanging("NAME");
                _NAME = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NAME");
                OnNAMEChanged();
            }
        }
        private global::System.String _NAME;
        partial void OnNAMEChanging(global::System.String value);
        partial void OnNAMEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String SURNAME
        {
            get
            {
                return _SURNAME;
            }
            set
            {
                OnSURNAMEChanging(value);
                ReportPropertyChanging("SURNAME");
                _SURNAME = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SURNAME");
                OnSURNAMEChanged();
            }
        }
        private global::System.String _SURNAME;
        partial void OnSURNAMEChanging(global::System.String value);
        partial void OnSURNAMEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime DATE
        {
            get
            {
                return _DATE;
            }
            set
            {
                OnDATEChanging(value);
                ReportPropertyChanging("DATE");
                _DATE = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATE");
                OnDATEChanged();
            }
        }
        private global::System.DateTime _DATE;
        partial void OnDATEChanging(global::System.DateTime value);
        partial void OnDATEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String MESSAGE
        {
            get
            {
                return _MESSAGE;
            }
            set
            {
                OnMESSAGEChanging(value);
                ReportPropertyChanging("MESSAGE");
                _MESSAGE = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MESSAGE");
                OnMESSAGEChanged();
            }
        }
        private global::System.String _MESSAGE;
        partial void OnMESSAGEChanging(global::System.String value);
        partial void OnMESSAGEChanged();

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="QuaritixModel", Name="FOLLOWMEMBERS")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class FOLLOWMEMBERS : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new FOLLOWMEMBERS object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="mEMBERID">Initial value of the MEMBERID property.</param>
        /// <param name="pROCESSDATE">Initial value of the PROCESSDATE property.</param>
        public static FOLLOWMEMBERS CreateFOLLOWMEMBERS(global::System.Int32 id, global::System.Int32 mEMBERID, global::System.DateTime pROCESSDATE)
        {
            FOLLOWMEMBERS followmembers = new FOLLOWMEMBERS();
            followmembers.ID = id;
            followmembers.MEMBERID = mEMBERID;
            followmembers.PROCESSDATE = pROCESSDATE;
            return followmembers;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                if (_ID != value)
                {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private global::System.Int32 _ID;
        partial void OnIDChanging(global::System.Int32 value);
        partial void OnIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 MEMBERID
        {
            get
            {
                return _MEMBERID;
            }
            set
            {
                OnMEMBERIDChanging(value);
                ReportPropertyChanging("MEMBERID");
                _MEMBERID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MEMBERID");
                OnMEMBERIDChanged();
            }
        }
        private global::System.Int32 _MEMBERID;
        partial void OnMEMBERIDChanging(global::System.Int32 value);
        partial void OnMEMBERIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String IPADRESS
        {
            get
            {
                return _IPADRESS;
            }
            set
            {
                OnIPADRESSChanging(value);
                ReportPropertyChanging("IPADRESS");
                _IPADRESS = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("IPADRESS");
                OnIPADRESSChanged();
            }
        }
        private global::System.String _IPADRESS;
        partial void OnIPADRESSChanging(global::System.String value);
        partial void OnIPADRESSChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String PAGETITLE
        {
            get
            {
                return _PAGETITLE;
            }
            set
            {
                OnPAGETITLEChanging(value);
                ReportPropertyChanging("PAGETITLE");
                _PAGETITLE = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PAGETITLE");
                OnPAGETITLEChanged();
            }
        }
        private global::System.String _PAGETITLE;
        partial void OnPAGETITLEChanging(global::System.String value);
        partial void OnPAGETITLEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String RAWURL
        {
            get
            {
                return _RAWURL;
            }
            set
            {
                OnRAWURLChanging(value);
                ReportPropertyChanging("RAWURL");
                _RAWURL = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RAWURL");
                OnRAWURLChanged();
            }
        }
        private global::System.String _RAWURL;
        partial void OnRAWURLChanging(global::System.String value);
        partial void OnRAWURLChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String URL
        {
            get
            {
                return _URL;
            }
            set
            {
                OnURLChanging(value);
                ReportPropertyChanging("URL");
                _URL = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("URL");
                OnURLChanged();
            }
        }
        private global::System.String _URL;
        partial void OnURLChanging(global::System.String value);
        partial void OnURLChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime PROCESSDATE
        {
            get
            {
                return _PROCESSDATE;
            }
            set
            {
                OnPROCESSDATEChanging(value);
                ReportPropertyChanging("PROCESSDATE");
                _PROCESSDATE = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PROCESSDATE");
                OnPROCESSDATEChanged();
            }
        }
        private global::System.DateTime _PROCESSDATE;
        partial void OnPROCESSDATEChanging(global::System.DateTime value);
        partial void OnPROCESSDATEChanged();

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="QuaritixModel", Name="INVITATION")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class INVITATION : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new INVITATION object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="mEMBERID">Initial value of the MEMBERID property.</param>
        /// <param name="iNVITEDMEMBERID">Initial value of the INVITEDMEMBERID property.</param>
        /// <param name="rEQUESTCOUNT">Initial value of the REQUESTCOUNT property.</param>
        /// <param name="sTATUS">Initial value of the STATUS property.</param>
        public static INVITATION CreateINVITATION(global::System.Guid id, global::System.Int32 mEMBERID, global::System.Int32 iNVITEDMEMBERID, global::System.Int32 rEQUESTCOUNT, global::System.Int32 sTATUS)
        {
            INVITATION invitation = new INVITATION();
            invitation.ID = id;
            invitation.MEMBERID = mEMBERID;
            invitation.INVITEDMEMBERID = iNVITEDMEMBERID;
            invitation.REQUESTCOUNT = rEQUESTCOUNT;
            invitation.STATUS = sTATUS;
            return invitation;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid ID
        {
            get
            {
                return _ID;
            }
            set
            {
                if (_ID != value)
                {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private global::System.Guid _ID;
        partial void OnIDChanging(global::System.Guid value);
        partial void OnIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 MEMBERID
        {
            get
            {
                return _MEMBERID;
            }
            set
            {
                OnMEMBERIDChanging(value);
                ReportPropertyChanging("MEMBERID");
                _MEMBERID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MEMBERID");
                OnMEMBERIDChanged();
            }
        }
        private global::System.Int32 _MEMBERID;
        partial void OnMEMBERIDChanging(global::System.Int32 value);
        partial void OnMEMBERIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 INVITEDMEMBERID
        {
            get
            {
                return _INVITEDMEMBERID;
            }
            set
            {
                OnINVITEDMEMBERIDChanging(value);
                ReportPropertyChanging("INVITEDMEMBERID");
                _INVITEDMEMBERID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INVITEDMEMBERID");
                OnINVITEDMEMBERIDChanged();
            }
        }
        private global::System.Int32 _INVITEDMEMBERID;
        partial void OnINVITEDMEMBERIDChanging(global::System.Int32 value);
        partial void OnINVITEDMEMBERIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 REQUESTCOUNT
        {
            get
            {
                return _REQUESTCOUNT;
            }
            set
            {
                OnREQUESTCOUNTChanging(value);
                ReportPropertyChanging("REQUESTCOUNT");
                _REQUESTCOUNT = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("REQUESTCOUNT");
                OnREQUESTCOUNTChanged();
            }
        }
        private global::System.Int32 _REQUESTCOUNT;
        partial void OnREQUESTCOUNTChanging(global::System.Int32 value);
        partial void OnREQUESTCOUNTChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 STATUS
        {
            get
            {
                return _STATUS;
            }
            set
            {
                OnSTATUSChanging(value);
                ReportPropertyChanging("STATUS");
                _STATUS = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("STATUS");
                OnSTATUSChanged();
            }
        }
        private global::System.Int32 _STATUS;
        partial void OnSTATUSChanging(global::System.Int32 value);
        partial void OnSTATUSChanged();

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="QuaritixModel", Name="MAGAZINE")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class MAGAZINE : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new MAGAZINE object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="yEAR">Initial value of the YEAR property.</param>
        /// <param name="mONTH">Initial value of the MONTH property.</param>
        /// <param name="aCTIVE">Initial value of the ACTIVE property.</param>
        public static MAGAZINE CreateMAGAZINE(global::System.Int32 id, global::System.Int32 yEAR, global::System.Int32 mONTH, global::System.Boolean aCTIVE)
        {
            MAGAZINE magazine = new MAGAZINE();
            magazine.ID = id;
            magazine.YEAR = yEAR;
            magazine.MONTH = mONTH;
            magazine.ACTIVE = aCTIVE;
            return magazine;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                if (_ID != value)
                {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private global::System.Int32 _ID;
        partial void OnIDChanging(global::System.Int32 value);
        partial void OnIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 YEAR
        {
            get
            {
                return _YEAR;
            }
            set
            {
                OnYEARChanging(value);
                ReportPropertyChanging("YEAR");
                _YEAR = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("YEAR");
                OnYEARChanged();
            }
        }
        private global::System.Int32 _YEAR;
        partial void OnYEARChanging(global::System.Int32 value);
        partial void OnYEARChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 MONTH
        {
            get
            {
                return _MONTH;
            }
            set
            {
                OnMONTHChanging(value);
                ReportPropertyChanging("MONTH");
                _MONTH = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MONTH");
                OnMONTHChanged();
            }
        }
        private global::System.Int32 _MONTH;
        partial void OnMONTHChanging(global::System.Int32 value);
        partial void OnMONTHChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String NUMBER
        {
            get
            {
                return _NUMBER;
            }
            set
            {
                OnNUMBERChanging(value);
                ReportPropertyChanging("NUMBER");
                _NUMBER = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NUMBER");
                OnNUMBERChanged();
            }
        }
        private global::System.String _NUMBER;
        partial void OnNUMBERChanging(global::System.String value);
        partial void OnNUMBERChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean ACTIVE
        {
            get
            {
                return _ACTIVE;
            }
            set
            {
                OnACTIVEChanging(value);
                ReportPropertyChanging("ACTIVE");
                _ACTIVE = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ACTIVE");
                OnACTIVEChanged();
            }
        }
        private global::System.Boolean _ACTIVE;
        partial void OnACTIVEChanging(global::System.Boolean value);
        partial void OnACTIVEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Guid> PICTUREID
        {
            get
            {
                return _PICTUREID;
            }
            set
            {
                OnPICTUREIDChanging(value);
                ReportPropertyChanging("PICTUREID");
                _PICTUREID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PICTUREID");
                OnPICTUREIDChanged();
            }
        }
        private Nullable<global::System.Guid> _PICTUREID;
        partial void OnPICTUREIDChanging(Nullable<global::System.Guid> value);
        partial void OnPICTUREIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> PRICE
        {
            get
            {
                return _PRICE;
            }
            set
            {
                OnPRICEChanging(value);
                ReportPropertyChanging("PRICE");
                _PRICE = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PRICE");
                OnPRICEChanged();
            }
        }
        private Nullable<global::System.Decimal> _PRICE;
        partial void OnPRICEChanging(Nullable<global::System.Decimal> value);
        partial void OnPRICEChanged();

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="QuaritixModel", Name="MAGAZINEARTICLE")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class MAGAZINEARTICLE : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new MAGAZINEARTICLE object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="mAGAZINEID">Initial value of the MAGAZINEID property.</param>
        /// <param name="sORT">Initial value of the SORT property.</param>
        public static MAGAZINEARTICLE CreateMAGAZINEARTICLE(global::System.Int32 id, global::System.Int32 mAGAZINEID, global::System.Int32 sORT)
        {
            MAGAZINEARTICLE magazinearticle = new MAGAZINEARTICLE();
            magazinearticle.ID = id;
            magazinearticle.MAGAZINEID = mAGAZINEID;
            magazinearticle.SORT = sORT;
            return magazinearticle;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                if (_ID != value)
                {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private global::System.Int32 _ID;
        partial void OnIDChanging(global::System.Int32 value);
        partial void OnIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 MAGAZINEID
        {
            get
            {
                return _MAGAZINEID;
            }
            set
            {
                OnMAGAZINEIDChanging(value);
                ReportPropertyChanging("MAGAZINEID");
                _MAGAZINEID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MAGAZINEID");
                OnMAGAZINEIDChanged();
            }
        }
        private global::System.Int32 _MAGAZINEID;
        partial void OnMAGAZINEIDChanging(global::System.Int32 value);
        partial void OnMAGAZINEIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 SORT
        {
            get
            {
                return _SORT;
            }
            set
            {
                OnSORTChanging(value);
                ReportPropertyChanging("SORT");
                _SORT = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SORT");
                OnSORTChanged();
            }
        }
        private global::System.Int32 _SORT;
        partial void OnSORTChanging(global::System.Int32 value);
        partial void OnSORTChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String SUBJECT
        {
            get
            {
                return _SUBJECT;
            }
            set
            {
                OnSUBJECTChanging(value);
                ReportPropertyChanging("SUBJECT");
                _SUBJECT = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SUBJECT");
                OnSUBJECTChanged();
            }
        }
        private global::System.String _SUBJECT;
        partial void OnSUBJECTChanging(global::System.String value);
        partial void OnSUBJECTChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String DESCRIPTION
        {
            get
            {
                return _DESCRIPTION;
            }
            set
            {
                OnDESCRIPTIONChanging(value);
                ReportPropertyChanging("DESCRIPTION");
                _DESCRIPTION = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DESCRIPTION");
                OnDESCRIPTIONChanged();
            }
        }
        private global::System.String _DESCRIPTION;
        partial void OnDESCRIPTIONChanging(global::System.String value);
        partial void OnDESCRIPTIONChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String PUREBODY
        {
            get
            {
                return _PUREBODY;
            }
            set
            {
                OnPUREBODYChanging(value);
                ReportPropertyChanging("PUREBODY");
                _PUREBODY = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PUREBODY");
                OnPUREBODYChanged();
            }
        }
        private global::System.String _PUREBODY;
        partial void OnPUREBODYChanging(global::System.String value);
        partial void OnPUREBODYChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> READCOUNT
        {
            get
            {
                return _READCOUNT;
            }
            set
            {
                OnREADCOUNTChanging(value);
                ReportPropertyChanging("READCOUNT");
                _READCOUNT = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("READCOUNT");
                OnREADCOUNTChanged();
            }
        }
        private Nullable<global::System.Int32> _READCOUNT;
        partial void OnREADCOUNTChanging(Nullable<global::System.Int32> value);
        partial void OnREADCOUNTChanged();

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="QuaritixModel", Name="MAGAZINEARTICLEAUTHOR")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class MAGAZINEARTICLEAUTHOR : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new MAGAZINEARTICLEAUTHOR object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="mAGAZINEARTICLEID">Initial value of the MAGAZINEARTICLEID property.</param>
        /// <param name="mAGAZINEAUTHORID">Initial value of the MAGAZINEAUTHORID property.</param>
        public static MAGAZINEARTICLEAUTHOR CreateMAGAZINEARTICLEAUTHOR(global::System.Int32 id, global::System.Int32 mAGAZINEARTICLEID, global::System.Int32 mAGAZINEAUTHORID)
        {
            MAGAZINEARTICLEAUTHOR magazinearticleauthor = new MAGAZINEARTICLEAUTHOR();
            magazinearticleauthor.ID = id;
            magazinearticleauthor.MAGAZINEARTICLEID = mAGAZINEARTICLEID;
            magazinearticleauthor.MAGAZINEAUTHORID = mAGAZINEAUTHORID;
            return magazinearticleauthor;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                if (_ID != value)
                {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private global::System.Int32 _ID;
        partial void OnIDChanging(global::System.Int32 value);
        partial void OnIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 MAGAZINEARTICLEID
        {
            get
            {
                return _MAGAZINEARTICLEID;
            }
            set
            {
                OnMAGAZINEARTICLEIDChanging(value);
                ReportPropertyChanging("MAGAZINEARTICLEID");
                _MAGAZINEARTICLEID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MAGAZINEARTICLEID");
                OnMAGAZINEARTICLEIDChanged();
            }
        }
        private global::System.Int32 _MAGAZINEARTICLEID;
        partial void OnMAGAZINEARTICLEIDChanging(global::System.Int32 value);
        partial void OnMAGAZINEARTICLEIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 MAGAZINEAUTHORID
        {
            get
            {
                return _MAGAZINEAUTHORID;
            }
            set
            {
                OnMAGAZINEAUTHORIDChanging(value);
                ReportPropertyChanging("MAGAZINEAUTHORID");
                _MAGAZINEAUTHORID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MAGAZINEAUTHORID");
                OnMAGAZINEAUTHORIDChanged();
            }
        }
        private global::System.Int32 _MAGAZINEAUTHORID;
        partial void OnMAGAZINEAUTHORIDChanging(global::System.Int32 value);
        partial void OnMAGAZINEAUTHORIDChanged();

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="QuaritixModel", Name="MAGAZINEARTICLECONTENT")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class MAGAZINEARTICLECONTENT : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new MAGAZINEARTICLECONTENT object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="mAGAZINEARTICLEID">Initial value of the MAGAZINEARTICLEID property.</param>
        /// <param name="cONTENTID">Initial value of the CONTENTID property.</param>
        public static MAGAZINEARTICLECONTENT CreateMAGAZINEARTICLECONTENT(global::System.Int32 id, global::System.Int32 mAGAZINEARTICLEID, global::System.Int32 cONTENTID)
        {
            MAGAZINEARTICLECONTENT magazinearticlecontent = new MAGAZINEARTICLECONTENT();
            magazinearticlecontent.ID = id;
            magazinearticlecontent.MAGAZINEARTICLEID = mAGAZINEARTICLEID;
            magazinearticlecontent.CONTENTID = cONTENTID;
            return magazinearticlecontent;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                if (_ID != value)
                {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private global::System.Int32 _ID;
        partial void OnIDChanging(global::System.Int32 value);
        partial void OnIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 MAGAZINEARTICLEID
        {
            get
            {
                return _MAGAZINEARTICLEID;
            }
            set
            {
                OnMAGAZINEARTICLEIDChanging(value);
                ReportPropertyChanging("MAGAZINEARTICLEID");
                _MAGAZINEARTICLEID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MAGAZINEARTICLEID");
                OnMAGAZINEARTICLEIDChanged();
            }
        }
        private global::System.Int32 _MAGAZINEARTICLEID;
        partial void OnMAGAZINEARTICLEIDChanging(global::System.Int32 value);
        partial void OnMAGAZINEARTICLEIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 CONTENTID
        {
            get
            {
                return _CONTENTID;
            }
            set
            {
                OnCONTENTIDChanging(value);
                ReportPropertyChanging("CONTENTID");
                _CONTENTID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CONTENTID");
                OnCONTENTIDChanged();
            }
        }
        private global::System.Int32 _CONTENTID;
        partial void OnCONTENTIDChanging(global::System.Int32 value);
        partial void OnCONTENTIDChanged();

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="QuaritixModel", Name="MAGAZINEAUTHOR")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class MAGAZINEAUTHOR : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new MAGAZINEAUTHOR object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        public static MAGAZINEAUTHOR CreateMAGAZINEAUTHOR(global::System.Int32 id)
        {
            MAGAZINEAUTHOR magazineauthor = new MAGAZINEAUTHOR();
            magazineauthor.ID = id;
            return magazineauthor;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                if (_ID != value)
                {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private global::System.Int32 _ID;
        partial void OnIDChanging(global::System.Int32 value);
        partial void OnIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String NAME
        {
            get
            {
                return _NAME;
            }
            set
            {
                OnNAMEChanging(value);
                ReportPropertyChanging("NAME");
                _NAME = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NAME");
                OnNAMEChanged();
            }
        }
        private global::System.String _NAME;
        partial void OnNAMEChanging(global::System.String value);
        partial void OnNAMEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String SURNAME
        {
            get
            {
                return _SURNAME;
            }
            set
            {
                OnSURNAMEChanging(value);
                ReportPropertyChanging("SURNAME");
                _SURNAME = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SURNAME");
                OnSURNAMEChanged();
            }
        }
        private global::System.String _SURNAME;
        partial void OnSURNAMEChanging(global::System.String value);
        partial void OnSURNAMEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Guid> PICTUREID
        {
            get
            {
                return _PICTUREID;
            }
            set
            {
                OnPICTUREIDChanging(value);
                ReportPropertyChanging("PICTUREID");
                _PICTUREID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PICTUREID");
                OnPICTUREIDChanged();
            }
        }
        private Nullable<global::System.Guid> _PICTUREID;
        partial void OnPICTUREIDChanging(Nullable<global::System.Guid> value);
        partial void OnPICTUREIDChanged();

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="QuaritixModel", Name="MAIL")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class MAIL : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new MAIL object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        public static MAIL CreateMAIL(global::System.Int32 id)
        {
            MAIL mail = new MAIL();
            mail.ID = id;
            return mail;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                if (_ID != value)
                {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private global::System.Int32 _ID;
        partial void OnIDChanging(global::System.Int32 value);
        partial void OnIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CODE
        {
            get
            {
                return _CODE;
            }
            set
            {
                OnCODEChanging(value);
                ReportPropertyChanging("CODE");
                _CODE = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CODE");
                OnCODEChanged();
            }
        }
        private global::System.String _CODE;
        partial void OnCODEChanging(global::System.String value);
        partial void OnCODEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String FROM
        {
            get
            {
                return _FROM;
            }
            set
            {
                OnFROMChanging(value);
                ReportPropertyChanging("FROM");
                _FROM = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FROM");
                OnFROMChanged();
            }
        }
        private global::System.String _FROM;
        partial void OnFROMChanging(global::System.String value);
        partial void OnFROMChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String BODY
        {
            get
            {
                return _BODY;
            }
            set
            {
                OnBODYChanging(value);
                ReportPropertyChanging("BODY");
                _BODY = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("BODY");
                OnBODYChanged();
            }
        }
        private global::System.String _BODY;
        partial void OnBODYChanging(global::System.String value);
        partial void OnBODYChanged();

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="QuaritixModel", Name="MEMBERINVITE")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class MEMBERINVITE : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new MEMBERINVITE object.
        /// </summary>
        /// <param name="mEMEBERID">Initial value of the MEMEBERID property.</param>
        /// <param name="iNVITEDMEMBERID">Initial value of the INVITEDMEMBERID property.</param>
        /// <param name="dATE">Initial value of the DATE property.</param>
        public static MEMBERINVITE CreateMEMBERINVITE(global::System.Int32 mEMEBERID, global::System.Int32 iNVITEDMEMBERID, global::System.DateTime dATE)
        {
            MEMBERINVITE memberinvite = new MEMBERINVITE();
            memberinvite.MEMEBERID = mEMEBERID;
            memberinvite.INVITEDMEMBERID = iNVITEDMEMBERID;
            memberinvite.DATE = dATE;
            return memberinvite;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 MEMEBERID
        {
            get
            {
                return _MEMEBERID;
            }
            set
            {
                if (_MEMEBERID != value)
                {
                    OnMEMEBERIDChanging(value);
                    ReportPropertyChanging("MEMEBERID");
                    _MEMEBERID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("MEMEBERID");
                    OnMEMEBERIDChanged();
                }
            }
        }
        private global::System.Int32 _MEMEBERID;
        partial void OnMEMEBERIDChanging(global::System.Int32 value);
        partial void OnMEMEBERIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 INVITEDMEMBERID
        {
            get
            {
                return _INVITEDMEMBERID;
            }
            set
            {
                if (_INVITEDMEMBERID != value)
                {
                    OnINVITEDMEMBERIDChanging(value);
                    ReportPropertyChanging("INVITEDMEMBERID");
                    _INVITEDMEMBERID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("INVITEDMEMBERID");
                    OnINVITEDMEMBERIDChanged();
                }
            }
        }
        private global::System.Int32 _INVITEDMEMBERID;
        partial void OnINVITEDMEMBERIDChanging(global::System.Int32 value);
        partial void OnINVITEDMEMBERIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Boolean> STATUS
        {
            get
            {
                return _STATUS;
            }
            set
            {
                OnSTATUSChanging(value);
                ReportPropertyChanging("STATUS");
                _STATUS = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("STATUS");
                OnSTATUSChanged();
            }
        }
        private Nullable<global::System.Boolean> _STATUS;
        partial void OnSTATUSChanging(Nullable<global::System.Boolean> value);
        partial void OnSTATUSChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime DATE
        {
            get
            {
                return _DATE;
            }
            set
            {
                OnDATEChanging(value);
                ReportPropertyChanging("DATE");
                _DATE = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATE");
                OnDATEChanged();
            }
        }
        private global::System.DateTime _DATE;
        partial void OnDATEChanging(global::System.DateTime value);
        partial void OnDATEChanged();

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="QuaritixModel", Name="MEMBERMESSAGE")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class MEMBERMESSAGE : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new MEMBERMESSAGE object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="mEMBERFROM">Initial value of the MEMBERFROM property.</param>
        /// <param name="mEMBERTO">Initial value of the MEMBERTO property.</param>
        /// <param name="dATE">Initial value of the DATE property.</param>
        /// <param name="iSREAD">Initial value of the ISREAD property.</param>
        /// <param name="iNBOX">Initial value of the INBOX property.</param>
        /// <param name="sENTITEM">Initial value of the SENTITEM property.</param>
        public static MEMBERMESSAGE CreateMEMBERMESSAGE(global::System.Guid id, global::System.Int32 mEMBERFROM, global::System.Int32 mEMBERTO, global::System.DateTime dATE, global::System.Boolean iSREAD, global::System.Boolean iNBOX, global::System.Boolean sENTITEM)
        {
            MEMBERMESSAGE membermessage = new MEMBERMESSAGE();
            membermessage.ID = id;
            membermessage.MEMBERFROM = mEMBERFROM;
            membermessage.MEMBERTO = mEMBERTO;
            membermessage.DATE = dATE;
            membermessage.ISREAD = iSREAD;
            membermessage.INBOX = iNBOX;
            membermessage.SENTITEM = sENTITEM;
            return membermessage;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid ID
        {
            get
            {
                return _ID;
            }
            set
            {
                if (_ID != value)
                {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private global::System.Guid _ID;
        partial void OnIDChanging(global::System.Guid value);
        partial void OnIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 MEMBERFROM
        {
            get
            {
                return _MEMBERFROM;
            }
            set
            {
                OnMEMBERFROMChanging(value);
                ReportPropertyChanging("MEMBERFROM");
                _MEMBERFROM = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MEMBERFROM");
                OnMEMBERFROMChanged();
            }
        }
        private global::System.Int32 _MEMBERFROM;
        partial void OnMEMBERFROMChanging(global::System.Int32 value);
        partial void OnMEMBERFROMChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 MEMBERTO
        {
            get
            {
                return _MEMBERTO;
            }
            set
            {
                OnMEMBERTOChanging(value);
                ReportPropertyChanging("MEMBERTO");
                _MEMBERTO = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MEMBERTO");
                OnMEMBERTOChanged();
            }
        }
        private global::System.Int32 _MEMBERTO;
        partial void OnMEMBERTOChanging(global::System.Int32 value);
        partial void OnMEMBERTOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String SUBJECT
        {
            get
            {
                return _SUBJECT;
            }
            set
            {
                OnSUBJECTChanging(value);
                ReportPropertyChanging("SUBJECT");
                _SUBJECT = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SUBJECT");
                OnSUBJECTChanged();
            }
        }
        private global::System.String _SUBJECT;
        partial void OnSUBJECTChanging(global::System.String value);
        partial void OnSUBJECTChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String DESCRIPTION
        {
            get
            {
                return _DESCRIPTION;
            }
            set
            {
                OnDESCRIPTIONChanging(value);
                ReportPropertyChanging("DESCRIPTION");
                _DESCRIPTION = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DESCRIPTION");
                OnDESCRIPTIONChanged();
            }
        }
        private global::System.String _DESCRIPTION;
        partial void OnDESCRIPTIONChanging(global::System.String value);
        partial void OnDESCRIPTIONChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime DATE
        {
            get
            {
                return _DATE;
            }
            set
            {
                OnDATEChanging(value);
                ReportPropertyChanging("DATE");
                _DATE = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATE");
                OnDATEChanged();
            }
        }
        private global::System.DateTime _DATE;
        partial void OnDATEChanging(global::System.DateTime value);
        partial void OnDATEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean ISREAD
        {
            get
            {
                return _ISREAD;
            }
            set
            {
                OnISREADChanging(value);
                ReportPropertyChanging("ISREAD");
                _ISREAD = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ISREAD");
                OnISREADChanged();
            }
        }
        private global::System.Boolean _ISREAD;
        partial void OnISREADChanging(global::System.Boolean value);
        partial void OnISREADChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean INBOX
        {
            get
            {
                return _INBOX;
            }
            set
            {
                OnINBOXChanging(value);
                ReportPropertyChanging("INBOX");
                _INBOX = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INBOX");
                OnINBOXChanged();
            }
        }
        private global::System.Boolean _INBOX;
        partial void OnINBOXChanging(global::System.Boolean value);
        partial void OnINBOXChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean SENTITEM
        {
            get
            {
                return _SENTITEM;
            }
            set
            {
                OnSENTITEMChanging(value);
                ReportPropertyChanging("SENTITEM");
                _SENTITEM = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SENTITEM");
                OnSENTITEMChanged();
            }
        }
        private global::System.Boolean _SENTITEM;
        partial void OnSENTITEMChanging(global::System.Boolean value);
        partial void OnSENTITEMChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Guid> REFMESSAGE
        {
            get
            {
                return _REFMESSAGE;
            }
            set
            {
                OnREFMESSAGEChanging(value);
                ReportPropertyChanging("REFMESSAGE");
                _REFMESSAGE = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("REFMESSAGE");
                OnREFMESSAGEChanged();
            }
        }
        private Nullable<global::System.Guid> _REFMESSAGE;
        partial void OnREFMESSAGEChanging(Nullable<global::System.Guid> value);
        partial void OnREFMESSAGEChanged();

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="QuaritixModel", Name="MEMBERPICTURE")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class MEMBERPICTURE : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new MEMBERPICTURE object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="mEMBERID">Initial value of the MEMBERID property.</param>
        public static MEMBERPICTURE CreateMEMBERPICTURE(global::System.Guid id, global::System.Int32 mEMBERID)
        {
            MEMBERPICTURE memberpicture = new MEMBERPICTURE();
            memberpicture.ID = id;
            memberpicture.MEMBERID = mEMBERID;
            return memberpicture;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid ID
        {
            get
            {
                return _ID;
            }
            set
            {
                if (_ID != value)
                {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private global::System.Guid _ID;
        partial void OnIDChanging(global::System.Guid value);
        partial void OnIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 MEMBERID
        {
            get
            {
                return _MEMBERID;
            }
            set
            {
                OnMEMBERIDChanging(value);
                ReportPropertyChanging("MEMBERID");
                _MEMBERID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MEMBERID");
                OnMEMBERIDChanged();
            }
        }
        private global::System.Int32 _MEMBERID;
        partial void OnMEMBERIDChanging(global::System.Int32 value);
        partial void OnMEMBERIDChanged();

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="QuaritixModel", Name="MEMBERSHIP")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class MEMBERSHIP : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new MEMBERSHIP object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="mEMBERID">Initial value of the MEMBERID property.</param>
        /// <param name="cATEGORYID">Initial value of the CATEGORYID property.</param>
        /// <param name="sTARTDATE">Initial value of the STARTDATE property.</param>
        /// <param name="eNDDATE">Initial value of the ENDDATE property.</param>
        public static MEMBERSHIP CreateMEMBERSHIP(global::System.Int32 id, global::System.Int32 mEMBERID, global::System.Int32 cATEGORYID, global::System.DateTime sTARTDATE, global::System.DateTime eNDDATE)
        {
            MEMBERSHIP membership = new MEMBERSHIP();
            membership.ID = id;
            membership.MEMBERID = mEMBERID;
            membership.CATEGORYID = cATEGORYID;
            membership.STARTDATE = sTARTDATE;
            membership.ENDDATE = eNDDATE;
            return membership;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                if (_ID != value)
                {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private global::System.Int32 _ID;
        partial void OnIDChanging(global::System.Int32 value);
        partial void OnIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 MEMBERID
        {
            get
            {
                return _MEMBERID;
            }
            set
            {
                OnMEMBERIDChanging(value);
                ReportPropertyChanging("MEMBERID");
                _MEMBERID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MEMBERID");
                OnMEMBERIDChanged();
            }
        }
        private global::System.Int32 _MEMBERID;
        partial void OnMEMBERIDChanging(global::System.Int32 value);
        partial void OnMEMBERIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 CATEGORYID
        {
            get
            {
                return _CATEGORYID;
            }
            set
            {
                OnCATEGORYIDChanging(value);
                ReportPropertyChanging("CATEGORYID");
                _CATEGORYID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CATEGORYID");
                OnCATEGORYIDChanged();
            }
        }
        private global::System.Int32 _CATEGORYID;
        partial void OnCATEGORYIDChanging(global::System.Int32 value);
        partial void OnCATEGORYIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime STARTDATE
        {
            get
            {
                return _STARTDATE;
            }
            set
            {
                OnSTARTDATEChanging(value);
                ReportPropertyChanging("STARTDATE");
                _STARTDATE = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("STARTDATE");
                OnSTARTDATEChanged();
            }
        }
        private global::System.DateTime _STARTDATE;
        partial void OnSTARTDATEChanging(global::System.DateTime value);
        partial void OnSTARTDATEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime ENDDATE
        {
            get
            {
                return _ENDDATE;
            }
            set
            {
                OnENDDATEChanging(value);
                ReportPropertyChanging("ENDDATE");
                _ENDDATE = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ENDDATE");
                OnENDDATEChanged();
            }
        }
        private global::System.DateTime _ENDDATE;
        partial void OnENDDATEChanging(global::System.DateTime value);
        partial void OnENDDATEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> PRICE
        {
            get
            {
                return _PRICE;
            }
            set
            {
                OnPRICEChanging(value);
                ReportPropertyChanging("PRICE");
                _PRICE = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PRICE");
                OnPRICEChanged();
            }
        }
        private Nullable<global::System.Decimal> _PRICE;
        partial void OnPRICEChanging(Nullable<global::System.Decimal> value);
        partial void OnPRICEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String DESCRIPTION
        {
            get
            {
                return _DESCRIPTION;
            }
            set
            {
                OnDESCRIPTIONChanging(value);
                ReportPropertyChanging("DESCRIPTION");
                _DESCRIPTION = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DESCRIPTION");
                OnDESCRIPTIONChanged();
            }
        }
        private global::System.String _DESCRIPTION;
        partial void OnDESCRIPTIONChanging(global::System.String value);
        partial void OnDESCRIPTIONChanged();

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="QuaritixModel", Name="ONLINEMEMBER")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class ONLINEMEMBER : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new ONLINEMEMBER object.
        /// </summary>
        /// <param name="mEMBERID">Initial value of the MEMBERID property.</param>
        /// <param name="sESSIONID">Initial value of the SESSIONID property.</param>
        public static ONLINEMEMBER CreateONLINEMEMBER(global::System.Int32 mEMBERID, global::System.String sESSIONID)
        {
            ONLINEMEMBER onlinemember = new ONLINEMEMBER();
            onlinemember.MEMBERID = mEMBERID;
            onlinemember.SESSIONID = sESSIONID;
            return onlinemember;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 MEMBERID
        {
            get
            {
                return _MEMBERID;
            }
            set
            {
                if (_MEMBERID != value)
                {
                    OnMEMBERIDChanging(value);
                    ReportPropertyChanging("MEMBERID");
                    _MEMBERID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("MEMBERID");
                    OnMEMBERIDChanged();
                }
            }
        }
        private global::System.Int32 _MEMBERID;
        partial void OnMEMBERIDChanging(global::System.Int32 value);
        partial void OnMEMBERIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String SESSIONID
        {
            get
            {
                return _SESSIONID;
            }
            set
            {
                if (_SESSIONID != value)
                {
                    OnSESSIONIDChanging(value);
                    ReportPropertyChanging("SESSIONID");
                    _SESSIONID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("SESSIONID");
                    OnSESSIONIDChanged();
                }
            }
        }
        private global::System.String _SESSIONID;
        partial void OnSESSIONIDChanging(global::System.String value);
        partial void OnSESSIONIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Boolean> ACTIVE
        {
            get
            {
                return _ACTIVE;
            }
            set
            {
                OnACTIVEChanging(value);
                ReportPropertyChanging("ACTIVE");
                _ACTIVE = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ACTIVE");
                OnACTIVEChanged();
            }
        }
        private Nullable<global::System.Boolean> _ACTIVE;
        partial void OnACTIVEChanging(Nullable<global::System.Boolean> value);
        partial void OnACTIVEChanged();

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="QuaritixModel", Name="ORDER")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class ORDER : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new ORDER object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="tYPEID">Initial value of the TYPEID property.</param>
        /// <param name="tOTALPRICE">Initial value of the TOTALPRICE property.</param>
        public static ORDER CreateORDER(global::System.Int32 id, global::System.Int32 tYPEID, global::System.Decimal tOTALPRICE)
        {
            ORDER order = new ORDER();
            order.ID = id;
            order.TYPEID = tYPEID;
            order.TOTALPRICE = tOTALPRICE;
            return order;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                if (_ID != value)
                {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private global::System.Int32 _ID;
        partial void OnIDChanging(global::System.Int32 value);
        partial void OnIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> MEMBERID
        {
            get
            {
                return _MEMBERID;
            }
            set
            {
                OnMEMBERIDChanging(value);
                ReportPropertyChanging("MEMBERID");
                _MEMBERID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MEMBERID");
                OnMEMBERIDChanged();
            }
        }
        private Nullable<global::System.Int32> _MEMBERID;
        partial void OnMEMBERIDChanging(Nullable<global::System.Int32> value);
        partial void OnMEMBERIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String FULLNAME
        {
            get
            {
                return _FULLNAME;
            }
            set
            {
                OnFULLNAMEChanging(value);
                ReportPropertyChanging("FULLNAME");
                _FULLNAME = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FULLNAME");
                OnFULLNAMEChanged();
            }
        }
        private global::System.String _FULLNAME;
        partial void OnFULLNAMEChanging(global::System.String value);
        partial void OnFULLNAMEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String EMAIL
        {
            get
            {
                return _EMAIL;
            }
            set
            {
                OnEMAILChanging(value);
                ReportPropertyChanging("EMAIL");
                _EMAIL = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EMAIL");
                OnEMAILChanged();
            }
        }
        private global::System.String _EMAIL;
        partial void OnEMAILChanging(global::System.String value);
        partial void OnEMAILChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String PHONE
        {
            get
            {
                return _PHONE;
            }
            set
            {
                OnPHONEChanging(value);
                ReportPropertyChanging("PHONE");
                _PHONE = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PHONE");
                OnPHONEChanged();
            }
        }
        private global::System.String _PHONE;
        partial void OnPHONEChanging(global::System.String value);
        partial void OnPHONEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String MOBILE
        {
            get
            {
                return _MOBILE;
            }
            set
            {
                OnMOBILEChanging(value);
                ReportPropertyChanging("MOBILE");
                _MOBILE = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MOBILE");
                OnMOBILEChanged();
            }
        }
        private global::System.String _MOBILE;
        partial void OnMOBILEChanging(global::System.String value);
        partial void OnMOBILEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CITIZENSHIPNUMBER
        {
            get
            {
                return _CITIZENSHIPNUMBER;
            }
            set
            {
                OnCITIZENSHIPNUMBERChanging(value);
                ReportPropertyChanging("CITIZENSHIPNUMBER");
                _CITIZENSHIPNUMBER = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CITIZENSHIPNUMBER");
                OnCITIZENSHIPNUMBERChanged();
            }
        }
        private global::System.String _CITIZENSHIPNUMBER;
        partial void OnCITIZENSHIPNUMBERChanging(global::System.String value);
        partial void OnCITIZENSHIPNUMBERChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String DELIVERYFULLNAME
        {
            get
            {
                return _DELIVERYFULLNAME;
            }
            set
            {
                OnDELIVERYFULLNAMEChanging(value);
                ReportPropertyChanging("DELIVERYFULLNAME");
                _DELIVERYFULLNAME = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DELIVERYFULLNAME");
                OnDELIVERYFULLNAMEChanged();
            }
        }
        private global::System.String _DELIVERYFULLNAME;
        partial void OnDELIVERYFULLNAMEChanging(global::System.String value);
        partial void OnDELIVERYFULLNAMEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ADDRESS
        {
            get
            {
                return _ADDRESS;
            }
            set
            {
                OnADDRESSChanging(value);
                ReportPropertyChanging("ADDRESS");
                _ADDRESS = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ADDRESS");
                OnADDRESSChanged();
            }
        }
        private global::System.String _ADDRESS;
        partial void OnADDRESSChanging(global::System.String value);
        partial void OnADDRESSChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String NOTE
        {
            get
            {
                return _NOTE;
            }
            set
            {
                OnNOTEChanging(value);
                ReportPropertyChanging("NOTE");
                _NOTE = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NOTE");
                OnNOTEChanged();
            }
        }
        private global::System.String _NOTE;
        partial void OnNOTEChanging(global::System.String value);
        partial void OnNOTEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String AUTHID
        {
            get
            {
                return _AUTHID;
            }
            set
            {
                OnAUTHIDChanging(value);
                ReportPropertyChanging("AUTHID");
                _AUTHID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("AUTHID");
                OnAUTHIDChanged();
            }
        }
        private global::System.String _AUTHID;
        partial void OnAUTHIDChanging(global::System.String value);
        partial void OnAUTHIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ORDERKOD
        {
            get
            {
                return _ORDERKOD;
            }
            set
            {
                OnORDERKODChanging(value);
                ReportPropertyChanging("ORDERKOD");
                _ORDERKOD = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ORDERKOD");
                OnORDERKODChanged();
            }
        }
        private global::System.String _ORDERKOD;
        partial void OnORDERKODChanging(global::System.String value);
        partial void OnORDERKODChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String SOURCE
        {
            get
            {
                return _SOURCE;
            }
            set
            {
                OnSOURCEChanging(value);
                ReportPropertyChanging("SOURCE");
                _SOURCE = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SOURCE");
                OnSOURCEChanged();
            }
        }
        private global::System.String _SOURCE;
        partial void OnSOURCEChanging(global::System.String value);
        partial void OnSOURCEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String USERIP
        {
            get
            {
                return _USERIP;
            }
            set
            {
                OnUSERIPChanging(value);
                ReportPropertyChanging("USERIP");
                _USERIP = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("USERIP");
                OnUSERIPChanged();
            }
        }
        private global::System.String _USERIP;
        partial void OnUSERIPChanging(global::System.String value);
        partial void OnUSERIPChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CARGOTRACKINGNUMBER
        {
            get
            {
                return _CARGOTRACKINGNUMBER;
            }
            set
            {
                OnCARGOTRACKINGNUMBERChanging(value);
                ReportPropertyChanging("CARGOTRACKINGNUMBER");
                _CARGOTRACKINGNUMBER = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CARGOTRACKINGNUMBER");
                OnCARGOTRACKINGNUMBERChanged();
            }
        }
        private global::System.String _CARGOTRACKINGNUMBER;
        partial void OnCARGOTRACKINGNUMBERChanging(global::System.String value);
        partial void OnCARGOTRACKINGNUMBERChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> CITYID
        {
            get
            {
                return _CITYID;
            }
            set
            {
                OnCITYIDChanging(value);
                ReportPropertyChanging("CITYID");
                _CITYID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CITYID");
                OnCITYIDChanged();
            }
        }
        private Nullable<global::System.Int32> _CITYID;
        partial void OnCITYIDChanging(Nullable<global::System.Int32> value);
        partial void OnCITYIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> CITYDISTRICTID
        {
            get
            {
                return _CITYDISTRICTID;
            }
            set
            {
                OnCITYDISTRICTIDChanging(value);
                ReportPropertyChanging("CITYDISTRICTID");
                _CITYDISTRICTID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CITYDISTRICTID");
                OnCITYDISTRICTIDChanged();
            }
        }
        private Nullable<global::System.Int32> _CITYDISTRICTID;
        partial void OnCITYDISTRICTIDChanging(Nullable<global::System.Int32> value);
        partial void OnCITYDISTRICTIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> AUTHDATE
        {
            get
            {
                return _AUTHDATE;
            }
            set
            {
                OnAUTHDATEChanging(value);
                ReportPropertyChanging("AUTHDATE");
                _AUTHDATE = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AUTHDATE");
                OnAUTHDATEChanged();
            }
        }
        private Nullable<global::System.DateTime> _AUTHDATE;
        partial void OnAUTHDATEChanging(Nullable<global::System.DateTime> value);
        partial void OnAUTHDATEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> ORDERDATE
        {
            get
            {
                return _ORDERDATE;
            }
            set
            {
                OnORDERDATEChanging(value);
                ReportPropertyChanging("ORDERDATE");
                _ORDERDATE = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ORDERDATE");
                OnORDERDATEChanged();
            }
        }
        private Nullable<global::System.DateTime> _ORDERDATE;
        partial void OnORDERDATEChanging(Nullable<global::System.DateTime> value);
        partial void OnORDERDATEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> BANKID
        {
            get
            {
                return _BANKID;
            }
            set
            {
                OnBANKIDChanging(value);
                ReportPropertyChanging("BANKID");
                _BANKID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BANKID");
                OnBANKIDChanged();
            }
        }
        private Nullable<global::System.Int32> _BANKID;
        partial void OnBANKIDChanging(Nullable<global::System.Int32> value);
        partial void OnBANKIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> BANKINSTALLMENT
        {
            get
            {
                return _BANKINSTALLMENT;
            }
            set
            {
                OnBANKINSTALLMENTChanging(value);
                ReportPropertyChanging("BANKINSTALLMENT");
                _BANKINSTALLMENT = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BANKINSTALLMENT");
                OnBANKINSTALLMENTChanged();
            }
        }
        private Nullable<global::System.Int32> _BANKINSTALLMENT;
        partial void OnBANKINSTALLMENTChanging(Nullable<global::System.Int32> value);
        partial void OnBANKINSTALLMENTChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> TYPEPAYMENTID
        {
            get
            {
                return _TYPEPAYMENTID;
            }
            set
            {
                OnTYPEPAYMENTIDChanging(value);
                ReportPropertyChanging("TYPEPAYMENTID");
                _TYPEPAYMENTID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TYPEPAYMENTID");
                OnTYPEPAYMENTIDChanged();
            }
        }
        private Nullable<global::System.Int32> _TYPEPAYMENTID;
        partial void OnTYPEPAYMENTIDChanging(Nullable<global::System.Int32> value);
        partial void OnTYPEPAYMENTIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> TYPEORDERSTATUSID
        {
            get
            {
                return _TYPEORDERSTATUSID;
            }
            set
            {
                OnTYPEORDERSTATUSIDChanging(value);
                ReportPropertyChanging("TYPEORDERSTATUSID");
                _TYPEORDERSTATUSID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TYPEORDERSTATUSID");
                OnTYPEORDERSTATUSIDChanged();
            }
        }
        private Nullable<global::System.Int32> _TYPEORDERSTATUSID;
        partial void OnTYPEORDERSTATUSIDChanging(Nullable<global::System.Int32> value);
        partial void OnTYPEORDERSTATUSIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 TYPEID
        {
            get
            {
                return _TYPEID;
            }
            set
            {
                OnTYPEIDChanging(value);
                ReportPropertyChanging("TYPEID");
                _TYPEID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TYPEID");
                OnTYPEIDChanged();
            }
        }
        private global::System.Int32 _TYPEID;
        partial void OnTYPEIDChanging(global::System.Int32 value);
        partial void OnTYPEIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal TOTALPRICE
        {
            get
            {
                return _TOTALPRICE;
            }
            set
            {
                OnTOTALPRICEChanging(value);
                ReportPropertyChanging("TOTALPRICE");
                _TOTALPRICE = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TOTALPRICE");
                OnTOTALPRICEChanged();
            }
        }
        private global::System.Decimal _TOTALPRICE;
        partial void OnTOTALPRICEChanging(global::System.Decimal value);
        partial void OnTOTALPRICEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> CARGOID
        {
            get
            {
                return _CARGOID;
            }
            set
            {
                OnCARGOIDChanging(value);
                ReportPropertyChanging("CARGOID");
                _CARGOID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CARGOID");
                OnCARGOIDChanged();
            }
        }
        private Nullable<global::System.Int32> _CARGOID;
        partial void OnCARGOIDChanging(Nullable<global::System.Int32> value);
        partial void OnCARGOIDChanged();

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="QuaritixModel", Name="ORDERDETAIL")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class ORDERDETAIL : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new ORDERDETAIL object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="oRDERID">Initial value of the ORDERID property.</param>
        /// <param name="pRODUCTID">Initial value of the PRODUCTID property.</param>
        /// <param name="qUANTITY">Initial value of the QUANTITY property.</param>
        /// <param name="pRICE">Initial value of the PRICE property.</param>
        /// <param name="tYPEID">Initial value of the TYPEID property.</param>
        public static ORDERDETAIL CreateORDERDETAIL(global::System.Int32 id, global::System.Int32 oRDERID, global::System.Int32 pRODUCTID, global::System.Int32 qUANTITY, global::System.Decimal pRICE, global::System.Int32 tYPEID)
        {
            ORDERDETAIL orderdetail = new ORDERDETAIL();
            orderdetail.ID = id;
            orderdetail.ORDERID = oRDERID;
            orderdetail.PRODUCTID = pRODUCTID;
            orderdetail.QUANTITY = qUANTITY;
            orderdetail.PRICE = pRICE;
            orderdetail.TYPEID = tYPEID;
            return orderdetail;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                if (_ID != value)
                {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private global::System.Int32 _ID;
        partial void OnIDChanging(global::System.Int32 value);
        partial void OnIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ORDERID
        {
            get
            {
                return _ORDERID;
            }
            set
            {
                OnORDERIDChanging(value);
                ReportPropertyChanging("ORDERID");
                _ORDERID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ORDERID");
                OnORDERIDChanged();
            }
        }
        private global::System.Int32 _ORDERID;
        partial void OnORDERIDChanging(global::System.Int32 value);
        partial void OnORDERIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 PRODUCTID
        {
            get
            {
                return _PRODUCTID;
            }
            set
            {
                OnPRODUCTIDChanging(value);
                ReportPropertyChanging("PRODUCTID");
                _PRODUCTID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PRODUCTID");
                OnPRODUCTIDChanged();
            }
        }
        private global::System.Int32 _PRODUCTID;
        partial void OnPRODUCTIDChanging(global::System.Int32 value);
        partial void OnPRODUCTIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 QUANTITY
        {
            get
            {
                return _QUANTITY;
            }
            set
            {
                OnQUANTITYChanging(value);
                ReportPropertyChanging("QUANTITY");
                _QUANTITY = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QUANTITY");
                OnQUANTITYChanged();
            }
        }
        private global::System.Int32 _QUANTITY;
        partial void OnQUANTITYChanging(global::System.Int32 value);
        partial void OnQUANTITYChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal PRICE
        {
            get
            {
                return _PRICE;
            }
            set
            {
                OnPRICEChanging(value);
                ReportPropertyChanging("PRICE");
                _PRICE = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PRICE");
                OnPRICEChanged();
            }
        }
        private global::System.Decimal _PRICE;
        partial void OnPRICEChanging(global::System.Decimal value);
        partial void OnPRICEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> TAX
        {
            get
            {
                return _TAX;
            }
            set
            {
                OnTAXChanging(value);
                ReportPropertyChanging("TAX");
                _TAX = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TAX");
                OnTAXChanged();
            }
        }
        private Nullable<global::System.Decimal> _TAX;
        partial void OnTAXChanging(Nullable<global::System.Decimal> value);
        partial void OnTAXChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 TYPEID
        {
            get
            {
                return _TYPEID;
            }
            set
            {
                OnTYPEIDChanging(value);
                ReportPropertyChanging("TYPEID");
                _TYPEID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TYPEID");
                OnTYPEIDChanged();
            }
        }
        private global::System.Int32 _TYPEID;
        partial void OnTYPEIDChanging(global::System.Int32 value);
        partial void OnTYPEIDChanged();

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="QuaritixModel", Name="ORD_TYPEORDERSTATUS")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class ORD_TYPEORDERSTATUS : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new ORD_TYPEORDERSTATUS object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        public static ORD_TYPEORDERSTATUS CreateORD_TYPEORDERSTATUS(global::System.Int32 id)
        {
            ORD_TYPEORDERSTATUS ord_typeorderstatus = new ORD_TYPEORDERSTATUS();
            ord_typeorderstatus.ID = id;
            return ord_typeorderstatus;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                if (_ID != value)
                {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private global::System.Int32 _ID;
        partial void OnIDChanging(global::System.Int32 value);
        partial void OnIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String NAME
        {
            get
            {
                return _NAME;
            }
            set
            {
                OnNAMEChanging(value);
                ReportPropertyChanging("NAME");
                _NAME = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NAME");
                OnNAMEChanged();
            }
        }
        private global::System.String _NAME;
        partial void OnNAMEChanging(global::System.String value);
        partial void OnNAMEChanged();

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="QuaritixModel", Name="ORD_TYPEPAYMENT")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class ORD_TYPEPAYMENT : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new ORD_TYPEPAYMENT object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        public static ORD_TYPEPAYMENT CreateORD_TYPEPAYMENT(global::System.Int32 id)
        {
            ORD_TYPEPAYMENT ord_typepayment = new ORD_TYPEPAYMENT();
            ord_typepayment.ID = id;
            return ord_typepayment;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                if (_ID != value)
                {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private global::System.Int32 _ID;
        partial void OnIDChanging(global::System.Int32 value);
        partial void OnIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String NAME
        {
            get
            {
                return _NAME;
            }
            set
            {
                OnNAMEChanging(value);
                ReportPropertyChanging("NAME");
                _NAME = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NAME");
                OnNAMEChanged();
            }
        }
        private global::System.String _NAME;
        partial void OnNAMEChanging(global::System.String value);
        partial void OnNAMEChanged();

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="QuaritixModel", Name="PARAMETER")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class PARAMETER : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new PARAMETER object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        public static PARAMETER CreatePARAMETER(global::System.Int32 id)
        {
            PARAMETER parameter = new PARAMETER();
            parameter.ID = id;
            return parameter;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                if (_ID != value)
                {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private global::System.Int32 _ID;
        partial void OnIDChanging(global::System.Int32 value);
        partial void OnIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CODE
        {
            get
            {
                return _CODE;
            }
            set
            {
                OnCODEChanging(value);
                ReportPropertyChanging("CODE");
                _CODE = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CODE");
                OnCODEChanged();
            }
        }
        private global::System.String _CODE;
        partial void OnCODEChanging(global::System.String value);
        partial void OnCODEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String VALUE
        {
            get
            {
                return _VALUE;
            }
            set
            {
                OnVALUEChanging(value);
                ReportPropertyChanging("VALUE");
                _VALUE = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("VALUE");
                OnVALUEChanged();
            }
        }
        private global::System.String _VALUE;
        partial void OnVALUEChanging(global::System.String value);
        partial void OnVALUEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String DESCRIPTION
        {
            get
            {
                return _DESCRIPTION;
            }
            set
            {
                OnDESCRIPTIONChanging(value);
                ReportPropertyChanging("DESCRIPTION");
                _DESCRIPTION = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DESCRIPTION");
                OnDESCRIPTIONChanged();
            }
        }
        private global::System.String _DESCRIPTION;
        partial void OnDESCRIPTIONChanging(global::System.String value);
        partial void OnDESCRIPTIONChanged();

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="QuaritixModel", Name="SYS_COUNTRY")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class SYS_COUNTRY : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new SYS_COUNTRY object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        public static SYS_COUNTRY CreateSYS_COUNTRY(global::System.Int32 id)
        {
            SYS_COUNTRY sys_country = new SYS_COUNTRY();
            sys_country.ID = id;
            return sys_country;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                if (_ID != value)
                {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private global::System.Int32 _ID;
        partial void OnIDChanging(global::System.Int32 value);
        partial void OnIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String NAME
        {
            get
            {
                return _NAME;
            }
            set
            {
                OnNAMEChanging(value);
                ReportPropertyChanging("NAME");
                _NAME = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NAME");
                OnNAMEChanged();
            }
        }
        private global::System.String _NAME;
        partial void OnNAMEChanging(global::System.String value);
        partial void OnNAMEChanged();

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="QuaritixModel", Name="SYS_ERRORLOG")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class SYS_ERRORLOG : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new SYS_ERRORLOG object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="dATE">Initial value of the DATE property.</param>
        /// <param name="dONE">Initial value of the DONE property.</param>
        public static SYS_ERRORLOG CreateSYS_ERRORLOG(global::System.Int32 id, global::System.DateTime dATE, global::System.Boolean dONE)
        {
            SYS_ERRORLOG sys_errorlog = new SYS_ERRORLOG();
            sys_errorlog.ID = id;
            sys_errorlog.DATE = dATE;
            sys_errorlog.DONE = dONE;
            return sys_errorlog;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                if (_ID != value)
                {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private global::System.Int32 _ID;
        partial void OnIDChanging(global::System.Int32 value);
        partial void OnIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime DATE
        {
            get
            {
                return _DATE;
            }
            set
            {
                OnDATEChanging(value);
                ReportPropertyChanging("DATE");
                _DATE = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATE");
                OnDATEChanged();
            }
        }
        private global::System.DateTime _DATE;
        partial void OnDATEChanging(global::System.DateTime value);
        partial void OnDATEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String LOGINNAME
        {
            get
            {
                return _LOGINNAME;
            }
            set
            {
                OnLOGINNAMEChanging(value);
                ReportPropertyChanging("LOGINNAME");
                _LOGINNAME = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LOGINNAME");
                OnLOGINNAMEChanged();
            }
        }
        private global::System.String _LOGINNAME;
        partial void OnLOGINNAMEChanging(global::System.String value);
        partial void OnLOGINNAMEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String MESSAGE
        {
            get
            {
                return _MESSAGE;
            }
            set
            {
                OnMESSAGEChanging(value);
                ReportPropertyChanging("MESSAGE");
                _MESSAGE = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MESSAGE");
                OnMESSAGEChanged();
            }
        }
        private global::System.String _MESSAGE;
        partial void OnMESSAGEChanging(global::System.String value);
        partial void OnMESSAGEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ERROR
        {
            get
            {
                return _ERROR;
            }
            set
            {
                OnERRORChanging(value);
                ReportPropertyChanging("ERROR");
                _ERROR = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ERROR");
                OnERRORChanged();
            }
        }
        private global::System.String _ERROR;
        partial void OnERRORChanging(global::System.String value);
        partial void OnERRORChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean DONE
        {
            get
            {
                return _DONE;
            }
            set
            {
                OnDONEChanging(value);
                ReportPropertyChanging("DONE");
                _DONE = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DONE");
                OnDONEChanged();
            }
        }
        private global::System.Boolean _DONE;
        partial void OnDONEChanging(global::System.Boolean value);
        partial void OnDONEChanged();

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="QuaritixModel", Name="SYS_FORM")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class SYS_FORM : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new SYS_FORM object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="fORMTYPE">Initial value of the FORMTYPE property.</param>
        public static SYS_FORM CreateSYS_FORM(global::System.Int32 id, global::System.Int32 fORMTYPE)
        {
            SYS_FORM sys_form = new SYS_FORM();
            sys_form.ID = id;
            sys_form.FORMTYPE = fORMTYPE;
            return sys_form;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                if (_ID != value)
                {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private global::System.Int32 _ID;
        partial void OnIDChanging(global::System.Int32 value);
        partial void OnIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 FORMTYPE
        {
            get
            {
                return _FORMTYPE;
            }
            set
            {
                OnFORMTYPEChanging(value);
                ReportPropertyChanging("FORMTYPE");
                _FORMTYPE = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FORMTYPE");
                OnFORMTYPEChanged();
            }
        }
        private global::System.Int32 _FORMTYPE;
        partial void OnFORMTYPEChanging(global::System.Int32 value);
        partial void OnFORMTYPEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String FIRMNAME
        {
            get
            {
                return _FIRMNAME;
            }
            set
            {
                OnFIRMNAMEChanging(value);
                ReportPropertyChanging("FIRMNAME");
                _FIRMNAME = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FIRMNAME");
                OnFIRMNAMEChanged();
            }
        }
        private global::System.String _FIRMNAME;
        partial void OnFIRMNAMEChanging(global::System.String value);
        partial void OnFIRMNAMEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String PERSON
        {
            get
            {
                return _PERSON;
            }
            set
            {
                OnPERSONChanging(value);
                ReportPropertyChanging("PERSON");
                _PERSON = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PERSON");
                OnPERSONChanged();
            }
        }
        private global::System.String _PERSON;
        partial void OnPERSONChanging(global::System.String value);
        partial void OnPERSONChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ADDRESS
        {
            get
            {
                return _ADDRESS;
            }
            set
            {
                OnADDRESSChanging(value);
                ReportPropertyChanging("ADDRESS");
                _ADDRESS = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ADDRESS");
                OnADDRESSChanged();
            }
        }
        private global::System.String _ADDRESS;
        partial void OnADDRESSChanging(global::System.String value);
        partial void OnADDRESSChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String PHONE
        {
            get
            {
                return _PHONE;
            }
            set
            {
                OnPHONEChanging(value);
                ReportPropertyChanging("PHONE");
                _PHONE = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PHONE");
                OnPHONEChanged();
            }
        }
        private global::System.String _PHONE;
        partial void OnPHONEChanging(global::System.String value);
        partial void OnPHONEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String FAX
        {
            get
            {
                return _FAX;
            }
            set
            {
                OnFAXChanging(value);
                ReportPropertyChanging("FAX");
                _FAX = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FAX");
                OnFAXChanged();
            }
        }
        private global::System.String _FAX;
        partial void OnFAXChanging(global::System.String value);
        partial void OnFAXChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String EMAIL
        {
            get
            {
                return _EMAIL;
            }
            set
            {
                OnEMAILChanging(value);
                ReportPropertyChanging("EMAIL");
                _EMAIL = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EMAIL");
                OnEMAILChanged();
            }
        }
        private global::System.String _EMAIL;
        partial void OnEMAILChanging(global::System.String value);
        partial void OnEMAILChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String SUGGESTION
        {
            get
            {
                return _SUGGESTION;
            }
            set
            {
                OnSUGGESTIONChanging(value);
                ReportPropertyChanging("SUGGESTION");
                _SUGGESTION = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SUGGESTION");
                OnSUGGESTIONChanged();
            }
        }
        private global::System.String _SUGGESTION;
        partial void OnSUGGESTIONChanging(global::System.String value);
        partial void OnSUGGESTIONChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Boolean> ACTIVE
        {
            get
            {
                return _ACTIVE;
            }
            set
            {
                OnACTIVEChanging(value);
                ReportPropertyChanging("ACTIVE");
                _ACTIVE = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ACTIVE");
                OnACTIVEChanged();
            }
        }
        private Nullable<global::System.Boolean> _ACTIVE;
        partial void OnACTIVEChanging(Nullable<global::System.Boolean> value);
        partial void OnACTIVEChanged();

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="QuaritixModel", Name="SYS_FORMSREPLY")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class SYS_FORMSREPLY : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new SYS_FORMSREPLY object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="fORMID">Initial value of the FORMID property.</param>
        /// <param name="cREATEDATE">Initial value of the CREATEDATE property.</param>
        public static SYS_FORMSREPLY CreateSYS_FORMSREPLY(global::System.Int32 id, global::System.Int32 fORMID, global::System.DateTime cREATEDATE)
        {
            SYS_FORMSREPLY sys_formsreply = new SYS_FORMSREPLY();
            sys_formsreply.ID = id;
            sys_formsreply.FORMID = fORMID;
            sys_formsreply.CREATEDATE = cREATEDATE;
            return sys_formsreply;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                if (_ID != value)
                {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private global::System.Int32 _ID;
        partial void OnIDChanging(global::System.Int32 value);
        partial void OnIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 FORMID
        {
            get
            {
                return _FORMID;
            }
            set
            {
                OnFORMIDChanging(value);
                ReportPropertyChanging("FORMID");
                _FORMID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FORMID");
                OnFORMIDChanged();
            }
        }
        private global::System.Int32 _FORMID;
        partial void OnFORMIDChanging(global::System.Int32 value);
        partial void OnFORMIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ANSWER
        {
            get
            {
                return _ANSWER;
            }
            set
            {
                OnANSWERChanging(value);
                ReportPropertyChanging("ANSWER");
                _ANSWER = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ANSWER");
                OnANSWERChanged();
            }
        }
        private global::System.String _ANSWER;
        partial void OnANSWERChanging(global::System.String value);
        partial void OnANSWERChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime CREATEDATE
        {
            get
            {
                return _CREATEDATE;
            }
            set
            {
                OnCREATEDATEChanging(value);
                ReportPropertyChanging("CREATEDATE");
                _CREATEDATE = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CREATEDATE");
                OnCREATEDATEChanged();
            }
        }
        private global::System.DateTime _CREATEDATE;
        partial void OnCREATEDATEChanging(global::System.DateTime value);
        partial void OnCREATEDATEChanged();

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="QuaritixModel", Name="SYS_MEMBERLOGIN")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class SYS_MEMBERLOGIN : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new SYS_MEMBERLOGIN object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="mEMBERID">Initial value of the MEMBERID property.</param>
        public static SYS_MEMBERLOGIN CreateSYS_MEMBERLOGIN(global::System.Int32 id, global::System.Int32 mEMBERID)
        {
            SYS_MEMBERLOGIN sys_memberlogin = new SYS_MEMBERLOGIN();
            sys_memberlogin.ID = id;
            sys_memberlogin.MEMBERID = mEMBERID;
            return sys_memberlogin;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                if (_ID != value)
                {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private global::System.Int32 _ID;
        partial void OnIDChanging(global::System.Int32 value);
        partial void OnIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 MEMBERID
        {
            get
            {
                return _MEMBERID;
            }
            set
            {
                OnMEMBERIDChanging(value);
                ReportPropertyChanging("MEMBERID");
                _MEMBERID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MEMBERID");
                OnMEMBERIDChanged();
            }
        }
        private global::System.Int32 _MEMBERID;
        partial void OnMEMBERIDChanging(global::System.Int32 value);
        partial void OnMEMBERIDChanged();

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="QuaritixModel", Name="SYS_MEMBERMAGAZINE")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class SYS_MEMBERMAGAZINE : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new SYS_MEMBERMAGAZINE object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        public static SYS_MEMBERMAGAZINE CreateSYS_MEMBERMAGAZINE(global::System.Int32 id)
        {
            SYS_MEMBERMAGAZINE sys_membermagazine = new SYS_MEMBERMAGAZINE();
            sys_membermagazine.ID = id;
            return sys_membermagazine;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                if (_ID != value)
                {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private global::System.Int32 _ID;
        partial void OnIDChanging(global::System.Int32 value);
        partial void OnIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> MEMBERID
        {
            get
            {
                return _MEMBERID;
            }
            set
            {
                OnMEMBERIDChanging(value);
                ReportPropertyChanging("MEMBERID");
                _MEMBERID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MEMBERID");
                OnMEMBERIDChanged();
            }
        }
        private Nullable<global::System.Int32> _MEMBERID;
        partial void OnMEMBERIDChanging(Nullable<global::System.Int32> value);
        partial void OnMEMBERIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> STARTDATE
        {
            get
            {
                return _STARTDATE;
            }
            set
            {
                OnSTARTDATEChanging(value);
                ReportPropertyChanging("STARTDATE");
                _STARTDATE = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("STARTDATE");
                OnSTARTDATEChanged();
            }
        }
        private Nullable<global::System.DateTime> _STARTDATE;
        partial void OnSTARTDATEChanging(Nullable<global::System.DateTime> value);
        partial void OnSTARTDATEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> ENDDATE
        {
            get
            {
                return _ENDDATE;
            }
            set
            {
                OnENDDATEChanging(value);
                ReportPropertyChanging("ENDDATE");
                _ENDDATE = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ENDDATE");
                OnENDDATEChanged();
            }
        }
        private Nullable<global::System.DateTime> _ENDDATE;
        partial void OnENDDATEChanging(Nullable<global::System.DateTime> value);
        partial void OnENDDATEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> PRICE
        {
            get
            {
                return _PRICE;
            }
            set
            {
                OnPRICEChanging(value);
                ReportPropertyChanging("PRICE");
                _PRICE = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PRICE");
                OnPRICEChanged();
            }
        }
        private Nullable<global::System.Decimal> _PRICE;
        partial void OnPRICEChanging(Nullable<global::System.Decimal> value);
        partial void OnPRICEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> YEAR
        {
            get
            {
                return _YEAR;
            }
            set
            {
                OnYEARChanging(value);
                ReportPropertyChanging("YEAR");
                _YEAR = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("YEAR");
                OnYEARChanged();
            }
        }
        private Nullable<global::System.Int32> _YEAR;
        partial void OnYEARChanging(Nullable<global::System.Int32> value);
        partial void OnYEARChanged();

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="QuaritixModel", Name="USER")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class USER : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new USER object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        public static USER CreateUSER(global::System.Int32 id)
        {
            USER user = new USER();
            user.ID = id;
            return user;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                if (_ID != value)
                {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private global::System.Int32 _ID;
        partial void OnIDChanging(global::System.Int32 value);
        partial void OnIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String NAME
        {
            get
            {
                return _NAME;
            }
            set
            {
                OnNAMEChanging(value);
                ReportPropertyChanging("NAME");
                _NAME = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NAME");
                OnNAMEChanged();
            }
        }
        private global::System.String _NAME;
        partial void OnNAMEChanging(global::System.String value);
        partial void OnNAMEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String SURNAME
        {
            get
            {
                return _SURNAME;
            }
            set
            {
                OnSURNAMEChanging(value);
                ReportPropertyChanging("SURNAME");
                _SURNAME = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SURNAME");
                OnSURNAMEChanged();
            }
        }
        private global::System.String _SURNAME;
        partial void OnSURNAMEChanging(global::System.String value);
        partial void OnSURNAMEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String LOGINNAME
        {
            get
            {
                return _LOGINNAME;
            }
            set
            {
                OnLOGINNAMEChanging(value);
                ReportPropertyChanging("LOGINNAME");
                _LOGINNAME = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LOGINNAME");
                OnLOGINNAMEChanged();
            }
        }
        private global::System.String _LOGINNAME;
        partial void OnLOGINNAMEChanging(global::System.String value);
        partial void OnLOGINNAMEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String PASSWORD
        {
            get
            {
                return _PASSWORD;
            }
            set
            {
                OnPASSWORDChanging(value);
                ReportPropertyChanging("PASSWORD");
                _PASSWORD = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PASSWORD");
                OnPASSWORDChanged();
            }
        }
        private global::System.String _PASSWORD;
        partial void OnPASSWORDChanging(global::System.String value);
        partial void OnPASSWORDChanged();

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="QuaritixModel", Name="VW_ALLMEMBERS")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class VW_ALLMEMBERS : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new VW_ALLMEMBERS object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="lASTLOGINDATE">Initial value of the LASTLOGINDATE property.</param>
        public static VW_ALLMEMBERS CreateVW_ALLMEMBERS(global::System.Int32 id, global::System.DateTime lASTLOGINDATE)
        {
            VW_ALLMEMBERS vw_allmembers = new VW_ALLMEMBERS();
            vw_allmembers.ID = id;
            vw_allmembers.LASTLOGINDATE = lASTLOGINDATE;
            return vw_allmembers;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                if (_ID != value)
                {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private global::System.Int32 _ID;
        partial void OnIDChanging(global::System.Int32 value);
        partial void OnIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String NAME
        {
            get
            {
                return _NAME;
            }
            set
            {
                OnNAMEChanging(value);
                ReportPropertyChanging("NAME");
                _NAME = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NAME");
                OnNAMEChanged();
            }
        }
        private global::System.String _NAME;
        partial void OnNAMEChanging(global::System.String value);
        partial void OnNAMEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String COMPANYNAME
        {
            get
            {
                return _COMPANYNAME;
            }
            set
            {
                OnCOMPANYNAMEChanging(value);
                ReportPropertyChanging("COMPANYNAME");
                _COMPANYNAME = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COMPANYNAME");
                OnCOMPANYNAMEChanged();
            }
        }
        private global::System.String _COMPANYNAME;
        partial void OnCOMPANYNAMEChanging(global::System.String value);
        partial void OnCOMPANYNAMEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CITY
        {
            get
            {
                return _CITY;
            }
            set
            {
                OnCITYChanging(value);
                ReportPropertyChanging("CITY");
                _CITY = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CITY");
                OnCITYChanged();
            }
        }
        private global::System.String _CITY;
        partial void OnCITYChanging(global::System.String value);
        partial void OnCITYChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String DISTRICT
        {
            get
            {
                return _DISTRICT;
            }
            set
            {
                OnDISTRICTChanging(value);
                ReportPropertyChanging("DISTRICT");
                _DISTRICT = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DISTRICT");
                OnDISTRICTChanged();
            }
        }
        private global::System.String _DISTRICT;
        partial void OnDISTRICTChanging(global::System.String value);
        partial void OnDISTRICTChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime LASTLOGINDATE
        {
            get
            {
                return _LASTLOGINDATE;
            }
            set
            {
                OnLASTLOGINDATEChanging(value);
                ReportPropertyChanging("LASTLOGINDATE");
                _LASTLOGINDATE = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LASTLOGINDATE");
                OnLASTLOGINDATEChanged();
            }
        }
        private global::System.DateTime _LASTLOGINDATE;
        partial void OnLASTLOGINDATEChanging(global::System.DateTime value);
        partial void OnLASTLOGINDATEChanged();

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="QuaritixModel", Name="VW_ARTICLE")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class VW_ARTICLE : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new VW_ARTICLE object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="mEMBERID">Initial value of the MEMBERID property.</param>
        /// <param name="dATE">Initial value of the DATE property.</param>
        public static VW_ARTICLE CreateVW_ARTICLE(global::System.Guid id, global::System.Int32 mEMBERID, global::System.DateTime dATE)
        {
            VW_ARTICLE vw_article = new VW_ARTICLE();
            vw_article.ID = id;
            vw_article.MEMBERID = mEMBERID;
            vw_article.DATE = dATE;
            return vw_article;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid ID
        {
            get
            {
                return _ID;
            }
            set
            {
                if (_ID != value)
                {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private global::System.Guid _ID;
        partial void OnIDChanging(global::System.Guid value);
        partial void OnIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 MEMBERID
        {
            get
            {
                return _MEMBERID;
            }
            set
            {
                OnMEMBERIDChanging(value);
                ReportPropertyChanging("MEMBERID");
                _MEMBERID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MEMBERID");
                OnMEMBERIDChanged();
            }
        }
        private global::System.Int32 _MEMBERID;
        partial void OnMEMBERIDChanging(global::System.Int32 value);
        partial void OnMEMBERIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String SUBJECT
        {
            get
            {
                return _SUBJECT;
            }
            set
            {
                OnSUBJECTChanging(value);
                ReportPropertyChanging("SUBJECT");
                _SUBJECT = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SUBJECT");
                OnSUBJECTChanged();
            }
        }
        private global::System.String _SUBJECT;
        partial void OnSUBJECTChanging(global::System.String value);
        partial void OnSUBJECTChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String DESCRIPTION
        {
            get
            {
                return _DESCRIPTION;
            }
            set
            {
                OnDESCRIPTIONChanging(value);
                ReportPropertyChanging("DESCRIPTION");
                _DESCRIPTION = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DESCRIPTION");
                OnDESCRIPTIONChanged();
            }
        }
        private global::System.String _DESCRIPTION;
        partial void OnDESCRIPTIONChanging(global::System.String value);
        partial void OnDESCRIPTIONChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String LOGINNAME
        {
            get
            {
                return _LOGINNAME;
            }
            set
            {
                OnLOGINNAMEChanging(value);
                ReportPropertyChanging("LOGINNAME");
                _LOGINNAME = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LOGINNAME");
                OnLOGINNAMEChanged();
            }
        }
        private global::System.String _LOGINNAME;
        partial void OnLOGINNAMEChanging(global::System.String value);
        partial void OnLOGINNAMEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String FULLNAME
        {
            get
            {
                return _FULLNAME;
            }
            set
            {
                OnFULLNAMEChanging(value);
                ReportPropertyChanging("FULLNAME");
                _FULLNAME = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FULLNAME");
                OnFULLNAMEChanged();
            }
        }
        private global::System.String _FULLNAME;
        partial void OnFULLNAMEChanging(global::System.String value);
        partial void OnFULLNAMEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String GERNDERNAME
        {
            get
            {
                return _GERNDERNAME;
            }
            set
            {
                OnGERNDERNAMEChanging(value);
                ReportPropertyChanging("GERNDERNAME");
                _GERNDERNAME = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("GERNDERNAME");
                OnGERNDERNAMEChanged();
            }
        }
        private global::System.String _GERNDERNAME;
        partial void OnGERNDERNAMEChanging(global::System.String value);
        partial void OnGERNDERNAMEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String LOCATION
        {
            get
            {
                return _LOCATION;
            }
            set
            {
                OnLOCATIONChanging(value);
                ReportPropertyChanging("LOCATION");
                _LOCATION = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LOCATION");
                OnLOCATIONChanged();
            }
        }
        private global::System.String _LOCATION;
        partial void OnLOCATIONChanging(global::System.String value);
        partial void OnLOCATIONChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String PICTUREID
        {
            get
            {
                return _PICTUREID;
            }
            set
            {
                OnPICTUREIDChanging(value);
                ReportPropertyChanging("PICTUREID");
                _PICTUREID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PICTUREID");
                OnPICTUREIDChanged();
            }
        }
        private global::System.String _PICTUREID;
        partial void OnPICTUREIDChanging(global::System.String value);
        partial void OnPICTUREIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime DATE
        {
            get
            {
                return _DATE;
            }
            set
            {
                OnDATEChanging(value);
                ReportPropertyChanging("DATE");
                _DATE = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATE");
                OnDATEChanged();
            }
        }
        private global::System.DateTime _DATE;
        partial void OnDATEChanging(global::System.DateTime value);
        partial void OnDATEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Boolean> ISAPPROVED
        {
            get
            {
                return _ISAPPROVED;
            }
            set
            {
                OnISAPPROVEDChanging(value);
                ReportPropertyChanging("ISAPPROVED");
                _ISAPPROVED = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ISAPPROVED");
                OnISAPPROVEDChanged();
            }
        }
        private Nullable<global::System.Boolean> _ISAPPROVED;
        partial void OnISAPPROVEDChanging(Nullable<global::System.Boolean> value);
        partial void OnISAPPROVEDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> AGE
        {
            get
            {
                return _AGE;
            }
            set
            {
                OnAGEChanging(value);
                ReportPropertyChanging("AGE");
                _AGE = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AGE");
                OnAGEChanged();
            }
        }
        private Nullable<global::System.Int32> _AGE;
        partial void OnAGEChanging(Nullable<global::System.Int32> value);
        partial void OnAGEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> VOTEPOINT
        {
            get
            {
                return _VOTEPOINT;
            }
            set
            {
                OnVOTEPOINTChanging(value);
                ReportPropertyChanging("VOTEPOINT");
                _VOTEPOINT = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VOTEPOINT");
                OnVOTEPOINTChanged();
            }
        }
        private Nullable<global::System.Int32> _VOTEPOINT;
        partial void OnVOTEPOINTChanging(Nullable<global::System.Int32> value);
        partial void OnVOTEPOINTChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> ARTICLECOMMENTCOUNT
        {
            get
            {
                return _ARTICLECOMMENTCOUNT;
            }
            set
            {
                OnARTICLECOMMENTCOUNTChanging(value);
                ReportPropertyChanging("ARTICLECOMMENTCOUNT");
                _ARTICLECOMMENTCOUNT = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ARTICLECOMMENTCOUNT");
                OnARTICLECOMMENTCOUNTChanged();
            }
        }
        private Nullable<global::System.Int32> _ARTICLECOMMENTCOUNT;
        partial void OnARTICLECOMMENTCOUNTChanging(Nullable<global::System.Int32> value);
        partial void OnARTICLECOMMENTCOUNTChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> ARTICLEREADCOUNT
        {
            get
            {
                return _ARTICLEREADCOUNT;
            }
            set
            {
                OnARTICLEREADCOUNTChanging(value);
                ReportPropertyChanging("ARTICLEREADCOUNT");
                _ARTICLEREADCOUNT = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ARTICLEREADCOUNT");
                OnARTICLEREADCOUNTChanged();
            }
        }
        private Nullable<global::System.Int32> _ARTICLEREADCOUNT;
        partial void OnARTICLEREADCOUNTChanging(Nullable<global::System.Int32> value);
        partial void OnARTICLEREADCOUNTChanged();

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="QuaritixModel", Name="VW_ARTICLECOMMENT")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class VW_ARTICLECOMMENT : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new VW_ARTICLECOMMENT object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="aRTICLEID">Initial value of the ARTICLEID property.</param>
        /// <param name="mEMBERID">Initial value of the MEMBERID property.</param>
        /// <param name="dATE">Initial value of the DATE property.</param>
        public static VW_ARTICLECOMMENT CreateVW_ARTICLECOMMENT(global::System.Guid id, global::System.Guid aRTICLEID, global::System.Int32 mEMBERID, global::System.DateTime dATE)
        {
            VW_ARTICLECOMMENT vw_articlecomment = new VW_ARTICLECOMMENT();
            vw_articlecomment.ID = id;
            vw_articlecomment.ARTICLEID = aRTICLEID;
            vw_articlecomment.MEMBERID = mEMBERID;
            vw_articlecomment.DATE = dATE;
            return vw_articlecomment;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid ID
        {
            get
            {
                return _ID;
            }
            set
            {
                if (_ID != value)
                {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private global::System.Guid _ID;
        partial void OnIDChanging(global::System.Guid value);
        partial void OnIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid ARTICLEID
        {
            get
            {
                return _ARTICLEID;
            }
            set
            {
                OnARTICLEIDChanging(value);
                ReportPropertyChanging("ARTICLEID");
                _ARTICLEID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ARTICLEID");
                OnARTICLEIDChanged();
            }
        }
        private global::System.Guid _ARTICLEID;
        partial void OnARTICLEIDChanging(global::System.Guid value);
        partial void OnARTICLEIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 MEMBERID
        {
            get
            {
                return _MEMBERID;
            }
            set
            {
                OnMEMBERIDChanging(value);
                ReportPropertyChanging("MEMBERID");
                _MEMBERID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MEMBERID");
                OnMEMBERIDChanged();
            }
        }
        private global::System.Int32 _MEMBERID;
        partial void OnMEMBERIDChanging(global::System.Int32 value);
        partial void OnMEMBERIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String LOGINNAME
        {
            get
            {
                return _LOGINNAME;
            }
            set
            {
                OnLOGINNAMEChanging(value);
                ReportPropertyChanging("LOGINNAME");
                _LOGINNAME = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LOGINNAME");
                OnLOGINNAMEChanged();
            }
        }
        private global::System.String _LOGINNAME;
        partial void OnLOGINNAMEChanging(global::System.String value);
        partial void OnLOGINNAMEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ARTCLECMMNTDSCRPTN
        {
            get
            {
                return _ARTCLECMMNTDSCRPTN;
            }
            set
            {
                OnARTCLECMMNTDSCRPTNChanging(value);
                ReportPropertyChanging("ARTCLECMMNTDSCRPTN");
                _ARTCLECMMNTDSCRPTN = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ARTCLECMMNTDSCRPTN");
                OnARTCLECMMNTDSCRPTNChanged();
            }
        }
        private global::System.String _ARTCLECMMNTDSCRPTN;
        partial void OnARTCLECMMNTDSCRPTNChanging(global::System.String value);
        partial void OnARTCLECMMNTDSCRPTNChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Boolean> ISAPPROVED
        {
            get
            {
                return _ISAPPROVED;
            }
            set
            {
                OnISAPPROVEDChanging(value);
                ReportPropertyChanging("ISAPPROVED");
                _ISAPPROVED = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ISAPPROVED");
                OnISAPPROVEDChanged();
            }
        }
        private Nullable<global::System.Boolean> _ISAPPROVED;
        partial void OnISAPPROVEDChanging(Nullable<global::System.Boolean> value);
        partial void OnISAPPROVEDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime DATE
        {
            get
            {
                return _DATE;
            }
            set
            {
                OnDATEChanging(value);
                ReportPropertyChanging("DATE");
                _DATE = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATE");
                OnDATEChanged();
            }
        }
        private global::System.DateTime _DATE;
        partial void OnDATEChanging(global::System.DateTime value);
        partial void OnDATEChanged();

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="QuaritixModel", Name="VW_AUTHOR")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class VW_AUTHOR : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new VW_AUTHOR object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        public static VW_AUTHOR CreateVW_AUTHOR(global::System.Int32 id)
        {
            VW_AUTHOR vw_author = new VW_AUTHOR();
            vw_author.ID = id;
            return vw_author;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                if (_ID != value)
                {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private global::System.Int32 _ID;
        partial void OnIDChanging(global::System.Int32 value);
        partial void OnIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String WRITER
        {
            get
            {
                return _WRITER;
            }
            set
            {
                OnWRITERChanging(value);
                ReportPropertyChanging("WRITER");
                _WRITER = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("WRITER");
                OnWRITERChanged();
            }
        }
        private global::System.String _WRITER;
        partial void OnWRITERChanging(global::System.String value);
        partial void OnWRITERChanged();

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="QuaritixModel", Name="VW_CATEGORY")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class VW_CATEGORY : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new VW_CATEGORY object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="aCTIVE">Initial value of the ACTIVE property.</param>
        /// <param name="sORT">Initial value of the SORT property.</param>
        /// <param name="cHILDCOUNT">Initial value of the CHILDCOUNT property.</param>
        public static VW_CATEGORY CreateVW_CATEGORY(global::System.Int32 id, global::System.Boolean aCTIVE, global::System.Int32 sORT, global::System.Int32 cHILDCOUNT)
        {
            VW_CATEGORY vw_category = new VW_CATEGORY();
            vw_category.ID = id;
            vw_category.ACTIVE = aCTIVE;
            vw_category.SORT = sORT;
            vw_category.CHILDCOUNT = cHILDCOUNT;
            return vw_category;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                if (_ID != value)
                {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private global::System.Int32 _ID;
        partial void OnIDChanging(global::System.Int32 value);
        partial void OnIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String NAME
        {
            get
            {
                return _NAME;
            }
            set
            {
                OnNAMEChanging(value);
                ReportPropertyChanging("NAME");
                _NAME = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NAME");
                OnNAMEChanged();
            }
        }
        private global::System.String _NAME;
        partial void OnNAMEChanging(global::System.String value);
        partial void OnNAMEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> PARENTID
        {
            get
            {
                return _PARENTID;
            }
            set
            {
                OnPARENTIDChanging(value);
                ReportPropertyChanging("PARENTID");
                _PARENTID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PARENTID");
                OnPARENTIDChanged();
            }
        }
        private Nullable<global::System.Int32> _PARENTID;
        partial void OnPARENTIDChanging(Nullable<global::System.Int32> value);
        partial void OnPARENTIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean ACTIVE
        {
            get
            {
                return _ACTIVE;
            }
            set
            {
                OnACTIVEChanging(value);
                ReportPropertyChanging("ACTIVE");
                _ACTIVE = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ACTIVE");
                OnACTIVEChanged();
            }
        }
        private global::System.Boolean _ACTIVE;
        partial void OnACTIVEChanging(global::System.Boolean value);
        partial void OnACTIVEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 SORT
        {
            get
            {
                return _SORT;
            }
            set
            {
                OnSORTChanging(value);
                ReportPropertyChanging("SORT");
                _SORT = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SORT");
                OnSORTChanged();
            }
        }
        private global::System.Int32 _SORT;
        partial void OnSORTChanging(global::System.Int32 value);
        partial void OnSORTChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Boolean> ISFREE
        {
            get
            {
                return _ISFREE;
            }
            set
            {
                OnISFREEChanging(value);
                ReportPropertyChanging("ISFREE");
                _ISFREE = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ISFREE");
                OnISFREEChanged();
            }
        }
        private Nullable<global::System.Boolean> _ISFREE;
        partial void OnISFREEChanging(Nullable<global::System.Boolean> value);
        partial void OnISFREEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Boolean> ISSHOW
        {
            get
            {
                return _ISSHOW;
            }
            set
            {
                OnISSHOWChanging(value);
                ReportPropertyChanging("ISSHOW");
                _ISSHOW = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ISSHOW");
                OnISSHOWChanged();
            }
        }
        private Nullable<global::System.Boolean> _ISSHOW;
        partial void OnISSHOWChanging(Nullable<global::System.Boolean> value);
        partial void OnISSHOWChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 CHILDCOUNT
        {
            get
            {
                return _CHILDCOUNT;
            }
            set
            {
                OnCHILDCOUNTChanging(value);
                ReportPropertyChanging("CHILDCOUNT");
                _CHILDCOUNT = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CHILDCOUNT");
                OnCHILDCOUNTChanged();
            }
        }
        private global::System.Int32 _CHILDCOUNT;
        partial void OnCHILDCOUNTChanging(global::System.Int32 value);
        partial void OnCHILDCOUNTChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> PRICE
        {
            get
            {
                return _PRICE;
            }
            set
            {
                OnPRICEChanging(value);
                ReportPropertyChanging("PRICE");
                _PRICE = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PRICE");
                OnPRICEChanged();
            }
        }
        private Nullable<global::System.Decimal> _PRICE;
        partial void OnPRICEChanging(Nullable<global::System.Decimal> value);
        partial void OnPRICEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> EXTERNALID
        {
            get
            {
                return _EXTERNALID;
            }
            set
            {
                OnEXTERNALIDChanging(value);
                ReportPropertyChanging("EXTERNALID");
                _EXTERNALID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EXTERNALID");
                OnEXTERNALIDChanged();
            }
        }
        private Nullable<global::System.Int32> _EXTERNALID;
        partial void OnEXTERNALIDChanging(Nullable<global::System.Int32> value);
        partial void OnEXTERNALIDChanged();

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="QuaritixModel", Name="VW_CON_ContentRootCategory")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class VW_CON_ContentRootCategory : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new VW_CON_ContentRootCategory object.
        /// </summary>
        /// <param name="cONTENTID">Initial value of the CONTENTID property.</param>
        /// <param name="cATEGORYID">Initial value of the CATEGORYID property.</param>
        public static VW_CON_ContentRootCategory CreateVW_CON_ContentRootCategory(global::System.Int32 cONTENTID, global::System.Int32 cATEGORYID)
        {
            VW_CON_ContentRootCategory vw_con_contentrootcategory = new VW_CON_ContentRootCategory();
            vw_con_contentrootcategory.CONTENTID = cONTENTID;
            vw_con_contentrootcategory.CATEGORYID = cATEGORYID;
            return vw_con_contentrootcategory;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 CONTENTID
        {
            get
            {
                return _CONTENTID;
            }
            set
            {
                if (_CONTENTID != value)
                {
                    OnCONTENTIDChanging(value);
                    ReportPropertyChanging("CONTENTID");
                    _CONTENTID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("CONTENTID");
                    OnCONTENTIDChanged();
                }
            }
        }
        private global::System.Int32 _CONTENTID;
        partial void OnCONTENTIDChanging(global::System.Int32 value);
        partial void OnCONTENTIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 CATEGORYID
        {
            get
            {
                return _CATEGORYID;
            }
            set
            {
                OnCATEGORYIDChanging(value);
                ReportPropertyChanging("CATEGORYID");
                _CATEGORYID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CATEGORYID");
                OnCATEGORYIDChanged();
            }
        }
        private global::System.Int32 _CATEGORYID;
        partial void OnCATEGORYIDChanging(global::System.Int32 value);
        partial void OnCATEGORYIDChanged();

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="QuaritixModel", Name="VW_CON_HASCHILDCATEGORY")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class VW_CON_HASCHILDCATEGORY : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new VW_CON_HASCHILDCATEGORY object.
        /// </summary>
        /// <param name="cATEGORYID">Initial value of the CATEGORYID property.</param>
        public static VW_CON_HASCHILDCATEGORY CreateVW_CON_HASCHILDCATEGORY(global::System.Int32 cATEGORYID)
        {
            VW_CON_HASCHILDCATEGORY vw_con_haschildcategory = new VW_CON_HASCHILDCATEGORY();
            vw_con_haschildcategory.CATEGORYID = cATEGORYID;
            return vw_con_haschildcategory;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 CATEGORYID
        {
            get
            {
                return _CATEGORYID;
            }
            set
            {
                if (_CATEGORYID != value)
                {
                    OnCATEGORYIDChanging(value);
                    ReportPropertyChanging("CATEGORYID");
                    _CATEGORYID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("CATEGORYID");
                    OnCATEGORYIDChanged();
                }
            }
        }
        private global::System.Int32 _CATEGORYID;
        partial void OnCATEGORYIDChanging(global::System.Int32 value);
        partial void OnCATEGORYIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Boolean> HASCHILDPRODUCT
        {
            get
            {
                return _HASCHILDPRODUCT;
            }
            set
            {
                OnHASCHILDPRODUCTChanging(value);
                ReportPropertyChanging("HASCHILDPRODUCT");
                _HASCHILDPRODUCT = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HASCHILDPRODUCT");
                OnHASCHILDPRODUCTChanged();
            }
        }
        private Nullable<global::System.Boolean> _HASCHILDPRODUCT;
        partial void OnHASCHILDPRODUCTChanging(Nullable<global::System.Boolean> value);
        partial void OnHASCHILDPRODUCTChanged();

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="QuaritixModel", Name="VW_CONTENTCOMMENTS")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class VW_CONTENTCOMMENTS : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new VW_CONTENTCOMMENTS object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="cONTENTID">Initial value of the CONTENTID property.</param>
        /// <param name="mEMBERID">Initial value of the MEMBERID property.</param>
        /// <param name="dATE">Initial value of the DATE property.</param>
        public static VW_CONTENTCOMMENTS CreateVW_CONTENTCOMMENTS(global::System.Guid id, global::System.Int32 cONTENTID, global::System.Int32 mEMBERID, global::System.DateTime dATE)
        {
            VW_CONTENTCOMMENTS vw_contentcomments = new VW_CONTENTCOMMENTS();
            vw_contentcomments.ID = id;
            vw_contentcomments.CONTENTID = cONTENTID;
            vw_contentcomments.MEMBERID = mEMBERID;
            vw_contentcomments.DATE = dATE;
            return vw_contentcomments;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid ID
        {
            get
            {
                return _ID;
            }
            set
            {
                if (_ID != value)
                {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private global::System.Guid _ID;
        partial void OnIDChanging(global::System.Guid value);
        partial void OnIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 CONTENTID
        {
            get
            {
                return _CONTENTID;
            }
            set
            {
                OnCONTENTIDChanging(value);
                ReportPropertyChanging("CONTENTID");
                _CONTENTID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CONTENTID");
                OnCONTENTIDChanged();
            }
        }
        private global::System.Int32 _CONTENTID;
        partial void OnCONTENTIDChanging(global::System.Int32 value);
        partial void OnCONTENTIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 MEMBERID
        {
            get
            {
                return _MEMBERID;
            }
            set
            {
                OnMEMBERIDChanging(value);
                ReportPropertyChanging("MEMBERID");
                _MEMBERID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MEMBERID");
                OnMEMBERIDChanged();
            }
        }
        private global::System.Int32 _MEMBERID;
        partial void OnMEMBERIDChanging(global::System.Int32 value);
        partial void OnMEMBERIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String LOGINNAME
        {
            get
            {
                return _LOGINNAME;
            }
            set
            {
                OnLOGINNAMEChanging(value);
                ReportPropertyChanging("LOGINNAME");
                _LOGINNAME = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LOGINNAME");
                OnLOGINNAMEChanged();
            }
        }
        private global::System.String _LOGINNAME;
        partial void OnLOGINNAMEChanging(global::System.String value);
        partial void OnLOGINNAMEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String DESCRIPTION
        {
            get
            {
                return _DESCRIPTION;
            }
            set
            {
                OnDESCRIPTIONChanging(value);
                ReportPropertyChanging("DESCRIPTION");
                _DESCRIPTION = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DESCRIPTION");
                OnDESCRIPTIONChanged();
            }
        }
        private global::System.String _DESCRIPTION;
        partial void OnDESCRIPTIONChanging(global::System.String value);
        partial void OnDESCRIPTIONChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Boolean> ISAPPROVED
        {
            get
            {
                return _ISAPPROVED;
            }
            set
            {
                OnISAPPROVEDChanging(value);
                ReportPropertyChanging("ISAPPROVED");
                _ISAPPROVED = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ISAPPROVED");
                OnISAPPROVEDChanged();
            }
        }
        private Nullable<global::System.Boolean> _ISAPPROVED;
        partial void OnISAPPROVEDChanging(Nullable<global::System.Boolean> value);
        partial void OnISAPPROVEDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime DATE
        {
            get
            {
                return _DATE;
            }
            set
            {
                OnDATEChanging(value);
                ReportPropertyChanging("DATE");
                _DATE = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATE");
                OnDATEChanged();
            }
        }
        private global::System.DateTime _DATE;
        partial void OnDATEChanging(global::System.DateTime value);
        partial void OnDATEChanged();

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="QuaritixModel", Name="VW_CONTENTS")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class VW_CONTENTS : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new VW_CONTENTS object.
        /// </summary>
        /// <param name="cATEGORYID">Initial value of the CATEGORYID property.</param>
        /// <param name="cONTENTID">Initial value of the CONTENTID property.</param>
        /// <param name="cONTENTSTATUS">Initial value of the CONTENTSTATUS property.</param>
        /// <param name="cATEGORYSTATUS">Initial value of the CATEGORYSTATUS property.</param>
        public static VW_CONTENTS CreateVW_CONTENTS(global::System.Int32 cATEGORYID, global::System.Int32 cONTENTID, global::System.Boolean cONTENTSTATUS, global::System.Boolean cATEGORYSTATUS)
        {
            VW_CONTENTS vw_contents = new VW_CONTENTS();
            vw_contents.CATEGORYID = cATEGORYID;
            vw_contents.CONTENTID = cONTENTID;
            vw_contents.CONTENTSTATUS = cONTENTSTATUS;
            vw_contents.CATEGORYSTATUS = cATEGORYSTATUS;
            return vw_contents;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 CATEGORYID
        {
            get
            {
                return _CATEGORYID;
            }
            set
            {
                OnCATEGORYIDChanging(value);
                ReportPropertyChanging("CATEGORYID");
                _CATEGORYID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CATEGORYID");
                OnCATEGORYIDChanged();
            }
        }
        private global::System.Int32 _CATEGORYID;
        partial void OnCATEGORYIDChanging(global::System.Int32 value);
        partial void OnCATEGORYIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 CONTENTID
        {
            get
            {
                return _CONTENTID;
            }
            set
            {
                if (_CONTENTID != value)
                {
                    OnCONTENTIDChanging(value);
                    ReportPropertyChanging("CONTENTID");
                    _CONTENTID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("CONTENTID");
                    OnCONTENTIDChanged();
                }
            }
        }
        private global::System.Int32 _CONTENTID;
        partial void OnCONTENTIDChanging(global::System.Int32 value);
        partial void OnCONTENTIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String BODY
        {
            get
            {
                return _BODY;
            }
            set
            {
                OnBODYChanging(value);
                ReportPropertyChanging("BODY");
                _BODY = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("BODY");
                OnBODYChanged();
            }
        }
        private global::System.String _BODY;
        partial void OnBODYChanging(global::System.String value);
        partial void OnBODYChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CATEGORYNAME
        {
            get
            {
                return _CATEGORYNAME;
            }
            set
            {
                OnCATEGORYNAMEChanging(value);
                ReportPropertyChanging("CATEGORYNAME");
                _CATEGORYNAME = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CATEGORYNAME");
                OnCATEGORYNAMEChanged();
            }
        }
        private global::System.String _CATEGORYNAME;
        partial void OnCATEGORYNAMEChanging(global::System.String value);
        partial void OnCATEGORYNAMEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean CONTENTSTATUS
        {
            get
            {
                return _CONTENTSTATUS;
            }
            set
            {
                OnCONTENTSTATUSChanging(value);
                ReportPropertyChanging("CONTENTSTATUS");
                _CONTENTSTATUS = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CONTENTSTATUS");
                OnCONTENTSTATUSChanged();
            }
        }
        private global::System.Boolean _CONTENTSTATUS;
        partial void OnCONTENTSTATUSChanging(global::System.Boolean value);
        partial void OnCONTENTSTATUSChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean CATEGORYSTATUS
        {
            get
            {
                return _CATEGORYSTATUS;
            }
            set
            {
                OnCATEGORYSTATUSChanging(value);
                ReportPropertyChanging("CATEGORYSTATUS");
                _CATEGORYSTATUS = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CATEGORYSTATUS");
                OnCATEGORYSTATUSChanged();
            }
        }
        private global::System.Boolean _CATEGORYSTATUS;
        partial void OnCATEGORYSTATUSChanging(global::System.Boolean value);
        partial void OnCATEGORYSTATUSChanged();

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="QuaritixModel", Name="VW_CRM_CMS")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class VW_CRM_CMS : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new VW_CRM_CMS object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="aCTIVE">Initial value of the ACTIVE property.</param>
        /// <param name="cMSCATEGORYID">Initial value of the CMSCATEGORYID property.</param>
        public static VW_CRM_CMS CreateVW_CRM_CMS(global::System.Int32 id, global::System.Boolean aCTIVE, global::System.Int32 cMSCATEGORYID)
        {
            VW_CRM_CMS vw_crm_cms = new VW_CRM_CMS();
            vw_crm_cms.ID = id;
            vw_crm_cms.ACTIVE = aCTIVE;
            vw_crm_cms.CMSCATEGORYID = cMSCATEGORYID;
            return vw_crm_cms;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                if (_ID != value)
                {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private global::System.Int32 _ID;
        partial void OnIDChanging(global::System.Int32 value);
        partial void OnIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String SUBJECT
        {
            get
            {
                return _SUBJECT;
            }
            set
            {
                OnSUBJECTChanging(value);
                ReportPropertyChanging("SUBJECT");
                _SUBJECT = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SUBJECT");
                OnSUBJECTChanged();
            }
        }
        private global::System.String _SUBJECT;
        partial void OnSUBJECTChanging(global::System.String value);
        partial void OnSUBJECTChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean ACTIVE
        {
            get
            {
                return _ACTIVE;
            }
            set
            {
                OnACTIVEChanging(value);
                ReportPropertyChanging("ACTIVE");
                _ACTIVE = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ACTIVE");
                OnACTIVEChanged();
            }
        }
        private global::System.Boolean _ACTIVE;
        partial void OnACTIVEChanging(global::System.Boolean value);
        partial void OnACTIVEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 CMSCATEGORYID
        {
            get
            {
                return _CMSCATEGORYID;
            }
            set
            {
                OnCMSCATEGORYIDChanging(value);
                ReportPropertyChanging("CMSCATEGORYID");
                _CMSCATEGORYID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CMSCATEGORYID");
                OnCMSCATEGORYIDChanged();
            }
        }
        private global::System.Int32 _CMSCATEGORYID;
        partial void OnCMSCATEGORYIDChanging(global::System.Int32 value);
        partial void OnCMSCATEGORYIDChanged();

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="QuaritixModel", Name="VW_DEMOREQUEST")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class VW_DEMOREQUEST : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new VW_DEMOREQUEST object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="cITYID">Initial value of the CITYID property.</param>
        /// <param name="pASSWORGIVEN">Initial value of the PASSWORGIVEN property.</param>
        /// <param name="rEQUESTDATE">Initial value of the REQUESTDATE property.</param>
        public static VW_DEMOREQUEST CreateVW_DEMOREQUEST(global::System.Int32 id, global::System.Int32 cITYID, global::System.Boolean pASSWORGIVEN, global::System.DateTime rEQUESTDATE)
        {
            VW_DEMOREQUEST vw_demorequest = new VW_DEMOREQUEST();
            vw_demorequest.ID = id;
            vw_demorequest.CITYID = cITYID;
            vw_demorequest.PASSWORGIVEN = pASSWORGIVEN;
            vw_demorequest.REQUESTDATE = rEQUESTDATE;
            return vw_demorequest;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                if (_ID != value)
                {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private global::System.Int32 _ID;
        partial void OnIDChanging(global::System.Int32 value);
        partial void OnIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String NAME
        {
            get
            {
                return _NAME;
            }
            set
            {
                OnNAMEChanging(value);
                ReportPropertyChanging("NAME");
                _NAME = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NAME");
                OnNAMEChanged();
            }
        }
        private global::System.String _NAME;
        partial void OnNAMEChanging(global::System.String value);
        partial void OnNAMEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String SURNAME
        {
            get
            {
                return _SURNAME;
            }
            set
            {
                OnSURNAMEChanging(value);
                ReportPropertyChanging("SURNAME");
                _SURNAME = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SURNAME");
                OnSURNAMEChanged();
            }
        }
        private global::System.String _SURNAME;
        partial void OnSURNAMEChanging(global::System.String value);
        partial void OnSURNAMEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String EMAIL
        {
            get
            {
                return _EMAIL;
            }
            set
            {
                OnEMAILChanging(value);
                ReportPropertyChanging("EMAIL");
                _EMAIL = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EMAIL");
                OnEMAILChanged();
            }
        }
        private global::System.String _EMAIL;
        partial void OnEMAILChanging(global::System.String value);
        partial void OnEMAILChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String PHONENUMBER
        {
            get
            {
                return _PHONENUMBER;
            }
            set
            {
                OnPHONENUMBERChanging(value);
                ReportPropertyChanging("PHONENUMBER");
                _PHONENUMBER = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PHONENUMBER");
                OnPHONENUMBERChanged();
            }
        }
        private global::System.String _PHONENUMBER;
        partial void OnPHONENUMBERChanging(global::System.String value);
        partial void OnPHONENUMBERChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CITYNAME
        {
            get
            {
                return _CITYNAME;
            }
            set
            {
                OnCITYNAMEChanging(value);
                ReportPropertyChanging("CITYNAME");
                _CITYNAME = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CITYNAME");
                OnCITYNAMEChanged();
            }
        }
        private global::System.String _CITYNAME;
        partial void OnCITYNAMEChanging(global::System.String value);
        partial void OnCITYNAMEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 CITYID
        {
            get
            {
                return _CITYID;
            }
            set
            {
                OnCITYIDChanging(value);
                ReportPropertyChanging("CITYID");
                _CITYID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CITYID");
                OnCITYIDChanged();
            }
        }
        private global::System.Int32 _CITYID;
        partial void OnCITYIDChanging(global::System.Int32 value);
        partial void OnCITYIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean PASSWORGIVEN
        {
            get
            {
                return _PASSWORGIVEN;
            }
            set
            {
                OnPASSWORGIVENChanging(value);
                ReportPropertyChanging("PASSWORGIVEN");
                _PASSWORGIVEN = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PASSWORGIVEN");
                OnPASSWORGIVENChanged();
            }
        }
        private global::System.Boolean _PASSWORGIVEN;
        partial void OnPASSWORGIVENChanging(global::System.Boolean value);
        partial void OnPASSWORGIVENChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime REQUESTDATE
        {
            get
            {
                return _REQUESTDATE;
            }
            set
            {
                OnREQUESTDATEChanging(value);
                ReportPropertyChanging("REQUESTDATE");
                _REQUESTDATE = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("REQUESTDATE");
                OnREQUESTDATEChanged();
            }
        }
        private global::System.DateTime _REQUESTDATE;
        partial void OnREQUESTDATEChanging(global::System.DateTime value);
        partial void OnREQUESTDATEChanged();

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="QuaritixModel", Name="VW_INVITATIONS")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class VW_INVITATIONS : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new VW_INVITATIONS object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="mEMBERID">Initial value of the MEMBERID property.</param>
        /// <param name="iNVITEDMEMBERID">Initial value of the INVITEDMEMBERID property.</param>
        /// <param name="rEQUESTCOUNT">Initial value of the REQUESTCOUNT property.</param>
        /// <param name="sTATUS">Initial value of the STATUS property.</param>
        public static VW_INVITATIONS CreateVW_INVITATIONS(global::System.Guid id, global::System.Int32 mEMBERID, global::System.Int32 iNVITEDMEMBERID, global::System.Int32 rEQUESTCOUNT, global::System.Int32 sTATUS)
        {
            VW_INVITATIONS vw_invitations = new VW_INVITATIONS();
            vw_invitations.ID = id;
            vw_invitations.MEMBERID = mEMBERID;
            vw_invitations.INVITEDMEMBERID = iNVITEDMEMBERID;
            vw_invitations.REQUESTCOUNT = rEQUESTCOUNT;
            vw_invitations.STATUS = sTATUS;
            return vw_invitations;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid ID
        {
            get
            {
                return _ID;
            }
            set
            {
                if (_ID != value)
                {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private global::System.Guid _ID;
        partial void OnIDChanging(global::System.Guid value);
        partial void OnIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 MEMBERID
        {
            get
            {
                return _MEMBERID;
            }
            set
            {
                OnMEMBERIDChanging(value);
                ReportPropertyChanging("MEMBERID");
                _MEMBERID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MEMBERID");
                OnMEMBERIDChanged();
            }
        }
        private global::System.Int32 _MEMBERID;
        partial void OnMEMBERIDChanging(global::System.Int32 value);
        partial void OnMEMBERIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 INVITEDMEMBERID
        {
            get
            {
                return _INVITEDMEMBERID;
            }
            set
            {
                OnINVITEDMEMBERIDChanging(value);
                ReportPropertyChanging("INVITEDMEMBERID");
                _INVITEDMEMBERID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INVITEDMEMBERID");
                OnINVITEDMEMBERIDChanged();
            }
        }
        private global::System.Int32 _INVITEDMEMBERID;
        partial void OnINVITEDMEMBERIDChanging(global::System.Int32 value);
        partial void OnINVITEDMEMBERIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 REQUESTCOUNT
        {
            get
            {
                return _REQUESTCOUNT;
            }
            set
            {
                OnREQUESTCOUNTChanging(value);
                ReportPropertyChanging("REQUESTCOUNT");
                _REQUESTCOUNT = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("REQUESTCOUNT");
                OnREQUESTCOUNTChanged();
            }
        }
        private global::System.Int32 _REQUESTCOUNT;
        partial void OnREQUESTCOUNTChanging(global::System.Int32 value);
        partial void OnREQUESTCOUNTChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 STATUS
        {
            get
            {
                return _STATUS;
            }
            set
            {
                OnSTATUSChanging(value);
                ReportPropertyChanging("STATUS");
                _STATUS = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("STATUS");
                OnSTATUSChanged();
            }
        }
        private global::System.Int32 _STATUS;
        partial void OnSTATUSChanging(global::System.Int32 value);
        partial void OnSTATUSChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String LOGINNAME
        {
            get
            {
                return _LOGINNAME;
            }
            set
            {
                OnLOGINNAMEChanging(value);
                ReportPropertyChanging("LOGINNAME");
                _LOGINNAME = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LOGINNAME");
                OnLOGINNAMEChanged();
            }
        }
        private global::System.String _LOGINNAME;
        partial void OnLOGINNAMEChanging(global::System.String value);
        partial void OnLOGINNAMEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String GERNDERNAME
        {
            get
            {
                return _GERNDERNAME;
            }
            set
            {
                OnGERNDERNAMEChanging(value);
                ReportPropertyChanging("GERNDERNAME");
                _GERNDERNAME = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("GERNDERNAME");
                OnGERNDERNAMEChanged();
            }
        }
        private global::System.String _GERNDERNAME;
        partial void OnGERNDERNAMEChanging(global::System.String value);
        partial void OnGERNDERNAMEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String LOCATION
        {
            get
            {
                return _LOCATION;
            }
            set
            {
                OnLOCATIONChanging(value);
                ReportPropertyChanging("LOCATION");
                _LOCATION = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LOCATION");
                OnLOCATIONChanged();
            }
        }
        private global::System.String _LOCATION;
        partial void OnLOCATIONChanging(global::System.String value);
        partial void OnLOCATIONChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String NAME
        {
            get
            {
                return _NAME;
            }
            set
            {
                OnNAMEChanging(value);
                ReportPropertyChanging("NAME");
                _NAME = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NAME");
                OnNAMEChanged();
            }
        }
        private global::System.String _NAME;
        partial void OnNAMEChanging(global::System.String value);
        partial void OnNAMEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String SURNAME
        {
            get
            {
                return _SURNAME;
            }
            set
            {
                OnSURNAMEChanging(value);
                ReportPropertyChanging("SURNAME");
                _SURNAME = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SURNAME");
                OnSURNAMEChanged();
            }
        }
        private global::System.String _SURNAME;
        partial void OnSURNAMEChanging(global::System.String value);
        partial void OnSURNAMEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> AGE
        {
            get
            {
                return _AGE;
            }
            set
            {
                OnAGEChanging(value);
                ReportPropertyChanging("AGE");
                _AGE = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AGE");
                OnAGEChanged();
            }
        }
        private Nullable<global::System.Int32> _AGE;
        partial void OnAGEChanging(Nullable<global::System.Int32> value);
        partial void OnAGEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String PICTUREID
        {
            get
            {
                return _PICTUREID;
            }
            set
            {
                OnPICTUREIDChanging(value);
                ReportPropertyChanging("PICTUREID");
                _PICTUREID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PICTUREID");
                OnPICTUREIDChanged();
            }
        }
        private global::System.String _PICTUREID;
        partial void OnPICTUREIDChanging(global::System.String value);
        partial void OnPICTUREIDChanged();

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="QuaritixModel", Name="VW_MAGAZINE")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class VW_MAGAZINE : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new VW_MAGAZINE object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="yEAR">Initial value of the YEAR property.</param>
        /// <param name="mONTH">Initial value of the MONTH property.</param>
        public static VW_MAGAZINE CreateVW_MAGAZINE(global::System.Int32 id, global::System.Int32 yEAR, global::System.Int32 mONTH)
        {
            VW_MAGAZINE vw_magazine = new VW_MAGAZINE();
            vw_magazine.ID = id;
            vw_magazine.YEAR = yEAR;
            vw_magazine.MONTH = mONTH;
            return vw_magazine;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                if (_ID != value)
                {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private global::System.Int32 _ID;
        partial void OnIDChanging(global::System.Int32 value);
        partial void OnIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String NUMBER
        {
            get
            {
                return _NUMBER;
            }
            set
            {
                OnNUMBERChanging(value);
                ReportPropertyChanging("NUMBER");
                _NUMBER = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NUMBER");
                OnNUMBERChanged();
            }
        }
        private global::System.String _NUMBER;
        partial void OnNUMBERChanging(global::System.String value);
        partial void OnNUMBERChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 YEAR
        {
            get
            {
                return _YEAR;
            }
            set
            {
                OnYEARChanging(value);
                ReportPropertyChanging("YEAR");
                _YEAR = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("YEAR");
                OnYEARChanged();
            }
        }
        private global::System.Int32 _YEAR;
        partial void OnYEARChanging(global::System.Int32 value);
        partial void OnYEARChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 MONTH
        {
            get
            {
                return _MONTH;
            }
            set
            {
                OnMONTHChanging(value);
                ReportPropertyChanging("MONTH");
                _MONTH = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MONTH");
                OnMONTHChanged();
            }
        }
        private global::System.Int32 _MONTH;
        partial void OnMONTHChanging(global::System.Int32 value);
        partial void OnMONTHChanged();

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="QuaritixModel", Name="VW_MAGAZINEARTICLE")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class VW_MAGAZINEARTICLE : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new VW_MAGAZINEARTICLE object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="mAGAZINEID">Initial value of the MAGAZINEID property.</param>
        /// <param name="sORT">Initial value of the SORT property.</param>
        public static VW_MAGAZINEARTICLE CreateVW_MAGAZINEARTICLE(global::System.Int32 id, global::System.Int32 mAGAZINEID, global::System.Int32 sORT)
        {
            VW_MAGAZINEARTICLE vw_magazinearticle = new VW_MAGAZINEARTICLE();
            vw_magazinearticle.ID = id;
            vw_magazinearticle.MAGAZINEID = mAGAZINEID;
            vw_magazinearticle.SORT = sORT;
            return vw_magazinearticle;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                if (_ID != value)
                {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private global::System.Int32 _ID;
        partial void OnIDChanging(global::System.Int32 value);
        partial void OnIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 MAGAZINEID
        {
            get
            {
                return _MAGAZINEID;
            }
            set
            {
                OnMAGAZINEIDChanging(value);
                ReportPropertyChanging("MAGAZINEID");
                _MAGAZINEID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MAGAZINEID");
                OnMAGAZINEIDChanged();
            }
        }
        private global::System.Int32 _MAGAZINEID;
        partial void OnMAGAZINEIDChanging(global::System.Int32 value);
        partial void OnMAGAZINEIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String SUBJECT
        {
            get
            {
                return _SUBJECT;
            }
            set
            {
                OnSUBJECTChanging(value);
                ReportPropertyChanging("SUBJECT");
                _SUBJECT = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SUBJECT");
                OnSUBJECTChanged();
            }
        }
        private global::System.String _SUBJECT;
        partial void OnSUBJECTChanging(global::System.String value);
        partial void OnSUBJECTChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> YEAR
        {
            get
            {
                return _YEAR;
            }
            set
            {
                OnYEARChanging(value);
                ReportPropertyChanging("YEAR");
                _YEAR = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("YEAR");
                OnYEARChanged();
            }
        }
        private Nullable<global::System.Int32> _YEAR;
        partial void OnYEARChanging(Nullable<global::System.Int32> value);
        partial void OnYEARChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> MONTH
        {
            get
            {
                return _MONTH;
            }
            set
            {
                OnMONTHChanging(value);
                ReportPropertyChanging("MONTH");
                _MONTH = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MONTH");
                OnMONTHChanged();
            }
        }
        private Nullable<global::System.Int32> _MONTH;
        partial void OnMONTHChanging(Nullable<global::System.Int32> value);
        partial void OnMONTHChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 SORT
        {
            get
            {
                return _SORT;
            }
            set
            {
                OnSORTChanging(value);
                ReportPropertyChanging("SORT");
                _SORT = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SORT");
                OnSORTChanged();
            }
        }
        private global::System.Int32 _SORT;
        partial void OnSORTChanging(global::System.Int32 value);
        partial void OnSORTChanged();

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="QuaritixModel", Name="VW_MAGAZINEARTICLEAUTHOR")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class VW_MAGAZINEARTICLEAUTHOR : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new VW_MAGAZINEARTICLEAUTHOR object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        public static VW_MAGAZINEARTICLEAUTHOR CreateVW_MAGAZINEARTICLEAUTHOR(global::System.Int32 id)
        {
            VW_MAGAZINEARTICLEAUTHOR vw_magazinearticleauthor = new VW_MAGAZINEARTICLEAUTHOR();
            vw_magazinearticleauthor.ID = id;
            return vw_magazinearticleauthor;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                if (_ID != value)
                {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private global::System.Int32 _ID;
        partial void OnIDChanging(global::System.Int32 value);
        partial void OnIDChanged();

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="QuaritixModel", Name="VW_MAGAZINEWRITER")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class VW_MAGAZINEWRITER : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new VW_MAGAZINEWRITER object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        public static VW_MAGAZINEWRITER CreateVW_MAGAZINEWRITER(global::System.Int32 id)
        {
            VW_MAGAZINEWRITER vw_magazinewriter = new VW_MAGAZINEWRITER();
            vw_magazinewriter.ID = id;
            return vw_magazinewriter;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                if (_ID != value)
                {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private global::System.Int32 _ID;
        partial void OnIDChanging(global::System.Int32 value);
        partial void OnIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String WRITER
        {
            get
            {
                return _WRITER;
            }
            set
            {
                OnWRITERChanging(value);
                ReportPropertyChanging("WRITER");
                _WRITER = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("WRITER");
                OnWRITERChanged();
            }
        }
        private global::System.String _WRITER;
        partial void OnWRITERChanging(global::System.String value);
        partial void OnWRITERChanged();

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="QuaritixModel", Name="VW_MEMBER")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class VW_MEMBER : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new VW_MEMBER object.
        /// </summary>
        /// <param name="mEMBERID">Initial value of the MEMBERID property.</param>
        /// <param name="lASTLOGINDATE">Initial value of the LASTLOGINDATE property.</param>
        /// <param name="mEMBERDATE">Initial value of the MEMBERDATE property.</param>
        /// <param name="iSACTIVE">Initial value of the ISACTIVE property.</param>
        /// <param name="lOGINLOCATION">Initial value of the LOGINLOCATION property.</param>
        public static VW_MEMBER CreateVW_MEMBER(global::System.Int32 mEMBERID, global::System.DateTime lASTLOGINDATE, global::System.DateTime mEMBERDATE, global::System.Boolean iSACTIVE, global::System.Int32 lOGINLOCATION)
        {
            VW_MEMBER vw_member = new VW_MEMBER();
            vw_member.MEMBERID = mEMBERID;
            vw_member.LASTLOGINDATE = lASTLOGINDATE;
            vw_member.MEMBERDATE = mEMBERDATE;
            vw_member.ISACTIVE = iSACTIVE;
            vw_member.LOGINLOCATION = lOGINLOCATION;
            return vw_member;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 MEMBERID
        {
            get
            {
                return _MEMBERID;
            }
            set
            {
                if (_MEMBERID != value)
                {
                    OnMEMBERIDChanging(value);
                    ReportPropertyChanging("MEMBERID");
                    _MEMBERID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("MEMBERID");
                    OnMEMBERIDChanged();
                }
            }
        }
        private global::System.Int32 _MEMBERID;
        partial void OnMEMBERIDChanging(global::System.Int32 value);
        partial void OnMEMBERIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String NAME
        {
            get
            {
                return _NAME;
            }
            set
            {
                OnNAMEChanging(value);
                ReportPropertyChanging("NAME");
                _NAME = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NAME");
                OnNAMEChanged();
            }
        }
        private global::System.String _NAME;
        partial void OnNAMEChanging(global::System.String value);
        partial void OnNAMEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String SURNAME
        {
            get
            {
                return _SURNAME;
            }
            set
            {
                OnSURNAMEChanging(value);
                ReportPropertyChanging("SURNAME");
                _SURNAME = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SURNAME");
                OnSURNAMEChanged();
            }
        }
        private global::System.String _SURNAME;
        partial void OnSURNAMEChanging(global::System.String value);
        partial void OnSURNAMEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String LOGINNAME
        {
            get
            {
                return _LOGINNAME;
            }
            set
            {
                OnLOGINNAMEChanging(value);
                ReportPropertyChanging("LOGINNAME");
                _LOGINNAME = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LOGINNAME");
                OnLOGINNAMEChanged();
            }
        }
        private global::System.String _LOGINNAME;
        partial void OnLOGINNAMEChanging(global::System.String value);
        partial void OnLOGINNAMEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String COMPANYNAME
        {
            get
            {
                return _COMPANYNAME;
            }
            set
            {
                OnCOMPANYNAMEChanging(value);
                ReportPropertyChanging("COMPANYNAME");
                _COMPANYNAME = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COMPANYNAME");
                OnCOMPANYNAMEChanged();
            }
        }
        private global::System.String _COMPANYNAME;
        partial void OnCOMPANYNAMEChanging(global::System.String value);
        partial void OnCOMPANYNAMEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String SEHIR
        {
            get
            {
                return _SEHIR;
            }
            set
            {
                OnSEHIRChanging(value);
                ReportPropertyChanging("SEHIR");
                _SEHIR = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SEHIR");
                OnSEHIRChanged();
            }
        }
        private global::System.String _SEHIR;
        partial void OnSEHIRChanging(global::System.String value);
        partial void OnSEHIRChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String BRANCHNAME
        {
            get
            {
                return _BRANCHNAME;
            }
            set
            {
                OnBRANCHNAMEChanging(value);
                ReportPropertyChanging("BRANCHNAME");
                _BRANCHNAME = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("BRANCHNAME");
                OnBRANCHNAMEChanged();
            }
        }
        private global::System.String _BRANCHNAME;
        partial void OnBRANCHNAMEChanging(global::System.String value);
        partial void OnBRANCHNAMEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> BRANCHID
        {
            get
            {
                return _BRANCHID;
            }
            set
            {
                OnBRANCHIDChanging(value);
                ReportPropertyChanging("BRANCHID");
                _BRANCHID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BRANCHID");
                OnBRANCHIDChanged();
            }
        }
        private Nullable<global::System.Int32> _BRANCHID;
        partial void OnBRANCHIDChanging(Nullable<global::System.Int32> value);
        partial void OnBRANCHIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime LASTLOGINDATE
        {
            get
            {
                return _LASTLOGINDATE;
            }
            set
            {
                OnLASTLOGINDATEChanging(value);
                ReportPropertyChanging("LASTLOGINDATE");
                _LASTLOGINDATE = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LASTLOGINDATE");
                OnLASTLOGINDATEChanged();
            }
        }
        private global::System.DateTime _LASTLOGINDATE;
        partial void OnLASTLOGINDATEChanging(global::System.DateTime value);
        partial void OnLASTLOGINDATEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime MEMBERDATE
        {
            get
            {
                return _MEMBERDATE;
            }
            set
            {
                OnMEMBERDATEChanging(value);
                ReportPropertyChanging("MEMBERDATE");
                _MEMBERDATE = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MEMBERDATE");
                OnMEMBERDATEChanged();
            }
        }
        private global::System.DateTime _MEMBERDATE;
        partial void OnMEMBERDATEChanging(global::System.DateTime value);
        partial void OnMEMBERDATEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Boolean> ISPROTOCOL
        {
            get
            {
                return _ISPROTOCOL;
            }
            set
            {
                OnISPROTOCOLChanging(value);
                ReportPropertyChanging("ISPROTOCOL");
                _ISPROTOCOL = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ISPROTOCOL");
                OnISPROTOCOLChanged();
            }
        }
        private Nullable<global::System.Boolean> _ISPROTOCOL;
        partial void OnISPROTOCOLChanging(Nullable<global::System.Boolean> value);
        partial void OnISPROTOCOLChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Boolean> ISDEMO
        {
            get
            {
                return _ISDEMO;
            }
            set
            {
                OnISDEMOChanging(value);
                ReportPropertyChanging("ISDEMO");
                _ISDEMO = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ISDEMO");
                OnISDEMOChanged();
            }
        }
        private Nullable<global::System.Boolean> _ISDEMO;
        partial void OnISDEMOChanging(Nullable<global::System.Boolean> value);
        partial void OnISDEMOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean ISACTIVE
        {
            get
            {
                return _ISACTIVE;
            }
            set
            {
                OnISACTIVEChanging(value);
                ReportPropertyChanging("ISACTIVE");
                _ISACTIVE = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ISACTIVE");
                OnISACTIVEChanged();
            }
        }
        private global::System.Boolean _ISACTIVE;
        partial void OnISACTIVEChanging(global::System.Boolean value);
        partial void OnISACTIVEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 LOGINLOCATION
        {
            get
            {
                return _LOGINLOCATION;
            }
            set
            {
                OnLOGINLOCATIONChanging(value);
                ReportPropertyChanging("LOGINLOCATION");
                _LOGINLOCATION = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LOGINLOCATION");
                OnLOGINLOCATIONChanged();
            }
        }
        private global::System.Int32 _LOGINLOCATION;
        partial void OnLOGINLOCATIONChanging(global::System.Int32 value);
        partial void OnLOGINLOCATIONChanged();

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="QuaritixModel", Name="VW_MEMBER_INVITE")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class VW_MEMBER_INVITE : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new VW_MEMBER_INVITE object.
        /// </summary>
        /// <param name="mEMEBERID">Initial value of the MEMEBERID property.</param>
        /// <param name="iNVITEDMEMBERID">Initial value of the INVITEDMEMBERID property.</param>
        public static VW_MEMBER_INVITE CreateVW_MEMBER_INVITE(global::System.Int32 mEMEBERID, global::System.Int32 iNVITEDMEMBERID)
        {
            VW_MEMBER_INVITE vw_member_invite = new VW_MEMBER_INVITE();
            vw_member_invite.MEMEBERID = mEMEBERID;
            vw_member_invite.INVITEDMEMBERID = iNVITEDMEMBERID;
            return vw_member_invite;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 MEMEBERID
        {
            get
            {
                return _MEMEBERID;
            }
            set
            {
                if (_MEMEBERID != value)
                {
                    OnMEMEBERIDChanging(value);
                    ReportPropertyChanging("MEMEBERID");
                    _MEMEBERID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("MEMEBERID");
                    OnMEMEBERIDChanged();
                }
            }
        }
        private global::System.Int32 _MEMEBERID;
        partial void OnMEMEBERIDChanging(global::System.Int32 value);
        partial void OnMEMEBERIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 INVITEDMEMBERID
        {
            get
            {
                return _INVITEDMEMBERID;
            }
            set
            {
                if (_INVITEDMEMBERID != value)
                {
                    OnINVITEDMEMBERIDChanging(value);
                    ReportPropertyChanging("INVITEDMEMBERID");
                    _INVITEDMEMBERID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("INVITEDMEMBERID");
                    OnINVITEDMEMBERIDChanged();
                }
            }
        }
        private global::System.Int32 _INVITEDMEMBERID;
        partial void OnINVITEDMEMBERIDChanging(global::System.Int32 value);
        partial void OnINVITEDMEMBERIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Boolean> STATUS
        {
            get
            {
                return _STATUS;
            }
            set
            {
                OnSTATUSChanging(value);
                ReportPropertyChanging("STATUS");
                _STATUS = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("STATUS");
                OnSTATUSChanged();
            }
        }
        private Nullable<global::System.Boolean> _STATUS;
        partial void OnSTATUSChanging(Nullable<global::System.Boolean> value);
        partial void OnSTATUSChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String LOGINNAME
        {
            get
            {
                return _LOGINNAME;
            }
            set
            {
                OnLOGINNAMEChanging(value);
                ReportPropertyChanging("LOGINNAME");
                _LOGINNAME = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LOGINNAME");
                OnLOGINNAMEChanged();
            }
        }
        private global::System.String _LOGINNAME;
        partial void OnLOGINNAMEChanging(global::System.String value);
        partial void OnLOGINNAMEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String NAME
        {
            get
            {
                return _NAME;
            }
            set
            {
                OnNAMEChanging(value);
                ReportPropertyChanging("NAME");
                _NAME = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NAME");
                OnNAMEChanged();
            }
        }
        private global::System.String _NAME;
        partial void OnNAMEChanging(global::System.String value);
        partial void OnNAMEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String SURNAME
        {
            get
            {
                return _SURNAME;
            }
            set
            {
                OnSURNAMEChanging(value);
                ReportPropertyChanging("SURNAME");
                _SURNAME = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SURNAME");
                OnSURNAMEChanged();
            }
        }
        private global::System.String _SURNAME;
        partial void OnSURNAMEChanging(global::System.String value);
        partial void OnSURNAMEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String PICTUREID
        {
            get
            {
                return _PICTUREID;
            }
            set
            {
                OnPICTUREIDChanging(value);
                ReportPropertyChanging("PICTUREID");
                _PICTUREID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PICTUREID");
                OnPICTUREIDChanged();
            }
        }
        private global::System.String _PICTUREID;
        partial void OnPICTUREIDChanging(global::System.String value);
        partial void OnPICTUREIDChanged();

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="QuaritixModel", Name="VW_MEMBERFRIEND")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class VW_MEMBERFRIEND : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new VW_MEMBERFRIEND object.
        /// </summary>
        /// <param name="mEMBERID">Initial value of the MEMBERID property.</param>
        /// <param name="fRIENDMEMBERID">Initial value of the FRIENDMEMBERID property.</param>
        public static VW_MEMBERFRIEND CreateVW_MEMBERFRIEND(global::System.Int32 mEMBERID, global::System.Int32 fRIENDMEMBERID)
        {
            VW_MEMBERFRIEND vw_memberfriend = new VW_MEMBERFRIEND();
            vw_memberfriend.MEMBERID = mEMBERID;
            vw_memberfriend.FRIENDMEMBERID = fRIENDMEMBERID;
            return vw_memberfriend;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 MEMBERID
        {
            get
            {
                return _MEMBERID;
            }
            set
            {
                if (_MEMBERID != value)
                {
                    OnMEMBERIDChanging(value);
                    ReportPropertyChanging("MEMBERID");
                    _MEMBERID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("MEMBERID");
                    OnMEMBERIDChanged();
                }
            }
        }
        private global::System.Int32 _MEMBERID;
        partial void OnMEMBERIDChanging(global::System.Int32 value);
        partial void OnMEMBERIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 FRIENDMEMBERID
        {
            get
            {
                return _FRIENDMEMBERID;
            }
            set
            {
                if (_FRIENDMEMBERID != value)
                {
                    OnFRIENDMEMBERIDChanging(value);
                    ReportPropertyChanging("FRIENDMEMBERID");
                    _FRIENDMEMBERID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("FRIENDMEMBERID");
                    OnFRIENDMEMBERIDChanged();
                }
            }
        }
        private global::System.Int32 _FRIENDMEMBERID;
        partial void OnFRIENDMEMBERIDChanging(global::System.Int32 value);
        partial void OnFRIENDMEMBERIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String LOGINNAME
        {
            get
            {
                return _LOGINNAME;
            }
            set
            {
                OnLOGINNAMEChanging(value);
                ReportPropertyChanging("LOGINNAME");
                _LOGINNAME = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LOGINNAME");
                OnLOGINNAMEChanged();
            }
        }
        private global::System.String _LOGINNAME;
        partial void OnLOGINNAMEChanging(global::System.String value);
        partial void OnLOGINNAMEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String NAME
        {
            get
            {
                return _NAME;
            }
            set
            {
                OnNAMEChanging(value);
                ReportPropertyChanging("NAME");
                _NAME = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NAME");
                OnNAMEChanged();
            }
        }
        private global::System.String _NAME;
        partial void OnNAMEChanging(global::System.String value);
        partial void OnNAMEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String SURNAME
        {
            get
            {
                return _SURNAME;
            }
            set
            {
                OnSURNAMEChanging(value);
                ReportPropertyChanging("SURNAME");
                _SURNAME = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SURNAME");
                OnSURNAMEChanged();
            }
        }
        private global::System.String _SURNAME;
        partial void OnSURNAMEChanging(global::System.String value);
        partial void OnSURNAMEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String PICTUREID
        {
            get
            {
                return _PICTUREID;
            }
            set
            {
                OnPICTUREIDChanging(value);
                ReportPropertyChanging("PICTUREID");
                _PICTUREID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PICTUREID");
                OnPICTUREIDChanged();
            }
        }
        private global::System.String _PICTUREID;
        partial void OnPICTUREIDChanging(global::System.String value);
        partial void OnPICTUREIDChanged();

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="QuaritixModel", Name="VW_MSG_MEMBERMESSAGE")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class VW_MSG_MEMBERMESSAGE : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new VW_MSG_MEMBERMESSAGE object.
        /// </summary>
        /// <param name="mESSAGEID">Initial value of the MESSAGEID property.</param>
        /// <param name="mEMBERFROM">Initial value of the MEMBERFROM property.</param>
        /// <param name="mEMBERTO">Initial value of the MEMBERTO property.</param>
        /// <param name="iNBOX">Initial value of the INBOX property.</param>
        /// <param name="iSREAD">Initial value of the ISREAD property.</param>
        /// <param name="dATE">Initial value of the DATE property.</param>
        public static VW_MSG_MEMBERMESSAGE CreateVW_MSG_MEMBERMESSAGE(global::System.Guid mESSAGEID, global::System.Int32 mEMBERFROM, global::System.Int32 mEMBERTO, global::System.Boolean iNBOX, global::System.Boolean iSREAD, global::System.DateTime dATE)
        {
            VW_MSG_MEMBERMESSAGE vw_msg_membermessage = new VW_MSG_MEMBERMESSAGE();
            vw_msg_membermessage.MESSAGEID = mESSAGEID;
            vw_msg_membermessage.MEMBERFROM = mEMBERFROM;
            vw_msg_membermessage.MEMBERTO = mEMBERTO;
            vw_msg_membermessage.INBOX = iNBOX;
            vw_msg_membermessage.ISREAD = iSREAD;
            vw_msg_membermessage.DATE = dATE;
            return vw_msg_membermessage;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid MESSAGEID
        {
            get
            {
                return _MESSAGEID;
            }
            set
            {
                if (_MESSAGEID != value)
                {
                    OnMESSAGEIDChanging(value);
                    ReportPropertyChanging("MESSAGEID");
                    _MESSAGEID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("MESSAGEID");
                    OnMESSAGEIDChanged();
                }
            }
        }
        private global::System.Guid _MESSAGEID;
        partial void OnMESSAGEIDChanging(global::System.Guid value);
        partial void OnMESSAGEIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 MEMBERFROM
        {
            get
            {
                return _MEMBERFROM;
            }
            set
            {
                OnMEMBERFROMChanging(value);
                ReportPropertyChanging("MEMBERFROM");
                _MEMBERFROM = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MEMBERFROM");
                OnMEMBERFROMChanged();
            }
        }
        private global::System.Int32 _MEMBERFROM;
        partial void OnMEMBERFROMChanging(global::System.Int32 value);
        partial void OnMEMBERFROMChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 MEMBERTO
        {
            get
            {
                return _MEMBERTO;
            }
            set
            {
                OnMEMBERTOChanging(value);
                ReportPropertyChanging("MEMBERTO");
                _MEMBERTO = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MEMBERTO");
                OnMEMBERTOChanged();
            }
        }
        private global::System.Int32 _MEMBERTO;
        partial void OnMEMBERTOChanging(global::System.Int32 value);
        partial void OnMEMBERTOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean INBOX
        {
            get
            {
                return _INBOX;
            }
            set
            {
                OnINBOXChanging(value);
                ReportPropertyChanging("INBOX");
                _INBOX = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INBOX");
                OnINBOXChanged();
            }
        }
        private global::System.Boolean _INBOX;
        partial void OnINBOXChanging(global::System.Boolean value);
        partial void OnINBOXChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean ISREAD
        {
            get
            {
                return _ISREAD;
            }
            set
            {
                OnISREADChanging(value);
                ReportPropertyChanging("ISREAD");
                _ISREAD = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ISREAD");
                OnISREADChanged();
            }
        }
        private global::System.Boolean _ISREAD;
        partial void OnISREADChanging(global::System.Boolean value);
        partial void OnISREADChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime DATE
        {
            get
            {
                return _DATE;
            }
            set
            {
                OnDATEChanging(value);
                ReportPropertyChanging("DATE");
                _DATE = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATE");
                OnDATEChanged();
            }
        }
        private global::System.DateTime _DATE;
        partial void OnDATEChanging(global::System.DateTime value);
        partial void OnDATEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String SUBJECT
        {
            get
            {
                return _SUBJECT;
            }
            set
            {
                OnSUBJECTChanging(value);
                ReportPropertyChanging("SUBJECT");
                _SUBJECT = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SUBJECT");
                OnSUBJECTChanged();
            }
        }
        private global::System.String _SUBJECT;
        partial void OnSUBJECTChanging(global::System.String value);
        partial void OnSUBJECTChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String DESCRIPTION
        {
            get
            {
                return _DESCRIPTION;
            }
            set
            {
                OnDESCRIPTIONChanging(value);
                ReportPropertyChanging("DESCRIPTION");
                _DESCRIPTION = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DESCRIPTION");
                OnDESCRIPTIONChanged();
            }
        }
        private global::System.String _DESCRIPTION;
        partial void OnDESCRIPTIONChanging(global::System.String value);
        partial void OnDESCRIPTIONChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String MFROMNAME
        {
            get
            {
                return _MFROMNAME;
            }
            set
            {
                OnMFROMNAMEChanging(value);
                ReportPropertyChanging("MFROMNAME");
                _MFROMNAME = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MFROMNAME");
                OnMFROMNAMEChanged();
            }
        }
        private global::System.String _MFROMNAME;
        partial void OnMFROMNAMEChanging(global::System.String value);
        partial void OnMFROMNAMEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String MFROMSURNAME
        {
            get
            {
                return _MFROMSURNAME;
            }
            set
            {
                OnMFROMSURNAMEChanging(value);
                ReportPropertyChanging("MFROMSURNAME");
                _MFROMSURNAME = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MFROMSURNAME");
                OnMFROMSURNAMEChanged();
            }
        }
        private global::System.String _MFROMSURNAME;
        partial void OnMFROMSURNAMEChanging(global::System.String value);
        partial void OnMFROMSURNAMEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String MTONAME
        {
            get
            {
                return _MTONAME;
            }
            set
            {
                OnMTONAMEChanging(value);
                ReportPropertyChanging("MTONAME");
                _MTONAME = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MTONAME");
                OnMTONAMEChanged();
            }
        }
        private global::System.String _MTONAME;
        partial void OnMTONAMEChanging(global::System.String value);
        partial void OnMTONAMEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String MTOSURNAME
        {
            get
            {
                return _MTOSURNAME;
            }
            set
            {
                OnMTOSURNAMEChanging(value);
                ReportPropertyChanging("MTOSURNAME");
                _MTOSURNAME = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MTOSURNAME");
                OnMTOSURNAMEChanged();
            }
        }
        private global::System.String _MTOSURNAME;
        partial void OnMTOSURNAMEChanging(global::System.String value);
        partial void OnMTOSURNAMEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Guid> MFROMPICTURE
        {
            get
            {
                return _MFROMPICTURE;
            }
            set
            {
                OnMFROMPICTUREChanging(value);
                ReportPropertyChanging("MFROMPICTURE");
                _MFROMPICTURE = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MFROMPICTURE");
                OnMFROMPICTUREChanged();
            }
        }
        private Nullable<global::System.Guid> _MFROMPICTURE;
        partial void OnMFROMPICTUREChanging(Nullable<global::System.Guid> value);
        partial void OnMFROMPICTUREChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Guid> MTOPICTURE
        {
            get
            {
                return _MTOPICTURE;
            }
            set
            {
                OnMTOPICTUREChanging(value);
                ReportPropertyChanging("MTOPICTURE");
                _MTOPICTURE = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MTOPICTURE");
                OnMTOPICTUREChanged();
            }
        }
        private Nullable<global::System.Guid> _MTOPICTURE;
        partial void OnMTOPICTUREChanging(Nullable<global::System.Guid> value);
        partial void OnMTOPICTUREChanged();

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="QuaritixModel", Name="VW_ONLINEMEMBERS")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class VW_ONLINEMEMBERS : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new VW_ONLINEMEMBERS object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="lASTLOGINDATE">Initial value of the LASTLOGINDATE property.</param>
        public static VW_ONLINEMEMBERS CreateVW_ONLINEMEMBERS(global::System.Int32 id, global::System.DateTime lASTLOGINDATE)
        {
            VW_ONLINEMEMBERS vw_onlinemembers = new VW_ONLINEMEMBERS();
            vw_onlinemembers.ID = id;
            vw_onlinemembers.LASTLOGINDATE = lASTLOGINDATE;
            return vw_onlinemembers;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                if (_ID != value)
                {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private global::System.Int32 _ID;
        partial void OnIDChanging(global::System.Int32 value);
        partial void OnIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String NAME
        {
            get
            {
                return _NAME;
            }
            set
            {
                OnNAMEChanging(value);
                ReportPropertyChanging("NAME");
                _NAME = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NAME");
                OnNAMEChanged();
            }
        }
        private global::System.String _NAME;
        partial void OnNAMEChanging(global::System.String value);
        partial void OnNAMEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String sURNAME
        {
            get
            {
                return _sURNAME;
            }
            set
            {
                OnsURNAMEChanging(value);
                ReportPropertyChanging("sURNAME");
                _sURNAME = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("sURNAME");
                OnsURNAMEChanged();
            }
        }
        private global::System.String _sURNAME;
        partial void OnsURNAMEChanging(global::System.String value);
        partial void OnsURNAMEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String LOCATION
        {
            get
            {
                return _LOCATION;
            }
            set
            {
                OnLOCATIONChanging(value);
                ReportPropertyChanging("LOCATION");
                _LOCATION = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LOCATION");
                OnLOCATIONChanged();
            }
        }
        private global::System.String _LOCATION;
        partial void OnLOCATIONChanging(global::System.String value);
        partial void OnLOCATIONChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String GERNDERNAME
        {
            get
            {
                return _GERNDERNAME;
            }
            set
            {
                OnGERNDERNAMEChanging(value);
                ReportPropertyChanging("GERNDERNAME");
                _GERNDERNAME = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("GERNDERNAME");
                OnGERNDERNAMEChanged();
            }
        }
        private global::System.String _GERNDERNAME;
        partial void OnGERNDERNAMEChanging(global::System.String value);
        partial void OnGERNDERNAMEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String PICTUREID
        {
            get
            {
                return _PICTUREID;
            }
            set
            {
                OnPICTUREIDChanging(value);
                ReportPropertyChanging("PICTUREID");
                _PICTUREID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PICTUREID");
                OnPICTUREIDChanged();
            }
        }
        private global::System.String _PICTUREID;
        partial void OnPICTUREIDChanging(global::System.String value);
        partial void OnPICTUREIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> AGE
        {
            get
            {
                return _AGE;
            }
            set
            {
                OnAGEChanging(value);
                ReportPropertyChanging("AGE");
                _AGE = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AGE");
                OnAGEChanged();
            }
        }
        private Nullable<global::System.Int32> _AGE;
        partial void OnAGEChanging(Nullable<global::System.Int32> value);
        partial void OnAGEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime LASTLOGINDATE
        {
            get
            {
                return _LASTLOGINDATE;
            }
            set
            {
                OnLASTLOGINDATEChanging(value);
                ReportPropertyChanging("LASTLOGINDATE");
                _LASTLOGINDATE = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LASTLOGINDATE");
                OnLASTLOGINDATEChanged();
            }
        }
        private global::System.DateTime _LASTLOGINDATE;
        partial void OnLASTLOGINDATEChanging(global::System.DateTime value);
        partial void OnLASTLOGINDATEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Boolean> ONLINEMEMBERACTIVE
        {
            get
            {
                return _ONLINEMEMBERACTIVE;
            }
            set
            {
                OnONLINEMEMBERACTIVEChanging(value);
                ReportPropertyChanging("ONLINEMEMBERACTIVE");
                _ONLINEMEMBERACTIVE = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ONLINEMEMBERACTIVE");
                OnONLINEMEMBERACTIVEChanged();
            }
        }
        private Nullable<global::System.Boolean> _ONLINEMEMBERACTIVE;
        partial void OnONLINEMEMBERACTIVEChanging(Nullable<global::System.Boolean> value);
        partial void OnONLINEMEMBERACTIVEChanged();

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="QuaritixModel", Name="VW_ORDERDETAIL")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class VW_ORDERDETAIL : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new VW_ORDERDETAIL object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="oRDERID">Initial value of the ORDERID property.</param>
        /// <param name="pRODUCTID">Initial value of the PRODUCTID property.</param>
        /// <param name="tYPEID">Initial value of the TYPEID property.</param>
        /// <param name="qUANTITY">Initial value of the QUANTITY property.</param>
        /// <param name="pRICE">Initial value of the PRICE property.</param>
        public static VW_ORDERDETAIL CreateVW_ORDERDETAIL(global::System.Int32 id, global::System.Int32 oRDERID, global::System.Int32 pRODUCTID, global::System.Int32 tYPEID, global::System.Int32 qUANTITY, global::System.Decimal pRICE)
        {
            VW_ORDERDETAIL vw_orderdetail = new VW_ORDERDETAIL();
            vw_orderdetail.ID = id;
            vw_orderdetail.ORDERID = oRDERID;
            vw_orderdetail.PRODUCTID = pRODUCTID;
            vw_orderdetail.TYPEID = tYPEID;
            vw_orderdetail.QUANTITY = qUANTITY;
            vw_orderdetail.PRICE = pRICE;
            return vw_orderdetail;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                if (_ID != value)
                {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private global::System.Int32 _ID;
        partial void OnIDChanging(global::System.Int32 value);
        partial void OnIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ORDERID
        {
            get
            {
                return _ORDERID;
            }
            set
            {
                OnORDERIDChanging(value);
                ReportPropertyChanging("ORDERID");
                _ORDERID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ORDERID");
                OnORDERIDChanged();
            }
        }
        private global::System.Int32 _ORDERID;
        partial void OnORDERIDChanging(global::System.Int32 value);
        partial void OnORDERIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 PRODUCTID
        {
            get
            {
                return _PRODUCTID;
            }
            set
            {
                OnPRODUCTIDChanging(value);
                ReportPropertyChanging("PRODUCTID");
                _PRODUCTID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PRODUCTID");
                OnPRODUCTIDChanged();
            }
        }
        private global::System.Int32 _PRODUCTID;
        partial void OnPRODUCTIDChanging(global::System.Int32 value);
        partial void OnPRODUCTIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 TYPEID
        {
            get
            {
                return _TYPEID;
            }
            set
            {
                OnTYPEIDChanging(value);
                ReportPropertyChanging("TYPEID");
                _TYPEID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TYPEID");
                OnTYPEIDChanged();
            }
        }
        private global::System.Int32 _TYPEID;
        partial void OnTYPEIDChanging(global::System.Int32 value);
        partial void OnTYPEIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 QUANTITY
        {
            get
            {
                return _QUANTITY;
            }
            set
            {
                OnQUANTITYChanging(value);
                ReportPropertyChanging("QUANTITY");
                _QUANTITY = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QUANTITY");
                OnQUANTITYChanged();
            }
        }
        private global::System.Int32 _QUANTITY;
        partial void OnQUANTITYChanging(global::System.Int32 value);
        partial void OnQUANTITYChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal PRICE
        {
            get
            {
                return _PRICE;
            }
            set
            {
                OnPRICEChanging(value);
                ReportPropertyChanging("PRICE");
                _PRICE = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PRICE");
                OnPRICEChanged();
            }
        }
        private global::System.Decimal _PRICE;
        partial void OnPRICEChanging(global::System.Decimal value);
        partial void OnPRICEChanged();

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="QuaritixModel", Name="VW_POPMEMBER")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class VW_POPMEMBER : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new VW_POPMEMBER object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="sHOWFRIENDLIST">Initial value of the SHOWFRIENDLIST property.</param>
        public static VW_POPMEMBER CreateVW_POPMEMBER(global::System.Int32 id, global::System.Boolean sHOWFRIENDLIST)
        {
            VW_POPMEMBER vw_popmember = new VW_POPMEMBER();
            vw_popmember.ID = id;
            vw_popmember.SHOWFRIENDLIST = sHOWFRIENDLIST;
            return vw_popmember;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                if (_ID != value)
                {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private global::System.Int32 _ID;
        partial void OnIDChanging(global::System.Int32 value);
        partial void OnIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String LOGINNAME
        {
            get
            {
                return _LOGINNAME;
            }
            set
            {
                OnLOGINNAMEChanging(value);
                ReportPropertyChanging("LOGINNAME");
                _LOGINNAME = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LOGINNAME");
                OnLOGINNAMEChanged();
            }
        }
        private global::System.String _LOGINNAME;
        partial void OnLOGINNAMEChanging(global::System.String value);
        partial void OnLOGINNAMEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String NAME
        {
            get
            {
                return _NAME;
            }
            set
            {
                OnNAMEChanging(value);
                ReportPropertyChanging("NAME");
                _NAME = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NAME");
                OnNAMEChanged();
            }
        }
        private global::System.String _NAME;
        partial void OnNAMEChanging(global::System.String value);
        partial void OnNAMEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String SURNAME
        {
            get
            {
                return _SURNAME;
            }
            set
            {
                OnSURNAMEChanging(value);
                ReportPropertyChanging("SURNAME");
                _SURNAME = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SURNAME");
                OnSURNAMEChanged();
            }
        }
        private global::System.String _SURNAME;
        partial void OnSURNAMEChanging(global::System.String value);
        partial void OnSURNAMEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String LOCATION
        {
            get
            {
                return _LOCATION;
            }
            set
            {
                OnLOCATIONChanging(value);
                ReportPropertyChanging("LOCATION");
                _LOCATION = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LOCATION");
                OnLOCATIONChanged();
            }
        }
        private global::System.String _LOCATION;
        partial void OnLOCATIONChanging(global::System.String value);
        partial void OnLOCATIONChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String GERNDERNAME
        {
            get
            {
                return _GERNDERNAME;
            }
            set
            {
                OnGERNDERNAMEChanging(value);
                ReportPropertyChanging("GERNDERNAME");
                _GERNDERNAME = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("GERNDERNAME");
                OnGERNDERNAMEChanged();
            }
        }
        private global::System.String _GERNDERNAME;
        partial void OnGERNDERNAMEChanging(global::System.String value);
        partial void OnGERNDERNAMEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String PICTUREID
        {
            get
            {
                return _PICTUREID;
            }
            set
            {
                OnPICTUREIDChanging(value);
                ReportPropertyChanging("PICTUREID");
                _PICTUREID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PICTUREID");
                OnPICTUREIDChanged();
            }
        }
        private global::System.String _PICTUREID;
        partial void OnPICTUREIDChanging(global::System.String value);
        partial void OnPICTUREIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> AGE
        {
            get
            {
                return _AGE;
            }
            set
            {
                OnAGEChanging(value);
                ReportPropertyChanging("AGE");
                _AGE = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AGE");
                OnAGEChanged();
            }
        }
        private Nullable<global::System.Int32> _AGE;
        partial void OnAGEChanging(Nullable<global::System.Int32> value);
        partial void OnAGEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean SHOWFRIENDLIST
        {
            get
            {
                return _SHOWFRIENDLIST;
            }
            set
            {
                OnSHOWFRIENDLISTChanging(value);
                ReportPropertyChanging("SHOWFRIENDLIST");
                _SHOWFRIENDLIST = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SHOWFRIENDLIST");
                OnSHOWFRIENDLISTChanged();
            }
        }
        private global::System.Boolean _SHOWFRIENDLIST;
        partial void OnSHOWFRIENDLISTChanging(global::System.Boolean value);
        partial void OnSHOWFRIENDLISTChanged();

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="QuaritixModel", Name="VW_SYS_MemberMembership")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class VW_SYS_MemberMembership : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new VW_SYS_MemberMembership object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="mEMBERID">Initial value of the MEMBERID property.</param>
        /// <param name="cATEGORYID">Initial value of the CATEGORYID property.</param>
        /// <param name="sTARTDATE">Initial value of the STARTDATE property.</param>
        /// <param name="eNDDATE">Initial value of the ENDDATE property.</param>
        public static VW_SYS_MemberMembership CreateVW_SYS_MemberMembership(global::System.Int32 id, global::System.Int32 mEMBERID, global::System.Int32 cATEGORYID, global::System.DateTime sTARTDATE, global::System.DateTime eNDDATE)
        {
            VW_SYS_MemberMembership vw_sys_membermembership = new VW_SYS_MemberMembership();
            vw_sys_membermembership.ID = id;
            vw_sys_membermembership.MEMBERID = mEMBERID;
            vw_sys_membermembership.CATEGORYID = cATEGORYID;
            vw_sys_membermembership.STARTDATE = sTARTDATE;
            vw_sys_membermembership.ENDDATE = eNDDATE;
            return vw_sys_membermembership;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                if (_ID != value)
                {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private global::System.Int32 _ID;
        partial void OnIDChanging(global::System.Int32 value);
        partial void OnIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 MEMBERID
        {
            get
            {
                return _MEMBERID;
            }
            set
            {
                OnMEMBERIDChanging(value);
                ReportPropertyChanging("MEMBERID");
                _MEMBERID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MEMBERID");
                OnMEMBERIDChanged();
            }
        }
        private global::System.Int32 _MEMBERID;
        partial void OnMEMBERIDChanging(global::System.Int32 value);
        partial void OnMEMBERIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 CATEGORYID
        {
            get
            {
                return _CATEGORYID;
            }
            set
            {
                OnCATEGORYIDChanging(value);
                ReportPropertyChanging("CATEGORYID");
                _CATEGORYID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CATEGORYID");
                OnCATEGORYIDChanged();
            }
        }
        private global::System.Int32 _CATEGORYID;
        partial void OnCATEGORYIDChanging(global::System.Int32 value);
        partial void OnCATEGORYIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CATEGORYNAME
        {
            get
            {
                return _CATEGORYNAME;
            }
            set
            {
                OnCATEGORYNAMEChanging(value);
                ReportPropertyChanging("CATEGORYNAME");
                _CATEGORYNAME = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CATEGORYNAME");
                OnCATEGORYNAMEChanged();
            }
        }
        private global::System.String _CATEGORYNAME;
        partial void OnCATEGORYNAMEChanging(global::System.String value);
        partial void OnCATEGORYNAMEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime STARTDATE
        {
            get
            {
                return _STARTDATE;
            }
            set
            {
                OnSTARTDATEChanging(value);
                ReportPropertyChanging("STARTDATE");
                _STARTDATE = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("STARTDATE");
                OnSTARTDATEChanged();
            }
        }
        private global::System.DateTime _STARTDATE;
        partial void OnSTARTDATEChanging(global::System.DateTime value);
        partial void OnSTARTDATEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime ENDDATE
        {
            get
            {
                return _ENDDATE;
            }
            set
            {
                OnENDDATEChanging(value);
                ReportPropertyChanging("ENDDATE");
                _ENDDATE = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ENDDATE");
                OnENDDATEChanged();
            }
        }
        private global::System.DateTime _ENDDATE;
        partial void OnENDDATEChanging(global::System.DateTime value);
        partial void OnENDDATEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> PRICE
        {
            get
            {
                return _PRICE;
            }
            set
            {
                OnPRICEChanging(value);
                ReportPropertyChanging("PRICE");
                _PRICE = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PRICE");
                OnPRICEChanged();
            }
        }
        private Nullable<global::System.Decimal> _PRICE;
        partial void OnPRICEChanging(Nullable<global::System.Decimal> value);
        partial void OnPRICEChanged();

        #endregion
    }

    #endregion
    
}
