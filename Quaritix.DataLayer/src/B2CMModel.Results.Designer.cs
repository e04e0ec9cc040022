using System;

namespace Quaritix.DataLayer
{
    #region ComplexTypes
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmComplexTypeAttribute(NamespaceName="QuaritixModel", Name="PRC_GETCATEGORYROUTETABLE_Result")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class PRC_GETCATEGORYROUTETABLE_Result : global::System.Data.Entity.Core.Objects.DataClasses.ComplexObject
    {
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> ParentId
        {
            get
            {
                return _ParentId;
            }
            set
            {
                OnParentIdChanging(value);
                ReportPropertyChanging("ParentId");
                _ParentId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ParentId");
                OnParentIdChanged();
            }
        }
        private Nullable<global::System.Int32> _ParentId;
        partial void OnParentIdChanging(Nullable<global::System.Int32> value);
        partial void OnParentIdChanged();

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmComplexTypeAttribute(NamespaceName="QuaritixModel", Name="SP_SEARCH_Result")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class SP_SEARCH_Result : global::System.Data.Entity.Core.Objects.DataClasses.ComplexObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new SP_SEARCH_Result object.
        /// </summary>
        /// <param name="cATEGORYID">Initial value of the CATEGORYID property.</param>
        public static SP_SEARCH_Result CreateSP_SEARCH_Result(global::System.Int32 cATEGORYID)
        {
            SP_SEARCH_Result sp_search_result = new SP_SEARCH_Result();
            sp_search_result.CATEGORYID = cATEGORYID;
            return sp_search_result;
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

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmComplexTypeAttribute(NamespaceName="QuaritixModel", Name="PRC_GetCategoryRoutes_Result")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class PRC_GetCategoryRoutes_Result : global::System.Data.Entity.Core.Objects.DataClasses.ComplexObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new PRC_GetCategoryRoutes_Result object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        public static PRC_GetCategoryRoutes_Result CreatePRC_GetCategoryRoutes_Result(global::System.Int32 id)
        {
            PRC_GetCategoryRoutes_Result prc_getcategoryroutes_result = new PRC_GetCategoryRoutes_Result();
            prc_getcategoryroutes_result.ID = id;
            return prc_getcategoryroutes_result;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                OnIDChanging(value);
                ReportPropertyChanging("ID");
                _ID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID");
                OnIDChanged();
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

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmComplexTypeAttribute(NamespaceName="QuaritixModel", Name="SP_SEARCH2_Result")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class SP_SEARCH2_Result : global::System.Data.Entity.Core.Objects.DataClasses.ComplexObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new SP_SEARCH2_Result object.
        /// </summary>
        /// <param name="cATEGORYID">Initial value of the CATEGORYID property.</param>
        public static SP_SEARCH2_Result CreateSP_SEARCH2_Result(global::System.Int32 cATEGORYID)
        {
            SP_SEARCH2_Result sp_search2_result = new SP_SEARCH2_Result();
            sp_search2_result.CATEGORYID = cATEGORYID;
            return sp_search2_result;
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

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmComplexTypeAttribute(NamespaceName="QuaritixModel", Name="SP_MAGAZINE_SEARCH_Result")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class SP_MAGAZINE_SEARCH_Result : global::System.Data.Entity.Core.Objects.DataClasses.ComplexObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new SP_MAGAZINE_SEARCH_Result object.
        /// </summary>
        /// <param name="yEAR">Initial value of the YEAR property.</param>
        /// <param name="mONTH">Initial value of the MONTH property.</param>
        /// <param name="mAGAZINEID">Initial value of the MAGAZINEID property.</param>
        /// <param name="aRTICLEID">Initial value of the ARTICLEID property.</param>
        public static SP_MAGAZINE_SEARCH_Result CreateSP_MAGAZINE_SEARCH_Result(global::System.Int32 yEAR, global::System.Int32 mONTH, global::System.Int32 mAGAZINEID, global::System.Int32 aRTICLEID)
        {
            SP_MAGAZINE_SEARCH_Result sp_magazine_search_result = new SP_MAGAZINE_SEARCH_Result();
            sp_magazine_search_result.YEAR = yEAR;
            sp_magazine_search_result.MONTH = mONTH;
            sp_magazine_search_result.MAGAZINEID = mAGAZINEID;
            sp_magazine_search_result.ARTICLEID = aRTICLEID;
            return sp_magazine_search_result;
        }
        #endregion
        #region Primitive Properties
    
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
        public global::System.Int32 ARTICLEID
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
        private global::System.Int32 _ARTICLEID;
        partial void OnARTICLEIDChanging(global::System.Int32 value);
        partial void OnARTICLEIDChanged();

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmComplexTypeAttribute(NamespaceName="QuaritixModel", Name="PRC_GETCONTENTMAINCATEGORYID_Result")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class PRC_GETCONTENTMAINCATEGORYID_Result : global::System.Data.Entity.Core.Objects.DataClasses.ComplexObject
    {
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> ParentId
        {
            get
            {
                return _ParentId;
            }
            set
            {
                OnParentIdChanging(value);
                ReportPropertyChanging("ParentId");
                _ParentId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ParentId");
                OnParentIdChanged();
            }
        }
        private Nullable<global::System.Int32> _ParentId;
        partial void OnParentIdChanging(Nullable<global::System.Int32> value);
        partial void OnParentIdChanged();

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmComplexTypeAttribute(NamespaceName="QuaritixModel", Name="SP_MAGAZINE_SEARCH_CAPTION_Result")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class SP_MAGAZINE_SEARCH_CAPTION_Result : global::System.Data.Entity.Core.Objects.DataClasses.ComplexObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new SP_MAGAZINE_SEARCH_CAPTION_Result object.
        /// </summary>
        /// <param name="yEAR">Initial value of the YEAR property.</param>
        /// <param name="mONTH">Initial value of the MONTH property.</param>
        /// <param name="mAGAZINEID">Initial value of the MAGAZINEID property.</param>
        /// <param name="aRTICLEID">Initial value of the ARTICLEID property.</param>
        public static SP_MAGAZINE_SEARCH_CAPTION_Result CreateSP_MAGAZINE_SEARCH_CAPTION_Result(global::System.Int32 yEAR, global::System.Int32 mONTH, global::System.Int32 mAGAZINEID, global::System.Int32 aRTICLEID)
        {
            SP_MAGAZINE_SEARCH_CAPTION_Result sp_magazine_search_caption_result = new SP_MAGAZINE_SEARCH_CAPTION_Result();
            sp_magazine_search_caption_result.YEAR = yEAR;
            sp_magazine_search_caption_result.MONTH = mONTH;
            sp_magazine_search_caption_result.MAGAZINEID = mAGAZINEID;
            sp_magazine_search_caption_result.ARTICLEID = aRTICLEID;
            return sp_magazine_search_caption_result;
        }
        #endregion
        #region Primitive Properties
    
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
        public global::System.Int32 ARTICLEID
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
        private global::System.Int32 _ARTICLEID;
        partial void OnARTICLEIDChanging(global::System.Int32 value);
        partial void OnARTICLEIDChanged();

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmComplexTypeAttribute(NamespaceName="QuaritixModel", Name="SP_SEARCH_MAGAZINEWRITER_Result")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class SP_SEARCH_MAGAZINEWRITER_Result : global::System.Data.Entity.Core.Objects.DataClasses.ComplexObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new SP_SEARCH_MAGAZINEWRITER_Result object.
        /// </summary>
        /// <param name="yEAR">Initial value of the YEAR property.</param>
        /// <param name="mONTH">Initial value of the MONTH property.</param>
        /// <param name="mAGAZINEID">Initial value of the MAGAZINEID property.</param>
        /// <param name="aRTICLEID">Initial value of the ARTICLEID property.</param>
        public static SP_SEARCH_MAGAZINEWRITER_Result CreateSP_SEARCH_MAGAZINEWRITER_Result(global::System.Int32 yEAR, global::System.Int32 mONTH, global::System.Int32 mAGAZINEID, global::System.Int32 aRTICLEID)
        {
            SP_SEARCH_MAGAZINEWRITER_Result sp_search_magazinewriter_result = new SP_SEARCH_MAGAZINEWRITER_Result();
            sp_search_magazinewriter_result.YEAR = yEAR;
            sp_search_magazinewriter_result.MONTH = mONTH;
            sp_search_magazinewriter_result.MAGAZINEID = mAGAZINEID;
            sp_search_magazinewriter_result.ARTICLEID = aRTICLEID;
            return sp_search_magazinewriter_result;
        }
        #endregion
        #region Primitive Properties
    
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
        public global::System.Int32 ARTICLEID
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
        private global::System.Int32 _ARTICLEID;
        partial void OnARTICLEIDChanging(global::System.Int32 value);
        partial void OnARTICLEIDChanged();

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmComplexTypeAttribute(NamespaceName="QuaritixModel", Name="SP_MagazineSearch_Result")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class SP_MagazineSearch_Result : global::System.Data.Entity.Core.Objects.DataClasses.ComplexObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new SP_MagazineSearch_Result object.
        /// </summary>
        /// <param name="yEAR">Initial value of the YEAR property.</param>
        /// <param name="mONTH">Initial value of the MONTH property.</param>
        /// <param name="mAGAZINEID">Initial value of the MAGAZINEID property.</param>
        /// <param name="aRTICLEID">Initial value of the ARTICLEID property.</param>
        public static SP_MagazineSearch_Result CreateSP_MagazineSearch_Result(global::System.Int32 yEAR, global::System.Int32 mONTH, global::System.Int32 mAGAZINEID, global::System.Int32 aRTICLEID)
        {
            SP_MagazineSearch_Result sp_magazinesearch_result = new SP_MagazineSearch_Result();
            sp_magazinesearch_result.YEAR = yEAR;
            sp_magazinesearch_result.MONTH = mONTH;
            sp_magazinesearch_result.MAGAZINEID = mAGAZINEID;
            sp_magazinesearch_result.ARTICLEID = aRTICLEID;
            return sp_magazinesearch_result;
        }
        #endregion
        #region Primitive Properties
    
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
        public global::System.Int32 ARTICLEID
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
        private global::System.Int32 _ARTICLEID;
        partial void OnARTICLEIDChanging(global::System.Int32 value);
        partial void OnARTICLEIDChanged();

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmComplexTypeAttribute(NamespaceName="QuaritixModel", Name="SP_ContentSearch_Result")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class SP_ContentSearch_Result : global::System.Data.Entity.Core.Objects.DataClasses.ComplexObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new SP_ContentSearch_Result object.
        /// </summary>
        /// <param name="cATEGORYID">Initial value of the CATEGORYID property.</param>
        public static SP_ContentSearch_Result CreateSP_ContentSearch_Result(global::System.Int32 cATEGORYID)
        {
            SP_ContentSearch_Result sp_contentsearch_result = new SP_ContentSearch_Result();
            sp_contentsearch_result.CATEGORYID = cATEGORYID;
            return sp_contentsearch_result;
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

        #endregion
    }

    #endregion
    
}
