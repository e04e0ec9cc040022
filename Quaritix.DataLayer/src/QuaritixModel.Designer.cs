using System;

namespace Quaritix.DataLayer
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="QuaritixModel", Name="MEMBER")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class MEMBER : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new MEMBER object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="lOGINNAME">Initial value of the LOGINNAME property.</param>
        /// <param name="nAME">Initial value of the NAME property.</param>
        /// <param name="sURNAME">Initial value of the SURNAME property.</param>
        /// <param name="pASSWORD">Initial value of the PASSWORD property.</param>
        /// <param name="eMAILACTIVATED">Initial value of the EMAILACTIVATED property.</param>
        /// <param name="lASTLOGINDATE">Initial value of the LASTLOGINDATE property.</param>
        /// <param name="mEMBERDATE">Initial value of the MEMBERDATE property.</param>
        /// <param name="sHOWFRIENDLIST">Initial value of the SHOWFRIENDLIST property.</param>
        /// <param name="lOGINLOCATION">Initial value of the LOGINLOCATION property.</param>
        /// <param name="iSACTIVE">Initial value of the ISACTIVE property.</param>
        public static MEMBER CreateMEMBER(global::System.Int32 id, global::System.String lOGINNAME, global::System.String nAME, global::System.String sURNAME, global::System.String pASSWORD, global::System.Boolean eMAILACTIVATED, global::System.DateTime lASTLOGINDATE, global::System.DateTime mEMBERDATE, global::System.Boolean sHOWFRIENDLIST, global::System.Int32 lOGINLOCATION, global::System.Boolean iSACTIVE)
        {
            MEMBER member = new MEMBER();
            member.ID = id;
            member.LOGINNAME = lOGINNAME;
            member.NAME = nAME;
            member.SURNAME = sURNAME;
            member.PASSWORD = pASSWORD;
            member.EMAILACTIVATED = eMAILACTIVATED;
            member.LASTLOGINDATE = lASTLOGINDATE;
            member.MEMBERDATE = mEMBERDATE;
            member.SHOWFRIENDLIST = sHOWFRIENDLIST;
            member.LOGINLOCATION = lOGINLOCATION;
            member.ISACTIVE = iSACTIVE;
            return member;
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
                _LOGINNAME = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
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
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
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
                _NAME = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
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
                _SURNAME = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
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
                _PASSWORD = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("PASSWORD");
                OnPASSWORDChanged();
            }
        }
        private global::System.String _PASSWORD;
        partial void OnPASSWORDChanging(global::System.String value);
        partial void OnPASSWORDChanged();
    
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
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean EMAILACTIVATED
        {
            get
            {
                return _EMAILACTIVATED;
            }
            set
            {
                OnEMAILACTIVATEDChanging(value);
                ReportPropertyChanging("EMAILACTIVATED");
                _EMAILACTIVATED = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EMAILACTIVATED");
                OnEMAILACTIVATEDChanged();
            }
        }
        private global::System.Boolean _EMAILACTIVATED;
        partial void OnEMAILACTIVATEDChanging(global::System.Boolean value);
        partial void OnEMAILACTIVATEDChanged();
    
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
        public global::System.String TELEPHONE
        {
            get
            {
                return _TELEPHONE;
            }
            set
            {
                OnTELEPHONEChanging(value);
                ReportPropertyChanging("TELEPHONE");
                _TELEPHONE = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TELEPHONE");
                OnTELEPHONEChanged();
            }
        }
        private global::System.String _TELEPHONE;
        partial void OnTELEPHONEChanging(global::System.String value);
        partial void OnTELEPHONEChanged();
    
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
        public Nullable<global::System.DateTime> BIRTHDATE
        {
            get
            {
                return _BIRTHDATE;
            }
            set
            {
                OnBIRTHDATEChanging(value);
                ReportPropertyChanging("BIRTHDATE");
                _BIRTHDATE = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BIRTHDATE");
                OnBIRTHDATEChanged();
            }
        }
        private Nullable<global::System.DateTime> _BIRTHDATE;
        partial void OnBIRTHDATEChanging(Nullable<global::System.DateTime> value);
        partial void OnBIRTHDATEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> GENDER
        {
            get
            {
                return _GENDER;
            }
            set
            {
                OnGENDERChanging(value);
                ReportPropertyChanging("GENDER");
                _GENDER = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("GENDER");
                OnGENDERChanged();
            }
        }
        private Nullable<global::System.Int32> _GENDER;
        partial void OnGENDERChanging(Nullable<global::System.Int32> value);
        partial void OnGENDERChanged();
    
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
        public Nullable<global::System.Guid> ACTIVATIONCODE
        {
            get
            {
                return _ACTIVATIONCODE;
            }
            set
            {
                OnACTIVATIONCODEChanging(value);
                ReportPropertyChanging("ACTIVATIONCODE");
                _ACTIVATIONCODE = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ACTIVATIONCODE");
                OnACTIVATIONCODEChanged();
            }
        }
        private Nullable<global::System.Guid> _ACTIVATIONCODE;
        partial void OnACTIVATIONCODEChanging(Nullable<global::System.Guid> value);
        partial void OnACTIVATIONCODEChanged();
    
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
        public Nullable<global::System.Boolean> ISPICTUREAPPROVED
        {
            get
            {
                return _ISPICTUREAPPROVED;
            }
            set
            {
                OnISPICTUREAPPROVEDChanging(value);
                ReportPropertyChanging("ISPICTUREAPPROVED");
                _ISPICTUREAPPROVED = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ISPICTUREAPPROVED");
                OnISPICTUREAPPROVEDChanged();
            }
        }
        private Nullable<global::System.Boolean> _ISPICTUREAPPROVED;
        partial void OnISPICTUREAPPROVEDChanging(Nullable<global::System.Boolean> value);
        partial void OnISPICTUREAPPROVEDChanged();
    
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
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> MEMBERGROUPID
        {
            get
            {
                return _MEMBERGROUPID;
            }
            set
            {
                OnMEMBERGROUPIDChanging(value);
                ReportPropertyChanging("MEMBERGROUPID");
                _MEMBERGROUPID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MEMBERGROUPID");
                OnMEMBERGROUPIDChanged();
            }
        }
        private Nullable<global::System.Int32> _MEMBERGROUPID;
        partial void OnMEMBERGROUPIDChanging(Nullable<global::System.Int32> value);
        partial void OnMEMBERGROUPIDChanged();
    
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
        public Nullable<global::System.Boolean> ISNEWPASS
        {
            get
            {
                return _ISNEWPASS;
            }
            set
            {
                OnISNEWPASSChanging(value);
                ReportPropertyChanging("ISNEWPASS");
                _ISNEWPASS = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ISNEWPASS");
                OnISNEWPASSChanged();
            }
        }
        private Nullable<global::System.Boolean> _ISNEWPASS;
        partial void OnISNEWPASSChanging(Nullable<global::System.Boolean> value);
        partial void OnISNEWPASSChanged();
    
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

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("QuaritixModel", "FK_ART_ARTICLECOMMENT_SYS_MEMBER", "ARTICLECOMMENT")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Xml.Serialization.XmlIgnore()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<ARTICLECOMMENT> ART_ARTICLECOMMENT
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ARTICLECOMMENT>("QuaritixModel.FK_ART_ARTICLECOMMENT_SYS_MEMBER", "ARTICLECOMMENT");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ARTICLECOMMENT>("QuaritixModel.FK_ART_ARTICLECOMMENT_SYS_MEMBER", "ARTICLECOMMENT", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("QuaritixModel", "FK_ART_ARTICLEREAD_SYS_MEMBER", "ARTICLEREAD")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Xml.Serialization.XmlIgnore()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<ARTICLEREAD> ART_ARTICLEREAD
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ARTICLEREAD>("QuaritixModel.FK_ART_ARTICLEREAD_SYS_MEMBER", "ARTICLEREAD");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ARTICLEREAD>("QuaritixModel.FK_ART_ARTICLEREAD_SYS_MEMBER", "ARTICLEREAD", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("QuaritixModel", "FK_ART_ARTICLEVOTE_SYS_MEMBER", "ARTICLEVOTE")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Xml.Serialization.XmlIgnore()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<ARTICLEVOTE> ART_ARTICLEVOTE
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ARTICLEVOTE>("QuaritixModel.FK_ART_ARTICLEVOTE_SYS_MEMBER", "ARTICLEVOTE");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ARTICLEVOTE>("QuaritixModel.FK_ART_ARTICLEVOTE_SYS_MEMBER", "ARTICLEVOTE", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("QuaritixModel", "FK_CON_CONTENTCOMMENT_SYS_MEMBER", "CON_CONTENTCOMMENT")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Xml.Serialization.XmlIgnore()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<CON_CONTENTCOMMENT> CON_CONTENTCOMMENT
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<CON_CONTENTCOMMENT>("QuaritixModel.FK_CON_CONTENTCOMMENT_SYS_MEMBER", "CON_CONTENTCOMMENT");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<CON_CONTENTCOMMENT>("QuaritixModel.FK_CON_CONTENTCOMMENT_SYS_MEMBER", "CON_CONTENTCOMMENT", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("QuaritixModel", "FK_CON_CONTENTREAD_SYS_MEMBER", "CON_CONTENTREAD")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Xml.Serialization.XmlIgnore()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<CON_CONTENTREAD> CON_CONTENTREAD
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<CON_CONTENTREAD>("QuaritixModel.FK_CON_CONTENTREAD_SYS_MEMBER", "CON_CONTENTREAD");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<CON_CONTENTREAD>("QuaritixModel.FK_CON_CONTENTREAD_SYS_MEMBER", "CON_CONTENTREAD", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("QuaritixModel", "FK_SYS_MEMBER_SYS_BRANCHES", "SYS_BRANCHES")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Xml.Serialization.XmlIgnore()]
        public BRANCHES SYS_BRANCHES
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BRANCHES>("QuaritixModel.FK_SYS_MEMBER_SYS_BRANCHES", "SYS_BRANCHES").Value;
            }
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BRANCHES>("QuaritixModel.FK_SYS_MEMBER_SYS_BRANCHES", "SYS_BRANCHES").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<BRANCHES> SYS_BRANCHESReference
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BRANCHES>("QuaritixModel.FK_SYS_MEMBER_SYS_BRANCHES", "SYS_BRANCHES");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<BRANCHES>("QuaritixModel.FK_SYS_MEMBER_SYS_BRANCHES", "SYS_BRANCHES", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("QuaritixModel", "FK_SYS_MEMBER_SYS_MEMBERGROUP", "SYS_MEMBERGROUP")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Xml.Serialization.XmlIgnore()]
        public MEMBERGROUP SYS_MEMBERGROUP
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MEMBERGROUP>("QuaritixModel.FK_SYS_MEMBER_SYS_MEMBERGROUP", "SYS_MEMBERGROUP").Value;
            }
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MEMBERGROUP>("QuaritixModel.FK_SYS_MEMBER_SYS_MEMBERGROUP", "SYS_MEMBERGROUP").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<MEMBERGROUP> SYS_MEMBERGROUPReference
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MEMBERGROUP>("QuaritixModel.FK_SYS_MEMBER_SYS_MEMBERGROUP", "SYS_MEMBERGROUP");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MEMBERGROUP>("QuaritixModel.FK_SYS_MEMBER_SYS_MEMBERGROUP", "SYS_MEMBERGROUP", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("QuaritixModel", "FK_SYS_MEMBERLOGIN_SYS_MEMBER", "SYS_MEMBERLOGIN")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Xml.Serialization.XmlIgnore()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<SYS_MEMBERLOGIN> SYS_MEMBERLOGIN
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SYS_MEMBERLOGIN>("QuaritixModel.FK_SYS_MEMBERLOGIN_SYS_MEMBER", "SYS_MEMBERLOGIN");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SYS_MEMBERLOGIN>("QuaritixModel.FK_SYS_MEMBERLOGIN_SYS_MEMBER", "SYS_MEMBERLOGIN", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("QuaritixModel", "FK_SYS_MEMBERSHIP_SYS_MEMBER", "MEMBERSHIP")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Xml.Serialization.XmlIgnore()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<MEMBERSHIP> SYS_MEMBERSHIP
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MEMBERSHIP>("QuaritixModel.FK_SYS_MEMBERSHIP_SYS_MEMBER", "MEMBERSHIP");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MEMBERSHIP>("QuaritixModel.FK_SYS_MEMBERSHIP_SYS_MEMBER", "MEMBERSHIP", value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="QuaritixModel", Name="MEMBERFRIEND")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class MEMBERFRIEND : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new MEMBERFRIEND object.
        /// </summary>
        /// <param name="mEMBERID">Initial value of the MEMBERID property.</param>
        /// <param name="fRIENDMEMBERID">Initial value of the FRIENDMEMBERID property.</param>
        /// <param name="dATE">Initial value of the DATE property.</param>
        public static MEMBERFRIEND CreateMEMBERFRIEND(global::System.Int32 mEMBERID, global::System.Int32 fRIENDMEMBERID, global::System.DateTime dATE)
        {
            MEMBERFRIEND memberfriend = new MEMBERFRIEND();
            memberfriend.MEMBERID = mEMBERID;
            memberfriend.FRIENDMEMBERID = fRIENDMEMBERID;
            memberfriend.DATE = dATE;
            return memberfriend;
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
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="QuaritixModel", Name="MEMBERGROUP")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class MEMBERGROUP : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new MEMBERGROUP object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="nAME">Initial value of the NAME property.</param>
        public static MEMBERGROUP CreateMEMBERGROUP(global::System.Int32 id, global::System.String nAME)
        {
            MEMBERGROUP membergroup = new MEMBERGROUP();
            membergroup.ID = id;
            membergroup.NAME = nAME;
            return membergroup;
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
                _NAME = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("NAME");
                OnNAMEChanged();
            }
        }
        private global::System.String _NAME;
        partial void OnNAMEChanging(global::System.String value);
        partial void OnNAMEChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("QuaritixModel", "FK_SYS_MEMBER_SYS_MEMBERGROUP", "SYS_MEMBER")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Xml.Serialization.XmlIgnore()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<MEMBER> SYS_MEMBER
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MEMBER>("QuaritixModel.FK_SYS_MEMBER_SYS_MEMBERGROUP", "SYS_MEMBER");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MEMBER>("QuaritixModel.FK_SYS_MEMBER_SYS_MEMBERGROUP", "SYS_MEMBER", value);
                }
            }
        }

        #endregion
    }

    #endregion
    
}
