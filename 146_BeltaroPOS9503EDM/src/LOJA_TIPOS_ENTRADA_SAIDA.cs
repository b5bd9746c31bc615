/*
 * Maps one entity type of the PriviNia9503EDM model onto an Entity Framework EntityObject whose
 * only key is the string TIPO_ENTRADA_SAIDA. Every scalar setter runs the same sequence: the
 * Changing partial hook, ReportPropertyChanging, a check through StructuralObject.SetValidValue,
 * the field write, ReportPropertyChanged, then the Changed hook. This lets the change tracker and
 * PropertyChanged listeners see each write. The two collection properties keep no state of their
 * own and read the LOJA_ENTRADAS and LOJA_SAIDAS ends of two named relationships from the
 * RelationshipManager.
 */
using System;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.POS9503.EDM
{
    #region Entidades

    /// <summary>
    /// NÃO há definição para a entidade LOJA_TIPOS_ENTRADA_SAIDA
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName = "PriviNia9503EDM", Name = "LOJA_TIPOS_ENTRADA_SAIDA")]
    [Serializable()]
    [DataContractAttribute(IsReference = true)]
    public partial class LOJA_TIPOS_ENTRADA_SAIDA : EntityObject
    {
        /// <summary>
        /// Builds a detached instance with only the key filled, so the other four scalar members
        /// start at null. A null argument does not throw: the key setter finds the new field
        /// already null, sees no change, and never calls SetValidValue.
        /// </summary>
        public static LOJA_TIPOS_ENTRADA_SAIDA CreateLOJA_TIPOS_ENTRADA_SAIDA(global::System.String tIPO_ENTRADA_SAIDA)
        {
            var loja_tipo_entrada_saida = new LOJA_TIPOS_ENTRADA_SAIDA();
            loja_tipo_entrada_saida.TIPO_ENTRADA_SAIDA = tIPO_ENTRADA_SAIDA;
            return loja_tipo_entrada_saida;
        }

        #region Propriedades Escalares
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.String DESC_TIPO_ENTRADA_SAIDA
        {
            get
            {
                return _DESC_TIPO_ENTRADA_SAIDA;
            }
            set
            {
                // ReportPropertyChanging has to come before the field write and
                // ReportPropertyChanged after it, so the tracker sees the member both before and
                // after the change. Partial hooks with no implementing declaration are removed
                // along with their calls.
                OnDESC_TIPO_ENTRADA_SAIDAChanging(value);
                ReportPropertyChanging("DESC_TIPO_ENTRADA_SAIDA");
                // Passing true lets null through for this nullable column. The key setter passes
                // false, which makes SetValidValue reject null with a ConstraintException.
                _DESC_TIPO_ENTRADA_SAIDA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DESC_TIPO_ENTRADA_SAIDA");
                OnDESC_TIPO_ENTRADA_SAIDAChanged();
            }
        }
        private global::System.String _DESC_TIPO_ENTRADA_SAIDA;
        partial void OnDESC_TIPO_ENTRADA_SAIDAChanging(global::System.String value);
        partial void OnDESC_TIPO_ENTRADA_SAIDAChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.String CM_OPERACAO
        {
            get
            {
                return _CM_OPERACAO;
            }
            set
            {
                OnCM_OPERACAOChanging(value);
                ReportPropertyChanging("CM_OPERACAO");
                _CM_OPERACAO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CM_OPERACAO");
                OnCM_OPERACAOChanged();
            }
        }
        private global::System.String _CM_OPERACAO;
        partial void OnCM_OPERACAOChanging(global::System.String value);
        partial void OnCM_OPERACAOChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.Byte? LX_TIPO_ENTRADA_SAIDA
        {
            get
            {
                return _LX_TIPO_ENTRADA_SAIDA;
            }
            set
            {
                OnLX_TIPO_ENTRADA_SAIDAChanging(value);
                ReportPropertyChanging("LX_TIPO_ENTRADA_SAIDA");
                _LX_TIPO_ENTRADA_SAIDA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LX_TIPO_ENTRADA_SAIDA");
                OnLX_TIPO_ENTRADA_SAIDAChanged();
            }
        }
        private global::System.Nullable<global::System.Byte> _LX_TIPO_ENTRADA_SAIDA;
        partial void OnLX_TIPO_ENTRADA_SAIDAChanging(global::System.Nullable<global::System.Byte> value);
        partial void OnLX_TIPO_ENTRADA_SAIDAChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.DateTime? DATA_PARA_TRANSFERENCIA
        {
            get
            {
                return _DATA_PARA_TRANSFERENCIA;
            }
            set
            {
                OnDATA_PARA_TRANSFERENCIAChanging(value);
                ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
                OnDATA_PARA_TRANSFERENCIAChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        partial void OnDATA_PARA_TRANSFERENCIAChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnDATA_PARA_TRANSFERENCIAChanged();

        /// <summary>
        /// This is the only key member, and it is the only setter that writes when the value
        /// actually differs. Reassigning the current key to a tracked entity therefore never
        /// reaches ReportPropertyChanging, which rejects edits to key members of attached objects.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.String TIPO_ENTRADA_SAIDA
        {
            get
            {
                return _TIPO_ENTRADA_SAIDA;
            }
            set
            {
                if (_TIPO_ENTRADA_SAIDA != value)
                {
                    OnTIPO_ENTRADA_SAIDAChanging(value);
                    ReportPropertyChanging("TIPO_ENTRADA_SAIDA");
                    // This throws a ConstraintException on null only when the old key was
                    // non-null. A null-to-null assignment never gets past the guard.
                    _TIPO_ENTRADA_SAIDA = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("TIPO_ENTRADA_SAIDA");
                    OnTIPO_ENTRADA_SAIDAChanged();
                }
            }
        }
        private global::System.String _TIPO_ENTRADA_SAIDA;
        partial void OnTIPO_ENTRADA_SAIDAChanging(global::System.String value);
        partial void OnTIPO_ENTRADA_SAIDAChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.String INDICADOR_ENTRADA_SAIDA
        {
            get
            {
                return _INDICADOR_ENTRADA_SAIDA;
            }
            set
            {
                OnINDICADOR_ENTRADA_SAIDAChanging(value);
                ReportPropertyChanging("INDICADOR_ENTRADA_SAIDA");
                _INDICADOR_ENTRADA_SAIDA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("INDICADOR_ENTRADA_SAIDA");
                OnINDICADOR_ENTRADA_SAIDAChanged();
            }
        }
        private global::System.String _INDICADOR_ENTRADA_SAIDA;
        partial void OnINDICADOR_ENTRADA_SAIDAChanging(global::System.String value);
        partial void OnINDICADOR_ENTRADA_SAIDAChanged();
        #endregion

        #region Propriedades de Navegação
        /// <summary>
        /// XmlIgnore and SoapIgnore leave this collection out of XML and SOAP output, while
        /// DataMember keeps it for data contracts. IsReference on the class lets entities that
        /// point back at each other be written once.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9503EDM", "XFK12430_LOJA_ENTRADAS", "LOJA_ENTRADAS")]
        public EntityCollection<global::Beltaro.POS9503.EDM.LOJA_ENTRADAS> LOJA_ENTRADAS_LISTA
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::Beltaro.POS9503.EDM.LOJA_ENTRADAS>("PriviNia9503EDM.XFK12430_LOJA_ENTRADAS", "LOJA_ENTRADAS");
            }
            set
            {
                // Assigning null is ignored and the current collection stays. A non-null
                // collection is installed as this end of the XFK12430 relationship.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::Beltaro.POS9503.EDM.LOJA_ENTRADAS>("PriviNia9503EDM.XFK12430_LOJA_ENTRADAS", "LOJA_ENTRADAS", value);
                }
            }
        }


        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9503EDM", "XFK12432_LOJA_SAIDAS", "LOJA_SAIDAS")]
        public EntityCollection<global::Beltaro.POS9503.EDM.LOJA_SAIDAS> LOJA_SAIDAS_LISTA
        {
            get
            {
                // Same pattern as LOJA_ENTRADAS_LISTA, here over the XFK12432 relationship and its
                // LOJA_SAIDAS role. The relationship name carries the PriviNia9503EDM prefix from
                // the attribute.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::Beltaro.POS9503.EDM.LOJA_SAIDAS>("PriviNia9503EDM.XFK12432_LOJA_SAIDAS", "LOJA_SAIDAS");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::Beltaro.POS9503.EDM.LOJA_SAIDAS>("PriviNia9503EDM.XFK12432_LOJA_SAIDAS", "LOJA_SAIDAS", value);
                }
            }
        }
        #endregion
    }
    
    #endregion

}
