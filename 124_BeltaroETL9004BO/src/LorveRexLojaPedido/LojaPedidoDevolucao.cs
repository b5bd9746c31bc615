namespace Beltaro.ETL9004.BO.LorveRexLojaPedido
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.Tools;

    /// <summary>
    /// <para type="summary">View de Publicação para a publicação de entidade LOJA_PEDIDO_DEVOLUCAO.</para>
    /// </summary>
    [Serializable]
    [BeltaroPublicationView(PrimaryKeys = "LOJA_PEDIDO_DEVOLUCAO.CODIGO_FILIAL_ORIGEM,LOJA_PEDIDO_DEVOLUCAO.PEDIDO", IsUpdatable = false, EdmName = "Beltaro.POS9508.EDM.POS9508")]
    [DataContract(IsReference = false, Name = "LojaPedidoDevolucao")]
    [InjectClientsideCode("GetIdentity", "\r\n            if (_codigoFilialOrigem == null) _codigoFilialOrigem =  String.Empty;")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From LOJA_PEDIDO_DEVOLUCAO as #Alias#  where #Alias#.CODIGO_FILIAL_ORIGEM == #ParentAlias#.CODIGO_FILIAL_ORIGEM && #Alias#.PEDIDO == #ParentAlias#.PEDIDO];EdmEntityName[LOJA_PEDIDO_DEVOLUCAO];EdmParentEntityName[LOJA_PEDIDO];IsIQueryable[true]")]
    public class LojaPedidoDevolucao : Entity
    {   
        #region Atributos

        /// <summary>
        /// This is half of the composite key together with _Pedido. It holds up to 6 characters,
        /// according to the BeltaroStringLength attribute.
        /// </summary>
        private string _CodigoFilialOrigem;
        private DateTime? _DataVenda;
        private string _NfNumero;
        /// <summary>
        /// This is the other half of the composite key. It starts at 0 until it is assigned.
        /// </summary>
        private int _Pedido;
        private string _SerieNf;
        private string _Ticket;
        /// <summary>
        /// This is the navigation reference to the parent order, joined on CodigoFilialOrigem and
        /// Pedido as declared in the Association attribute.
        /// </summary>
        private LojaPedido _LojaPedido;
        /// <summary>
        /// The visual state rule fields are excluded from XML and data contract serialization by
        /// their properties' attributes, so they live only on the instance that set them.
        /// </summary>
        private VisualStateRule _CodigoFilialOrigemStateRule;
        private VisualStateRule _DataVendaStateRule;
        private VisualStateRule _NfNumeroStateRule;
        private VisualStateRule _PedidoStateRule;
        private VisualStateRule _SerieNfStateRule;
        private VisualStateRule _TicketStateRule;
        #endregion
        
        #region Propriedades

        /// <summary>
        /// <para type="summary">Filial origem do pedido</para>
        /// </summary>
        [BeltaroStringLength(6)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_PEDIDO_DEVOLUCAO.CODIGO_FILIAL_ORIGEM")]
        [DataMember(IsRequired = true, Name="CodigoFilialOrigem", EmitDefaultValue=true)]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_DEVOLUCAO.CODIGO_FILIAL_ORIGEM]")]
        [Display(Name = "Codigo Filial Origem", Description = "", Order = 1, GroupName = "", AutoGenerateField = true)]
        [BeltaroRequired(ForceAlways=false, ErrorMessage = "RequiredMessage")]
        [Key()]
        [RoundtripOriginal()]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public string CodigoFilialOrigem
        {
            get
            {
                // The getter replaces a null or empty key with string.Empty, so a read never
                // returns null. Key comparison and metadata mapping then see the same value for a
                // missing branch code and a blank one. Note that reading the property writes the
                // field, yet no change notification is raised.
                if ((this._CodigoFilialOrigem.IsNullOrEmpty()))
                {
                    // Assigning here instead of only returning string.Empty keeps the field and
                    // the returned value equal on later reads, which matters because the equality
                    // check in the setter compares against the field.
                    this._CodigoFilialOrigem = string.Empty;
                }
                return this._CodigoFilialOrigem;
            }
            // The null-or-empty normalisation happens only in the getter. The setter stores the
            // value as given, null included, after ValidateProperty. Because the getter may
            // already have turned a null field into string.Empty, assigning null afterwards counts
            // as a change.
            set
            {
                // Verificar se "value" é indiferente do estado atual do atributo.
                if ((this._CodigoFilialOrigem != value))
                {
                    // Executa validações do atributo.
                    this.ValidateProperty("CodigoFilialOrigem", value);
                    // Notifica que propriedade vai ser alterada.
                    this.RaiseDataMemberChanging("CodigoFilialOrigem");
                    // Adiciona um novo valor para o atributo.
                    this._CodigoFilialOrigem = value;
                    // Notifica que propriedade foi alterada.
                    this.RaiseDataMemberChanged("CodigoFilialOrigem");
                }
            }
        }
        /// <summary>
        /// <para type="summary">Data da venda.</para>
        /// </summary>
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_PEDIDO_DEVOLUCAO.DATA_VENDA")]
        [DataMember(Name="DataVenda", EmitDefaultValue=true)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_DEVOLUCAO.DATA_VENDA]")]
        [Display(Name = "Data Venda", Description = "", Order = 3, GroupName = "", AutoGenerateField = true)]
        [RoundtripOriginal()]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public DateTime? DataVenda
        {
            // This returns null when the sale date is unknown. The column allows nulls, as
            // IsNull[true] shows.
            get
            {
                return this._DataVenda;
            }
            // Nullable comparison treats null and a date as different, so clearing the date raises
            // the change events. Assigning the same date again does not.
            set
            {
                // Verificar se "value" é indiferente do estado atual do atributo.
                if (this._DataVenda != value)
                {
                    // Executa validações do atributo.
                    this.ValidateProperty("DataVenda", value);
                    // Notifica que propriedade vai ser alterada.
                    this.RaiseDataMemberChanging("DataVenda");
                    // Adiciona um novo valor para o atributo.
                    this._DataVenda = value;
                    // Notifica que propriedade foi alterada.
                    this.RaiseDataMemberChanged("DataVenda");
                }
            }
        }
        /// <summary>
        /// <para type="summary">Número da Nota Fiscal.</para>
        /// </summary>
        [BeltaroStringLength(15)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_PEDIDO_DEVOLUCAO.NF_NUMERO")]
        [DataMember(Name="NfNumero", EmitDefaultValue=true)]
        [FunctionalPoint("Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_DEVOLUCAO.NF_NUMERO]")]
        [Display(Name = "Nf Numero", Description = "", Order = 4, GroupName = "", AutoGenerateField = true)]
        [RoundtripOriginal()]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public string NfNumero
        {
            // No trimming or padding is done here. The 15-character limit is enforced only through
            // the attribute validation run in the setter.
            get
            {
                return this._NfNumero;
            }
            set
            {
                // Verificar se "value" é indiferente do estado atual do atributo.
                if ((this._NfNumero != value))
                {
                    // Executa validações do atributo.
                    this.ValidateProperty("NfNumero", value);
                    // Notifica que propriedade vai ser alterada.
                    this.RaiseDataMemberChanging("NfNumero");
                    // Adiciona um novo valor para o atributo.
                    this._NfNumero = value;
                    // Notifica que propriedade foi alterada.
                    this.RaiseDataMemberChanged("NfNumero");
                }
            }
        }
        /// <summary>
        /// <para type="summary">Campo sequencial gerado a partir do momento que o pedido é incluso no sistema.</para>
        /// </summary>
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_PEDIDO_DEVOLUCAO.PEDIDO")]
        [DataMember(IsRequired = true, Name="Pedido", EmitDefaultValue=true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_DEVOLUCAO.PEDIDO]")]
        [Display(Name = "Pedido", Description = "", Order = 5, GroupName = "", AutoGenerateField = true)]
        [BeltaroRequired(ForceAlways=false, ErrorMessage = "RequiredMessage")]
        [Key()]
        [RoundtripOriginal()]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public int Pedido
        {
            // This is an int, so an unset order number reads as 0 and not null. Zero is therefore
            // indistinguishable from a missing value, even though the field is required.
            get
            {
                return this._Pedido;
            }
            // The order of steps is significant. Validation runs before any event, so a value that
            // fails validation leaves the field and listeners untouched. The Changing event fires
            // while the old value is still stored.
            set
            {
                // Verificar se "value" é indiferente do estado atual do atributo.
                if ((this._Pedido != value))
                {
                    // Executa validações do atributo.
                    this.ValidateProperty("Pedido", value);
                    // Notifica que propriedade vai ser alterada.
                    this.RaiseDataMemberChanging("Pedido");
                    // Adiciona um novo valor para o atributo.
                    this._Pedido = value;
                    // Notifica que propriedade foi alterada.
                    this.RaiseDataMemberChanged("Pedido");
                }
            }
        }
        /// <summary>
        /// <para type="summary">Número da Série da Nota Fiscal que gerou o pedido de venda.</para>
        /// </summary>
        [BeltaroStringLength(6)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_PEDIDO_DEVOLUCAO.SERIE_NF")]
        [DataMember(Name="SerieNf", EmitDefaultValue=true)]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_DEVOLUCAO.SERIE_NF]")]
        [Display(Name = "Serie Nf", Description = "", Order = 6, GroupName = "", AutoGenerateField = true)]
        [RoundtripOriginal()]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public string SerieNf
        {
            // This may return null. Only the branch code gets empty-string normalisation.
            get
            {
                return this._SerieNf;
            }
            set
            {
                // Verificar se "value" é indiferente do estado atual do atributo.
                if ((this._SerieNf != value))
                {
                    // Executa validações do atributo.
                    this.ValidateProperty("SerieNf", value);
                    // Notifica que propriedade vai ser alterada.
                    this.RaiseDataMemberChanging("SerieNf");
                    // Adiciona um novo valor para o atributo.
                    this._SerieNf = value;
                    // Notifica que propriedade foi alterada.
                    this.RaiseDataMemberChanged("SerieNf");
                }
            }
        }
        /// <summary>
        /// <para type="summary">Número do ticket.</para>
        /// </summary>
        [BeltaroStringLength(8)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_PEDIDO_DEVOLUCAO.TICKET")]
        [DataMember(Name="Ticket", EmitDefaultValue=true)]
        [FunctionalPoint("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_DEVOLUCAO.TICKET]")]
        [Display(Name = "Ticket", Description = "", Order = 7, GroupName = "", AutoGenerateField = true)]
        [RoundtripOriginal()]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public string Ticket
        {
            // This may return null. Its length limit of 8 is applied by validation in the setter,
            // not on read.
            get
            {
                return this._Ticket;
            }
            set
            {
                // Verificar se "value" é indiferente do estado atual do atributo.
                if ((this._Ticket != value))
                {
                    // Executa validações do atributo.
                    this.ValidateProperty("Ticket", value);
                    // Notifica que propriedade vai ser alterada.
                    this.RaiseDataMemberChanging("Ticket");
                    // Adiciona um novo valor para o atributo.
                    this._Ticket = value;
                    // Notifica que propriedade foi alterada.
                    this.RaiseDataMemberChanged("Ticket");
                }
            }
        }

        /// <summary>
        /// <para type="summary">Pedido de venda ao qual a devolução pertence.</para>
        /// </summary>
        [DataMember(Name="LojaPedido", EmitDefaultValue=true)]
        [System.ServiceModel.DomainServices.Server.Include()]
        [Display(AutoGenerateField = false)]
        [Association("FK_LojaPedido_LojaPedidoDevolucao", "CodigoFilialOrigem,Pedido", "CodigoFilialOrigem,Pedido", IsForeignKey=true)]
        [XmlAttribute()]
        [XmlIgnore()]
        [SoapIgnore()]
        public LojaPedido LojaPedido
        {
            get
            {
                return this._LojaPedido;
            }
            // The reference comparison skips the notification when the same instance is assigned
            // again, but two distinct instances with the same key are still treated as a change.
            set
            {
                // Verificar se "value" é indiferente do estado atual do atributo.
                if ((this._LojaPedido != value))
                {
                    // This stores the parent order reference directly. It skips ValidateProperty
                    // and the RaiseDataMemberChanging/Changed pair that the scalar setters use, so
                    // it is not tracked as a data member change.
                    this._LojaPedido = value;
                    // Notifica a alteração na propriedade de navegação para o XAML
                    this.RaisePropertyChanged("LojaPedido");
                }
            }
        }

        #endregion Propriedades


        #region Methods

        /// <summary>
        /// Customização de Metadado para aplicar as configurações de Alias
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // This starts from the base class metadata so that any mappings it defines are kept,
            // then adds this entity's column aliases.
            var edmMetaData = base.CreateMetaDataMaps();
            // The framework may already have produced metadata for this entity set. Reusing the
            // existing entry, found by its qualified name, avoids a second entry for the same
            // table. FirstOrDefault returns null when the base list has none.
            var entityMetaData = edmMetaData.Where(e => e.QualifiedEntitySetName == "POS9508.LOJA_PEDIDO_DEVOLUCAO").FirstOrDefault();
            if (entityMetaData == null)
            {
                // CheckExistence is false here. EdmEntityType and QualifiedEntitySetName must name
                // the same table, POS9508.LOJA_PEDIDO_DEVOLUCAO, or the property maps below would
                // point at the wrong set.
                entityMetaData = new EdmEntityMetaData()
                                     {
                                         CheckExistence = false,
                                         EdmEntityType = typeof(Beltaro.POS9508.EDM.LOJA_PEDIDO_DEVOLUCAO),
                                         QualifiedEntitySetName = "POS9508.LOJA_PEDIDO_DEVOLUCAO"
                                     };
                edmMetaData.Add(entityMetaData);
            }
            // Pedido and CodigoFilialOrigem are the only entries with IsKey=true. They match the
            // two [Key] properties and the PrimaryKeys list on the class attribute. A change to
            // the key must be made in all three places.
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap(){Source="Pedido" ,Target="PEDIDO" ,TargetKeyName="" ,IsKey=true ,IsFK=false ,QualifiedEntitySetName="POS9508.LOJA_PEDIDO_DEVOLUCAO" ,RelationPropertyName="LOJA_PEDIDO_DEVOLUCAO"});
            // Each Source must equal a property name of this class, and each Target must equal a
            // column name of the table. A typo on either side leaves the field unmapped without a
            // compile error.
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap(){Source="Ticket" ,Target="TICKET" ,IsKey=false ,IsFK=false ,QualifiedEntitySetName="POS9508.LOJA_PEDIDO_DEVOLUCAO" ,RelationPropertyName="LOJA_PEDIDO_DEVOLUCAO"});
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap(){Source="SerieNf" ,Target="SERIE_NF" ,IsKey=false ,IsFK=false ,QualifiedEntitySetName="POS9508.LOJA_PEDIDO_DEVOLUCAO" ,RelationPropertyName="LOJA_PEDIDO_DEVOLUCAO"});
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap(){Source="NfNumero" ,Target="NF_NUMERO" ,IsKey=false ,IsFK=false ,QualifiedEntitySetName="POS9508.LOJA_PEDIDO_DEVOLUCAO" ,RelationPropertyName="LOJA_PEDIDO_DEVOLUCAO"});
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap(){Source="DataVenda" ,Target="DATA_VENDA" ,IsKey=false ,IsFK=false ,QualifiedEntitySetName="POS9508.LOJA_PEDIDO_DEVOLUCAO" ,RelationPropertyName="LOJA_PEDIDO_DEVOLUCAO"});
            // The branch key is mapped last, but the order of PropertiesMap entries has no effect
            // on key composition in this code. Both key entries carry an empty TargetKeyName.
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap(){Source="CodigoFilialOrigem" ,Target="CODIGO_FILIAL_ORIGEM" ,TargetKeyName="" ,IsKey=true ,IsFK=false ,QualifiedEntitySetName="POS9508.LOJA_PEDIDO_DEVOLUCAO" ,RelationPropertyName="LOJA_PEDIDO_DEVOLUCAO"});
            // This returns the base list with the entry added or extended. Repeated calls add the
            // six property maps again to an existing entry.
            return edmMetaData;
        }
        /// <summary>
        /// Fired after an entity is added to the local datacontext and a id could be generated if your database sets Ids automatically.
        /// </summary>
        public void OnAfterAdd()
        {
        }
        /// <summary>
        /// Fired before an entity is deleted from the local datacontext.
        /// </summary>
        public void OnBeforeDelete()
        {
        }

        #endregion Methods

        #region IEntityBusinessBehavior Members

        [XmlIgnore()]
        [IgnoreDataMember()]
        public IBusinessContextControl BusinessControl
        {
            // This member always returns null, so callers receive no business context from this
            // entity.
            get { return null; }
        }

        #endregion IEntityBusinessBehavior Members


        #region VisualStateRule Members

        /// <summary>
        /// VisualStateRule relacionado ao atributo: CodigoFilialOrigem
        /// ReadOnly activation rule.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember]
        public VisualStateRule CodigoFilialOrigemStateRule
        {
            // These rule properties raise only PropertyChanged, not the data member events, so
            // setting a rule does not count as a change to the record.
            get { return this._CodigoFilialOrigemStateRule; }
            set
            {
                // This compares by reference, so assigning the same rule instance again raises no
                // notification.
                if ((this._CodigoFilialOrigemStateRule != value))
                {
                    this._CodigoFilialOrigemStateRule = value;
                    this.RaisePropertyChanged("CodigoFilialOrigemStateRule");
                }
            }
        }
        /// <summary>
        /// VisualStateRule relacionado ao atributo: DataVenda
        /// ReadOnly activation rule.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember]
        public VisualStateRule DataVendaStateRule
        {
            get { return this._DataVendaStateRule; }
            set
            {
                // It behaves as the other rule setters do: a notification is raised only when a
                // different instance is assigned.
                if ((this._DataVendaStateRule != value))
                {
                    this._DataVendaStateRule = value;
                    this.RaisePropertyChanged("DataVendaStateRule");
                }
            }
        }
        /// <summary>
        /// VisualStateRule relacionado ao atributo: NfNumero
        /// ReadOnly activation rule.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember]
        public VisualStateRule NfNumeroStateRule
        {
            get { return this._NfNumeroStateRule; }
            set
            {
                if ((this._NfNumeroStateRule != value))
                {
                    this._NfNumeroStateRule = value;
                    this.RaisePropertyChanged("NfNumeroStateRule");
                }
            }
        }
        /// <summary>
        /// VisualStateRule relacionado ao atributo: Pedido
        /// ReadOnly activation rule.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember]
        public VisualStateRule PedidoStateRule
        {
            get { return this._PedidoStateRule; }
            set
            {
                // This rule concerns a key field. The class-level mapping sets IsUpdatable=false,
                // so the rule affects only how the field is presented.
                if ((this._PedidoStateRule != value))
                {
                    this._PedidoStateRule = value;
                    this.RaisePropertyChanged("PedidoStateRule");
                }
            }
        }
        /// <summary>
        /// VisualStateRule relacionado ao atributo: SerieNf
        /// ReadOnly activation rule.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember]
        public VisualStateRule SerieNfStateRule
        {
            get { return this._SerieNfStateRule; }
            set
            {
                if ((this._SerieNfStateRule != value))
                {
                    this._SerieNfStateRule = value;
                    this.RaisePropertyChanged("SerieNfStateRule");
                }
            }
        }
        /// <summary>
        /// VisualStateRule relacionado ao atributo: Ticket
        /// ReadOnly activation rule.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember]
        public VisualStateRule TicketStateRule
        {
            get { return this._TicketStateRule; }
            set
            {
                if ((this._TicketStateRule != value))
                {
                    // The name passed to RaisePropertyChanged must match the property name
                    // exactly, or bound views will not refresh.
                    this._TicketStateRule = value;
                    this.RaisePropertyChanged("TicketStateRule");
                }
            }
        }

        #endregion VisualStateRule Members
    }
}
