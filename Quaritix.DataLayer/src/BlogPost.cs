namespace Quaritix.DataLayer {
    using System;
    using System.ComponentModel;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="QuaritixModel", Name="ARTICLE")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class ARTICLE : EntityObject {
        /// <summary>
        /// Create a new ARTICLE object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="mEMBERID">Initial value of the MEMBERID property.</param>
        /// <param name="sUBJECT">Initial value of the SUBJECT property.</param>
        /// <param name="dESCRIPTION">Initial value of the DESCRIPTION property.</param>
        /// <param name="dATE">Initial value of the DATE property.</param>
        /// <param name="sEOURL">Initial value of the SEOURL property.</param>
        public static ARTICLE CreateARTICLE(global::System.Guid id, int mEMBERID, string sUBJECT, string dESCRIPTION, global::System.DateTime dATE, string sEOURL) {
            // The factory uses the parameterless constructor and then the public setters, so every
            // value goes through the same validation and change reporting as a later assignment
            // would; a null sUBJECT, dESCRIPTION or sEOURL makes its setter throw before the
            // object is returned.
            ARTICLE aRTICLE = new ARTICLE();
            aRTICLE.ID = id;
            aRTICLE.MEMBERID = mEMBERID;
            aRTICLE.SUBJECT = sUBJECT;
            aRTICLE.DESCRIPTION = dESCRIPTION;
            aRTICLE.DATE = dATE;
            aRTICLE.SEOURL = sEOURL;
            // No navigation property is set here, so the new article starts with empty
            // relationship collections and ISAPPROVED null.
            return aRTICLE;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid ID {
            get {
                return _ID;
            }
            set {
                // Only a different Guid reaches the reports; assigning the key its current value
                // does nothing at all. Entity Framework refuses a real key change on an entity it
                // tracks in a state other than Added, and that refusal comes from the changing
                // report.
                if (_ID != value) {
                    ReportPropertyChanging("ID");
                    // For a Guid, SetValidValue returns the value as given; the call keeps every
                    // scalar write on one path.
                    _ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                }
            }
        }
        /// <summary>
        /// Writing this field directly instead of through ID would skip the change reports, so the
        /// tracker would not learn of the new key.
        /// </summary>
        private global::System.Guid _ID;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int MEMBERID {
            get {
                return _MEMBERID;
            }
            set {
                // Unlike ID, this setter has no equality check, so writing the same MEMBERID again
                // still raises both the changing and the changed report.
                ReportPropertyChanging("MEMBERID");
                _MEMBERID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MEMBERID");
            }
        }
        private int _MEMBERID;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string SUBJECT {
            get {
                return _SUBJECT;
            }
            set {
                ReportPropertyChanging("SUBJECT");
                // The false argument marks the value as non-nullable: SetValidValue throws a
                // ConstraintException for null, so SUBJECT may be an empty string but never null.
                _SUBJECT = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("SUBJECT");
            }
        }
        private string _SUBJECT;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string DESCRIPTION {
            get {
                return _DESCRIPTION;
            }
            set {
                ReportPropertyChanging("DESCRIPTION");
                // If SetValidValue throws on null, the field keeps its old value even though the
                // changing report has already been raised for DESCRIPTION.
                _DESCRIPTION = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("DESCRIPTION");
            }
        }
        private string _DESCRIPTION;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime DATE {
            get {
                return _DATE;
            }
            set {
                ReportPropertyChanging("DATE");
                // The DateTime is stored exactly as passed, Kind included; nothing here converts
                // between local time and UTC.
                _DATE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATE");
            }
        }
        private global::System.DateTime _DATE;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string SEOURL {
            get {
                return _SEOURL;
            }
            set {
                ReportPropertyChanging("SEOURL");
                // SEOURL follows the same non-null string rule; this setter checks nothing about
                // its format or uniqueness.
                _SEOURL = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("SEOURL");
            }
        }
        private string _SEOURL;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> ISAPPROVED {
            get {
                return _ISAPPROVED;
            }
            set {
                // ISAPPROVED is the only nullable scalar on ARTICLE, so it has three states, null,
                // true and false; SetValidValue accepts null for Nullable<bool>, and CreateARTICLE
                // leaves it null.
                ReportPropertyChanging("ISAPPROVED");
                _ISAPPROVED = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ISAPPROVED");
            }
        }
        private Nullable<bool> _ISAPPROVED;

        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("QuaritixModel", "FK_ART_ARTICLECONTENT_ART_ARTICLE", "ART_ARTICLECONTENT")]
        public EntityCollection<ARTICLECONTENT> ART_ARTICLECONTENT {
            get {
                // Each read returns the collection the RelationshipManager holds for this
                // relationship and role; because the manager owns it, adding an ARTICLECONTENT to
                // it links that row to this article rather than just storing it in a list.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<ARTICLECONTENT>("QuaritixModel.FK_ART_ARTICLECONTENT_ART_ARTICLE", "ART_ARTICLECONTENT");
            }
            set {
                // A null assignment is ignored rather than clearing the relationship; a non-null
                // collection, such as one rebuilt by data-contract deserialization, is attached to
                // this owner with InitializeRelatedCollection.
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<ARTICLECONTENT>("QuaritixModel.FK_ART_ARTICLECONTENT_ART_ARTICLE", "ART_ARTICLECONTENT", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("QuaritixModel", "FK_ART_ARTICLEREAD_ART_ARTICLE", "ART_ARTICLEREAD")]
        public EntityCollection<ARTICLEREAD> ART_ARTICLEREAD {
            get {
                // Both this collection and ARTICLEREAD.ART_ARTICLE name the relationship
                // FK_ART_ARTICLEREAD_ART_ARTICLE, which is what makes them two views of one link.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<ARTICLEREAD>("QuaritixModel.FK_ART_ARTICLEREAD_ART_ARTICLE", "ART_ARTICLEREAD");
            }
            set {
                // As with the content collection, null is ignored here and never empties the read
                // records.
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<ARTICLEREAD>("QuaritixModel.FK_ART_ARTICLEREAD_ART_ARTICLE", "ART_ARTICLEREAD", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("QuaritixModel", "FK_ART_ARTICLEVOTE_ART_ARTICLE", "ART_ARTICLEVOTE")]
        public EntityCollection<ARTICLEVOTE> ART_ARTICLEVOTE {
            get {
                // Vote rows are reached through the same RelationshipManager lookup; this class
                // keeps no list of its own, so the collection lives and dies with the manager's
                // state for this entity.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<ARTICLEVOTE>("QuaritixModel.FK_ART_ARTICLEVOTE_ART_ARTICLE", "ART_ARTICLEVOTE");
            }
            set {
                // Null is ignored; only a non-null collection is wired in.
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<ARTICLEVOTE>("QuaritixModel.FK_ART_ARTICLEVOTE_ART_ARTICLE", "ART_ARTICLEVOTE", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("QuaritixModel", "FK_ART_ARTICLECOMMENT_ART_ARTICLECOMMENT", "ART_ARTICLECOMMENT")]
        public EntityCollection<ARTICLECOMMENT> ART_ARTICLECOMMENT {
            get {
                // The relationship name FK_ART_ARTICLECOMMENT_ART_ARTICLECOMMENT is shared with
                // ARTICLECOMMENT.ART_ARTICLE, which uses the role ARTICLE on the other end;
                // changing either string alone would stop the two properties from seeing the same
                // link.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<ARTICLECOMMENT>("QuaritixModel.FK_ART_ARTICLECOMMENT_ART_ARTICLECOMMENT", "ART_ARTICLECOMMENT");
            }
            set {
                // A null value leaves the existing comment collection in place.
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<ARTICLECOMMENT>("QuaritixModel.FK_ART_ARTICLECOMMENT_ART_ARTICLECOMMENT", "ART_ARTICLECOMMENT", value);
                }
            }
        }

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="QuaritixModel", Name="ARTICLECOMMENT")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class ARTICLECOMMENT : EntityObject {
        /// <summary>
        /// Create a new ARTICLECOMMENT object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="aRTICLEID">Initial value of the ARTICLEID property.</param>
        /// <param name="mEMBERID">Initial value of the MEMBERID property.</param>
        /// <param name="dATE">Initial value of the DATE property.</param>
        /// <param name="dESCRIPTION">Initial value of the DESCRIPTION property.</param>
        public static ARTICLECOMMENT CreateARTICLECOMMENT(global::System.Guid id, global::System.Guid aRTICLEID, int mEMBERID, global::System.DateTime dATE, string dESCRIPTION) {
            // Only the scalar ids are filled here; ART_ARTICLE and SYS_MEMBER are left unset, so
            // the link to the article exists at this point only as the ARTICLEID Guid.
            ARTICLECOMMENT aRTICLECOMMENT = new ARTICLECOMMENT();
            aRTICLECOMMENT.ID = id;
            aRTICLECOMMENT.ARTICLEID = aRTICLEID;
            aRTICLECOMMENT.MEMBERID = mEMBERID;
            aRTICLECOMMENT.DATE = dATE;
            aRTICLECOMMENT.DESCRIPTION = dESCRIPTION;
            return aRTICLECOMMENT;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid ID {
            get {
                return _ID;
            }
            set {
                // Same guard as ARTICLE.ID: an unchanged Guid produces no change reports.
                if (_ID != value) {
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                }
            }
        }
        private global::System.Guid _ID;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid ARTICLEID {
            get {
                return _ARTICLEID;
            }
            set {
                ReportPropertyChanging("ARTICLEID");
                // This setter writes only the Guid; it does not read or update
                // ART_ARTICLEReference, so assigning ARTICLEID and assigning ART_ARTICLE are
                // separate operations.
                _ARTICLEID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ARTICLEID");
            }
        }
        private global::System.Guid _ARTICLEID;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int MEMBERID {
            get {
                return _MEMBERID;
            }
            set {
                ReportPropertyChanging("MEMBERID");
                // MEMBERID is an int, whereas every key and article id in these classes is a Guid.
                _MEMBERID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MEMBERID");
            }
        }
        private int _MEMBERID;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime DATE {
            get {
                return _DATE;
            }
            set {
                ReportPropertyChanging("DATE");
                _DATE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATE");
            }
        }
        private global::System.DateTime _DATE;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string DESCRIPTION {
            get {
                return _DESCRIPTION;
            }
            set {
                ReportPropertyChanging("DESCRIPTION");
                // A null comment body throws ConstraintException here; an empty string passes.
                _DESCRIPTION = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("DESCRIPTION");
            }
        }
        private string _DESCRIPTION;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> ISAPPROVED {
            get {
                return _ISAPPROVED;
            }
            set {
                // ISAPPROVED on comments is also nullable and is not set by CreateARTICLECOMMENT,
                // so a new comment starts with it null.
                ReportPropertyChanging("ISAPPROVED");
                _ISAPPROVED = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ISAPPROVED");
            }
        }
        private Nullable<bool> _ISAPPROVED;

        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("QuaritixModel", "FK_ART_ARTICLECOMMENT_ART_ARTICLECOMMENT", "ARTICLE")]
        public ARTICLE ART_ARTICLE {
            get {
                // Value is null when the reference holds no article, for example before the
                // related article has been loaded or attached.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<ARTICLE>("QuaritixModel.FK_ART_ARTICLECOMMENT_ART_ARTICLECOMMENT", "ARTICLE").Value;
            }
            // Assigning Value changes the relationship itself, and assigning null removes the link
            // from this comment's side, unlike the ART_ARTICLEReference setter, which ignores
            // null.
            set {
                ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<ARTICLE>("QuaritixModel.FK_ART_ARTICLECOMMENT_ART_ARTICLECOMMENT", "ARTICLE").Value = value;
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<ARTICLE> ART_ARTICLEReference {
            get {
                // Returns the EntityReference itself, whose Load, IsLoaded and EntityKey members
                // let code work with the article link without reading Value; Browsable(false)
                // hides it from designers and property grids.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<ARTICLE>("QuaritixModel.FK_ART_ARTICLECOMMENT_ART_ARTICLECOMMENT", "ARTICLE");
            }
            set {
                // Null is ignored; a non-null reference, such as one produced by deserialization,
                // is wired in with InitializeRelatedReference.
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<ARTICLE>("QuaritixModel.FK_ART_ARTICLECOMMENT_ART_ARTICLECOMMENT", "ARTICLE", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("QuaritixModel", "FK_ART_ARTICLECOMMENT_SYS_MEMBER", "SYS_MEMBER")]
        public MEMBER SYS_MEMBER {
            get {
                // Same reference pattern for the comment's member, through the
                // FK_ART_ARTICLECOMMENT_SYS_MEMBER relationship and role SYS_MEMBER.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<MEMBER>("QuaritixModel.FK_ART_ARTICLECOMMENT_SYS_MEMBER", "SYS_MEMBER").Value;
            }
            // Setting null here clears the member link, while the SYS_MEMBERReference setter
            // ignores null.
            set {
                ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<MEMBER>("QuaritixModel.FK_ART_ARTICLECOMMENT_SYS_MEMBER", "SYS_MEMBER").Value = value;
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<MEMBER> SYS_MEMBERReference {
            get {
                // Gives the raw EntityReference for the member link, for loading or key
                // inspection.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<MEMBER>("QuaritixModel.FK_ART_ARTICLECOMMENT_SYS_MEMBER", "SYS_MEMBER");
            }
            set {
                // Only a non-null reference is installed.
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<MEMBER>("QuaritixModel.FK_ART_ARTICLECOMMENT_SYS_MEMBER", "SYS_MEMBER", value);
                }
            }
        }

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="QuaritixModel", Name="ARTICLECONTENT")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class ARTICLECONTENT : EntityObject {
        /// <summary>
        /// Create a new ARTICLECONTENT object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="aRTICLEID">Initial value of the ARTICLEID property.</param>
        /// <param name="cONTENTID">Initial value of the CONTENTID property.</param>
        public static ARTICLECONTENT CreateARTICLECONTENT(global::System.Guid id, global::System.Guid aRTICLEID, int cONTENTID) {
            // Joins one article Guid to one int content id; nothing here checks for an existing
            // row with the same pair, so uniqueness, if any, rests with the model or the database.
            ARTICLECONTENT aRTICLECONTENT = new ARTICLECONTENT();
            aRTICLECONTENT.ID = id;
            aRTICLECONTENT.ARTICLEID = aRTICLEID;
            aRTICLECONTENT.CONTENTID = cONTENTID;
            return aRTICLECONTENT;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid ID {
            get {
                return _ID;
            }
            set {
                // An unchanged key raises no change reports.
                if (_ID != value) {
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                }
            }
        }
        private global::System.Guid _ID;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid ARTICLEID {
            get {
                return _ARTICLEID;
            }
            set {
                // Writes only the article Guid; ART_ARTICLE is a separate reference and is not
                // touched.
                ReportPropertyChanging("ARTICLEID");
                _ARTICLEID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ARTICLEID");
            }
        }
        private global::System.Guid _ARTICLEID;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int CONTENTID {
            get {
                return _CONTENTID;
            }
            set {
                // CONTENTID is written without consulting CON_CONTENTReference, so it and
                // CON_CONTENT are set independently.
                ReportPropertyChanging("CONTENTID");
                _CONTENTID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CONTENTID");
            }
        }
        private int _CONTENTID;

        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("QuaritixModel", "FK_ART_ARTICLECONTENT_ART_ARTICLE", "ART_ARTICLE")]
        public ARTICLE ART_ARTICLE {
            get {
                // The role ART_ARTICLE pairs with ARTICLE.ART_ARTICLECONTENT under the same
                // relationship name, so adding this row to that collection and setting this
                // property describe one link.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<ARTICLE>("QuaritixModel.FK_ART_ARTICLECONTENT_ART_ARTICLE", "ART_ARTICLE").Value;
            }
            // Assigning null removes the article link from this row's side.
            set {
                ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<ARTICLE>("QuaritixModel.FK_ART_ARTICLECONTENT_ART_ARTICLE", "ART_ARTICLE").Value = value;
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<ARTICLE> ART_ARTICLEReference {
            get {
                // Gives the raw EntityReference to the article for loading or key inspection.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<ARTICLE>("QuaritixModel.FK_ART_ARTICLECONTENT_ART_ARTICLE", "ART_ARTICLE");
            }
            set {
                // Null is ignored; only a non-null reference is wired in.
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<ARTICLE>("QuaritixModel.FK_ART_ARTICLECONTENT_ART_ARTICLE", "ART_ARTICLE", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("QuaritixModel", "FK_ART_ARTICLECONTENT_CON_CONTENT", "CON_CONTENT")]
        public CONTENT CON_CONTENT {
            get {
                // Returns null while the reference holds no content item.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<CONTENT>("QuaritixModel.FK_ART_ARTICLECONTENT_CON_CONTENT", "CON_CONTENT").Value;
            }
            // Assigning null clears the content link; a non-null value replaces any previous one.
            set {
                ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<CONTENT>("QuaritixModel.FK_ART_ARTICLECONTENT_CON_CONTENT", "CON_CONTENT").Value = value;
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<CONTENT> CON_CONTENTReference {
            get {
                // Gives the raw EntityReference to the content item for loading or key inspection.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<CONTENT>("QuaritixModel.FK_ART_ARTICLECONTENT_CON_CONTENT", "CON_CONTENT");
            }
            set {
                // Only a non-null reference is installed.
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<CONTENT>("QuaritixModel.FK_ART_ARTICLECONTENT_CON_CONTENT", "CON_CONTENT", value);
                }
            }
        }

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="QuaritixModel", Name="ARTICLEREAD")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class ARTICLEREAD : EntityObject {
        /// <summary>
        /// Create a new ARTICLEREAD object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="aRTICLEID">Initial value of the ARTICLEID property.</param>
        /// <param name="mEMBERID">Initial value of the MEMBERID property.</param>
        /// <param name="dATE">Initial value of the DATE property.</param>
        public static ARTICLEREAD CreateARTICLEREAD(global::System.Guid id, global::System.Guid aRTICLEID, int mEMBERID, global::System.DateTime dATE) {
            // Fills all four scalars of ARTICLEREAD; the type has no string or nullable
            // properties, so no argument here can trigger the null check the string setters make.
            ARTICLEREAD aRTICLEREAD = new ARTICLEREAD();
            aRTICLEREAD.ID = id;
            aRTICLEREAD.ARTICLEID = aRTICLEID;
            aRTICLEREAD.MEMBERID = mEMBERID;
            aRTICLEREAD.DATE = dATE;
            return aRTICLEREAD;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid ID {
            get {
                return _ID;
            }
            set {
                // An unchanged key raises no change reports.
                if (_ID != value) {
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                }
            }
        }
        private global::System.Guid _ID;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid ARTICLEID {
            get {
                return _ARTICLEID;
            }
            set {
                // Writes only the article Guid; ART_ARTICLE is a separate reference and is not
                // touched.
                ReportPropertyChanging("ARTICLEID");
                _ARTICLEID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ARTICLEID");
            }
        }
        private global::System.Guid _ARTICLEID;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int MEMBERID {
            get {
                return _MEMBERID;
            }
            set {
                // Reported on every write, even when the value is unchanged.
                ReportPropertyChanging("MEMBERID");
                _MEMBERID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MEMBERID");
            }
        }
        private int _MEMBERID;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime DATE {
            get {
                return _DATE;
            }
            set {
                ReportPropertyChanging("DATE");
                // The DATE value is stored as given, with no time-zone conversion.
                _DATE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATE");
            }
        }
        private global::System.DateTime _DATE;

        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("QuaritixModel", "FK_ART_ARTICLEREAD_ART_ARTICLE", "ART_ARTICLE")]
        public ARTICLE ART_ARTICLE {
            get {
                // Returns null while the reference holds no article.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<ARTICLE>("QuaritixModel.FK_ART_ARTICLEREAD_ART_ARTICLE", "ART_ARTICLE").Value;
            }
            // Assigning null removes the article link from this record's side.
            set {
                ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<ARTICLE>("QuaritixModel.FK_ART_ARTICLEREAD_ART_ARTICLE", "ART_ARTICLE").Value = value;
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<ARTICLE> ART_ARTICLEReference {
            get {
                // Gives the raw EntityReference to the article for loading or key inspection.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<ARTICLE>("QuaritixModel.FK_ART_ARTICLEREAD_ART_ARTICLE", "ART_ARTICLE");
            }
            set {
                // Null is ignored; only a non-null reference is wired in.
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<ARTICLE>("QuaritixModel.FK_ART_ARTICLEREAD_ART_ARTICLE", "ART_ARTICLE", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("QuaritixModel", "FK_ART_ARTICLEREAD_SYS_MEMBER", "SYS_MEMBER")]
        public MEMBER SYS_MEMBER {
            get {
                // Returns null while the reference holds no member.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<MEMBER>("QuaritixModel.FK_ART_ARTICLEREAD_SYS_MEMBER", "SYS_MEMBER").Value;
            }
            // Assigning null clears the member link.
            set {
                ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<MEMBER>("QuaritixModel.FK_ART_ARTICLEREAD_SYS_MEMBER", "SYS_MEMBER").Value = value;
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<MEMBER> SYS_MEMBERReference {
            get {
                // Gives the raw EntityReference to the member for loading or key inspection.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<MEMBER>("QuaritixModel.FK_ART_ARTICLEREAD_SYS_MEMBER", "SYS_MEMBER");
            }
            set {
                // Only a non-null reference is installed; null leaves the current one in place.
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<MEMBER>("QuaritixModel.FK_ART_ARTICLEREAD_SYS_MEMBER", "SYS_MEMBER", value);
                }
            }
        }

        #endregion

    }
}
