/*
 * Maps one row of the VW_ORDER entity type in the QuaritixModel conceptual model onto an Entity
 * Framework EntityObject, so an ObjectContext can materialize, track and serialize it. Every
 * property wraps a private backing field. Every setter brackets the write with
 * ReportPropertyChanging and ReportPropertyChanged so the change tracker records it, and
 * StructuralObject.SetValidValue sits between those two calls and rejects null for the
 * non-nullable strings. The ten properties marked as entity key are also the only non-nullable
 * ones, and CreateVW_ORDER takes exactly those ten, leaving the other twenty-one at null. The key
 * setters return early when the new value equals the stored one, while every nullable setter
 * always runs the full notify sequence.
 */
using System;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;

namespace Quaritix.DataLayer
{
    #region Entities
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="QuaritixModel", Name="VW_ORDER")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class VW_ORDER : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new VW_ORDER object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="dELIVERYFULLNAME">Initial value of the DELIVERYFULLNAME property.</param>
        /// <param name="eMAIL">Initial value of the EMAIL property.</param>
        /// <param name="fULLNAME">Initial value of the FULLNAME property.</param>
        /// <param name="mOBILE">Initial value of the MOBILE property.</param>
        /// <param name="oRDERKOD">Initial value of the ORDERKOD property.</param>
        /// <param name="uSERIP">Initial value of the USERIP property.</param>
        /// <param name="aDDRES">Initial value of the ADDRES property.</param>
        /// <param name="cARGOPRICE">Initial value of the CARGOPRICE property.</param>
        /// <param name="tYPEID">Initial value of the TYPEID property.</param>
        public static VW_ORDER CreateVW_ORDER(global::System.Int32 id, global::System.String dELIVERYFULLNAME, global::System.String eMAIL, global::System.String fULLNAME, global::System.String mOBILE, global::System.String oRDERKOD, global::System.String uSERIP, global::System.String aDDRES, global::System.Decimal cARGOPRICE, global::System.Int32 tYPEID)
        {
            // Starts from a new, detached instance whose fields hold their defaults (0, 0m, null).
            // Because no context tracks it yet, the notifications in the setters below reach no
            // change tracker, and assigning key members raises no key-change error.
            VW_ORDER vW_ORDER = new VW_ORDER();
            // Each assignment goes through the public setter rather than the field, so the
            // equality guards and null checks apply. For example, with id 0 the setter compares 0
            // with 0, returns without notifying, and ID stays 0.
            vW_ORDER.ID = id;
            // If dELIVERYFULLNAME is null, it meets a field that is still null, so the guard sees
            // equal values and SetValidValue never runs. The property stays null with no
            // ConstraintException; the same holds for the other key strings below.
            vW_ORDER.DELIVERYFULLNAME = dELIVERYFULLNAME;
            vW_ORDER.EMAIL = eMAIL;
            vW_ORDER.FULLNAME = fULLNAME;
            vW_ORDER.MOBILE = mOBILE;
            vW_ORDER.ORDERKOD = oRDERKOD;
            vW_ORDER.USERIP = uSERIP;
            vW_ORDER.ADDRES = aDDRES;
            // With 0m the guard skips the write; any other amount is stored with its scale kept,
            // so 5.00m reads back as 5.00m.
            vW_ORDER.CARGOPRICE = cARGOPRICE;
            vW_ORDER.TYPEID = tYPEID;
            // The object is returned unattached; it takes part in change tracking only once the
            // caller adds or attaches it to a context.
            return vW_ORDER;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // ID is part of the entity key. On an attached object, reporting a change to a key
                // member makes the change tracker throw InvalidOperationException, so reassigning
                // the same value must not reach ReportPropertyChanging.
                if (_ID != value)
                {
                    // This must come before the field write so the tracker sees the old value, and
                    // ReportPropertyChanged without a preceding ReportPropertyChanging for the
                    // same member throws on a tracked entity. The string passed must match the
                    // property name exactly.
                    ReportPropertyChanging("ID");
                    // For an Int32, SetValidValue has no null rule to apply and returns the value
                    // as given.
                    _ID = StructuralObject.SetValidValue(value);
                    // Tells the tracker that ID changed and raises PropertyChanged for any bound
                    // listeners.
                    ReportPropertyChanged("ID");
                }
            }
        }
        /// <summary>
        /// Read and written only through ID; it holds 0 until something sets it.
        /// </summary>
        private global::System.Int32 _ID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String COUNTRYNAME
        {
            get
            {
                return _COUNTRYNAME;
            }
            set
            {
                // There is no equality check here, so writing the same text again still sends both
                // notifications, and the tracker is told COUNTRYNAME changed.
                ReportPropertyChanging("COUNTRYNAME");
                // The true argument declares the column nullable, so null is stored as is instead
                // of raising ConstraintException.
                _COUNTRYNAME = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COUNTRYNAME");
            }
        }
        private global::System.String _COUNTRYNAME;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CITYNAME
        {
            get
            {
                return _CITYNAME;
            }
            set
            {
                ReportPropertyChanging("CITYNAME");
                _CITYNAME = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CITYNAME");
            }
        }
        private global::System.String _CITYNAME;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String DISTRICTNAME
        {
            get
            {
                return _DISTRICTNAME;
            }
            set
            {
                // This follows the same sequence as COUNTRYNAME and CITYNAME. Each of the three
                // accepts null on its own, so any combination of them can be empty.
                ReportPropertyChanging("DISTRICTNAME");
                _DISTRICTNAME = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DISTRICTNAME");
            }
        }
        private global::System.String _DISTRICTNAME;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String DELIVERYFULLNAME
        {
            get
            {
                return _DELIVERYFULLNAME;
            }
            set
            {
                // DELIVERYFULLNAME is one of the ten key members, so the same guard as ID keeps an
                // unchanged value away from the tracker. String != compares characters ordinally,
                // so "A" and "a" count as different and do report a change.
                if (_DELIVERYFULLNAME != value)
                {
                    ReportPropertyChanging("DELIVERYFULLNAME");
                    // The false argument marks the column non-nullable. A null that differs from
                    // the stored value throws ConstraintException here, after
                    // ReportPropertyChanging has already run, so ReportPropertyChanged is skipped
                    // and the field keeps its old value.
                    _DELIVERYFULLNAME = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("DELIVERYFULLNAME");
                }
            }
        }
        private global::System.String _DELIVERYFULLNAME;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String EMAIL
        {
            get
            {
                return _EMAIL;
            }
            set
            {
                // Once EMAIL holds any text, assigning null passes this guard because null differs
                // from that text, and the following SetValidValue throws.
                if (_EMAIL != value)
                {
                    ReportPropertyChanging("EMAIL");
                    _EMAIL = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("EMAIL");
                }
            }
        }
        private global::System.String _EMAIL;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> MEMBERID
        {
            get
            {
                return _MEMBERID;
            }
            set
            {
                ReportPropertyChanging("MEMBERID");
                // A Nullable<int> passes through SetValidValue unchanged, so both a number and
                // null are accepted.
                _MEMBERID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MEMBERID");
            }
        }
        private Nullable<global::System.Int32> _MEMBERID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String FULLNAME
        {
            get
            {
                return _FULLNAME;
            }
            set
            {
                if (_FULLNAME != value)
                {
                    ReportPropertyChanging("FULLNAME");
                    _FULLNAME = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("FULLNAME");
                }
            }
        }
        private global::System.String _FULLNAME;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CITIZENSHIPNUMBER
        {
            get
            {
                return _CITIZENSHIPNUMBER;
            }
            set
            {
                // The value is kept as a string, so leading zeros and non-digit characters survive
                // exactly as assigned; null is allowed.
                ReportPropertyChanging("CITIZENSHIPNUMBER");
                _CITIZENSHIPNUMBER = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CITIZENSHIPNUMBER");
            }
        }
        private global::System.String _CITIZENSHIPNUMBER;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String MOBILE
        {
            get
            {
                return _MOBILE;
            }
            set
            {
                if (_MOBILE != value)
                {
                    ReportPropertyChanging("MOBILE");
                    _MOBILE = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("MOBILE");
                }
            }
        }
        private global::System.String _MOBILE;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ORDERKOD
        {
            get
            {
                return _ORDERKOD;
            }
            set
            {
                // On an attached entity, a different ORDERKOD gets past this guard and reaches
                // ReportPropertyChanging, where the tracker refuses a key change with
                // InvalidOperationException.
                if (_ORDERKOD != value)
                {
                    ReportPropertyChanging("ORDERKOD");
                    _ORDERKOD = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("ORDERKOD");
                }
            }
        }
        private global::System.String _ORDERKOD;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PHONE
        {
            get
            {
                return _PHONE;
            }
            set
            {
                // PHONE accepts null, whereas MOBILE is declared non-nullable and part of the key.
                ReportPropertyChanging("PHONE");
                _PHONE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PHONE");
            }
        }
        private global::System.String _PHONE;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String USERIP
        {
            get
            {
                return _USERIP;
            }
            set
            {
                if (_USERIP != value)
                {
                    ReportPropertyChanging("USERIP");
                    // This gets the same non-null check as the other key strings; no format of the
                    // text is checked.
                    _USERIP = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("USERIP");
                }
            }
        }
        private global::System.String _USERIP;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> ORDERDATE
        {
            get
            {
                return _ORDERDATE;
            }
            set
            {
                ReportPropertyChanging("ORDERDATE");
                // Null is allowed and means no date is stored; a non-null value is passed through
                // as given.
                _ORDERDATE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ORDERDATE");
            }
        }
        private Nullable<global::System.DateTime> _ORDERDATE;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ADDRES
        {
            get
            {
                return _ADDRES;
            }
            set
            {
                // ADDRES is guarded like the other key members; the separate COMPANYADDRESS below
                // is nullable and unguarded.
                if (_ADDRES != value)
                {
                    ReportPropertyChanging("ADDRES");
                    _ADDRES = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("ADDRES");
                }
            }
        }
        private global::System.String _ADDRES;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String COMPANYNAME
        {
            get
            {
                return _COMPANYNAME;
            }
            set
            {
                // COMPANYNAME, TAXNUMBER, TAXOFFICE and COMPANYADDRESS are each nullable on their
                // own, and no setter here checks that they are filled together.
                ReportPropertyChanging("COMPANYNAME");
                _COMPANYNAME = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COMPANYNAME");
            }
        }
        private global::System.String _COMPANYNAME;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TAXNUMBER
        {
            get
            {
                return _TAXNUMBER;
            }
            set
            {
                ReportPropertyChanging("TAXNUMBER");
                _TAXNUMBER = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TAXNUMBER");
            }
        }
        private global::System.String _TAXNUMBER;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TAXOFFICE
        {
            get
            {
                return _TAXOFFICE;
            }
            set
            {
                ReportPropertyChanging("TAXOFFICE");
                _TAXOFFICE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TAXOFFICE");
            }
        }
        private global::System.String _TAXOFFICE;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String COMPANYADDRESS
        {
            get
            {
                return _COMPANYADDRESS;
            }
            set
            {
                ReportPropertyChanging("COMPANYADDRESS");
                _COMPANYADDRESS = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COMPANYADDRESS");
            }
        }
        private global::System.String _COMPANYADDRESS;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> BANKINSTALLMENT
        {
            get
            {
                return _BANKINSTALLMENT;
            }
            set
            {
                // Any Int32 is accepted here, including 0 and negative numbers, because no range
                // is checked.
                ReportPropertyChanging("BANKINSTALLMENT");
                _BANKINSTALLMENT = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BANKINSTALLMENT");
            }
        }
        private Nullable<global::System.Int32> _BANKINSTALLMENT;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> STATUSID
        {
            get
            {
                return _STATUSID;
            }
            set
            {
                // STATUSID and TSTATUS are separate fields, and setting one does not touch the
                // other, so nothing in this class keeps them consistent.
                ReportPropertyChanging("STATUSID");
                _STATUSID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("STATUSID");
            }
        }
        private Nullable<global::System.Int32> _STATUSID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TSTATUS
        {
            get
            {
                return _TSTATUS;
            }
            set
            {
                ReportPropertyChanging("TSTATUS");
                _TSTATUS = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TSTATUS");
            }
        }
        private global::System.String _TSTATUS;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PAYMENT
        {
            get
            {
                return _PAYMENT;
            }
            set
            {
                // As with STATUSID and TSTATUS, PAYMENT and PAYMENTID are written independently.
                ReportPropertyChanging("PAYMENT");
                _PAYMENT = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PAYMENT");
            }
        }
        private global::System.String _PAYMENT;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> PAYMENTID
        {
            get
            {
                return _PAYMENTID;
            }
            set
            {
                ReportPropertyChanging("PAYMENTID");
                _PAYMENTID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PAYMENTID");
            }
        }
        private Nullable<global::System.Int32> _PAYMENTID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SOURCE
        {
            get
            {
                return _SOURCE;
            }
            set
            {
                // SOURCE is stored as given, or null, and both notifications fire even when the
                // text is unchanged.
                ReportPropertyChanging("SOURCE");
                _SOURCE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SOURCE");
            }
        }
        private global::System.String _SOURCE;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal CARGOPRICE
        {
            get
            {
                return _CARGOPRICE;
            }
            set
            {
                // Decimal != compares numeric value, not scale. With 12.50m stored, assigning
                // 12.5m counts as equal, reports nothing, and leaves 12.50m; assigning 12.51m
                // passes the guard.
                if (_CARGOPRICE != value)
                {
                    ReportPropertyChanging("CARGOPRICE");
                    // SetValidValue returns the decimal unchanged, so no rounding to any precision
                    // happens in this setter.
                    _CARGOPRICE = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("CARGOPRICE");
                }
            }
        }
        private global::System.Decimal _CARGOPRICE;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> CARGOID
        {
            get
            {
                return _CARGOID;
            }
            set
            {
                // CARGOID and CARGOTRACKINGNUMBER are nullable independently, so either can be set
                // while the other stays null.
                ReportPropertyChanging("CARGOID");
                _CARGOID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CARGOID");
            }
        }
        private Nullable<global::System.Int32> _CARGOID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CARGOTRACKINGNUMBER
        {
            get
            {
                return _CARGOTRACKINGNUMBER;
            }
            set
            {
                ReportPropertyChanging("CARGOTRACKINGNUMBER");
                _CARGOTRACKINGNUMBER = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CARGOTRACKINGNUMBER");
            }
        }
        private global::System.String _CARGOTRACKINGNUMBER;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> BANKRATECOST
        {
            get
            {
                return _BANKRATECOST;
            }
            set
            {
                // Unlike CARGOPRICE, this decimal accepts null and has no equality guard, so every
                // assignment is reported as a change.
                ReportPropertyChanging("BANKRATECOST");
                _BANKRATECOST = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BANKRATECOST");
            }
        }
        private Nullable<global::System.Decimal> _BANKRATECOST;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NOTE
        {
            get
            {
                return _NOTE;
            }
            set
            {
                // No length or content check runs in this setter; the text is stored exactly as
                // assigned.
                ReportPropertyChanging("NOTE");
                _NOTE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NOTE");
            }
        }
        private global::System.String _NOTE;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 TYPEID
        {
            get
            {
                return _TYPEID;
            }
            set
            {
                // TYPEID is the other Int32 key member besides ID. Because of this guard, a
                // factory call with tYPEID 0 leaves the default in place without any
                // notifications.
                if (_TYPEID != value)
                {
                    ReportPropertyChanging("TYPEID");
                    _TYPEID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("TYPEID");
                }
            }
        }
        /// <summary>
        /// Holds 0 until TYPEID is set.
        /// </summary>
        private global::System.Int32 _TYPEID;

        #endregion

    }

    #endregion
    
}
