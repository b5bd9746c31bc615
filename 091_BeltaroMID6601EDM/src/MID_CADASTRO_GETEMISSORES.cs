/*
 * Represents one MID_CADASTRO_GETEMISSORES row as an Entity Framework EntityObject holding an
 * integer key, an optional byte-array VERSAO and an optional three-state UPDATED flag, with no
 * navigation properties. All three setters share the tracked write sequence of the other entity
 * classes, and only the key skips an assignment of its current value. The factory takes just the
 * key and leaves both optional values null.
 */
using System;

namespace Beltaro.MID6601.EDM
{
    /// <summary>
    /// The underlying EDM EntityType for the ObjectContext concept instance. This class can be serialized and can participate in data binding.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName=@"BeltaroMID6601EDM", Name=@"MID_CADASTRO_GETEMISSORES")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class MID_CADASTRO_GETEMISSORES : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new MID_CADASTRO_GETEMISSORES object
        /// </summary>
        /// <param name="iD_CADASTRO">Initial value of the ID_CADASTRO property.</param>
        public static MID_CADASTRO_GETEMISSORES CreateMID_CADASTRO_GETEMISSORES(global::System.Int32 iD_CADASTRO)
        {
            // Example: CreateMID_CADASTRO_GETEMISSORES(12) yields ID_CADASTRO 12 with VERSAO and
            // UPDATED null. Passing 0 leaves the key at its default with no change report, because
            // of the guard in the key setter.
            MID_CADASTRO_GETEMISSORES mID_CADASTRO_GETEMISSORES = new MID_CADASTRO_GETEMISSORES();
            mID_CADASTRO_GETEMISSORES.ID_CADASTRO = iD_CADASTRO;
            return mID_CADASTRO_GETEMISSORES;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID_CADASTRO
        {
            get
            {
                return _ID_CADASTRO;
            }
            set
            {
                // The equality guard makes assigning the current key a no-op; the two other
                // setters report every assignment.
                if (_ID_CADASTRO != value)
                {
                    OnID_CADASTROChanging(value);
                    ReportPropertyChanging("ID_CADASTRO");
                    _ID_CADASTRO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_CADASTRO");
                    ReportPropertyChanged("ID_CADASTRO");
                    OnID_CADASTROChanged();
                }
            }
        }
        private global::System.Int32 _ID_CADASTRO;
        partial void OnID_CADASTROChanging(global::System.Int32 value);
        partial void OnID_CADASTROChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte[] VERSAO
        {
            get
            {
                // The only getter in this class that reads through StructuralObject.GetValidValue
                // instead of returning the field directly; the byte-array type is the only one
                // handled this way.
                return global::System.Data.Objects.DataClasses.StructuralObject.GetValidValue(_VERSAO);
            }
            set
            {
                OnVERSAOChanging(value);
                ReportPropertyChanging("VERSAO");
                // true marks VERSAO as nullable, matching its attribute, so null stays a valid
                // stored state, which is also where the factory leaves it.
                _VERSAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "VERSAO");
                ReportPropertyChanged("VERSAO");
                OnVERSAOChanged();
            }
        }
        private global::System.Byte[] _VERSAO;
        partial void OnVERSAOChanging(global::System.Byte[] value);
        partial void OnVERSAOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Boolean> UPDATED
        {
            get
            {
                return _UPDATED;
            }
            set
            {
                OnUPDATEDChanging(value);
                ReportPropertyChanging("UPDATED");
                // Nullable<bool> has three states: null, true and false. The factory leaves null,
                // so readers must handle HasValue being false as well as both Boolean values.
                _UPDATED = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "UPDATED");
                ReportPropertyChanged("UPDATED");
                OnUPDATEDChanged();
            }
        }
        private Nullable<global::System.Boolean> _UPDATED;
        partial void OnUPDATEDChanging(Nullable<global::System.Boolean> value);
        partial void OnUPDATEDChanged();

        #endregion

    }
}
