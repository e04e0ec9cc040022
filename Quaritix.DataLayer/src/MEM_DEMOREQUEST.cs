/*
 * Defines the Entity Framework entity for the MEM_DEMOREQUEST set of QuaritixModel, keyed by an
 * integer ID, holding name, surname, email, a city id, a PASSWORGIVEN flag, a request date, login
 * name and password. CreateMEM_DEMOREQUEST assigns all nine non-nullable columns through their
 * setters, while PHONENUMBER, MOBILE, COMPANYNAME and CITYDISTIRCTID stay null. Each setter runs
 * the partial Changing hook, ReportPropertyChanging, SetValidValue into the backing field,
 * ReportPropertyChanged and the partial Changed hook, in that order, keeping the context's change
 * tracker and PropertyChanged listeners aligned with the fields. For string columns, the flag
 * passed to SetValidValue matches the attribute's IsNullable, so NAME, SURNAME, EMAIL, LOGINNAME
 * and PASSWORD reject null when assigned.
 */
namespace Quaritix.DataLayer
{
    #region Entities
    
    /// <summary>
    /// A class representing an entity in the MEM_DEMOREQUEST entity set.
    /// </summary>
    /// <KeyProperties>
    /// ID
    /// </KeyProperties>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="QuaritixModel", Name="MEM_DEMOREQUEST")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class MEM_DEMOREQUEST : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new MEM_DEMOREQUEST object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="nAME">Initial value of the NAME property.</param>
        /// <param name="sURNAME">Initial value of the SURNAME property.</param>
        /// <param name="eMAIL">Initial value of the EMAIL property.</param>
        /// <param name="cITYID">Initial value of the CITYID property.</param>
        /// <param name="pASSWORGIVEN">Initial value of the PASSWORGIVEN property.</param>
        /// <param name="rEQUESTDATE">Initial value of the REQUESTDATE property.</param>
        /// <param name="lOGINNAME">Initial value of the LOGINNAME property.</param>
        /// <param name="pASSWORD">Initial value of the PASSWORD property.</param>
        public static MEM_DEMOREQUEST CreateMEM_DEMOREQUEST(global::System.Int32 id, global::System.String nAME, global::System.String sURNAME, global::System.String eMAIL, global::System.Int32 cITYID, global::System.Boolean pASSWORGIVEN, global::System.DateTime rEQUESTDATE, global::System.String lOGINNAME, global::System.String pASSWORD)
        {
            // Builds a detached instance and fills every required column through the public
            // setters. A null for any required string aborts the call with an exception from that
            // column's SetValidValue.
            MEM_DEMOREQUEST mEM_DEMOREQUEST = new MEM_DEMOREQUEST();
            // The ID setter ignores a value equal to the current one, so id 0 on a fresh instance
            // runs no hooks or change reports.
            mEM_DEMOREQUEST.ID = id;
            mEM_DEMOREQUEST.NAME = nAME;
            mEM_DEMOREQUEST.SURNAME = sURNAME;
            mEM_DEMOREQUEST.EMAIL = eMAIL;
            // CITYID is a plain int here; this class holds no navigation to another entity, so any
            // link is kept only by the number.
            mEM_DEMOREQUEST.CITYID = cITYID;
            // PASSWORGIVEN is a required bool with no null state; the caller decides its starting
            // value.
            mEM_DEMOREQUEST.PASSWORGIVEN = pASSWORGIVEN;
            mEM_DEMOREQUEST.REQUESTDATE = rEQUESTDATE;
            mEM_DEMOREQUEST.LOGINNAME = lOGINNAME;
            // PASSWORD is stored exactly as the string passed. Only null is rejected, so an empty
            // string is accepted.
            mEM_DEMOREQUEST.PASSWORD = pASSWORD;
            // The instance is not attached to a context; it must be added to one to be persisted.
            return mEM_DEMOREQUEST;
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
                // This is the key property, and it is the only setter here that compares against
                // the current value. Reassigning the same key is a no-op instead of a change
                // report on the key, which the change tracker refuses for an entity it already
                // tracks.
                if (_ID != value)
                {
                    // The hook runs before the tracker is told, so a throwing implementation
                    // leaves the old value and tracker state in place.
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        /// <summary>
        /// The backing field for the entity key should not be written directly outside the setter,
        /// because that skips the change reports.
        /// </summary>
        private global::System.Int32 _ID;
        /// <summary>
        /// These are partial hooks that another declaration of this partial class can implement;
        /// without a body, calls to them do nothing.
        /// </summary>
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
                // Non-key setters have no equality check, so assigning NAME its current value
                // still raises both hooks and both change reports.
                OnNAMEChanging(value);
                ReportPropertyChanging("NAME");
                // The false flag makes SetValidValue throw on null; the same rule holds for
                // SURNAME, EMAIL, LOGINNAME and PASSWORD.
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
                // EMAIL is kept as given; only null is refused here, and nothing in this setter
                // checks its format.
                _EMAIL = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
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
                // CITYID is a value type, so it is stored without a null check; 0 is accepted like
                // any other int.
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
                // PHONENUMBER passes true, matching IsNullable=true, so null is a valid stored
                // value.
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
                // PASSWORGIVEN is changed only by assignment; nothing in this class sets it when
                // PASSWORD or LOGINNAME changes.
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
                // REQUESTDATE is a required DateTime, so an unset field would hold
                // DateTime.MinValue; the factory always assigns it.
                _REQUESTDATE = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("REQUESTDATE");
                OnREQUESTDATEChanged();
            }
        }
        private global::System.DateTime _REQUESTDATE;
        partial void OnREQUESTDATEChanging(global::System.DateTime value);
        partial void OnREQUESTDATEChanged();
    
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
                // LOGINNAME rejects null here; nothing in this class checks it for uniqueness.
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
                // PASSWORD follows the same rule as the other required strings: null throws, and
                // any other string is stored unchanged.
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
                // MOBILE is nullable and separate from PHONENUMBER; each is set on its own.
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
                // COMPANYNAME is nullable and is not set by the factory, so it stays null until
                // assigned.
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
        public global::System.Nullable<global::System.Int32> CITYDISTIRCTID
        {
            // CITYDISTIRCTID is a Nullable<int>, so null means no district, while CITYID is always
            // required.
            get
            {
                return _CITYDISTIRCTID;
            }
            set
            {
                OnCITYDISTIRCTIDChanging(value);
                // The name passed here must match the property name exactly as spelled, because
                // the change tracker looks the member up by this string.
                ReportPropertyChanging("CITYDISTIRCTID");
                _CITYDISTIRCTID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CITYDISTIRCTID");
                OnCITYDISTIRCTIDChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _CITYDISTIRCTID;
        partial void OnCITYDISTIRCTIDChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnCITYDISTIRCTIDChanged();

        #endregion
        
    }

    #endregion
    
}
