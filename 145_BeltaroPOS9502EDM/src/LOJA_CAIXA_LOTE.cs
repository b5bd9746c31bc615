/*
 * Defines the Entity Framework entity for one LOJA_CAIXA_LOTE row of the PriviNia9502EDM model,
 * keyed by the pair LOTE_REMESSA and CODIGO_FILIAL_REMESSA. Each scalar setter wraps its write in
 * ReportPropertyChanging and ReportPropertyChanged, so the change tracker and any PropertyChanged
 * listeners see the edit. It passes the value through StructuralObject.SetValidValue, which throws
 * for null on a non-nullable member. Navigation properties keep no fields; they read and write the
 * inherited RelationshipManager by association name, so a parcela listed here and that parcela's
 * own LOJA_CAIXA_LOTE property describe one link.
 */
namespace Beltaro.POS9502.EDM
{
    #region Entidades
    
    /// <summary>
    /// IsReference=true makes the DataContract serializer write a shared object once and refer to
    /// it by id afterwards, so a lote and its parcelas, which point at each other, serialize
    /// without endless recursion.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PriviNia9502EDM", Name="LOJA_CAIXA_LOTE")]
    [global::System.Serializable()]
    public class LOJA_CAIXA_LOTE : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Builds a new, detached entity with only the members the model marks non-nullable filled
        /// in; every other member starts as null. A null lOTE_REMESSA or cODIGO_FILIAL_REMESSA
        /// throws from SetValidValue partway through, after tIPO_PGTO and cONCILIADO were already
        /// assigned, and no instance is returned. The result must still be added to a context
        /// before it can be saved.
        /// </summary>
        public static LOJA_CAIXA_LOTE CreateLOJA_CAIXA_LOTE(string tIPO_PGTO, bool cONCILIADO, string lOTE_REMESSA, string cODIGO_FILIAL_REMESSA)
        {
            LOJA_CAIXA_LOTE lOJA_CAIXA_LOTE = new LOJA_CAIXA_LOTE();
    		lOJA_CAIXA_LOTE.TIPO_PGTO = tIPO_PGTO;
    		lOJA_CAIXA_LOTE.CONCILIADO = cONCILIADO;
    		lOJA_CAIXA_LOTE.LOTE_REMESSA = lOTE_REMESSA;
    		lOJA_CAIXA_LOTE.CODIGO_FILIAL_REMESSA = cODIGO_FILIAL_REMESSA;
    		return lOJA_CAIXA_LOTE;
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public string TIPO_PGTO
        {
            get
            {
                return _TIPO_PGTO;
            }
            // Non-key setters have no equality check, so assigning the value already held still
            // raises both notifications and reports TIPO_PGTO as changed.
            set
            {
                // The changing notice has to come before the field is written, while the old value
                // is still in place; ReportPropertyChanged after the write completes the pair.
                this.ReportPropertyChanging("TIPO_PGTO");
                // IsNullable=false is enforced here: SetValidValue with false throws
                // ConstraintException for null, and that happens after ReportPropertyChanging has
                // already been raised.
                this._TIPO_PGTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("TIPO_PGTO");
            }
        }
        private string _TIPO_PGTO;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string LANCAMENTO_CAIXA
        {
            get
            {
                return _LANCAMENTO_CAIXA;
            }
            set
            {
                this.ReportPropertyChanging("LANCAMENTO_CAIXA");
                // Passing true lets null through, to be stored as a database NULL, as in every
                // other string setter of this class except TIPO_PGTO, LOTE_REMESSA and
                // CODIGO_FILIAL_REMESSA.
                this._LANCAMENTO_CAIXA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("LANCAMENTO_CAIXA");
            }
        }
        private string _LANCAMENTO_CAIXA;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string CODIGO_FILIAL
        {
            get
            {
                return _CODIGO_FILIAL;
            }
            set
            {
                this.ReportPropertyChanging("CODIGO_FILIAL");
                this._CODIGO_FILIAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CODIGO_FILIAL");
            }
        }
        private string _CODIGO_FILIAL;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string TERMINAL
        {
            get
            {
                return _TERMINAL;
            }
            set
            {
                this.ReportPropertyChanging("TERMINAL");
                this._TERMINAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TERMINAL");
            }
        }
        private string _TERMINAL;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string OBS
        {
            get
            {
                return _OBS;
            }
            set
            {
                this.ReportPropertyChanging("OBS");
                this._OBS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("OBS");
            }
        }
        private string _OBS;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string CONTA_CORRENTE
        {
            get
            {
                return _CONTA_CORRENTE;
            }
            set
            {
                this.ReportPropertyChanging("CONTA_CORRENTE");
                this._CONTA_CORRENTE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CONTA_CORRENTE");
            }
        }
        private string _CONTA_CORRENTE;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string AGENCIA
        {
            get
            {
                return _AGENCIA;
            }
            set
            {
                this.ReportPropertyChanging("AGENCIA");
                this._AGENCIA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("AGENCIA");
            }
        }
        private string _AGENCIA;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string BANCO
        {
            get
            {
                return _BANCO;
            }
            set
            {
                this.ReportPropertyChanging("BANCO");
                this._BANCO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("BANCO");
            }
        }
        private string _BANCO;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<decimal> VALOR_TOTAL
        {
            get
            {
                return _VALOR_TOTAL;
            }
            set
            {
                this.ReportPropertyChanging("VALOR_TOTAL");
                // For a Nullable<decimal>, SetValidValue returns the value as given, so null and
                // any decimal, negative included, are accepted; nothing in this class ties
                // VALOR_TOTAL to the related payment or parcela rows.
                this._VALOR_TOTAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("VALOR_TOTAL");
            }
        }
        private global::System.Nullable<decimal> _VALOR_TOTAL;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string DESC_LOTE
        {
            get
            {
                return _DESC_LOTE;
            }
            set
            {
                this.ReportPropertyChanging("DESC_LOTE");
                this._DESC_LOTE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("DESC_LOTE");
            }
        }
        private string _DESC_LOTE;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.DateTime> DATA_REMESSA
        {
            get
            {
                return _DATA_REMESSA;
            }
            set
            {
                this.ReportPropertyChanging("DATA_REMESSA");
                // DATA_REMESSA, DATA_PARA_TRANSFERENCIA and DATA_VENDA each accept any DateTime or
                // null; no ordering between the three dates is checked here.
                this._DATA_REMESSA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DATA_REMESSA");
            }
        }
        private global::System.Nullable<global::System.DateTime> _DATA_REMESSA;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public bool CONCILIADO
        {
            get
            {
                return _CONCILIADO;
            }
            set
            {
                this.ReportPropertyChanging("CONCILIADO");
                // CONCILIADO is a plain bool mapped as non-nullable, so it cannot hold null and
                // stays false until set; the factory takes it explicitly.
                this._CONCILIADO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CONCILIADO");
            }
        }
        private bool _CONCILIADO;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA
        {
            get
            {
                return _DATA_PARA_TRANSFERENCIA;
            }
            set
            {
                this.ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                this._DATA_PARA_TRANSFERENCIA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
            }
        }
        private global::System.Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public string LOTE_REMESSA
        {
            get
            {
                return _LOTE_REMESSA;
            }
            set
            {
                // Key members skip both notifications when the value is unchanged. Entity
                // Framework refuses a change to a key member of an attached entity, so this check
                // lets code reassign the same key without that error. The comparison is string
                // value equality, so "a" versus "A" still counts as a change and proceeds.
                if (_LOTE_REMESSA != value)
                {
                    this.ReportPropertyChanging("LOTE_REMESSA");
                    // false forbids null, so this setter can never give a lote a null key.
                    this._LOTE_REMESSA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("LOTE_REMESSA");
                }
            }
        }
        private string _LOTE_REMESSA;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public string CODIGO_FILIAL_REMESSA
        {
            get
            {
                return _CODIGO_FILIAL_REMESSA;
            }
            set
            {
                // Same guarded pattern as LOTE_REMESSA; the two members together form the key and
                // are compared and set independently, so moving a lote to a new key takes two
                // assignments.
                if (_CODIGO_FILIAL_REMESSA != value)
                {
                    this.ReportPropertyChanging("CODIGO_FILIAL_REMESSA");
                    this._CODIGO_FILIAL_REMESSA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("CODIGO_FILIAL_REMESSA");
                }
            }
        }
        private string _CODIGO_FILIAL_REMESSA;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.DateTime> DATA_VENDA
        {
            get
            {
                return _DATA_VENDA;
            }
            set
            {
                this.ReportPropertyChanging("DATA_VENDA");
                this._DATA_VENDA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DATA_VENDA");
            }
        }
        private global::System.Nullable<global::System.DateTime> _DATA_VENDA;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string NOME_VENDEDOR
        {
            get
            {
                return _NOME_VENDEDOR;
            }
            set
            {
                this.ReportPropertyChanging("NOME_VENDEDOR");
                this._NOME_VENDEDOR = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("NOME_VENDEDOR");
            }
        }
        private string _NOME_VENDEDOR;

        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK15160_LOJA_CAIXA_LOTE_PGTO", "LOJA_CAIXA_LOTE_PGTO")]
        public global::System.Data.Objects.DataClasses.EntityCollection<LOJA_CAIXA_LOTE_PGTO> LOJA_CAIXA_LOTE_PGTO_LISTA
        {
            get
            {
                // Returns the EntityCollection the RelationshipManager keeps for the
                // XFK15160_LOJA_CAIXA_LOTE_PGTO association, with this lote at the other end. The
                // qualified association name and the role LOJA_CAIXA_LOTE_PGTO must match the
                // model exactly for the lookup to resolve. Adding a payment entity to this
                // collection links it to this lote.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<LOJA_CAIXA_LOTE_PGTO>("PriviNia9502EDM.XFK15160_LOJA_CAIXA_LOTE_PGTO", "LOJA_CAIXA_LOTE_PGTO");
            }
            set
            {
                // A null assignment is ignored and leaves the current collection in place; a
                // non-null collection goes to InitializeRelatedCollection, the route a serializer
                // takes when it sets this member.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<LOJA_CAIXA_LOTE_PGTO>("PriviNia9502EDM.XFK15160_LOJA_CAIXA_LOTE_PGTO", "LOJA_CAIXA_LOTE_PGTO", value);
                }
            }
        }

        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK15158_LOJA_CAIXA_LOTE_PARCELA", "LOJA_CAIXA_LOTE_PARCELA")]
        public global::System.Data.Objects.DataClasses.EntityCollection<LOJA_CAIXA_LOTE_PARCELA> LOJA_CAIXA_LOTE_PARCELA_LISTA
        {
            get
            {
                // Same pattern for this lote's parcelas over XFK15158_LOJA_CAIXA_LOTE_PARCELA.
                // Each LOJA_CAIXA_LOTE_PARCELA names the same association from its LOJA_CAIXA_LOTE
                // property, so adding a parcela here and setting that property describe the same
                // link.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<LOJA_CAIXA_LOTE_PARCELA>("PriviNia9502EDM.XFK15158_LOJA_CAIXA_LOTE_PARCELA", "LOJA_CAIXA_LOTE_PARCELA");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<LOJA_CAIXA_LOTE_PARCELA>("PriviNia9502EDM.XFK15158_LOJA_CAIXA_LOTE_PARCELA", "LOJA_CAIXA_LOTE_PARCELA", value);
                }
            }
        }

        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK15104_LOJA_CAIXA_LOTE", "LOJA_CAIXA_LANCAMENTOS")]
        public LOJA_CAIXA_LANCAMENTOS LOJA_CAIXA_LANCAMENTOS
        {
            get
            {
                // A single-valued end: the getter unwraps the EntityReference to the entity it
                // currently holds, which is null when none is set or in memory. Assigning null
                // through the setter clears the link instead of being ignored, unlike the
                // Reference setter below.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_CAIXA_LANCAMENTOS>("PriviNia9502EDM.XFK15104_LOJA_CAIXA_LOTE", "LOJA_CAIXA_LANCAMENTOS").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_CAIXA_LANCAMENTOS>("PriviNia9502EDM.XFK15104_LOJA_CAIXA_LOTE", "LOJA_CAIXA_LANCAMENTOS").Value = value;
            }
        }
        /// <summary>
        /// Exposes the EntityReference itself, for calls such as Load or for reading its EntityKey
        /// without the related entity; Browsable(false) keeps it out of designer property lists.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<LOJA_CAIXA_LANCAMENTOS> LOJA_CAIXA_LANCAMENTOSReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_CAIXA_LANCAMENTOS>("PriviNia9502EDM.XFK15104_LOJA_CAIXA_LOTE", "LOJA_CAIXA_LANCAMENTOS");
            }
            set
            {
                // As with the collections, null is ignored, and a non-null reference goes to
                // InitializeRelatedReference, the path used when a serializer restores this
                // member.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<LOJA_CAIXA_LANCAMENTOS>("PriviNia9502EDM.XFK15104_LOJA_CAIXA_LOTE", "LOJA_CAIXA_LANCAMENTOS", value);
                }
            }
        }
    }

    #endregion
    
}
