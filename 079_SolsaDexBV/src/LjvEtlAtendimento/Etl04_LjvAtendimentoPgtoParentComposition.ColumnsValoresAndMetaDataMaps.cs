/*
 * Holds two nullable decimal values on a payment-composition entity and builds the data-mapping
 * metadata for the LJV_ATENDIMENTO_PGTO entity set. Each property setter first compares the new
 * value with its backing field. Only when they differ does it validate, raise a changing
 * notification, assign the field and raise a changed notification, in that order.
 * CreateMetaDataMaps starts from the list the base class returns and either reuses or adds a
 * single entry for the LJV_ATENDIMENTO_PGTO set. It then appends that entry's property maps,
 * including one key map and two foreign-key maps. Both properties have EdmKeys that point at
 * LJV_ATENDIMENTO, and the maps built here add no entry for either of them.
 */
namespace SolsaDex.BV.LjvEtlAtendimento
{
    using Beltaro.Data;
    using Beltaro.Tools;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using SolsaDex.BM;

    
    /// <summary>
    /// Tipo de entidade para a classe correspondente ao arquivo Etl04_LjvAtendimentoPgtoParentCompositionEntity.cs. Apenas atributos de primeiro nível foram incluidos nesse contexto.
    /// </summary>
    /// <remarks>ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdAtendimentoPgto];ReadOnly[false];Entities[LJV_ATENDIMENTO_PGTO:IdAtendimentoPgto|LJV_ATENDIMENTO_PGTO:IdAtendimentoPgtoDestino];SubQueryInfo[Select 1 From #ParentAlias#.LJV_ATENDIMENTO_PGTO_LISTA as #Alias#];EdmEntityName[LJV_ATENDIMENTO_PGTO];EntityRelations[LJV_ATENDIMENTO(LJV_ATENDIMENTO)#LJV_ATENDIMENTO_PGTO1(LJV_ATENDIMENTO_PGTO)];EdmParentEntityName[LJV_ATENDIMENTO];IsIQueryable[true]</remarks>
    public partial class Etl04_LjvAtendimentoPgtoParentComposition : Entity
    {

        /// <summary>
        /// Create a new Etl04_LjvAtendimentoPgtoParentComposition object.
        /// </summary>
        public Etl04_LjvAtendimentoPgtoParentComposition()
        {
        }

        /// <summary>
        /// Backing field for ValorMercadoriaServico, where null means no value; the remarks declare
        /// precision 14:2 with IsNull true and display format N2. The setter below writes it only
        /// after validation and the changing notification have run.
        /// </summary>
        private System.Nullable<decimal> _ValorMercadoriaServico;
        /// <remarks>Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.VALOR_MERCADORIA_SERVICO];IsMeasure[false]</remarks>
        [DataMemberAttribute(Name = "ValorMercadoriaServico", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Valor Mercadoria Servico", Description = "", Order = 31, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.VALOR_MERCADORIA_SERVICO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO.VALOR_MERCADORIA_SERVICO")]
        public System.Nullable<decimal> ValorMercadoriaServico
        {
            // Returns the backing field as it is, with no validation or notification, so reading
            // the property never raises events.
            get
            {
                return _ValorMercadoriaServico;
            }
            // The setter uses the lifted != on decimal?, so null compared with null counts as
            // equal and raises nothing. Decimal equality also compares by value: if the field
            // holds 10.5 and 10.50 is assigned, the two are equal. In that case no events fire and
            // the stored value keeps its single decimal digit.
            set
            {
                // Verifica se o valor atual e o novo são iguais e caso negativo lança o evento de alteração do valor
                if (_ValorMercadoriaServico != value)
                {
                    // Validation comes before any notification. If ValidateProperty throws, the
                    // field keeps its old value and neither the changing nor the changed event is
                    // raised.
                    this.ValidateProperty("ValorMercadoriaServico", value);
                    // The changing notification is raised while the field still holds the old
                    // value, so a handler that reads the property at this point sees the previous
                    // amount.
                    this.RaiseDataMemberChanging("ValorMercadoriaServico");
                    // The assignment sits between the two notifications, which is what lets each
                    // event show a different state of the property.
                    _ValorMercadoriaServico = value;
                    // The changed notification is raised only after the assignment, so handlers
                    // that read ValorMercadoriaServico here get the new value.
                    this.RaiseDataMemberChanged("ValorMercadoriaServico");
                }
            }
        }

