/*
 * Defines the Entity Framework entity for the MAILQUEUE set of QuaritixModel, keyed by an integer
 * ID, whose fields hold addresses, body, subject, a send date, a sent flag, an error count and
 * optional extras. CreateMAILQUEUE fills every non-nullable column through the public setters,
 * while CC, BCC, SENTDATE, LASTERRORMESSAGE and MAILCODE stay null. Each setter follows one order:
 * partial Changing hook, ReportPropertyChanging, SetValidValue into the backing field,
 * ReportPropertyChanged, then the partial Changed hook. This keeps the object context's change
 * tracker and any PropertyChanged listeners in step with the fields. For the string columns, the
 * boolean passed to SetValidValue matches the IsNullable flag on the attribute, so FROM, TO, BODY
 * and SUBJECT reject null as soon as they are assigned.
 */
namespace Quaritix.DataLayer
{
    #region Entities
    
    /// <summary>
    /// A class representing an entity in the MAILQUEUE entity set.
    /// </summary>
    /// <KeyProperties>
    /// ID
    /// </KeyProperties>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="QuaritixModel", Name="MAILQUEUE")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class MAILQUEUE : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new MAILQUEUE object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="fROM">Initial value of the FROM property.</param>
        /// <param name="tO">Initial value of the TO property.</param>
        /// <param name="bODY">Initial value of the BODY property.</param>
        /// <param name="sUBJECT">Initial value of the SUBJECT property.</param>
        /// <param name="sENDDATE">Initial value of the SENDDATE property.</param>
        /// <param name="iSSENT">Initial value of the ISSENT property.</param>
        /// <param name="eRRORCOUNT">Initial value of the ERRORCOUNT property.</param>
        public static MAILQUEUE CreateMAILQUEUE(global::System.Int32 id, global::System.String fROM, global::System.String tO, global::System.String bODY, global::System.String sUBJECT, global::System.DateTime sENDDATE, global::System.Boolean iSSENT, global::System.Int32 eRRORCOUNT)
        {
            // Starts from a new instance whose fields hold type defaults (0, null, false,
            // DateTime.MinValue). It then assigns each required column through its setter, so the
            // same hooks, notifications and null checks run as for any later assignment.
            MAILQUEUE mAILQUEUE = new MAILQUEUE();
            // The ID setter skips its body when the value equals the current field. Passing id 0
            // to a fresh instance therefore runs no hooks and no notifications, and _ID simply
            // stays 0.
            mAILQUEUE.ID = id;
            // FROM's setter passes false as the nullable flag, so a null fROM makes SetValidValue
            // throw here and the factory never returns. The same applies to tO, bODY and sUBJECT
            // below.
            mAILQUEUE.FROM = fROM;
            mAILQUEUE.TO = tO;
            mAILQUEUE.BODY = bODY;
            mAILQUEUE.SUBJECT = sUBJECT;
            // SENDDATE is a non-nullable DateTime, so the caller must always supply one; it has no
            // null state to fall back on.
            mAILQUEUE.SENDDATE = sENDDATE;
            mAILQUEUE.ISSENT = iSSENT;
            // ERRORCOUNT is stored exactly as passed, so a new row usually starts from whatever
            // count the caller gives, such as 0.
            mAILQUEUE.ERRORCOUNT = eRRORCOUNT;
            // The returned object is not attached to any context; it has to be added to one before
            // it can be saved.
            return mAILQUEUE;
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
                // This is the only guard of its kind in the class, and it sits on the key
                // property. Assigning the key's current value again does nothing, so it raises no
                // change report, which the change tracker would refuse for the key of an entity it
                // already tracks.
                if (_ID != value)
                {
                    // The Changing hook runs before anything is reported or stored, so an
                    // implementation that throws leaves both the field and the tracker untouched.
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    // The field is written between the two reports. Listeners to
                    // ReportPropertyChanged therefore already see the new value.
                    _ID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        /// <summary>
        /// The backing field for ID holds the entity key. Outside the setter, code should not write
        /// to it directly, because that would bypass the change reports.
        /// </summary>
        private global::System.Int32 _ID;
        /// <summary>
        /// These partial hooks can be given bodies in another declaration of this partial class;
        /// when none does, the calls have no effect.
        /// </summary>
        partial void OnIDChanging(global::System.Int32 value);
        partial void OnIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String FROM
        {
            get
            {
                return _FROM;
            }
            set
            {
                // Unlike ID, non-key setters have no equality check, so assigning FROM its current
                // value still runs both hooks and both change reports.
                OnFROMChanging(value);
                ReportPropertyChanging("FROM");
                // With false as the nullable flag, null is rejected here; an empty string is not
                // null and is accepted.
                _FROM = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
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
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String TO
        {
            get
            {
                return _TO;
            }
            set
            {
                OnTOChanging(value);
                ReportPropertyChanging("TO");
                _TO = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("TO");
                OnTOChanged();
            }
        }
        private global::System.String _TO;
        partial void OnTOChanging(global::System.String value);
        partial void OnTOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CC
        {
            get
            {
                return _CC;
            }
            set
            {
                OnCCChanging(value);
                ReportPropertyChanging("CC");
                // CC passes true, matching IsNullable=true on its attribute, so null is a valid
                // stored value and means no CC entry.
                _CC = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CC");
                OnCCChanged();
            }
        }
        private global::System.String _CC;
        partial void OnCCChanging(global::System.String value);
        partial void OnCCChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String BCC
        {
            get
            {
                return _BCC;
            }
            set
            {
                OnBCCChanging(value);
                ReportPropertyChanging("BCC");
                // BCC behaves like CC: null passes through SetValidValue and is stored as is.
                _BCC = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("BCC");
                OnBCCChanged();
            }
        }
        private global::System.String _BCC;
        partial void OnBCCChanging(global::System.String value);
        partial void OnBCCChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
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
                // BODY passes false, so the same null rule as FROM applies.
                _BODY = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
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
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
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
                // SUBJECT is non-nullable like BODY; a null assigned after construction throws at
                // this call, not at save time.
                _SUBJECT = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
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
        public global::System.DateTime SENDDATE
        {
            get
            {
                return _SENDDATE;
            }
            set
            {
                OnSENDDATEChanging(value);
                ReportPropertyChanging("SENDDATE");
                // SENDDATE is a non-nullable struct, so the value is stored as given; there is no
                // null to check.
                _SENDDATE = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SENDDATE");
                OnSENDDATEChanged();
            }
        }
        private global::System.DateTime _SENDDATE;
        partial void OnSENDDATEChanging(global::System.DateTime value);
        partial void OnSENDDATEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean ISSENT
        {
            get
            {
                return _ISSENT;
            }
            set
            {
                OnISSENTChanging(value);
                ReportPropertyChanging("ISSENT");
                // Nothing in this setter ties ISSENT to SENTDATE; setting one does not change the
                // other.
                _ISSENT = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ISSENT");
                OnISSENTChanged();
            }
        }
        private global::System.Boolean _ISSENT;
        partial void OnISSENTChanging(global::System.Boolean value);
        partial void OnISSENTChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> SENTDATE
        {
            get
            {
                return _SENTDATE;
            }
            set
            {
                OnSENTDATEChanging(value);
                ReportPropertyChanging("SENTDATE");
                // SENTDATE is a Nullable<DateTime> marked IsNullable=true, so assigning null is
                // allowed and clears the stored date.
                _SENTDATE = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SENTDATE");
                OnSENTDATEChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _SENTDATE;
        partial void OnSENTDATEChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnSENTDATEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ERRORCOUNT
        {
            get
            {
                return _ERRORCOUNT;
            }
            set
            {
                OnERRORCOUNTChanging(value);
                ReportPropertyChanging("ERRORCOUNT");
                // Nothing in this setter bounds the count, and the class has no increment helper;
                // any adjustment is done by assigning a new value.
                _ERRORCOUNT = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ERRORCOUNT");
                OnERRORCOUNTChanged();
            }
        }
        private global::System.Int32 _ERRORCOUNT;
        partial void OnERRORCOUNTChanging(global::System.Int32 value);
        partial void OnERRORCOUNTChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String LASTERRORMESSAGE
        {
            get
            {
                return _LASTERRORMESSAGE;
            }
            set
            {
                OnLASTERRORMESSAGEChanging(value);
                ReportPropertyChanging("LASTERRORMESSAGE");
                // LASTERRORMESSAGE is nullable, so it can be cleared with null; the factory leaves
                // it null.
                _LASTERRORMESSAGE = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LASTERRORMESSAGE");
                OnLASTERRORMESSAGEChanged();
            }
        }
        private global::System.String _LASTERRORMESSAGE;
        partial void OnLASTERRORMESSAGEChanging(global::System.String value);
        partial void OnLASTERRORMESSAGEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String MAILCODE
        {
            get
            {
                return _MAILCODE;
            }
            set
            {
                OnMAILCODEChanging(value);
                ReportPropertyChanging("MAILCODE");
                // MAILCODE is nullable and is not set by the factory, so it stays null until
                // assigned.
                _MAILCODE = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MAILCODE");
                OnMAILCODEChanged();
            }
        }
        private global::System.String _MAILCODE;
        partial void OnMAILCODEChanging(global::System.String value);
        partial void OnMAILCODEChanged();

        #endregion
        
    }

    #endregion
    
}
