/*
 * Maps one row of the BeltaroERPModel entity LOJA_VENDA_DADOS_CARTAO onto an Entity Framework
 * EntityObject, keyed by TERMINAL, LANCAMENTO_CAIXA, CODIGO_FILIAL and PARCELA together. Every
 * scalar setter wraps its assignment in ReportPropertyChanging and ReportPropertyChanged so the
 * object context can record the old and new values and mark the entity modified. The four key
 * setters skip all of this when the value is unchanged and reject null, while the other columns
 * accept null and always report a change. One navigation property links each row to a
 * LOJA_VENDA_PARCELAS entity through the model relationship XFK1000_LOJA_VENDA_DADOS_CARTAO.
 */
namespace Beltaro.POS9508.EDM
{
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    /// <summary>
    /// IsReference=true makes the DataContract serializer keep object identity, so an entity
    /// reached twice through the navigation properties is written once and referenced afterwards.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityType(NamespaceName="BeltaroERPModel", Name="LOJA_VENDA_DADOS_CARTAO")]
    public class LOJA_VENDA_DADOS_CARTAO : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Sets only the four key columns; the card and transfer columns stay null until assigned.
        /// A null argument fails in the key setter, so all four parts must be supplied.
        /// </summary>
        public static LOJA_VENDA_DADOS_CARTAO CreateLOJA_VENDA_DADOS_CARTAO(string tERMINAL, string lANCAMENTO_CAIXA, string cODIGO_FILIAL, string pARCELA)
        {
            LOJA_VENDA_DADOS_CARTAO loja_VENDA_DADOS_CARTAO = new LOJA_VENDA_DADOS_CARTAO();
            loja_VENDA_DADOS_CARTAO.TERMINAL = tERMINAL;
            loja_VENDA_DADOS_CARTAO.LANCAMENTO_CAIXA = lANCAMENTO_CAIXA;
            loja_VENDA_DADOS_CARTAO.CODIGO_FILIAL = cODIGO_FILIAL;
            loja_VENDA_DADOS_CARTAO.PARCELA = pARCELA;
            return loja_VENDA_DADOS_CARTAO;
        }
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public string TERMINAL
        {
            get
            {
                return _TERMINAL;
            }
            set
            {
                // For string operands, != compares contents, so assigning an equal key value
                // raises no change events and leaves the entity's tracked state untouched.
                if (_TERMINAL != value)
                {
                    // Changing must be reported before the field is overwritten, and Changed
                    // after, so the state manager can capture the original value first.
                    this.ReportPropertyChanging("TERMINAL");
                    // Passing false marks the column non-nullable, so a null key throws here
                    // before the field changes, leaving the old value in place.
                    _TERMINAL = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("TERMINAL");
                }
            }
        }
        private string _TERMINAL;
        /// <summary>
        /// Follows the same pattern as TERMINAL: a non-nullable key part that raises events only
        /// when the value actually differs.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public string LANCAMENTO_CAIXA
        {
            get
            {
                return _LANCAMENTO_CAIXA;
            }
            set
            {
                if (_LANCAMENTO_CAIXA != value)
                {
                    this.ReportPropertyChanging("LANCAMENTO_CAIXA");
                    _LANCAMENTO_CAIXA = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("LANCAMENTO_CAIXA");
                }
            }
        }
        private string _LANCAMENTO_CAIXA;
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public string CODIGO_FILIAL
        {
            get
            {
                return _CODIGO_FILIAL;
            }
            set
            {
                if (_CODIGO_FILIAL != value)
                {
                    this.ReportPropertyChanging("CODIGO_FILIAL");
                    _CODIGO_FILIAL = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("CODIGO_FILIAL");
                }
            }
        }
        private string _CODIGO_FILIAL;
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public string PARCELA
        {
            get
            {
                return _PARCELA;
            }
            set
            {
                if (_PARCELA != value)
                {
                    this.ReportPropertyChanging("PARCELA");
                    _PARCELA = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("PARCELA");
                }
            }
        }
        private string _PARCELA;
        /// <summary>
        /// Non-key columns accept null. Their setters have no equality check, so assigning the
        /// current value still reports a change and can mark the entity modified.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string NUMERO_INICIAL_CARTAO
        {
            get
            {
                return _NUMERO_INICIAL_CARTAO;
            }
            set
            {
                this.ReportPropertyChanging("NUMERO_INICIAL_CARTAO");
                // Passing true allows null, so null is stored instead of being rejected as it is
                // for the key columns.
                _NUMERO_INICIAL_CARTAO = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("NUMERO_INICIAL_CARTAO");
            }
        }
        private string _NUMERO_INICIAL_CARTAO;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string NUMERO_FINAL_CARTAO
        {
            get
            {
                return _NUMERO_FINAL_CARTAO;
            }
            set
            {
                this.ReportPropertyChanging("NUMERO_FINAL_CARTAO");
                _NUMERO_FINAL_CARTAO = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("NUMERO_FINAL_CARTAO");
            }
        }
        private string _NUMERO_FINAL_CARTAO;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string TITULAR_CARTAO
        {
            get
            {
                return _TITULAR_CARTAO;
            }
            set
            {
                this.ReportPropertyChanging("TITULAR_CARTAO");
                _TITULAR_CARTAO = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TITULAR_CARTAO");
            }
        }
        private string _TITULAR_CARTAO;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string DATA_EXPIRACAO_CARTAO
        {
            get
            {
                return _DATA_EXPIRACAO_CARTAO;
            }
            set
            {
                this.ReportPropertyChanging("DATA_EXPIRACAO_CARTAO");
                _DATA_EXPIRACAO_CARTAO = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("DATA_EXPIRACAO_CARTAO");
            }
        }
        private string _DATA_EXPIRACAO_CARTAO;
        /// <summary>
        /// The only non-string column. It is a nullable DateTime, and SetValidValue returns it
        /// unchanged, with or without a value.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA
        {
            get
            {
                return _DATA_PARA_TRANSFERENCIA;
            }
            set
            {
                this.ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
            }
        }
        private Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;

