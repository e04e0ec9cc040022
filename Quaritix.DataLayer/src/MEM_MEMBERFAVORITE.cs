/*
 * Defines the Entity Framework entity for the MEM_MEMBERFAVORITE set of QuaritixModel: a pair of
 * member ids with a DATE. MEMEBERID and FAVORITEMEMBERID together form a composite key, so one row
 * exists per ordered pair of ids. CreateMEM_MEMBERFAVORITE sets all three columns through the
 * setters. Both key setters skip an assignment that matches the current value, while DATE always
 * reports its change. Each setter reports to the change tracker before and after writing its
 * field, and each is wrapped in partial hooks.
 */
namespace Quaritix.DataLayer
{
    #region Entities
    
    /// <summary>
    /// A class representing an entity in the MEM_MEMBERFAVORITE entity set.
    /// </summary>
    /// <KeyProperties>
    /// MEMEBERID, FAVORITEMEMBERID
    /// </KeyProperties>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="QuaritixModel", Name="MEM_MEMBERFAVORITE")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class MEM_MEMBERFAVORITE : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new MEM_MEMBERFAVORITE object.
        /// </summary>
        /// <param name="mEMEBERID">Initial value of the MEMEBERID property.</param>
        /// <param name="fAVORITEMEMBERID">Initial value of the FAVORITEMEMBERID property.</param>
        /// <param name="dATE">Initial value of the DATE property.</param>
        public static MEM_MEMBERFAVORITE CreateMEM_MEMBERFAVORITE(global::System.Int32 mEMEBERID, global::System.Int32 fAVORITEMEMBERID, global::System.DateTime dATE)
        {
            // Builds a detached instance. Key values of 0 leave the fresh fields at 0 without
            // running any setter body, because of the equality guard in the key setters.
            MEM_MEMBERFAVORITE mEM_MEMBERFAVORITE = new MEM_MEMBERFAVORITE();
            mEM_MEMBERFAVORITE.MEMEBERID = mEMEBERID;
            mEM_MEMBERFAVORITE.FAVORITEMEMBERID = fAVORITEMEMBERID;
            mEM_MEMBERFAVORITE.DATE = dATE;
            // The returned object must be added to a context before it can be saved.
            return mEM_MEMBERFAVORITE;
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
                // This guard keeps reassignment of an unchanged key part silent. Changing either
                // key part on an entity already tracked by a context is refused by the change
                // tracker.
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
        /// <summary>
        /// This field is the first part of the composite key. (3, 7) and (7, 3) are different keys,
        /// because the order of the pair matters.
        /// </summary>
        private global::System.Int32 _MEMEBERID;
        partial void OnMEMEBERIDChanging(global::System.Int32 value);
        partial void OnMEMEBERIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 FAVORITEMEMBERID
        {
            get
            {
                return _FAVORITEMEMBERID;
            }
            set
            {
                // FAVORITEMEMBERID is the second key part and has the same guard as MEMEBERID;
                // nothing in this class prevents it from equalling MEMEBERID.
                if (_FAVORITEMEMBERID != value)
                {
                    OnFAVORITEMEMBERIDChanging(value);
                    ReportPropertyChanging("FAVORITEMEMBERID");
                    _FAVORITEMEMBERID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("FAVORITEMEMBERID");
                    OnFAVORITEMEMBERIDChanged();
                }
            }
        }
        private global::System.Int32 _FAVORITEMEMBERID;
        partial void OnFAVORITEMEMBERIDChanging(global::System.Int32 value);
        partial void OnFAVORITEMEMBERIDChanged();
    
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
                // DATE is a required DateTime with no equality guard, so every assignment reports
                // a change.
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

    #endregion
    
}