        /// <summary>
        /// Backing field for ValorTotal, with the same declared precision 14:2, nullability and N2
        /// format as ValorMercadoriaServico; it is written only through the setter below.
        /// </summary>
        private System.Nullable<decimal> _ValorTotal;
        /// <remarks>Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.VALOR_TOTAL];IsMeasure[false]</remarks>
        [DataMemberAttribute(Name = "ValorTotal", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Valor Total", Description = "", Order = 33, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.VALOR_TOTAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO.VALOR_TOTAL")]
        public System.Nullable<decimal> ValorTotal
        {
            // Like the other getter, this returns the field with no side effects.
            get
            {
                return _ValorTotal;
            }
            // Worked case for the comparison: when the field is null and 0 is assigned, null != 0
            // is true, so validation and both events run and the field becomes 0. Assigning null
            // again to an already-null total fails the check and does nothing.
            set
            {
                // Verifica se o valor atual e o novo são iguais e caso negativo lança o evento de alteração do valor
                if (_ValorTotal != value)
                {
                    // The property name passed here must match the public property name, because
                    // the same string identifies the member for validation and for both
                    // notifications.
                    this.ValidateProperty("ValorTotal", value);
                    // The changing event is raised before the field moves, so ValorTotal still
                    // returns the previous total inside its handlers.
                    this.RaiseDataMemberChanging("ValorTotal");
                    _ValorTotal = value;
                    // The changed event is raised after the field holds the new total; it is
                    // skipped entirely when validation throws or when the value is unchanged.
                    this.RaiseDataMemberChanged("ValorTotal");
                }
            }
        }
        /// <summary>
        /// Create propertys map for edm entity
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Declara a entidade LJV_ATENDIMENTO_PGTO
            EdmEntityMetaData _LJV_ATENDIMENTO_PGTO;
            // The base list is taken first, so every entry the base class builds is kept ahead of
            // anything added here. This method only adds to that list and reuses its entries; it
            // never removes any.
            List<EdmEntityMetaData> metaDatas = base.CreateMetaDataMaps();

            // Evita a duplicidade de alias para mesma entidade dentro de uma composição(Entidades pais e filha)
            _LJV_ATENDIMENTO_PGTO = metaDatas.Where(e => e.QualifiedEntitySetName == "SolsaDex.LJV_ATENDIMENTO_PGTO").FirstOrDefault();
            // FirstOrDefault returns null when no entry has exactly
            // "SolsaDex.LJV_ATENDIMENTO_PGTO" as its set name, using the case-sensitive string ==.
            // A match is reused rather than duplicated, which keeps a single entry per set in the
            // list. Property maps are then appended after whatever that entry already holds.
            if (_LJV_ATENDIMENTO_PGTO == null)
            {
                // Cria o objeto de mapeamento de dados para a entidade LJV_ATENDIMENTO_PGTO
                _LJV_ATENDIMENTO_PGTO = new EdmEntityMetaData
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(LJV_ATENDIMENTO_PGTO),
                    QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_PGTO"
                };
                // Only a newly created entry is added to the list, because a reused entry is
                // already in it. The new entry carries CheckExistence false, and its EdmEntityType
                // is LJV_ATENDIMENTO_PGTO.
                metaDatas.Add(_LJV_ATENDIMENTO_PGTO);
            }

