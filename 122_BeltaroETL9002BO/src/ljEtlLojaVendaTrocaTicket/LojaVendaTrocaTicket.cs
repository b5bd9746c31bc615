/*
 * Defines a publication entity, marked not updatable, over the LOJA_VENDA_TROCA_TICKET table of
 * the POS9502 model, identified by the four key parts CodigoFilial, DataVenda, Item and Ticket.
 * Each data property setter validates the new value and wraps the assignment in changing and
 * changed notifications from the base Entity, while attribute metadata binds every property to a
 * column or store expression. CreateMetaDataMaps registers how the properties map onto the POS9502
 * entity set, and OnSearching narrows a query to rows listed in LJ_ETL_REPOSITORIO when an
 * incremental export is requested. FiltroRep and TabelaRep are computed values whose expressions
 * produce the same text as that table's FILTRO and TABELA columns, which is what lets the join in
 * OnSearching match rows. The VisualStateRule properties are excluded from both data-contract and
 * XML serialization.
 */
namespace Beltaro.ETL9002.BO.ljEtlLojaVendaTrocaTicket {
    using System;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ComponentModel.DataAnnotations;
    using Beltaro.Tools;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.ETL9002.BO;
    using System.Collections.Generic;
    using Beltaro.Business.Tools;


    [BeltaroPublicationView(PrimaryKeys = "LOJA_VENDA_TROCA_TICKET.CODIGO_FILIAL,LOJA_VENDA_TROCA_TICKET.DATA_VENDA,LOJA_VENDA_TROCA_TICKET.ITEM,LOJA_VENDA_TROCA_TICKET.TICKET", IsUpdatable = false, EdmName = "Beltaro.POS9502.EDM.POS9502")]
    [DataContract(IsReference = false, Name = "LojaVendaTrocaTicket")]
    [InjectClientsideCode("GetIdentity", @"
            if (_codigoFilial == null) _codigoFilial =  String.Empty;
            if (_ticket == null) _ticket =  String.Empty;")]
    [Serializable]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LojaVendaTrocaTicket];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LOJA_VENDA_TROCA_TICKET];EdmParentEntityName[];IsIQueryable[true]")]
    public partial class LojaVendaTrocaTicket : global::Beltaro.Data.Entity {
        #region Properties

