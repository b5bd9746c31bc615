/*
 * Defines an Entity Framework entity for the EMPRESA type of the SolsaDexEDM model, holding an
 * integer key, a required description and three optional values. Each setter wraps the field write
 * between ReportPropertyChanging and ReportPropertyChanged, so the owning ObjectContext's change
 * tracker can record the edit. CreateEMPRESA fills the two non-nullable properties so that a new
 * instance is valid before it is added to a context.
 */
namespace SolsaDex.EDM
{
    using System;
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    
    /// <summary>
    /// IsReference=true makes the data contract serializer keep object identity, so an entity
    /// reached twice in one graph is written once and referenced after that.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="SolsaDexEDM", Name="EMPRESA")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class EMPRESA : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Crie um novo objeto EMPRESA.
        /// </summary>
        /// <param name="eMPRESA1">Valor inicial da propriedade EMPRESA1.</param>
        /// <param name="dESC_EMPRESA">Valor inicial da propriedade DESC_EMPRESA.</param>
        public static EMPRESA CreateEMPRESA(global::System.Int32 eMPRESA1, global::System.String dESC_EMPRESA)
        {
            // Only the two non-nullable properties are set here; the nullable ones stay null until
            // assigned.
            EMPRESA eMPRESA = new EMPRESA();
            eMPRESA.EMPRESA1 = eMPRESA1;
            eMPRESA.DESC_EMPRESA = dESC_EMPRESA;
            return eMPRESA;
        }

        #endregion

        #region Primitive Properties
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 EMPRESA1
        {
            get
            {
                return _EMPRESA1;
            }
            set
            {
                // Reporting a change to the key of a tracked entity can be rejected by the change
                // tracker, so reassigning the same key value skips the notifications entirely.
                if (_EMPRESA1 != value)
                {
                    ReportPropertyChanging("EMPRESA1");
                    _EMPRESA1 = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("EMPRESA1");
                }
            }
        }
        private global::System.Int32 _EMPRESA1;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String COD_FILIAL
        {
            get
            {
                return _COD_FILIAL;
            }
            set
            {
                ReportPropertyChanging("COD_FILIAL");
                // Passing true to SetValidValue accepts null, matching IsNullable=true on this
                // property.
                _COD_FILIAL = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COD_FILIAL");
            }
        }
        private global::System.String _COD_FILIAL;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String DESC_EMPRESA
        {
            get
            {
                return _DESC_EMPRESA;
            }
            set
            {
                ReportPropertyChanging("DESC_EMPRESA");
                // Passing false makes SetValidValue throw on a null description, so the problem
                // shows up at assignment rather than at save time.
                _DESC_EMPRESA = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("DESC_EMPRESA");
            }
        }
        private global::System.String _DESC_EMPRESA;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ID_GPECON
        {
            get
            {
                return _ID_GPECON;
            }
            set
            {
                ReportPropertyChanging("ID_GPECON");
                // Unlike the key setter, this setter and the other non-key setters raise both
                // notifications even when the value does not change, for example when 5 is
                // assigned over 5.
                _ID_GPECON = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID_GPECON");
            }
        }
        private Nullable<global::System.Int32> _ID_GPECON;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> EMPRESA_SUPERIOR
        {
            get
            {
                return _EMPRESA_SUPERIOR;
            }
            set
            {
                ReportPropertyChanging("EMPRESA_SUPERIOR");
                _EMPRESA_SUPERIOR = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EMPRESA_SUPERIOR");
            }
        }
        private Nullable<global::System.Int32> _EMPRESA_SUPERIOR;

        #endregion
    }
}
