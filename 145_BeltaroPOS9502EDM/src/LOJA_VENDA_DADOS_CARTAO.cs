/*
 * Maps one entity of the PriviNia9502EDM model onto an Entity Framework EntityObject with four
 * string key columns, four nullable string columns, a nullable DateTime and a link to one
 * LOJA_VENDA_PARCELAS entity. Each scalar setter wraps its field write in ReportPropertyChanging
 * and ReportPropertyChanged, so the object context's change tracker sees the old and new values.
 * StructuralObject.SetValidValue applies the nullability that each property's attribute declares.
 * The navigation property and its Reference property go through the same RelationshipManager
 * association, so both read and change the same link.
 */
using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;
namespace Beltaro.POS9502.EDM
{
    /// <summary>
    /// The attribute ties the class to the LOJA_VENDA_DADOS_CARTAO entity type. DataContract with
    /// IsReference=true keeps object identity when a graph is serialized, so a shared or cyclic
    /// reference is written once.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9502EDM", Name="LOJA_VENDA_DADOS_CARTAO")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class LOJA_VENDA_DADOS_CARTAO : EntityObject
    {
        /// <summary>
        /// Fills only the four key properties, each through its public setter so change
        /// notification and validation run. All non-key properties stay at their defaults (null)
        /// until they are set.
        /// </summary>
        public static LOJA_VENDA_DADOS_CARTAO CreateLOJA_VENDA_DADOS_CARTAO(global::System.String tERMINAL, global::System.String lANCAMENTO_CAIXA, global::System.String cODIGO_FILIAL, global::System.String pARCELA)
        {
            LOJA_VENDA_DADOS_CARTAO loJA_VENDA_DADOS_CARTAO = new LOJA_VENDA_DADOS_CARTAO();
            loJA_VENDA_DADOS_CARTAO.TERMINAL = tERMINAL;
            loJA_VENDA_DADOS_CARTAO.LANCAMENTO_CAIXA = lANCAMENTO_CAIXA;
            loJA_VENDA_DADOS_CARTAO.CODIGO_FILIAL = cODIGO_FILIAL;
            loJA_VENDA_DADOS_CARTAO.PARCELA = pARCELA;
            return loJA_VENDA_DADOS_CARTAO;
        }
        /// <summary>
        /// EntityKeyProperty=true makes TERMINAL one of four parts of a composite key, together
        /// with LANCAMENTO_CAIXA, CODIGO_FILIAL and PARCELA. IsNullable=false marks the column as
        /// required.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String TERMINAL
        {
            get
            {
                return _TERMINAL;
            }
            set
            {
                // String inequality here is an ordinal value comparison. Assigning the same text
                // again raises no change events and leaves the entity unmodified.
                if (_TERMINAL != value)
                {
                    ReportPropertyChanging("TERMINAL");
                    // Passing false tells SetValidValue that null is not allowed for this key
                    // column.
                    _TERMINAL = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("TERMINAL");
                }
            }
        }
        private global::System.String _TERMINAL;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String LANCAMENTO_CAIXA
        {
            get
            {
                return _LANCAMENTO_CAIXA;
            }
            set
            {
                if (_LANCAMENTO_CAIXA != value)
                {
                    ReportPropertyChanging("LANCAMENTO_CAIXA");
                    _LANCAMENTO_CAIXA = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("LANCAMENTO_CAIXA");
                }
            }
        }
        private global::System.String _LANCAMENTO_CAIXA;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CODIGO_FILIAL
        {
            get
            {
                return _CODIGO_FILIAL;
            }
            set
            {
                if (_CODIGO_FILIAL != value)
                {
                    ReportPropertyChanging("CODIGO_FILIAL");
                    _CODIGO_FILIAL = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("CODIGO_FILIAL");
                }
            }
        }
        private global::System.String _CODIGO_FILIAL;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String PARCELA
        {
            get
            {
                return _PARCELA;
            }
            set
            {
                if (_PARCELA != value)
                {
                    ReportPropertyChanging("PARCELA");
                    _PARCELA = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("PARCELA");
                }
            }
        }
        private global::System.String _PARCELA;
        /// <summary>
        /// Non-key and nullable. Unlike the key setters, this setter has no equality check, so
        /// every assignment raises both change events even when the value is the same.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NUMERO_INICIAL_CARTAO
        {
            get
            {
                return _NUMERO_INICIAL_CARTAO;
            }
            set
            {
                ReportPropertyChanging("NUMERO_INICIAL_CARTAO");
                // Passing true lets null through, because the column is declared nullable.
                _NUMERO_INICIAL_CARTAO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NUMERO_INICIAL_CARTAO");
            }
        }
        private global::System.String _NUMERO_INICIAL_CARTAO;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NUMERO_FINAL_CARTAO
        {
            get
            {
                return _NUMERO_FINAL_CARTAO;
            }
            set
            {
                ReportPropertyChanging("NUMERO_FINAL_CARTAO");
                _NUMERO_FINAL_CARTAO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NUMERO_FINAL_CARTAO");
            }
        }
        private global::System.String _NUMERO_FINAL_CARTAO;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TITULAR_CARTAO
        {
            get
            {
                return _TITULAR_CARTAO;
            }
            set
            {
                ReportPropertyChanging("TITULAR_CARTAO");
                _TITULAR_CARTAO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TITULAR_CARTAO");
            }
        }
        private global::System.String _TITULAR_CARTAO;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String DATA_EXPIRACAO_CARTAO
        {
            get
            {
                return _DATA_EXPIRACAO_CARTAO;
            }
            set
            {
                ReportPropertyChanging("DATA_EXPIRACAO_CARTAO");
                _DATA_EXPIRACAO_CARTAO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DATA_EXPIRACAO_CARTAO");
            }
        }
        private global::System.String _DATA_EXPIRACAO_CARTAO;
        /// <summary>
        /// The only non-string scalar. It uses the Nullable&lt;DateTime&gt; overload of
        /// SetValidValue, which takes no nullability flag.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA
        {
            get
            {
                return _DATA_PARA_TRANSFERENCIA;
            }
            set
            {
                ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
            }
        }
        private Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        /// <summary>
        /// XmlIgnore and SoapIgnore keep XML and SOAP serializers from walking into the related
        /// entity. DataMember still includes it in data-contract serialization.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK1000_LOJA_VENDA_DADOS_CARTAO", "LOJA_VENDA_PARCELAS")]
        public LOJA_VENDA_PARCELAS LOJA_VENDA_PARCELAS
        {
            get
            {
                // Returns the Value of the EntityReference for the XFK1000_LOJA_VENDA_DADOS_CARTAO
                // association. This is null when no related entity is attached or loaded; reading
                // it does not load anything from the database.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_VENDA_PARCELAS>("PriviNia9502EDM.XFK1000_LOJA_VENDA_DADOS_CARTAO", "LOJA_VENDA_PARCELAS").Value;
            }
            // Setting Value on the shared EntityReference relates this entity to the given
            // LOJA_VENDA_PARCELAS, or removes the relationship when null is assigned.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_VENDA_PARCELAS>("PriviNia9502EDM.XFK1000_LOJA_VENDA_DADOS_CARTAO", "LOJA_VENDA_PARCELAS").Value = value;
            }
        }
        /// <summary>
        /// Browsable false hides this property from designer property grids. Callers use it to call
        /// Load or to inspect the reference's state and key.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<LOJA_VENDA_PARCELAS> LOJA_VENDA_PARCELASReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_VENDA_PARCELAS>("PriviNia9502EDM.XFK1000_LOJA_VENDA_DADOS_CARTAO", "LOJA_VENDA_PARCELAS");
            }
            set
            {
                // A null assignment is ignored. A non-null reference is wired into this entity's
                // RelationshipManager through InitializeRelatedReference, which lets a
                // deserialized reference be attached.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<LOJA_VENDA_PARCELAS>("PriviNia9502EDM.XFK1000_LOJA_VENDA_DADOS_CARTAO", "LOJA_VENDA_PARCELAS", value);
                }
            }
        }
    }
}