            // Cria propriedade de mapeamento de dados para a entidade LJV_ATENDIMENTO_PGTO
            _LJV_ATENDIMENTO_PGTO.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_ATENDIMENTO_PGTO.BANCO", Source = "Banco", Target = "BANCO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_PGTO", RelationPropertyName = "LJV_ATENDIMENTO_PGTO" });
            // Each ordinary map pairs Source, the PascalCase name, with Target, the upper-case
            // column part of its EdmKey; for example, Troco pairs with TROCO. All of these maps
            // set NoUpdatable, IsKey and IsFK to false and share the same set and relation
            // property name. They are appended in the order written.
            _LJV_ATENDIMENTO_PGTO.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_ATENDIMENTO_PGTO.TROCO", Source = "Troco", Target = "TROCO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_PGTO", RelationPropertyName = "LJV_ATENDIMENTO_PGTO" });
            _LJV_ATENDIMENTO_PGTO.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_ATENDIMENTO_PGTO.VALOR", Source = "Valor", Target = "VALOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_PGTO", RelationPropertyName = "LJV_ATENDIMENTO_PGTO" });
            _LJV_ATENDIMENTO_PGTO.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_ATENDIMENTO_PGTO.AGENCIA", Source = "Agencia", Target = "AGENCIA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_PGTO", RelationPropertyName = "LJV_ATENDIMENTO_PGTO" });
            _LJV_ATENDIMENTO_PGTO.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_ATENDIMENTO_PGTO.COTACAO", Source = "Cotacao", Target = "COTACAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_PGTO", RelationPropertyName = "LJV_ATENDIMENTO_PGTO" });
            _LJV_ATENDIMENTO_PGTO.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_ATENDIMENTO_PGTO.NSU_TEF", Source = "NsuTef", Target = "NSU_TEF", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_PGTO", RelationPropertyName = "LJV_ATENDIMENTO_PGTO" });
            _LJV_ATENDIMENTO_PGTO.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_ATENDIMENTO_PGTO.PARCELA", Source = "Parcela", Target = "PARCELA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_PGTO", RelationPropertyName = "LJV_ATENDIMENTO_PGTO" });
            _LJV_ATENDIMENTO_PGTO.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_ATENDIMENTO_PGTO.BIN_CARTAO", Source = "BinCartao", Target = "BIN_CARTAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_PGTO", RelationPropertyName = "LJV_ATENDIMENTO_PGTO" });
            _LJV_ATENDIMENTO_PGTO.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_ATENDIMENTO_PGTO.LX_PAY_HUB", Source = "LxPayHub", Target = "LX_PAY_HUB", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_PGTO", RelationPropertyName = "LJV_ATENDIMENTO_PGTO" });
            _LJV_ATENDIMENTO_PGTO.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_ATENDIMENTO_PGTO.VENCIMENTO", Source = "Vencimento", Target = "VENCIMENTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_PGTO", RelationPropertyName = "LJV_ATENDIMENTO_PGTO" });
            // The names here are used exactly as they stand. The Source values are not derived
            // from the Target values at runtime; each pair is written out literally, so renaming a
            // property requires editing its Source string by hand.
            _LJV_ATENDIMENTO_PGTO.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_ATENDIMENTO_PGTO.ID_FILA_MFE", Source = "IdFilaMfe", Target = "ID_FILA_MFE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_PGTO", RelationPropertyName = "LJV_ATENDIMENTO_PGTO" });
            _LJV_ATENDIMENTO_PGTO.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_ATENDIMENTO_PGTO.VALOR_MOEDA", Source = "ValorMoeda", Target = "VALOR_MOEDA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_PGTO", RelationPropertyName = "LJV_ATENDIMENTO_PGTO" });
            _LJV_ATENDIMENTO_PGTO.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_ATENDIMENTO_PGTO.WALLET_CNPJ", Source = "WalletCnpj", Target = "WALLET_CNPJ", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_PGTO", RelationPropertyName = "LJV_ATENDIMENTO_PGTO" });
            _LJV_ATENDIMENTO_PGTO.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_ATENDIMENTO_PGTO.ID_TRANSACAO", Source = "IdTransacao", Target = "ID_TRANSACAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_PGTO", RelationPropertyName = "LJV_ATENDIMENTO_PGTO" });
            _LJV_ATENDIMENTO_PGTO.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_ATENDIMENTO_PGTO.CHEQUE_CARTAO", Source = "ChequeCartao", Target = "CHEQUE_CARTAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_PGTO", RelationPropertyName = "LJV_ATENDIMENTO_PGTO" });
            _LJV_ATENDIMENTO_PGTO.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_ATENDIMENTO_PGTO.CHEQUE_DIGITO", Source = "ChequeDigito", Target = "CHEQUE_DIGITO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_PGTO", RelationPropertyName = "LJV_ATENDIMENTO_PGTO" });
            _LJV_ATENDIMENTO_PGTO.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_ATENDIMENTO_PGTO.DATA_HORA_TEF", Source = "DataHoraTef", Target = "DATA_HORA_TEF", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_PGTO", RelationPropertyName = "LJV_ATENDIMENTO_PGTO" });
            _LJV_ATENDIMENTO_PGTO.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_ATENDIMENTO_PGTO.ID_ADM_CARTAO", Source = "IdAdmCartao", Target = "ID_ADM_CARTAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_PGTO", RelationPropertyName = "LJV_ATENDIMENTO_PGTO" });
            _LJV_ATENDIMENTO_PGTO.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_ATENDIMENTO_PGTO.NUMERO_TITULO", Source = "NumeroTitulo", Target = "NUMERO_TITULO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_PGTO", RelationPropertyName = "LJV_ATENDIMENTO_PGTO" });
            _LJV_ATENDIMENTO_PGTO.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_ATENDIMENTO_PGTO.CONTA_CORRENTE", Source = "ContaCorrente", Target = "CONTA_CORRENTE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_PGTO", RelationPropertyName = "LJV_ATENDIMENTO_PGTO" });
            _LJV_ATENDIMENTO_PGTO.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_ATENDIMENTO_PGTO.DATA_PAGAMENTO", Source = "DataPagamento", Target = "DATA_PAGAMENTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_PGTO", RelationPropertyName = "LJV_ATENDIMENTO_PGTO" });
            // Every map added to this entry repeats the entity set name. If the set name were ever
            // changed, the lookup string, the new entry and every map here would all need the same
            // edit to stay consistent.
            _LJV_ATENDIMENTO_PGTO.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_ATENDIMENTO_PGTO.UF_LOJA_ORIGEM", Source = "UfLojaOrigem", Target = "UF_LOJA_ORIGEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_PGTO", RelationPropertyName = "LJV_ATENDIMENTO_PGTO" });
            _LJV_ATENDIMENTO_PGTO.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_ATENDIMENTO_PGTO.ID_BANDEIRA_TEF", Source = "IdBandeiraTef", Target = "ID_BANDEIRA_TEF", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_PGTO", RelationPropertyName = "LJV_ATENDIMENTO_PGTO" });
            _LJV_ATENDIMENTO_PGTO.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_ATENDIMENTO_PGTO.ID_ECF_OPERACAO", Source = "IdEcfOperacao", Target = "ID_ECF_OPERACAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_PGTO", RelationPropertyName = "LJV_ATENDIMENTO_PGTO" });
            _LJV_ATENDIMENTO_PGTO.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_ATENDIMENTO_PGTO.LX_COD_TEF_REDE", Source = "LxCodTefRede", Target = "LX_COD_TEF_REDE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_PGTO", RelationPropertyName = "LJV_ATENDIMENTO_PGTO" });
            _LJV_ATENDIMENTO_PGTO.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_ATENDIMENTO_PGTO.LX_ID_TIPO_PGTO", Source = "LxIdTipoPgto", Target = "LX_ID_TIPO_PGTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_PGTO", RelationPropertyName = "LJV_ATENDIMENTO_PGTO" });
            _LJV_ATENDIMENTO_PGTO.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_ATENDIMENTO_PGTO.PARCELAS_CARTAO", Source = "ParcelasCartao", Target = "PARCELAS_CARTAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_PGTO", RelationPropertyName = "LJV_ATENDIMENTO_PGTO" });
            _LJV_ATENDIMENTO_PGTO.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_ATENDIMENTO_PGTO.VALIDADE_CARTAO", Source = "ValidadeCartao", Target = "VALIDADE_CARTAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_PGTO", RelationPropertyName = "LJV_ATENDIMENTO_PGTO" });
            // These additions change only the PropertiesMap of the entry found or created above.
            // Other entries that the base list may hold are left untouched.
            _LJV_ATENDIMENTO_PGTO.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_ATENDIMENTO_PGTO.CNPJ_LOJA_ORIGEM", Source = "CnpjLojaOrigem", Target = "CNPJ_LOJA_ORIGEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_PGTO", RelationPropertyName = "LJV_ATENDIMENTO_PGTO" });
            _LJV_ATENDIMENTO_PGTO.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_ATENDIMENTO_PGTO.COD_LOJA_DESTINO", Source = "CodLojaDestino", Target = "COD_LOJA_DESTINO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_PGTO", RelationPropertyName = "LJV_ATENDIMENTO_PGTO" });
            _LJV_ATENDIMENTO_PGTO.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_ATENDIMENTO_PGTO.ID_PAGAMENTO_MFE", Source = "IdPagamentoMfe", Target = "ID_PAGAMENTO_MFE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_PGTO", RelationPropertyName = "LJV_ATENDIMENTO_PGTO" });
            _LJV_ATENDIMENTO_PGTO.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_ATENDIMENTO_PGTO.ID_PEDIDO_DIGITAL", Source = "IdPedidoDigital", Target = "ID_PEDIDO_DIGITAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_PGTO", RelationPropertyName = "LJV_ATENDIMENTO_PGTO" });
            _LJV_ATENDIMENTO_PGTO.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_ATENDIMENTO_PGTO.ID_REFERENCIA_MFE", Source = "IdReferenciaMfe", Target = "ID_REFERENCIA_MFE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_PGTO", RelationPropertyName = "LJV_ATENDIMENTO_PGTO" });
            _LJV_ATENDIMENTO_PGTO.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_ATENDIMENTO_PGTO.ID_MOEDA_INDICADOR", Source = "IdMoedaIndicador", Target = "ID_MOEDA_INDICADOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_PGTO", RelationPropertyName = "LJV_ATENDIMENTO_PGTO" });
            // This is the last of the 35 ordinary maps that come before the key map, and list
            // position follows this code order. Nothing here sorts the maps or puts key maps
            // first.
            _LJV_ATENDIMENTO_PGTO.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_ATENDIMENTO_PGTO.COD_TERMINAL_ORIGEM", Source = "CodTerminalOrigem", Target = "COD_TERMINAL_ORIGEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_PGTO", RelationPropertyName = "LJV_ATENDIMENTO_PGTO" });
            // Cria propriedade de mapeamento de dados para a chave da entidade LJV_ATENDIMENTO_PGTO
            _LJV_ATENDIMENTO_PGTO.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_ATENDIMENTO_PGTO.ID_ATENDIMENTO_PGTO", Source = "IdAtendimentoPgto", Target = "ID_ATENDIMENTO_PGTO", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_PGTO", RelationPropertyName = "LJV_ATENDIMENTO_PGTO" });
            // The key map just above is the only map in this method with IsKey true. It maps
            // IdAtendimentoPgto to ID_ATENDIMENTO_PGTO with an empty TargetKeyName, and it sits in
            // the middle of the ordinary maps rather than at the start.
            _LJV_ATENDIMENTO_PGTO.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_ATENDIMENTO_PGTO.NOME_CLIENTE_CARTAO", Source = "NomeClienteCartao", Target = "NOME_CLIENTE_CARTAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_PGTO", RelationPropertyName = "LJV_ATENDIMENTO_PGTO" });
            _LJV_ATENDIMENTO_PGTO.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_ATENDIMENTO_PGTO.WALLET_TRADING_NAME", Source = "WalletTradingName", Target = "WALLET_TRADING_NAME", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_PGTO", RelationPropertyName = "LJV_ATENDIMENTO_PGTO" });
            _LJV_ATENDIMENTO_PGTO.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_ATENDIMENTO_PGTO.ID_REDE_CONTROLADORA", Source = "IdRedeControladora", Target = "ID_REDE_CONTROLADORA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_PGTO", RelationPropertyName = "LJV_ATENDIMENTO_PGTO" });
            _LJV_ATENDIMENTO_PGTO.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_ATENDIMENTO_PGTO.ID_CONDICAO_PAGAMENTO", Source = "IdCondicaoPagamento", Target = "ID_CONDICAO_PAGAMENTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_PGTO", RelationPropertyName = "LJV_ATENDIMENTO_PGTO" });
            _LJV_ATENDIMENTO_PGTO.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_ATENDIMENTO_PGTO.WALLET_PAYMENT_METHOD", Source = "WalletPaymentMethod", Target = "WALLET_PAYMENT_METHOD", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_PGTO", RelationPropertyName = "LJV_ATENDIMENTO_PGTO" });
            _LJV_ATENDIMENTO_PGTO.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_ATENDIMENTO_PGTO.LX_FORMA_PAGAMENTO_ORIGEM", Source = "LxFormaPagamentoOrigem", Target = "LX_FORMA_PAGAMENTO_ORIGEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_PGTO", RelationPropertyName = "LJV_ATENDIMENTO_PGTO" });
            // The ordinary maps continue after the key map with the same settings; seven of them
            // fall between the key map and the first foreign-key map.
            _LJV_ATENDIMENTO_PGTO.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_ATENDIMENTO_PGTO.ULTIMOS_QUATRO_DIGITOS_CARTAO", Source = "UltimosQuatroDigitosCartao", Target = "ULTIMOS_QUATRO_DIGITOS_CARTAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_PGTO", RelationPropertyName = "LJV_ATENDIMENTO_PGTO" });
            // Cria propriedade de mapeamento de dados para a chave estrangeira da entidade LJV_ATENDIMENTO_PGTO
            _LJV_ATENDIMENTO_PGTO.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.ID_ATENDIMENTO", Source = "IdAtendimento", Target = "ID_ATENDIMENTO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO", RelationPropertyName = "LJV_ATENDIMENTO" });
            // The foreign-key map just above is appended to the LJV_ATENDIMENTO_PGTO entry, yet
            // its set name is SolsaDex.LJV_ATENDIMENTO and its relation property is
            // LJV_ATENDIMENTO. Its EdmKey has three segments, naming the owning entity, the
            // related entity and the column ID_ATENDIMENTO.
            _LJV_ATENDIMENTO_PGTO.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_ATENDIMENTO_PGTO.ID_CONTRATO_CREDITO_DEPENDENTE", Source = "IdContratoCreditoDependente", Target = "ID_CONTRATO_CREDITO_DEPENDENTE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_PGTO", RelationPropertyName = "LJV_ATENDIMENTO_PGTO" });
            _LJV_ATENDIMENTO_PGTO.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_ATENDIMENTO_PGTO.LX_INDICA_CARTAO_CONCILIADO_MFE", Source = "LxIndicaCartaoConciliadoMfe", Target = "LX_INDICA_CARTAO_CONCILIADO_MFE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_PGTO", RelationPropertyName = "LJV_ATENDIMENTO_PGTO" });
            // This is the last ordinary map. After it comes the second foreign-key map, which
            // points back into the same entity set through the relation property
            // LJV_ATENDIMENTO_PGTO1.
            _LJV_ATENDIMENTO_PGTO.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_ATENDIMENTO_PGTO.LX_BANDEIRA_OPERADORA_CARTAO_ORIGEM", Source = "LxBandeiraOperadoraCartaoOrigem", Target = "LX_BANDEIRA_OPERADORA_CARTAO_ORIGEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_PGTO", RelationPropertyName = "LJV_ATENDIMENTO_PGTO" });
            // Cria propriedade de mapeamento de dados para a chave estrangeira da entidade LJV_ATENDIMENTO_PGTO
            _LJV_ATENDIMENTO_PGTO.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO_PGTO1.ID_ATENDIMENTO_PGTO", Source = "IdAtendimentoPgtoDestino", Target = "ID_ATENDIMENTO_PGTO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_PGTO", RelationPropertyName = "LJV_ATENDIMENTO_PGTO1" });

            // By this point 48 maps have been appended: 45 ordinary, 1 key and 2 foreign-key. The
            // self-reference maps IdAtendimentoPgtoDestino to ID_ATENDIMENTO_PGTO, so two maps
            // share that Target and differ only in IsKey, IsFK and the relation property. The list
            // returned is the one obtained from the base call, now extended.
            return metaDatas;
        }
    }
}