        #region Navigation Properties
        
        /// <summary>
        /// XmlSerializer and SOAP serialization skip this property, while the DataContract
        /// serializer includes it through DataMember.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationProperty("BeltaroERPModel", "XFK1000_LOJA_VENDA_DADOS_CARTAO", "LOJA_VENDA_PARCELAS")]
        public LOJA_VENDA_PARCELAS LOJA_VENDA_PARCELAS
        {
            get
            {
                // Reads the related entity through the relationship manager. The relationship and
                // role strings must match the model exactly, and Value is null when the related
                // row is not loaded or not attached.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_VENDA_PARCELAS>("BeltaroERPModel.XFK1000_LOJA_VENDA_DADOS_CARTAO", "LOJA_VENDA_PARCELAS").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_VENDA_PARCELAS>("BeltaroERPModel.XFK1000_LOJA_VENDA_DADOS_CARTAO", "LOJA_VENDA_PARCELAS").Value = value;
            }
        }
        /// <summary>
        /// Exposes the reference object itself so callers can load it or read its key without
        /// touching the related entity, and it is hidden from property grids.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMember()]
        public EntityReference<LOJA_VENDA_PARCELAS> LOJA_VENDA_PARCELASReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_VENDA_PARCELAS>("BeltaroERPModel.XFK1000_LOJA_VENDA_DADOS_CARTAO", "LOJA_VENDA_PARCELAS");
            }
            set
            {
                // A null assignment is silently ignored. A non-null reference is attached through
                // InitializeRelatedReference, which lets a deserialized reference be reconnected
                // to this entity.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<LOJA_VENDA_PARCELAS>("BeltaroERPModel.XFK1000_LOJA_VENDA_DADOS_CARTAO", "LOJA_VENDA_PARCELAS", value);
                }
            }
        }

        #endregion

    }
}
