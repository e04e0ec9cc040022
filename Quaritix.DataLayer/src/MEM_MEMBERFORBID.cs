/*
 * Defines the Entity Framework entity for the MEM_MEMBERFORBID set of QuaritixModel: a pair of
 * member ids with a DATE. MEMEBERID and FORBIDMEMBERID form a composite key, so each ordered pair
 * of ids can appear only once. CreateMEM_MEMBERFORBID assigns all three columns through the
 * setters. Those setters run a partial Changing hook, report the change, write the field through
 * SetValidValue, report again and run the partial Changed hook. Only the two key setters skip an
 * assignment equal to the current value.
 */
namespace Quaritix.DataLayer
{
    #region Entities
    
    /// <summary>
    /// A class representing an entity in the MEM_MEMBERFORBID entity set.
    /// </summary>
    /// <KeyProperties>
    /// MEMEBERID, FORBIDMEMBERID
    /// </KeyProperties>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="QuaritixModel", Name="MEM_MEMBERFORBID")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class MEM_MEMBERFORBID : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new MEM_MEMBERFORBID object.
        /// </summary>
        /// <param name="mEMEBERID">Initial value of the MEMEBERID property.</param>
        /// <param name="fORBIDMEMBERID">Initial value of the FORBIDMEMBERID property.</param>
        /// <param name="dATE">Initial value of the DATE property.</param>
        public static MEM_MEMBERFORBID CreateMEM_MEMBERFORBID(global::System.Int32 mEMEBERID, global::System.Int32 fORBIDMEMBERID, global::System.DateTime dATE)
        {
            // Creates a detached instance and sets both key parts and DATE. With 0 for a key part,
            // the guarded setter does nothing and the field keeps its default 0.
            MEM_MEMBERFORBID mEM_MEMBERFORBID = new MEM_MEMBERFORBID();
            mEM_MEMBERFORBID.MEMEBERID = mEMEBERID;
            mEM_MEMBERFORBID.FORBIDMEMBERID = fORBIDMEMBERID;
            mEM_MEMBERFORBID.DATE = dATE;
            // The object is not attached to any context and has to be added to one before it can
            // be persisted.
            return mEM_MEMBERFORBID;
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
                // Reassigning an unchanged key part does nothing. A real change of a key part on
                // an entity the context already tracks is refused by the change tracker.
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
        /// This field is the first half of the composite key; the order of the pair matters, so (5,
        /// 9) and (9, 5) are distinct rows.
        /// </summary>
        private global::System.Int32 _MEMEBERID;
        partial void OnMEMEBERIDChanging(global::System.Int32 value);
        partial void OnMEMEBERIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 FORBIDMEMBERID
        {
            get
            {
                return _FORBIDMEMBERID;
            }
            set
            {
                // FORBIDMEMBERID is the second key part with the same guard; this class does not
                // stop it from matching MEMEBERID.
                if (_FORBIDMEMBERID != value)
                {
                    OnFORBIDMEMBERIDChanging(value);
                    ReportPropertyChanging("FORBIDMEMBERID");
                    _FORBIDMEMBERID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("FORBIDMEMBERID");
                    OnFORBIDMEMBERIDChanged();
                }
            }
        }
        private global::System.Int32 _FORBIDMEMBERID;
        partial void OnFORBIDMEMBERIDChanging(global::System.Int32 value);
        partial void OnFORBIDMEMBERIDChanged();
    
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
                // DATE is a non-nullable struct, stored as given; without an equality guard, even
                // an unchanged value is reported as a change.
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