        /// <summary>
        /// Backing field for the optional CODIGO_BARRA column, limited to 25 characters by the
        /// length attribute; it starts as null and the getter returns it unchanged.
        /// </summary>
        private string _CodigoBarra;
        [EditableAttribute(true),
         XmlAttribute,
         BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="LOJA_VENDA_TROCA_TICKET.CODIGO_BARRA"),
         FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_TROCA_TICKET.CODIGO_BARRA]"),
         DataMember(EmitDefaultValue=true, Name="CodigoBarra"),
         RoundtripOriginal,
         Display(Name="Codigo Barra", Description="", Order = 1, GroupName="", ResourceType = null, AutoGenerateField=true),
        BeltaroStringLength(25)]
        public string CodigoBarra {
            get { return _CodigoBarra;  }
            set
            {
                // Every data setter in this class follows the same sequence: an equal value
                // returns at once with no validation and no events. Otherwise the value is
                // validated and the changing notification is raised before the field is
                // overwritten, so changing handlers still read the old value and changed handlers
                // read the new one.
                if (this._CodigoBarra != value) 
                {
                    this.ValidateProperty("CodigoBarra", value);
                    this.RaiseDataMemberChanging("CodigoBarra");
                    this._CodigoBarra = value;
                    this.RaiseDataMemberChanged("CodigoBarra");
                }
            }
        }
        
        /// <summary>
        /// Backing field for the CODIGO_FILIAL key part, required and limited to 6 characters; it
        /// stays null until set, and only the getter replaces it.
        /// </summary>
        private string _CodigoFilial;
        [EditableAttribute(true),
         XmlAttribute,
         BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="LOJA_VENDA_TROCA_TICKET.CODIGO_FILIAL"),
         FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_TROCA_TICKET.CODIGO_FILIAL]"),
         DataMember(IsRequired=true, EmitDefaultValue=true, Name="CodigoFilial"),
         Key,
         RoundtripOriginal,
         Display(Name="Codigo Filial", Description="", Order = 2, GroupName="", ResourceType = null, AutoGenerateField=true),
        BeltaroRequired(ErrorMessage="RequiredMessage"),
        BeltaroStringLength(6)]
        public string CodigoFilial {
            get
            {
                // Reading normalizes the field: when it tests IsNullOrEmpty it is overwritten with
                // string.Empty directly, without validation or change notifications, so callers
                // building keys never get null here. The setter compares against the raw field, so
                // assigning null to a field that still holds null changes nothing.
                if ((_CodigoFilial.IsNullOrEmpty()))
                    _CodigoFilial = string.Empty;

                return _CodigoFilial;
            }
            set
            {
                // The comparison uses string equality, so assigning an equal string held in a
                // different instance raises no events.
                if (this._CodigoFilial != value) 
                {
                    this.ValidateProperty("CodigoFilial", value);
                    this.RaiseDataMemberChanging("CodigoFilial");
                    this._CodigoFilial = value;
                    this.RaiseDataMemberChanged("CodigoFilial");
                }
            }
        }
        
        /// <summary>
        /// A non-nullable DateTime, so until assigned it holds DateTime.MinValue even though the
        /// column is marked required.
        /// </summary>
        private System.DateTime _DataParaTransferencia;
        [EditableAttribute(true),
         XmlAttribute,
         BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="LOJA_VENDA_TROCA_TICKET.DATA_PARA_TRANSFERENCIA"),
         FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_TROCA_TICKET.DATA_PARA_TRANSFERENCIA]"),
         DataMember(IsRequired=true, EmitDefaultValue=true, Name="DataParaTransferencia"),
         RoundtripOriginal,
         Display(Name="Data Para Transferencia", Description="", Order = 3, GroupName="", ResourceType = null, AutoGenerateField=true),
        BeltaroRequired(ErrorMessage="RequiredMessage")]
        public System.DateTime DataParaTransferencia {
            get { return _DataParaTransferencia;  }
            set
            {
                // DateTime equality compares ticks, so a value differing only in Kind counts as
                // unchanged.
                if (this._DataParaTransferencia != value) 
                {
                    this.ValidateProperty("DataParaTransferencia", value);
                    this.RaiseDataMemberChanging("DataParaTransferencia");
                    this._DataParaTransferencia = value;
                    this.RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }
        
        /// <summary>
        /// Backing field for the DATA_VENDA key part; the FiltroRep expression embeds its day,
        /// month and year.
        /// </summary>
        private System.DateTime _DataVenda;
        [EditableAttribute(true),
         XmlAttribute,
         BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="LOJA_VENDA_TROCA_TICKET.DATA_VENDA"),
         FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_TROCA_TICKET.DATA_VENDA]"),
         DataMember(IsRequired=true, EmitDefaultValue=true, Name="DataVenda"),
         Key,
         RoundtripOriginal,
         Display(Name="Data Venda", Description="", Order = 4, GroupName="", ResourceType = null, AutoGenerateField=true),
        BeltaroRequired(ErrorMessage="RequiredMessage")]
        public System.DateTime DataVenda {
            get { return _DataVenda;  }
            set
            {
                if (this._DataVenda != value) 
                {
                    this.ValidateProperty("DataVenda", value);
                    this.RaiseDataMemberChanging("DataVenda");
                    this._DataVenda = value;
                    this.RaiseDataMemberChanged("DataVenda");
                }
            }
        }
        
        /// <summary>
        /// Nullable decimal for DESCONTO_ITEM, with precision 14:2 in the metadata.
        /// </summary>
        private System.Nullable<decimal> _DescontoItem;
        [EditableAttribute(true),
         XmlAttribute,
         BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="LOJA_VENDA_TROCA_TICKET.DESCONTO_ITEM"),
         FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_TROCA_TICKET.DESCONTO_ITEM]"),
         DataMember(EmitDefaultValue=true, Name="DescontoItem"),
         RoundtripOriginal,
         Display(Name="Desconto Item", Description="", Order = 5, GroupName="", ResourceType = null, AutoGenerateField=true)]
        public System.Nullable<decimal> DescontoItem {
            get { return _DescontoItem;  }
            set
            {
                // Lifted inequality on Nullable: null against null is equal and skips the setter,
                // while null against 0 counts as a change, so clearing a zero discount to null
                // raises both notifications.
                if (this._DescontoItem != value) 
                {
                    this.ValidateProperty("DescontoItem", value);
                    this.RaiseDataMemberChanging("DescontoItem");
                    this._DescontoItem = value;
                    this.RaiseDataMemberChanged("DescontoItem");
                }
            }
        }
        
        /// <summary>
        /// Nullable decimal for FATOR_DESCONTO_VENDA, with five decimal places in both the
        /// precision and the N5 display format.
        /// </summary>
        private System.Nullable<decimal> _FatorDescontoVenda;
        [EditableAttribute(true),
         XmlAttribute,
         BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="LOJA_VENDA_TROCA_TICKET.FATOR_DESCONTO_VENDA"),
         FunctionalPoint("Precision[8:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_TROCA_TICKET.FATOR_DESCONTO_VENDA]"),
         DataMember(EmitDefaultValue=true, Name="FatorDescontoVenda"),
         RoundtripOriginal,
         Display(Name="Fator Desconto Venda", Description="", Order = 6, GroupName="", ResourceType = null, AutoGenerateField=true)]
        public System.Nullable<decimal> FatorDescontoVenda {
            get { return _FatorDescontoVenda;  }
            set
            {
                if (this._FatorDescontoVenda != value) 
                {
                    this.ValidateProperty("FatorDescontoVenda", value);
                    this.RaiseDataMemberChanging("FatorDescontoVenda");
                    this._FatorDescontoVenda = value;
                    this.RaiseDataMemberChanged("FatorDescontoVenda");
                }
            }
        }
        
        /// <summary>
        /// Backing field for the ITEM key part; OnAfterAdd assigns it a random value in the range 0
        /// to 32767 when the entity is added.
        /// </summary>
        private short _Item;
        [EditableAttribute(true),
         XmlAttribute,
         BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="LOJA_VENDA_TROCA_TICKET.ITEM"),
         FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_TROCA_TICKET.ITEM]"),
         DataMember(IsRequired=true, EmitDefaultValue=true, Name="Item"),
         Key,
         RoundtripOriginal,
         Display(Name="Item", Description="", Order = 7, GroupName="", ResourceType = null, AutoGenerateField=true),
        BeltaroRequired(ErrorMessage="RequiredMessage")]
        public short Item {
            get { return _Item;  }
            set
            {
                if (this._Item != value) 
                {
                    // Item is a short, so any value handed to ValidateProperty already lies within
                    // -32768 to 32767.
                    this.ValidateProperty("Item", value);
                    this.RaiseDataMemberChanging("Item");
                    this._Item = value;
                    this.RaiseDataMemberChanged("Item");
                }
            }
        }
        
        /// <summary>
        /// Nullable int for PRECO_LIQUIDO; null means the column is empty, and lifted comparison
        /// treats null and 0 as different values.
        /// </summary>
        private System.Nullable<int> _PrecoLiquido;
        [EditableAttribute(true),
         XmlAttribute,
         BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="LOJA_VENDA_TROCA_TICKET.PRECO_LIQUIDO"),
         FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_TROCA_TICKET.PRECO_LIQUIDO]"),
         DataMember(EmitDefaultValue=true, Name="PrecoLiquido"),
         RoundtripOriginal,
         Display(Name="Preco Liquido", Description="", Order = 8, GroupName="", ResourceType = null, AutoGenerateField=true)]
        public System.Nullable<int> PrecoLiquido {
            get { return _PrecoLiquido;  }
            set
            {
                if (this._PrecoLiquido != value) 
                {
                    this.ValidateProperty("PrecoLiquido", value);
                    this.RaiseDataMemberChanging("PrecoLiquido");
                    this._PrecoLiquido = value;
                    this.RaiseDataMemberChanged("PrecoLiquido");
                }
            }
        }
        
        /// <summary>
        /// Required int for QTDE_VIAS_IMPRESSAS, defaulting to 0 until it is set.
        /// </summary>
        private int _QtdeViasImpressas;
        [EditableAttribute(true),
         XmlAttribute,
         BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="LOJA_VENDA_TROCA_TICKET.QTDE_VIAS_IMPRESSAS"),
         FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_TROCA_TICKET.QTDE_VIAS_IMPRESSAS]"),
         DataMember(IsRequired=true, EmitDefaultValue=true, Name="QtdeViasImpressas"),
         RoundtripOriginal,
         Display(Name="Qtde Vias Impressas", Description="", Order = 9, GroupName="", ResourceType = null, AutoGenerateField=true),
        BeltaroRequired(ErrorMessage="RequiredMessage")]
        public int QtdeViasImpressas {
            get { return _QtdeViasImpressas;  }
            set
            {
                if (this._QtdeViasImpressas != value) 
                {
                    this.ValidateProperty("QtdeViasImpressas", value);
                    this.RaiseDataMemberChanging("QtdeViasImpressas");
                    this._QtdeViasImpressas = value;
                    this.RaiseDataMemberChanged("QtdeViasImpressas");
                }
            }
        }
        
        /// <summary>
        /// Required bool for STATUS_TROCA, shown as a check box; it defaults to false.
        /// </summary>
        private bool _StatusTroca;
        [EditableAttribute(true),
         XmlAttribute,
         BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="LOJA_VENDA_TROCA_TICKET.STATUS_TROCA"),
         FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_TROCA_TICKET.STATUS_TROCA]"),
         DataMember(IsRequired=true, EmitDefaultValue=true, Name="StatusTroca"),
         RoundtripOriginal,
         Display(Name="Status Troca", Description="", Order = 9, GroupName="", ResourceType = null, AutoGenerateField=true),
        BeltaroRequired(ErrorMessage="RequiredMessage")]
        public bool StatusTroca {
            get { return _StatusTroca;  }
            set
            {
                // A bool only flips between two states, so after the first assignment each setter
                // call that changes the value toggles it and raises both events.
                if (this._StatusTroca != value) 
                {
                    this.ValidateProperty("StatusTroca", value);
                    this.RaiseDataMemberChanging("StatusTroca");
                    this._StatusTroca = value;
                    this.RaiseDataMemberChanged("StatusTroca");
                }
            }
        }
        
        /// <summary>
        /// Backing field for the TICKET key part, required and limited to 8 characters.
        /// </summary>
        private string _Ticket;
        [EditableAttribute(true),
         XmlAttribute,
         BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="LOJA_VENDA_TROCA_TICKET.TICKET"),
         FunctionalPoint("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_TROCA_TICKET.TICKET]"),
         DataMember(IsRequired=true, EmitDefaultValue=true, Name="Ticket"),
         Key,
         RoundtripOriginal,
         Display(Name="Ticket", Description="", Order = 9, GroupName="", ResourceType = null, AutoGenerateField=true),
        BeltaroRequired(ErrorMessage="RequiredMessage"),
        BeltaroStringLength(8)]
        public string Ticket {
            get
            {
                // Same normalization as CodigoFilial, so both string key parts read as
                // string.Empty rather than null; the GetIdentity snippet injected by the class
                // attribute applies the same null-to-empty rule to the client-side key fields.
                if ((_Ticket.IsNullOrEmpty()))
                    _Ticket = string.Empty;

                return _Ticket;
            }
            set
            {
                if (this._Ticket != value) 
                {
                    this.ValidateProperty("Ticket", value);
                    this.RaiseDataMemberChanging("Ticket");
                    this._Ticket = value;
                    this.RaiseDataMemberChanged("Ticket");
                }
            }
        }
        
        /// <summary>
        /// Holds a computed value that the store builds from the EdmKey expression, joining the
        /// four key parts with the {#} separator. For CODIGO_FILIAL "000123", TICKET "00004567", a
        /// sale on day 7 of month 4 and ITEM 12, the text is
        /// CODIGO_FILIAL=000123{#}TICKET=00004567{#}DATA_VENDA=7/4/ followed by the year, then
        /// {#}ITEM=12. Day and month carry no leading zero because each part goes through
        /// StringConvert and Trim. OnSearching joins on this text.
        /// </summary>
        private string _FiltroRep;
        [EditableAttribute(true),
         XmlAttribute,
         BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="\"CODIGO_FILIAL=\" + LOJA_VENDA_TROCA_TICKET.CODIGO_FILIAL + \"{#}TICKET=\" + LOJA_VENDA_TROCA_TICKET.TICKET + \"{#}DATA_VENDA=\" + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)System.Data.Objects.SqlClient.SqlFunctions.DatePart(\"day\", LOJA_VENDA_TROCA_TICKET.DATA_VENDA)).Trim() + \"/\" + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)System.Data.Objects.SqlClient.SqlFunctions.DatePart(\"month\", LOJA_VENDA_TROCA_TICKET.DATA_VENDA)).Trim() + \"/\" + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)System.Data.Objects.SqlClient.SqlFunctions.DatePart(\"year\", LOJA_VENDA_TROCA_TICKET.DATA_VENDA)).Trim() + \"{#}ITEM=\" + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)LOJA_VENDA_TROCA_TICKET.ITEM)).Trim()"),
         FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['CODIGO_FILIAL=' + LOJA_VENDA_TROCA_TICKET.CODIGO_FILIAL + '{#}TICKET=' + LOJA_VENDA_TROCA_TICKET.TICKET + '{#}DATA_VENDA=' + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)System.Data.Objects.SqlClient.SqlFunctions.DatePart('day', LOJA_VENDA_TROCA_TICKET.DATA_VENDA)).Trim() + '/' + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)System.Data.Objects.SqlClient.SqlFunctions.DatePart('month', LOJA_VENDA_TROCA_TICKET.DATA_VENDA)).Trim() + '/' + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)System.Data.Objects.SqlClient.SqlFunctions.DatePart('year', LOJA_VENDA_TROCA_TICKET.DATA_VENDA)).Trim() + '{#}ITEM=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)LOJA_VENDA_TROCA_TICKET.ITEM)).Trim()]"),
         DataMember(IsRequired=true, EmitDefaultValue=true, Name="FiltroRep"),
         RoundtripOriginal,
         Display(Name="", Description="", Order = 0, GroupName="", ResourceType = null, AutoGenerateField=true),
        BeltaroRequired(ErrorMessage="RequiredMessage")]
        public string FiltroRep {
            get { return _FiltroRep;  }
            set
            {
                // FiltroRep is not among the column maps added in CreateMetaDataMaps, so assigning
                // it only changes this object.
                if (this._FiltroRep != value) 
                {
                    this.ValidateProperty("FiltroRep", value);
                    this.RaiseDataMemberChanging("FiltroRep");
                    this._FiltroRep = value;
                    this.RaiseDataMemberChanged("FiltroRep");
                }
            }
        }
        
        /// <summary>
        /// Holds the constant text LOJA_VENDA_TROCA_TICKET from its EdmKey expression, the same
        /// value OnSearching filters the repository's TABELA column by.
        /// </summary>
        private string _TabelaRep;
        [EditableAttribute(true),
         XmlAttribute,
         BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="\"LOJA_VENDA_TROCA_TICKET\""),
         FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['LOJA_VENDA_TROCA_TICKET']"),
         DataMember(IsRequired=true, EmitDefaultValue=true, Name="TabelaRep"),
         RoundtripOriginal,
         Display(Name="", Description="", Order = 0, GroupName="", ResourceType = null, AutoGenerateField=true),
        BeltaroRequired(ErrorMessage="RequiredMessage")]
        public string TabelaRep {
            get { return _TabelaRep;  }
            set
            {
                // Like FiltroRep, this value is not mapped in CreateMetaDataMaps, so assigning it
                // affects only the in-memory entity.
                if (this._TabelaRep != value) 
                {
                    this.ValidateProperty("TabelaRep", value);
                    this.RaiseDataMemberChanging("TabelaRep");
                    this._TabelaRep = value;
                    this.RaiseDataMemberChanged("TabelaRep");
                }
            }
        }


        
        #endregion

        #region Extensibility Method Definitions
        
        /// <summary>
        /// Extends the base metadata list with the mapping for the POS9502.LOJA_VENDA_TROCA_TICKET
        /// entity set and returns that same list.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            var result = base.CreateMetaDataMaps();
            // Reuses an entry for this entity set if the base already supplied one, so the
            // property maps below are appended to it instead of creating a second entry for the
            // same set.
            var etlAdapter = result.Where(e => e.QualifiedEntitySetName == "POS9502.LOJA_VENDA_TROCA_TICKET").FirstOrDefault();
            if (etlAdapter == null)
            {
                // When no entry exists, a new one is created with CheckExistence off and typed to
                // the EDM entity class, then added to the result so the following lines can fill
                // it.
                etlAdapter = new EdmEntityMetaData
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(global::Beltaro.POS9502.EDM.LOJA_VENDA_TROCA_TICKET),
                    QualifiedEntitySetName = "POS9502.LOJA_VENDA_TROCA_TICKET"
                };
                result.Add(etlAdapter);
            }

            // Eleven maps follow, one for each data property except FiltroRep and TabelaRep.
            // Exactly four are flagged IsKey, Item, Ticket, DataVenda and CodigoFilial, matching
            // the PrimaryKeys of the publication view; Source names a property of this class and
            // Target the column in the EDM entity. None is flagged as a foreign key.
            etlAdapter.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Item", Target = "ITEM", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA_TROCA_TICKET", RelationPropertyName = "LOJA_VENDA_TROCA_TICKET" });
            etlAdapter.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Ticket", Target = "TICKET", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA_TROCA_TICKET", RelationPropertyName = "LOJA_VENDA_TROCA_TICKET" });
            etlAdapter.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataVenda", Target = "DATA_VENDA", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA_TROCA_TICKET", RelationPropertyName = "LOJA_VENDA_TROCA_TICKET" });
            // The non-key maps leave TargetKeyName unset, while the key maps set it to an empty
            // string.
            etlAdapter.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CodigoBarra", Target = "CODIGO_BARRA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA_TROCA_TICKET", RelationPropertyName = "LOJA_VENDA_TROCA_TICKET" });
            etlAdapter.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "StatusTroca", Target = "STATUS_TROCA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA_TROCA_TICKET", RelationPropertyName = "LOJA_VENDA_TROCA_TICKET" });
            etlAdapter.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CodigoFilial", Target = "CODIGO_FILIAL", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA_TROCA_TICKET", RelationPropertyName = "LOJA_VENDA_TROCA_TICKET" });
            etlAdapter.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DescontoItem", Target = "DESCONTO_ITEM", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA_TROCA_TICKET", RelationPropertyName = "LOJA_VENDA_TROCA_TICKET" });
            etlAdapter.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "PrecoLiquido", Target = "PRECO_LIQUIDO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA_TROCA_TICKET", RelationPropertyName = "LOJA_VENDA_TROCA_TICKET" });
            etlAdapter.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "QtdeViasImpressas", Target = "QTDE_VIAS_IMPRESSAS", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA_TROCA_TICKET", RelationPropertyName = "LOJA_VENDA_TROCA_TICKET" });
            etlAdapter.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "FatorDescontoVenda", Target = "FATOR_DESCONTO_VENDA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA_TROCA_TICKET", RelationPropertyName = "LOJA_VENDA_TROCA_TICKET" });
            etlAdapter.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA_TROCA_TICKET", RelationPropertyName = "LOJA_VENDA_TROCA_TICKET" });
            // The list is returned even when nothing was found or added by the base call, so
            // callers always receive at least the entry for this entity set.
            return result;
        }
               
        #region OnPropertyChanged
        /// <summary>
        /// This method is called when any data property on the POS.LOJA.LOJA_VENDA_TROCA_TICKET object is changed.
        /// </summary>
        /// <param name="e">PropertyChangedEventArgs object containing the name of the data property that was changed.</param>
        protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Adds no behaviour of its own; all property-change handling happens in the base
            // class.
            base.OnPropertyChanged(e);
        }
        #endregion
        
        
        
        /// <summary>
        /// Query hook that rewrites searchDefinition in place through the ref parameter. With no
        /// search entry named Exporting, or with one whose CARGA flag is true, the query is left
        /// exactly as passed; with CARGA false it is replaced by a join that keeps only rows whose
        /// key appears in LJ_ETL_REPOSITORIO.
        /// </summary>
        public static void OnSearching(ref IQueryable<Beltaro.ETL9002.BO.ljEtlLojaVendaTrocaTicket.LojaVendaTrocaTicket> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
        {
            // The data context is read from the query's Context property and cast with as, so a
            // context of another type yields null here; it is used only inside the incremental
            // branch.
            global::Beltaro.POS9502.EDM.ExtendedPOS9502 posContext =searchDefinition.GetPropertyValue("Context") as global::Beltaro.POS9502.EDM.ExtendedPOS9502;
            // FirstOrDefault means that when several Exporting entries exist only the first is
            // read, and when none exist the result is null.
            var exportingSearch = searchList.Where(e => e.EntityName == "Exporting").FirstOrDefault();

            // Defaults used when no Exporting entry is present; in that case neither value is
            // read, so the Take below never sees the 0.
            bool carga = false;
            int paginacao = 0;

            if (!exportingSearch.IsNullOrEmpty())
            {
                // Direct casts: the CARGA expression must hold a bool and PAGINACAO_TAKE an int,
                // or the cast throws before any query is built.
                carga = (bool)exportingSearch.GetExpressionValue("CARGA", 1);
                paginacao = (int)exportingSearch.GetExpressionValue("PAGINACAO_TAKE", 1);
            }

            // CARGA true keeps the unfiltered query, as in the absent-entry case; only CARGA false
            // switches to reading from the repository.
            if (!exportingSearch.IsNullOrEmpty() && !carga)
            {
                // The cutoff timestamp and version come from the same Exporting entry and select
                // which repository rows qualify.
                var dtHrLeituraRepositorio = (DateTime)exportingSearch.GetExpressionValue("DATA_HORA_CRIACAO", 1);
                var versao = (string)exportingSearch.GetExpressionValue("VERSAO", 1);
                // The query is composed, not executed: only LJ_ETL_REPOSITORIO rows for this
                // table, created at or before the cutoff and carrying the given version, are kept,
                // then grouped so each FILTRO and TABELA pair appears once however many times it
                // was logged.
                searchDefinition =
                    from entity0 in searchDefinition
                    join entity1 in (
                        from entityA0 in posContext.LJ_ETL_REPOSITORIO
                        where (
                            (entityA0.TABELA == "LOJA_VENDA_TROCA_TICKET")
                            &&
                            (entityA0.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio)
                            &&
                            (entityA0.VERSAO == versao)
                        )
                        orderby entityA0.ID
                        group entityA0 by new
                        {
                            // The group key holds the repository's FILTRO text and table name;
                            // FILTRO matches the FiltroRep expression of this entity.
                            FiltroRep = entityA0.FILTRO,
                            TabelaRep = entityA0.TABELA
                        } into rg0
                        select new
                        {
                            // Take(paginacao) caps the number of distinct FILTRO and TABELA pairs,
                            // not of entity rows. With PAGINACAO_TAKE 500, at most 500 logged keys
                            // are joined, and since each FiltroRep value embeds all four key
                            // parts, each pair matches at most one entity row.
                            FILTRO = rg0.Key.FiltroRep,
                            TABELA = rg0.Key.TabelaRep
                        }).Take(paginacao)
                        on new { FiltroRep = entity0.FiltroRep, TabelaRep = entity0.TabelaRep } equals new
                        {
                            // The join compares the computed FiltroRep and TabelaRep of each
                            // entity row with the grouped repository values, so an entity row
                            // comes back only if its exact key text was logged.
                            FiltroRep = entity1.FILTRO,
                            TabelaRep = entity1.TABELA
                        }
                    where entity1.TABELA == entity0.TabelaRep
                    select entity0;
            }
        }

                
        #endregion

        /// <summary>
        /// Fills Item from the first two bytes of a new Guid. ToInt16 yields -32768 to 32767,
        /// Math.Abs on the widened int gives 0 to 32768, and masking with short.MaxValue folds
        /// 32768 to 0, so the cast back to short never overflows. For example, -5 becomes 5 and
        /// -32768 becomes 0. The assignment goes through the Item setter, so it is validated and
        /// raises notifications.
        /// </summary>
        public void OnAfterAdd()
        {
            this.Item = (short)(System.Math.Abs((int)BitConverter.ToInt16(Guid.NewGuid().ToByteArray(), 0)) & short.MaxValue);
        }
        
        /// <summary>
        /// Empty hook; deleting an entity runs no extra logic here.
        /// </summary>
        public void OnBeforeDelete()
        {
        }
        
        
        
        /// <summary>
        /// Hidden from both serializers and always returns null, so this entity supplies no
        /// business context control.
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public IBusinessContextControl BusinessControl
        {
            get
            {
                return null;
            }
        }
        
        
        /// <summary>
        /// Holds a visual state rule for CodigoBarra; like every StateRule property below it, it is
        /// excluded from data-contract and XML serialization and starts as null.
        /// </summary>
        private VisualStateRule _CodigoBarraStateRule;
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule CodigoBarraStateRule
        {
            get
            {
                return _CodigoBarraStateRule;
            }
            set
            {
                // The comparison uses VisualStateRule's equality; assigning the same rule again
                // raises nothing.
                if (this._CodigoBarraStateRule != value)
                {
                    this._CodigoBarraStateRule = value;
                    // State rules raise only a plain property-changed notification, skipping
                    // ValidateProperty and the data-member changing and changed events used by the
                    // data properties.
                    RaisePropertyChanged("CodigoBarraStateRule");
                }
            }
        }
        
        /// <summary>
        /// State rule for the CodigoFilial key part, with the same compare-then-notify setter.
        /// </summary>
        private VisualStateRule _CodigoFilialStateRule;
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule CodigoFilialStateRule
        {
            get
            {
                return _CodigoFilialStateRule;
            }
            set
            {
                // Same pattern: the field and notification change only when the new rule differs.
                if (this._CodigoFilialStateRule != value)
                {
                    this._CodigoFilialStateRule = value;
                    RaisePropertyChanged("CodigoFilialStateRule");
                }
            }
        }
        
        /// <summary>
        /// State rule for DataParaTransferencia.
        /// </summary>
        private VisualStateRule _DataParaTransferenciaStateRule;
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule DataParaTransferenciaStateRule
        {
            get
            {
                return _DataParaTransferenciaStateRule;
            }
            set
            {
                if (this._DataParaTransferenciaStateRule != value)
                {
                    this._DataParaTransferenciaStateRule = value;
                    RaisePropertyChanged("DataParaTransferenciaStateRule");
                }
            }
        }
        
        /// <summary>
        /// State rule for DataVenda.
        /// </summary>
        private VisualStateRule _DataVendaStateRule;
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule DataVendaStateRule
        {
            get
            {
                return _DataVendaStateRule;
            }
            set
            {
                if (this._DataVendaStateRule != value)
                {
                    this._DataVendaStateRule = value;
                    RaisePropertyChanged("DataVendaStateRule");
                }
            }
        }
        
        /// <summary>
        /// State rule for DescontoItem.
        /// </summary>
        private VisualStateRule _DescontoItemStateRule;
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule DescontoItemStateRule
        {
            get
            {
                return _DescontoItemStateRule;
            }
            set
            {
                if (this._DescontoItemStateRule != value)
                {
                    this._DescontoItemStateRule = value;
                    RaisePropertyChanged("DescontoItemStateRule");
                }
            }
        }
        
        /// <summary>
        /// State rule for FatorDescontoVenda.
        /// </summary>
        private VisualStateRule _FatorDescontoVendaStateRule;
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule FatorDescontoVendaStateRule
        {
            get
            {
                return _FatorDescontoVendaStateRule;
            }
            set
            {
                if (this._FatorDescontoVendaStateRule != value)
                {
                    this._FatorDescontoVendaStateRule = value;
                    RaisePropertyChanged("FatorDescontoVendaStateRule");
                }
            }
        }
        
        /// <summary>
        /// State rule for Item; OnAfterAdd changes Item but leaves this rule untouched.
        /// </summary>
        private VisualStateRule _ItemStateRule;
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule ItemStateRule
        {
            get
            {
                return _ItemStateRule;
            }
            set
            {
                if (this._ItemStateRule != value)
                {
                    this._ItemStateRule = value;
                    RaisePropertyChanged("ItemStateRule");
                }
            }
        }
        
        /// <summary>
        /// State rule for PrecoLiquido.
        /// </summary>
        private VisualStateRule _PrecoLiquidoStateRule;
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule PrecoLiquidoStateRule
        {
            get
            {
                return _PrecoLiquidoStateRule;
            }
            set
            {
                if (this._PrecoLiquidoStateRule != value)
                {
                    this._PrecoLiquidoStateRule = value;
                    RaisePropertyChanged("PrecoLiquidoStateRule");
                }
            }
        }
        
        /// <summary>
        /// State rule for QtdeViasImpressas.
        /// </summary>
        private VisualStateRule _QtdeViasImpressasStateRule;
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule QtdeViasImpressasStateRule
        {
            get
            {
                return _QtdeViasImpressasStateRule;
            }
            set
            {
                if (this._QtdeViasImpressasStateRule != value)
                {
                    this._QtdeViasImpressasStateRule = value;
                    RaisePropertyChanged("QtdeViasImpressasStateRule");
                }
            }
        }
        
        /// <summary>
        /// State rule for StatusTroca.
        /// </summary>
        private VisualStateRule _StatusTrocaStateRule;
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule StatusTrocaStateRule
        {
            get
            {
                return _StatusTrocaStateRule;
            }
            set
            {
                if (this._StatusTrocaStateRule != value)
                {
                    this._StatusTrocaStateRule = value;
                    RaisePropertyChanged("StatusTrocaStateRule");
                }
            }
        }
        
        /// <summary>
        /// State rule for the Ticket key part.
        /// </summary>
        private VisualStateRule _TicketStateRule;
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule TicketStateRule
        {
            get
            {
                return _TicketStateRule;
            }
            set
            {
                if (this._TicketStateRule != value)
                {
                    this._TicketStateRule = value;
                    RaisePropertyChanged("TicketStateRule");
                }
            }
        }
        
        /// <summary>
        /// State rule for the computed FiltroRep value.
        /// </summary>
        private VisualStateRule _FiltroRepStateRule;
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule FiltroRepStateRule
        {
            get
            {
                return _FiltroRepStateRule;
            }
            set
            {
                if (this._FiltroRepStateRule != value)
                {
                    this._FiltroRepStateRule = value;
                    RaisePropertyChanged("FiltroRepStateRule");
                }
            }
        }
        
        /// <summary>
        /// State rule for the computed TabelaRep value.
        /// </summary>
        private VisualStateRule _TabelaRepStateRule;
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule TabelaRepStateRule
        {
            get
            {
                return _TabelaRepStateRule;
            }
            set
            {
                if (this._TabelaRepStateRule != value)
                {
                    this._TabelaRepStateRule = value;
                    // The notification name is the state rule property's own name, not the data
                    // property's, so a listener bound to TabelaRep is not notified when only this
                    // rule changes.
                    RaisePropertyChanged("TabelaRepStateRule");
                }
            }
        }

       
        
    }
}
