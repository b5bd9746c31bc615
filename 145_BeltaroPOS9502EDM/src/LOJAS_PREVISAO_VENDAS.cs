/*
 * Represents one row of the LOJAS_PREVISAO_VENDAS entity in the PriviNia9502EDM model as an Entity
 * Framework EntityObject, identified by the composite key FILIAL plus DATA_VENDA. Each scalar
 * property keeps its value in a private field, and every write runs ReportPropertyChanging, then
 * StructuralObject.SetValidValue, then ReportPropertyChanged, which lets an object context capture
 * originals and mark the entity modified. The static factory fills the three non-nullable columns
 * and leaves every Nullable column null. The FILIAIS pair reads and writes one end of the
 * XFK12557_LOJAS_PREVISAO_VENDAS relationship through the entity's RelationshipManager.
 * DataContract serialization uses IsReference=true, so shared instances and cycles through the
 * relationship keep their identity.
 */
namespace Beltaro.POS9502.EDM
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.ComponentModel;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// There are no comments for Beltaro.POS9502.EDM.LOJAS_PREVISAO_VENDAS in the schema.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9502EDM", Name="LOJAS_PREVISAO_VENDAS")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class LOJAS_PREVISAO_VENDAS : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new LOJAS_PREVISAO_VENDAS object.
        /// </summary>
        /// <param name="pRAZO_MEDIO">Initial value of the PRAZO_MEDIO property.</param>
        /// <param name="fILIAL">Initial value of the FILIAL property.</param>
        /// <param name="dATA_VENDA">Initial value of the DATA_VENDA property.</param>
        public static LOJAS_PREVISAO_VENDAS CreateLOJAS_PREVISAO_VENDAS(global::System.Int32 pRAZO_MEDIO, global::System.String fILIAL, global::System.DateTime dATA_VENDA)
        {
            // Builds the instance through the public setters rather than the fields, so the
            // factory's assignments get the same change reporting and null checks as any later
            // write; the object starts detached.
            LOJAS_PREVISAO_VENDAS lOJAS_PREVISAO_VENDAS = new LOJAS_PREVISAO_VENDAS();
            // PRAZO_MEDIO is marked IsNullable=false but is not a key member; without this line it
            // would keep the Int32 default of 0.
            lOJAS_PREVISAO_VENDAS.PRAZO_MEDIO = pRAZO_MEDIO;
            // On a fresh object _FILIAL is already null, so passing null here is skipped by the
            // setter's equality check and raises no error, while any non-null string is stored and
            // reported.
            lOJAS_PREVISAO_VENDAS.FILIAL = fILIAL;
            // DATA_VENDA completes the key; passing default(DateTime) matches the field's initial
            // value, so the setter skips it and no change events fire.
            lOJAS_PREVISAO_VENDAS.DATA_VENDA = dATA_VENDA;
            return lOJAS_PREVISAO_VENDAS;
        }

        #endregion

        #region Primitive Properties

        /// <summary>
        /// There are no comments for META_VENDEDOR_VALOR_MES in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> META_VENDEDOR_VALOR_MES
        {
            get
            {
                return _META_VENDEDOR_VALOR_MES;
            }
            // Non-key setters have no equality guard: assigning the value already stored still
            // raises both notifications, so an object context can flag the column as modified even
            // though nothing differs.
            set
            {
                // Must run before the field changes so the tracker can record the old value as the
                // original; moving it after the write would lose that snapshot.
                this.ReportPropertyChanging("META_VENDEDOR_VALOR_MES");
                // For Nullable<Decimal>, SetValidValue returns the value as given, null included,
                // and no rounding to any column scale happens here; e.g. 12.3456m is stored
                // exactly as 12.3456m.
                this._META_VENDEDOR_VALOR_MES = StructuralObject.SetValidValue(value);
                // Runs after the write so property-changed listeners and the state entry read the
                // new value.
                this.ReportPropertyChanged("META_VENDEDOR_VALOR_MES");
            }
        }
        /// <summary>
        /// Stays null until a query fills it or a caller assigns it, because the factory never
        /// touches it.
        /// </summary>
        private Nullable<global::System.Decimal> _META_VENDEDOR_VALOR_MES;
    
        /// <summary>
        /// There are no comments for PRAZO_MEDIO in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 PRAZO_MEDIO
        {
            get
            {
                return _PRAZO_MEDIO;
            }
            // This column is a plain Int32, so an instance that was never assigned reads 0, not
            // null; any value from Int32.MinValue to Int32.MaxValue is accepted unchanged.
            set
            {
                this.ReportPropertyChanging("PRAZO_MEDIO");
                this._PRAZO_MEDIO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PRAZO_MEDIO");
            }
        }
        /// <summary>
        /// Default 0 is indistinguishable from a real 0, unlike the Nullable columns around it.
        /// </summary>
        private global::System.Int32 _PRAZO_MEDIO;
    
        /// <summary>
        /// There are no comments for META_VENDEDOR_VALOR_DIA in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> META_VENDEDOR_VALOR_DIA
        {
            get
            {
                return _META_VENDEDOR_VALOR_DIA;
            }
            // Same unguarded sequence as the other Nullable columns; assigning null is valid
            // because the attribute declares IsNullable=true.
            set
            {
                this.ReportPropertyChanging("META_VENDEDOR_VALOR_DIA");
                this._META_VENDEDOR_VALOR_DIA = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("META_VENDEDOR_VALOR_DIA");
            }
        }
        private Nullable<global::System.Decimal> _META_VENDEDOR_VALOR_DIA;
    
        /// <summary>
        /// There are no comments for QTDE_VENDA in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> QTDE_VENDA
        {
            get
            {
                return _QTDE_VENDA;
            }
            // Null and 0 are distinct values here: HasValue is false for null, so a sum that
            // treats null as 0 must do so explicitly.
            set
            {
                this.ReportPropertyChanging("QTDE_VENDA");
                this._QTDE_VENDA = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("QTDE_VENDA");
            }
        }
        /// <summary>
        /// Nullable&lt;Int32&gt; backing field; a new instance holds null.
        /// </summary>
        private Nullable<global::System.Int32> _QTDE_VENDA;
    
        /// <summary>
        /// There are no comments for TROCA in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> TROCA
        {
            get
            {
                return _TROCA;
            }
            // Writing the current value again still marks TROCA modified, since only the key
            // setters compare before reporting.
            set
            {
                this.ReportPropertyChanging("TROCA");
                this._TROCA = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TROCA");
            }
        }
        private Nullable<global::System.Decimal> _TROCA;
    
        /// <summary>
        /// There are no comments for FILIAL in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String FILIAL
        {
            get
            {
                return _FILIAL;
            }
            // Only the key setters carry an equality guard: for a tracked entity that is not in
            // the Added state, the framework throws when a key member reports a change, so
            // reassigning the same key must not reach ReportPropertyChanging.
            set
            {
                // String inequality is ordinal and case-sensitive: changing "a" to "A" counts as a
                // change, while equal text held in a different string instance does not.
                if (_FILIAL != value)
                {
                    this.ReportPropertyChanging("FILIAL");
                    // The false argument declares the column non-nullable, so SetValidValue throws
                    // on null; once a non-null key is stored, it cannot be cleared back to null
                    // through this setter.
                    this._FILIAL = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("FILIAL");
                }
            }
        }
        /// <summary>
        /// Null on a new instance until the factory or a caller supplies a key string.
        /// </summary>
        private global::System.String _FILIAL;
    
        /// <summary>
        /// There are no comments for ESTOQUE_VALORIZADO_MOEDA in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> ESTOQUE_VALORIZADO_MOEDA
        {
            get
            {
                return _ESTOQUE_VALORIZADO_MOEDA;
            }
            // Nullable<Decimal>; the value passes through unchanged, and null is kept as null.
            set
            {
                this.ReportPropertyChanging("ESTOQUE_VALORIZADO_MOEDA");
                this._ESTOQUE_VALORIZADO_MOEDA = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ESTOQUE_VALORIZADO_MOEDA");
            }
        }
        private Nullable<global::System.Decimal> _ESTOQUE_VALORIZADO_MOEDA;
    
        /// <summary>
        /// There are no comments for ESTOQUE_VALORIZADO in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> ESTOQUE_VALORIZADO
        {
            get
            {
                return _ESTOQUE_VALORIZADO;
            }
            // The same unguarded notification sequence as the neighbouring Decimal columns; an
            // identical write is still reported.
            set
            {
                this.ReportPropertyChanging("ESTOQUE_VALORIZADO");
                this._ESTOQUE_VALORIZADO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ESTOQUE_VALORIZADO");
            }
        }
        private Nullable<global::System.Decimal> _ESTOQUE_VALORIZADO;
    
        /// <summary>
        /// There are no comments for ESTOQUE in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ESTOQUE
        {
            get
            {
                return _ESTOQUE;
            }
            // Nullable<Int32>; a negative value is accepted, since SetValidValue performs no range
            // check for integers.
            set
            {
                this.ReportPropertyChanging("ESTOQUE");
                this._ESTOQUE = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ESTOQUE");
            }
        }
        private Nullable<global::System.Int32> _ESTOQUE;
    
        /// <summary>
        /// There are no comments for QTDE_SAIDA in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> QTDE_SAIDA
        {
            get
            {
                return _QTDE_SAIDA;
            }
            // Writes go through the tracker even when the value is unchanged; e.g. setting 5 over
            // 5 still fires both events.
            set
            {
                this.ReportPropertyChanging("QTDE_SAIDA");
                this._QTDE_SAIDA = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("QTDE_SAIDA");
            }
        }
        private Nullable<global::System.Int32> _QTDE_SAIDA;
    
        /// <summary>
        /// There are no comments for PREVISAO_QTDE in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> PREVISAO_QTDE
        {
            get
            {
                return _PREVISAO_QTDE;
            }
            // Nullable count column; null means no value was loaded or assigned, not zero.
            set
            {
                this.ReportPropertyChanging("PREVISAO_QTDE");
                this._PREVISAO_QTDE = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PREVISAO_QTDE");
            }
        }
        private Nullable<global::System.Int32> _PREVISAO_QTDE;
    
        /// <summary>
        /// There are no comments for DATA_VENDA in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime DATA_VENDA
        {
            get
            {
                return _DATA_VENDA;
            }
            // Key setter like FILIAL: it compares first and reports only on a real change.
            set
            {
                // DateTime equality compares only Ticks and ignores Kind, so assigning the same
                // instant marked Utc instead of Local counts as no change and the stored Kind
                // stays as it was.
                if (_DATA_VENDA != value)
                {
                    this.ReportPropertyChanging("DATA_VENDA");
                    // SetValidValue returns a DateTime unchanged; neither Kind nor precision is
                    // normalized here.
                    this._DATA_VENDA = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("DATA_VENDA");
                }
            }
        }
        /// <summary>
        /// Starts at DateTime.MinValue, not null, because this key column is a non-nullable
        /// DateTime.
        /// </summary>
        private global::System.DateTime _DATA_VENDA;
    
        /// <summary>
        /// There are no comments for VENDA in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> VENDA
        {
            get
            {
                return _VENDA;
            }
            set
            {
                // The string passed to both notifications must equal the property name exactly; a
                // mismatch after a rename would report a member the model does not define.
                this.ReportPropertyChanging("VENDA");
                this._VENDA = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("VENDA");
            }
        }
        /// <summary>
        /// Nullable&lt;Decimal&gt; backing field; null on a new instance.
        /// </summary>
        private Nullable<global::System.Decimal> _VENDA;
    
        /// <summary>
        /// There are no comments for CUSTO in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> CUSTO
        {
            get
            {
                return _CUSTO;
            }
            // Unconditional reporting, as for the other non-key columns.
            set
            {
                this.ReportPropertyChanging("CUSTO");
                this._CUSTO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CUSTO");
            }
        }
        private Nullable<global::System.Decimal> _CUSTO;
    
        /// <summary>
        /// There are no comments for NUMERO_TICKETS in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> NUMERO_TICKETS
        {
            get
            {
                return _NUMERO_TICKETS;
            }
            // Nullable<Int32>; zero and null stay distinguishable through HasValue.
            set
            {
                this.ReportPropertyChanging("NUMERO_TICKETS");
                this._NUMERO_TICKETS = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("NUMERO_TICKETS");
            }
        }
        private Nullable<global::System.Int32> _NUMERO_TICKETS;
    
        /// <summary>
        /// There are no comments for QTDE_TROCA in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> QTDE_TROCA
        {
            get
            {
                return _QTDE_TROCA;
            }
            // Same change sequence as QTDE_VENDA and QTDE_ENTRADA, and null is permitted.
            set
            {
                this.ReportPropertyChanging("QTDE_TROCA");
                this._QTDE_TROCA = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("QTDE_TROCA");
            }
        }
        private Nullable<global::System.Int32> _QTDE_TROCA;
    
        /// <summary>
        /// There are no comments for TROCA_CUSTO in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> TROCA_CUSTO
        {
            get
            {
                return _TROCA_CUSTO;
            }
            // Decimal values are kept exactly as assigned; any rounding happens outside this
            // setter.
            set
            {
                this.ReportPropertyChanging("TROCA_CUSTO");
                this._TROCA_CUSTO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TROCA_CUSTO");
            }
        }
        private Nullable<global::System.Decimal> _TROCA_CUSTO;
    
        /// <summary>
        /// There are no comments for TROCA_DESCONTO in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> TROCA_DESCONTO
        {
            get
            {
                return _TROCA_DESCONTO;
            }
            // No cross-field rule is applied, so this value is never checked against TROCA or
            // DESCONTO.
            set
            {
                this.ReportPropertyChanging("TROCA_DESCONTO");
                this._TROCA_DESCONTO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TROCA_DESCONTO");
            }
        }
        private Nullable<global::System.Decimal> _TROCA_DESCONTO;
    
        /// <summary>
        /// There are no comments for DESCONTO in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> DESCONTO
        {
            get
            {
                return _DESCONTO;
            }
            // Nullable<Decimal>; assigning null clears a loaded value and is reported as a
            // modification.
            set
            {
                this.ReportPropertyChanging("DESCONTO");
                this._DESCONTO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DESCONTO");
            }
        }
        private Nullable<global::System.Decimal> _DESCONTO;
    
        /// <summary>
        /// There are no comments for QTDE_ENTRADA in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> QTDE_ENTRADA
        {
            get
            {
                return _QTDE_ENTRADA;
            }
            // Unguarded setter; no check ties it to ESTOQUE or QTDE_SAIDA.
            set
            {
                this.ReportPropertyChanging("QTDE_ENTRADA");
                this._QTDE_ENTRADA = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("QTDE_ENTRADA");
            }
        }
        private Nullable<global::System.Int32> _QTDE_ENTRADA;
    
        /// <summary>
        /// There are no comments for PREVISAO_QTDE_MES in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> PREVISAO_QTDE_MES
        {
            get
            {
                return _PREVISAO_QTDE_MES;
            }
            // Nullable<Int32>, independent of PREVISAO_QTDE; neither value is derived from the
            // other in this class.
            set
            {
                this.ReportPropertyChanging("PREVISAO_QTDE_MES");
                this._PREVISAO_QTDE_MES = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PREVISAO_QTDE_MES");
            }
        }
        private Nullable<global::System.Int32> _PREVISAO_QTDE_MES;
    
        /// <summary>
        /// There are no comments for PREVISAO_VALOR_MES in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> PREVISAO_VALOR_MES
        {
            get
            {
                return _PREVISAO_VALOR_MES;
            }
            // Nullable<Decimal>, stored as given with no link to PREVISAO_VALOR.
            set
            {
                this.ReportPropertyChanging("PREVISAO_VALOR_MES");
                this._PREVISAO_VALOR_MES = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PREVISAO_VALOR_MES");
            }
        }
        private Nullable<global::System.Decimal> _PREVISAO_VALOR_MES;
    
        /// <summary>
        /// There are no comments for META_VENDEDOR_QTDE_MES in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> META_VENDEDOR_QTDE_MES
        {
            get
            {
                return _META_VENDEDOR_QTDE_MES;
            }
            // Count column that accepts null, following the same three-step write as the others.
            set
            {
                this.ReportPropertyChanging("META_VENDEDOR_QTDE_MES");
                this._META_VENDEDOR_QTDE_MES = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("META_VENDEDOR_QTDE_MES");
            }
        }
        private Nullable<global::System.Int32> _META_VENDEDOR_QTDE_MES;
    
        /// <summary>
        /// There are no comments for META_VENDEDOR_QTDE_DIA in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> META_VENDEDOR_QTDE_DIA
        {
            get
            {
                return _META_VENDEDOR_QTDE_DIA;
            }
            // Unguarded setter; repeated identical writes are still reported.
            set
            {
                this.ReportPropertyChanging("META_VENDEDOR_QTDE_DIA");
                this._META_VENDEDOR_QTDE_DIA = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("META_VENDEDOR_QTDE_DIA");
            }
        }
        private Nullable<global::System.Int32> _META_VENDEDOR_QTDE_DIA;
    
        /// <summary>
        /// There are no comments for PREVISAO_VALOR in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> PREVISAO_VALOR
        {
            get
            {
                return _PREVISAO_VALOR;
            }
            // The last scalar column; its setter follows the same Changing, SetValidValue and
            // Changed order, and swapping that order would break original-value tracking.
            set
            {
                this.ReportPropertyChanging("PREVISAO_VALOR");
                this._PREVISAO_VALOR = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PREVISAO_VALOR");
            }
        }
        /// <summary>
        /// Null until loaded or assigned.
        /// </summary>
        private Nullable<global::System.Decimal> _PREVISAO_VALOR;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// There are no comments for XFK12557_LOJAS_PREVISAO_VENDAS in the schema.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK12557_LOJAS_PREVISAO_VENDAS", "FILIAIS")]
        public FILIAIS FILIAIS
        {
            // XmlIgnore and SoapIgnore keep this navigation out of XML and SOAP serialization,
            // while DataMember keeps it in data-contract output; the getter resolves the reference
            // end on each call and returns null when no related FILIAIS is loaded or set.
            get
            {
                // The relationship name must be namespace-qualified and, together with the role
                // name "FILIAIS", must match the model's association, or the lookup fails.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FILIAIS>("PriviNia9502EDM.XFK12557_LOJAS_PREVISAO_VENDAS", "FILIAIS").Value;
            }
            // Assigning an entity sets the association and assigning null removes it; both go
            // through the same EntityReference as the getter.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FILIAIS>("PriviNia9502EDM.XFK12557_LOJAS_PREVISAO_VENDAS", "FILIAIS").Value = value;
            }
        }
        /// <summary>
        /// There are no comments for FILIAIS in the schema.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<FILIAIS> FILIAISReference
        {
            // Exposes the EntityReference itself, which supports explicit Load calls and reading
            // the related EntityKey without materializing FILIAIS; BrowsableAttribute(false) hides
            // it from designers.
            get
            {
                // Returns the reference for the same relationship and role that the FILIAIS
                // property uses, so both properties view one association.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FILIAIS>("PriviNia9502EDM.XFK12557_LOJAS_PREVISAO_VENDAS", "FILIAIS");
            }
            set
            {
                // A null assignment is ignored and leaves the current reference in place; a
                // non-null one is installed through InitializeRelatedReference, which lets a
                // data-contract-deserialized reference be restored.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<FILIAIS>("PriviNia9502EDM.XFK12557_LOJAS_PREVISAO_VENDAS", "FILIAIS", value);
                }
            }
        }

        #endregion
    }
}
