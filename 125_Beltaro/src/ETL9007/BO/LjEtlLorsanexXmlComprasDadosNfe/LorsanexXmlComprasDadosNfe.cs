/*
 * Represents one row of the LORSANEX_XML_COMPRAS_DADOS_NFE table as a bindable entity and narrows
 * export queries over that table. The static OnSearching hook receives the query being built. When
 * the search list carries an Exporting entry with CARGA false, it joins the query against a page
 * of LJ_ETL_REPOSITORIO, so only rows recorded there come back. Data properties validate a new
 * value and raise changing and changed notifications around the write, while the state-rule
 * properties raise only PropertyChanged. CreateMetaDataMaps pairs the data properties with their
 * columns and marks NF_ENTRADA, NOME_CLIFOR and SERIE_NF_ENTRADA as keys.
 */
namespace Beltaro.ETL9007.BO.LjEtlLorsanexXmlComprasDadosNfe {
    using Beltaro.Business.Tools;
    using Beltaro.Data;
    using Beltaro.POS9502.EDM;
    using Beltaro.Tools;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// Detalhes do documento de entrada
    ///  - Entidade de Negócio da Tabela LORSANEX_XML_COMPRAS_DADOS_NFE
    /// </summary>
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LorsanexXmlComprasDadosNfe];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LORSANEX_XML_COMPRAS_DADOS_NFE];EdmParentEntityName[];IsIQueryable[true]")]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=false, Name="LorsanexXmlComprasDadosNfe")]
    [BeltaroPublicationViewAttribute(PrimaryKeys = @"LORSANEX_XML_COMPRAS_DADOS_NFE.NF_ENTRADA,LORSANEX_XML_COMPRAS_DADOS_NFE.NOME_CLIFOR,LORSANEX_XML_COMPRAS_DADOS_NFE.SERIE_NF_ENTRADA,LORSANEX_XML_COMPRAS_DADOS_NFE.NOME_CLIFOR", IsUpdatable = false, EdmName = "Beltaro.POS9502.EDM.POS9502")]
    [InjectClientsideCode("GetIdentity", @"
            if (_nfEntrada == null) _nfEntrada =  String.Empty;
            if (_nomeClifor == null) _nomeClifor =  String.Empty;
            if (_serieNfEntrada == null) _serieNfEntrada =  String.Empty;
            if (_filialFk == null) _filialFk =  String.Empty;")]
    [System.Serializable()]
    public class LorsanexXmlComprasDadosNfe : Entity {
        
        /// <summary>
        /// Suggestion = False
        /// LookUpInfo = 
        /// Chave Nfe da nota
        /// </summary>
        private string _ChaveNfe;
        
        /// <summary>
        /// Suggestion = False
        /// LookUpInfo = 
        /// </summary>
        private Nullable<System.DateTime> _DataAutorizacaoNfe;
        
        /// <summary>
        /// Suggestion = False
        /// LookUpInfo = 
        /// </summary>
        private Nullable<System.DateTime> _DataParaTransferencia;
        
        /// <summary>
        /// Suggestion = False
        /// LookUpInfo = 
        /// Número da Nota Fiscal de entrada
        /// </summary>
        private string _NfEntrada;
        
        /// <summary>
        /// Suggestion = False
        /// LookUpInfo = 
        /// </summary>
        private string _NomeClifor;
        
        /// <summary>
        /// Suggestion = False
        /// LookUpInfo = 
        /// </summary>
        private string _ProtocoloAutorizacaoNfe;
        
        /// <summary>
        /// Suggestion = False
        /// LookUpInfo = 
        /// </summary>
        private string _SerieNfEntrada;
        
        /// <summary>
        /// Suggestion = False
        /// LookUpInfo = 
        /// </summary>
        private string _FilialFk;
        
        /// <summary>
        /// Suggestion = False
        /// LookUpInfo = 
        /// </summary>
        private string _FiltroRep;
        
        /// <summary>
        /// Suggestion = False
        /// LookUpInfo = 
        /// 'LORSANEX_XML_COMPRAS_DADOS_NFE'
        /// </summary>
        private string _TabelaRep;
        
        /// <summary>
        /// Per-field visual state rules, one for each data property. They are read and written only
        /// through the matching StateRule properties, which keep them out of DataContract and XML
        /// serialization.
        /// </summary>
        private VisualStateRule _ChaveNfeStateRule;
        
        private VisualStateRule _DataAutorizacaoNfeStateRule;
        
        private VisualStateRule _DataParaTransferenciaStateRule;
        
        private VisualStateRule _NfEntradaStateRule;
        
        private VisualStateRule _NomeCliforStateRule;
        
        private VisualStateRule _ProtocoloAutorizacaoNfeStateRule;
        
        private VisualStateRule _SerieNfEntradaStateRule;
        
        private VisualStateRule _FilialFkStateRule;
        
        private VisualStateRule _FiltroRepStateRule;
        
        private VisualStateRule _TabelaRepStateRule;
        
        /// <summary>
        /// Rewrites searchDefinition through ref, so the caller continues with the narrowed query.
        /// If searchList has no Exporting entry, or CARGA is true, the query is left exactly as
        /// passed in. Otherwise it becomes an inner join with the repository page. noAssociations
        /// is not read here.
        /// </summary>
        public static void OnSearching(ref IQueryable<LorsanexXmlComprasDadosNfe> searchDefinition, bool noAssociations, List<EntitySearch> searchList) {
            // The context comes from the query's Context property, and the as-cast yields null
            // when it is not an ExtendedPOS9502. The repository branch below therefore needs a
            // query built on that context.
            var context = searchDefinition.GetPropertyValue("Context") as global::Beltaro.POS9502.EDM.ExtendedPOS9502;
            // Only the first entry named Exporting is used, and FirstOrDefault gives null when
            // there is none. Any later entry with the same name is ignored.
            var exp = searchList.Where(e => e.EntityName == "Exporting").FirstOrDefault();
            // These defaults apply when no Exporting entry exists. The second test below also
            // requires exp, so carga being false by default does not by itself enter the filtering
            // branch.
            bool carga = false;
            int contagem = 0;
            
            if (!exp.IsNullOrEmpty())
            {
                // The casts require CARGA to hold a bool and PAGINACAO_TAKE an int. A missing or
                // differently typed value fails at the cast instead of falling back to these
                // defaults.
                carga = (bool)exp.GetExpressionValue("CARGA");
                contagem = (int)exp.GetExpressionValue("PAGINACAO_TAKE");
            }


            // With CARGA true the query stays unfiltered. Only with CARGA false are the repository
            // limits applied.
            if (!exp.IsNullOrEmpty() && carga == false)
            {
                // DATA_HORA_CRIACAO caps repository entries by creation time, and VERSAO must
                // match exactly; both casts carry the same type requirement as above. For example,
                // with a read moment of 10:00, an entry created at 10:05 falls outside this page
                // while one created at 09:59 can be included.
                DateTime dtHrLeituraRepositorio = (DateTime)exp.GetExpressionValue("DATA_HORA_CRIACAO");
                string versao = (string)exp.GetExpressionValue("VERSAO");
                
                // Selects the repository entries for this table created up to the read moment and
                // under the requested version. Grouping by filter and table collapses
                // duplicate entries for the same record into one row, so a record changed three
                // times is exported once. Take applies the page size, so if contagem is still zero
                // the page is empty and the join returns no records.
                var filtroRepositorio = context.LJ_ETL_REPOSITORIO.Where(
                                        entityA0 => ((entityA0.TABELA == @"LORSANEX_XML_COMPRAS_DADOS_NFE") && (entityA0.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio)) && (entityA0.VERSAO == versao)).OrderBy(entityA0 => entityA0.ID).GroupBy(
                                        entityA0 => new {
                                            FiltroRep = entityA0.FILTRO, 
                                            TabelaRep = entityA0.TABELA
                                        }).Select(
                                        entityA0 => new {
                                            FILTRO = entityA0.Key.FiltroRep, 
                                            TABELA = entityA0.Key.TabelaRep
                                        }).Take(contagem);
            
                // Inner join on the anonymous pair (FiltroRep, TabelaRep) against (FILTRO,
                // TABELA). Both anonymous types need the same member names, types and order, or
                // the join key types differ and the join does not compile. Grouping makes each
                // repository pair distinct, so an entity row joins at most one page row. FiltroRep
                // is declared by its EdmKey as
                // NF_ENTRADA=..{#}SERIE_NF_ENTRADA=..{#}NOME_CLIFOR=.., so FILTRO must hold
                // exactly that text, e.g. NF_ENTRADA=123{#}SERIE_NF_ENTRADA=1{#}NOME_CLIFOR=ABC.
                searchDefinition = searchDefinition.Join(
                                        filtroRepositorio,
                                        entity0 => new {
                                            FiltroRep = entity0.FiltroRep, 
                                            TabelaRep = entity0.TabelaRep
                                        },
                                        entity1 => new {
                                            FiltroRep = entity1.FILTRO, 
                                            TabelaRep = entity1.TABELA
                                        },
                                        (entity0, entity1) => new {
                                            entity0 = entity0, 
                                            entity1 = entity1
                                        }).Where(
                                        pair => (pair.entity1.TABELA == pair.entity0.TabelaRep)).Select(
                                        pair => pair.entity0); 
            }
        }
        
        [FunctionalPoint(@"Precision[44:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LORSANEX_XML_COMPRAS_DADOS_NFE.CHAVE_NFE]")]
        [BeltaroStringLength(44)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="ChaveNfe", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LORSANEX_XML_COMPRAS_DADOS_NFE.CHAVE_NFE")]
        [RoundtripOriginal()]
        [Display(Order=1, Description="", Name="Chave Nfe", GroupName="", AutoGenerateField=true)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public string ChaveNfe {
            // Returns the stored value as is, so ChaveNfe can be null. Unlike the key properties,
            // it gets no empty-string substitution.
            get {
                return _ChaveNfe;
            }
            set {
                // String != compares text, so assigning an equal string raises nothing. Validation
                // runs while the old value is still stored. Changing fires before the write and
                // Changed after it, so listeners can see the value on both sides.
                if ((_ChaveNfe != value)) {
                    this.ValidateProperty("ChaveNfe", value);
                    this.RaiseDataMemberChanging("ChaveNfe");
                    _ChaveNfe = value;
                    this.RaiseDataMemberChanged("ChaveNfe");
                }
            }
        }
        
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LORSANEX_XML_COMPRAS_DADOS_NFE.DATA_AUTORIZACAO_NFE]")]
        [System.Xml.Serialization.XmlAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="DataAutorizacaoNfe", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LORSANEX_XML_COMPRAS_DADOS_NFE.DATA_AUTORIZACAO_NFE")]
        [RoundtripOriginal()]
        [Display(Order=2, Description="", Name="Data Autorizacao Nfe", GroupName="", AutoGenerateField=true)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public Nullable<System.DateTime> DataAutorizacaoNfe {
            get {
                return _DataAutorizacaoNfe;
            }
            set {
                // Null-aware change test: it fires when exactly one side has a value, or when both
                // have values that differ. For example, null to a date fires and a date to null
                // fires, while null to null or the same date twice does not. DateTime equality
                // compares ticks only, so the same ticks with a different Kind count as unchanged.
                if ((_DataAutorizacaoNfe.HasValue != value.HasValue || (_DataAutorizacaoNfe.HasValue && value.HasValue && _DataAutorizacaoNfe.GetValueOrDefault() != value.GetValueOrDefault()))) {
                    this.ValidateProperty("DataAutorizacaoNfe", value);
                    this.RaiseDataMemberChanging("DataAutorizacaoNfe");
                    _DataAutorizacaoNfe = value;
                    this.RaiseDataMemberChanged("DataAutorizacaoNfe");
                }
            }
        }
        
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LORSANEX_XML_COMPRAS_DADOS_NFE.DATA_PARA_TRANSFERENCIA]")]
        [System.Xml.Serialization.XmlAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="DataParaTransferencia", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LORSANEX_XML_COMPRAS_DADOS_NFE.DATA_PARA_TRANSFERENCIA")]
        [RoundtripOriginal()]
        [Display(Order=3, Description="", Name="Data Para Transferencia", GroupName="", AutoGenerateField=true)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public Nullable<System.DateTime> DataParaTransferencia {
            get {
                return _DataParaTransferencia;
            }
            set {
                // Same null-aware change test as DataAutorizacaoNfe, followed by the same
                // validate, changing, write and changed sequence.
                if ((_DataParaTransferencia.HasValue != value.HasValue || (_DataParaTransferencia.HasValue && value.HasValue && _DataParaTransferencia.GetValueOrDefault() != value.GetValueOrDefault()))) {
                    this.ValidateProperty("DataParaTransferencia", value);
                    this.RaiseDataMemberChanging("DataParaTransferencia");
                    _DataParaTransferencia = value;
                    this.RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }
        
        /// <summary>
        /// Número da Nota Fiscal de entrada
        /// </summary>
        [FunctionalPoint(@"Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LORSANEX_XML_COMPRAS_DADOS_NFE.NF_ENTRADA]")]
        [BeltaroStringLength(15)]
        [BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        [System.Xml.Serialization.XmlAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="NfEntrada", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LORSANEX_XML_COMPRAS_DADOS_NFE.NF_ENTRADA")]
        [RoundtripOriginal()]
        [Display(Order=4, Description="", Name="Nf Entrada", GroupName="", AutoGenerateField=true)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        public string NfEntrada {
            get {
                // A null or empty field is replaced by String.Empty on read, so this key part
                // never reads as null. The replacement writes the field directly, so no validation
                // or change events run for it.
                if (_NfEntrada.IsNullOrEmpty()) _NfEntrada =  String.Empty;
                return _NfEntrada;
            }
            set {
                // The setter does not normalize: assigning null stores null until the next read
                // turns it into String.Empty. Assigning null after such a read counts as a change,
                // since null differs from String.Empty.
                if ((_NfEntrada != value)) {
                    this.ValidateProperty("NfEntrada", value);
                    this.RaiseDataMemberChanging("NfEntrada");
                    _NfEntrada = value;
                    this.RaiseDataMemberChanged("NfEntrada");
                }
            }
        }
        
        [FunctionalPoint(@"Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LORSANEX_XML_COMPRAS_DADOS_NFE.NOME_CLIFOR]")]
        [BeltaroStringLength(25)]
        [BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        [System.Xml.Serialization.XmlAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="NomeClifor", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LORSANEX_XML_COMPRAS_DADOS_NFE.NOME_CLIFOR")]
        [RoundtripOriginal()]
        [Display(Order=5, Description="", Name="Nome Clifor", GroupName="", AutoGenerateField=true)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        public string NomeClifor {
            get {
                // Second key part, normalized on read the same way as NfEntrada.
                if (_NomeClifor.IsNullOrEmpty()) _NomeClifor =  String.Empty;
                return _NomeClifor;
            }
            set {
                if ((_NomeClifor != value)) {
                    this.ValidateProperty("NomeClifor", value);
                    this.RaiseDataMemberChanging("NomeClifor");
                    _NomeClifor = value;
                    this.RaiseDataMemberChanged("NomeClifor");
                }
            }
        }
        
        [FunctionalPoint(@"Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LORSANEX_XML_COMPRAS_DADOS_NFE.PROTOCOLO_AUTORIZACAO_NFE]")]
        [BeltaroStringLength(15)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="ProtocoloAutorizacaoNfe", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LORSANEX_XML_COMPRAS_DADOS_NFE.PROTOCOLO_AUTORIZACAO_NFE")]
        [RoundtripOriginal()]
        [Display(Order=6, Description="", Name="Protocolo Autorizacao Nfe", GroupName="", AutoGenerateField=true)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public string ProtocoloAutorizacaoNfe {
            get {
                // No normalization here, so a protocol that was never set is returned as null.
                return _ProtocoloAutorizacaoNfe;
            }
            set {
                if ((_ProtocoloAutorizacaoNfe != value)) {
                    this.ValidateProperty("ProtocoloAutorizacaoNfe", value);
                    this.RaiseDataMemberChanging("ProtocoloAutorizacaoNfe");
                    _ProtocoloAutorizacaoNfe = value;
                    this.RaiseDataMemberChanged("ProtocoloAutorizacaoNfe");
                }
            }
        }
        
        [FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LORSANEX_XML_COMPRAS_DADOS_NFE.SERIE_NF_ENTRADA]")]
        [BeltaroStringLength(6)]
        [BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        [System.Xml.Serialization.XmlAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="SerieNfEntrada", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LORSANEX_XML_COMPRAS_DADOS_NFE.SERIE_NF_ENTRADA")]
        [RoundtripOriginal()]
        [Display(Order=7, Description="", Name="Serie Nf Entrada", GroupName="", AutoGenerateField=true)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        public string SerieNfEntrada {
            get {
                // Third key part, also turned from null or empty into String.Empty on read.
                if (_SerieNfEntrada.IsNullOrEmpty()) _SerieNfEntrada =  String.Empty;
                return _SerieNfEntrada;
            }
            set {
                if ((_SerieNfEntrada != value)) {
                    this.ValidateProperty("SerieNfEntrada", value);
                    this.RaiseDataMemberChanging("SerieNfEntrada");
                    _SerieNfEntrada = value;
                    this.RaiseDataMemberChanged("SerieNfEntrada");
                }
            }
        }
        
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LORSANEX_XML_COMPRAS_DADOS_NFE.NOME_CLIFOR]")]
        [BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        [System.Xml.Serialization.XmlAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="FilialFk", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LORSANEX_XML_COMPRAS_DADOS_NFE.NOME_CLIFOR")]
        [RoundtripOriginal()]
        [Display(Order=0, Description="", Name="", GroupName="", AutoGenerateField=true)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        public string FilialFk {
            get {
                // Normalized on read like the key parts, so FilialFk also never reads as null. Its
                // FunctionalPoint marks it as not editable and excluded as a filter.
                if (_FilialFk.IsNullOrEmpty()) _FilialFk =  String.Empty;
                return _FilialFk;
            }
            set {
                if ((_FilialFk != value)) {
                    this.ValidateProperty("FilialFk", value);
                    this.RaiseDataMemberChanging("FilialFk");
                    _FilialFk = value;
                    this.RaiseDataMemberChanged("FilialFk");
                }
            }
        }
        
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['NF_ENTRADA=' + LORSANEX_XML_COMPRAS_DADOS_NFE.NF_ENTRADA + '{#}SERIE_NF_ENTRADA=' + LORSANEX_XML_COMPRAS_DADOS_NFE.SERIE_NF_ENTRADA + '{#}NOME_CLIFOR=' + LORSANEX_XML_COMPRAS_DADOS_NFE.NOME_CLIFOR]")]
        [BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        [System.Xml.Serialization.XmlAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="FiltroRep", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"""NF_ENTRADA="" + LORSANEX_XML_COMPRAS_DADOS_NFE.NF_ENTRADA + ""{#}SERIE_NF_ENTRADA="" + LORSANEX_XML_COMPRAS_DADOS_NFE.SERIE_NF_ENTRADA + ""{#}NOME_CLIFOR="" + LORSANEX_XML_COMPRAS_DADOS_NFE.NOME_CLIFOR")]
        [RoundtripOriginal()]
        [Display(Order=0, Description="", Name="", GroupName="", AutoGenerateField=true)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public string FiltroRep {
            get {
                // Returned without normalization. OnSearching compares this value with the
                // repository FILTRO character for character, so any difference in separators,
                // spacing or field order keeps the row out of the export page.
                return _FiltroRep;
            }
            set {
                // Same validate, changing, write and changed order as the data properties, even
                // though FunctionalPoint marks the field as not editable.
                if ((_FiltroRep != value)) {
                    this.ValidateProperty("FiltroRep", value);
                    this.RaiseDataMemberChanging("FiltroRep");
                    _FiltroRep = value;
                    this.RaiseDataMemberChanged("FiltroRep");
                }
            }
        }
        
        /// <summary>
        /// 'LORSANEX_XML_COMPRAS_DADOS_NFE'
        /// </summary>
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['LORSANEX_XML_COMPRAS_DADOS_NFE']")]
        [BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        [System.Xml.Serialization.XmlAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="TabelaRep", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"""LORSANEX_XML_COMPRAS_DADOS_NFE""")]
        [RoundtripOriginal()]
        [Display(Order=0, Description="", Name="", GroupName="", AutoGenerateField=true)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public string TabelaRep {
            get {
                // TabelaRep is declared by its EdmKey as the constant table name. OnSearching
                // relies on that value both in the join key and in the Where that follows the
                // join.
                return _TabelaRep;
            }
            set {
                if ((_TabelaRep != value)) {
                    this.ValidateProperty("TabelaRep", value);
                    this.RaiseDataMemberChanging("TabelaRep");
                    _TabelaRep = value;
                    this.RaiseDataMemberChanged("TabelaRep");
                }
            }
        }
        
        /// <summary>
        /// Extends the base metadata list instead of replacing it. The entry for
        /// POS9502.LORSANEX_XML_COMPRAS_DADOS_NFE is reused when the base already supplies it and
        /// created otherwise. Either way, it then receives this class's property maps.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps() {
            List<EdmEntityMetaData> listaMetaData = base.CreateMetaDataMaps();
            // The lookup is by exact qualified set name. FirstOrDefault takes the first match when
            // several share that name and null when none does.
            EdmEntityMetaData currentMap = listaMetaData.Where(e=> e.QualifiedEntitySetName == "POS9502.LORSANEX_XML_COMPRAS_DADOS_NFE").FirstOrDefault();
            if (currentMap == null) {
                // A new entry is bound to the EDM type LORSANEX_XML_COMPRAS_DADOS_NFE with
                // CheckExistence false. It must be added to the list, or the property maps below
                // would be attached to an entry the caller never sees.
                currentMap = new EdmEntityMetaData() {
                    CheckExistence = false, 
                    EdmEntityType = typeof(global::Beltaro.POS9502.EDM.LORSANEX_XML_COMPRAS_DADOS_NFE), 
                    QualifiedEntitySetName = "POS9502.LORSANEX_XML_COMPRAS_DADOS_NFE"
                };
                listaMetaData.Add(currentMap);
            }
            // Each map pairs a property (Source) with a column (Target) in the same entity set.
            // The non-key maps leave TargetKeyName unset.
            currentMap.PropertiesMap.Add(new EdmEntityPropertydMap() {
                Source = "ChaveNfe", 
                Target = "CHAVE_NFE", 
                IsKey = false, 
                IsFK = false, 
                QualifiedEntitySetName = "POS9502.LORSANEX_XML_COMPRAS_DADOS_NFE", 
                RelationPropertyName = "LORSANEX_XML_COMPRAS_DADOS_NFE"
            });
            // NfEntrada, NomeClifor and SerieNfEntrada are the three maps with IsKey true,
            // matching the KeyAttribute on those properties. Together they identify one row.
            currentMap.PropertiesMap.Add(new EdmEntityPropertydMap() {
                Source = "NfEntrada", 
                Target = "NF_ENTRADA", 
                TargetKeyName = "", 
                IsKey = true, 
                IsFK = false, 
                QualifiedEntitySetName = "POS9502.LORSANEX_XML_COMPRAS_DADOS_NFE", 
                RelationPropertyName = "LORSANEX_XML_COMPRAS_DADOS_NFE"
            });
            currentMap.PropertiesMap.Add(new EdmEntityPropertydMap() {
                Source = "NomeClifor", 
                Target = "NOME_CLIFOR", 
                TargetKeyName = "", 
                IsKey = true, 
                IsFK = false, 
                QualifiedEntitySetName = "POS9502.LORSANEX_XML_COMPRAS_DADOS_NFE", 
                RelationPropertyName = "LORSANEX_XML_COMPRAS_DADOS_NFE"
            });
            currentMap.PropertiesMap.Add(new EdmEntityPropertydMap() {
                Source = "SerieNfEntrada", 
                Target = "SERIE_NF_ENTRADA", 
                TargetKeyName = "", 
                IsKey = true, 
                IsFK = false, 
                QualifiedEntitySetName = "POS9502.LORSANEX_XML_COMPRAS_DADOS_NFE", 
                RelationPropertyName = "LORSANEX_XML_COMPRAS_DADOS_NFE"
            });
            // Maps are appended in this order, independent of the Display order. FilialFk,
            // FiltroRep and TabelaRep receive no map in this method.
            currentMap.PropertiesMap.Add(new EdmEntityPropertydMap() {
                Source = "DataAutorizacaoNfe", 
                Target = "DATA_AUTORIZACAO_NFE", 
                IsKey = false, 
                IsFK = false, 
                QualifiedEntitySetName = "POS9502.LORSANEX_XML_COMPRAS_DADOS_NFE", 
                RelationPropertyName = "LORSANEX_XML_COMPRAS_DADOS_NFE"
            });
            currentMap.PropertiesMap.Add(new EdmEntityPropertydMap() {
                Source = "DataParaTransferencia", 
                Target = "DATA_PARA_TRANSFERENCIA", 
                IsKey = false, 
                IsFK = false, 
                QualifiedEntitySetName = "POS9502.LORSANEX_XML_COMPRAS_DADOS_NFE", 
                RelationPropertyName = "LORSANEX_XML_COMPRAS_DADOS_NFE"
            });
            currentMap.PropertiesMap.Add(new EdmEntityPropertydMap() {
                Source = "ProtocoloAutorizacaoNfe", 
                Target = "PROTOCOLO_AUTORIZACAO_NFE", 
                IsKey = false, 
                IsFK = false, 
                QualifiedEntitySetName = "POS9502.LORSANEX_XML_COMPRAS_DADOS_NFE", 
                RelationPropertyName = "LORSANEX_XML_COMPRAS_DADOS_NFE"
            });
            // Returns the list obtained from the base, which now holds the reused or added entry
            // with its seven property maps.
            return listaMetaData;
        }
        
        protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e) {
            // Forwards unchanged to the base; this override adds no property-change handling of
            // its own.
            base.OnPropertyChanged(e);
        }
        
        [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        [System.Xml.Serialization.XmlIgnore()]
        public IBusinessContextControl BusinessControl {
            // Always returns null and is left out of both DataContract and XML serialization.
            get {
                return null;
            }
        }
        
        /// <summary>
        /// Empty hook, so calling it performs no work.
        /// </summary>
        public void OnAfterAdd() {
        }
        
        /// <summary>
        /// Empty hook, so calling it performs no work.
        /// </summary>
        public void OnBeforeDelete() {
        }
        
        [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        [System.Xml.Serialization.XmlIgnore()]
        public VisualStateRule ChaveNfeStateRule {
            get {
                // Returns the rule without any defaulting, so it is null until one is assigned.
                return _ChaveNfeStateRule;
            }
            set {
                // The != test decides whether anything happens, and reassigning a rule it treats
                // as equal raises nothing. Unlike the data setters, no validation or Changing
                // event runs; only RaisePropertyChanged fires, with this property's own name.
                if (_ChaveNfeStateRule != value) {
                    _ChaveNfeStateRule = value;
                    RaisePropertyChanged("ChaveNfeStateRule");
                }
            }
        }
        
        [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        [System.Xml.Serialization.XmlIgnore()]
        public VisualStateRule DataAutorizacaoNfeStateRule {
            get {
                return _DataAutorizacaoNfeStateRule;
            }
            set {
                // Same pattern as ChaveNfeStateRule: compare, store, then raise PropertyChanged
                // under the rule property's name.
                if (_DataAutorizacaoNfeStateRule != value) {
                    _DataAutorizacaoNfeStateRule = value;
                    RaisePropertyChanged("DataAutorizacaoNfeStateRule");
                }
            }
        }
        
        [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        [System.Xml.Serialization.XmlIgnore()]
        public VisualStateRule DataParaTransferenciaStateRule {
            get {
                return _DataParaTransferenciaStateRule;
            }
            set {
                if (_DataParaTransferenciaStateRule != value) {
                    _DataParaTransferenciaStateRule = value;
                    RaisePropertyChanged("DataParaTransferenciaStateRule");
                }
            }
        }
        
        [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        [System.Xml.Serialization.XmlIgnore()]
        public VisualStateRule NfEntradaStateRule {
            get {
                return _NfEntradaStateRule;
            }
            set {
                // The notification names NfEntradaStateRule, not NfEntrada, so bindings on the
                // data property are not refreshed by a rule change.
                if (_NfEntradaStateRule != value) {
                    _NfEntradaStateRule = value;
                    RaisePropertyChanged("NfEntradaStateRule");
                }
            }
        }
        
        [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        [System.Xml.Serialization.XmlIgnore()]
        public VisualStateRule NomeCliforStateRule {
            get {
                return _NomeCliforStateRule;
            }
            set {
                if (_NomeCliforStateRule != value) {
                    _NomeCliforStateRule = value;
                    RaisePropertyChanged("NomeCliforStateRule");
                }
            }
        }
        
        [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        [System.Xml.Serialization.XmlIgnore()]
        public VisualStateRule ProtocoloAutorizacaoNfeStateRule {
            get {
                return _ProtocoloAutorizacaoNfeStateRule;
            }
            set {
                if (_ProtocoloAutorizacaoNfeStateRule != value) {
                    _ProtocoloAutorizacaoNfeStateRule = value;
                    RaisePropertyChanged("ProtocoloAutorizacaoNfeStateRule");
                }
            }
        }
        
        [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        [System.Xml.Serialization.XmlIgnore()]
        public VisualStateRule SerieNfEntradaStateRule {
            get {
                return _SerieNfEntradaStateRule;
            }
            set {
                if (_SerieNfEntradaStateRule != value) {
                    _SerieNfEntradaStateRule = value;
                    RaisePropertyChanged("SerieNfEntradaStateRule");
                }
            }
        }
        
        [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        [System.Xml.Serialization.XmlIgnore()]
        public VisualStateRule FilialFkStateRule {
            get {
                return _FilialFkStateRule;
            }
            set {
                // FilialFk also has a rule even though its FunctionalPoint marks the field as not
                // editable. Setting it follows the same compare-then-notify steps.
                if (_FilialFkStateRule != value) {
                    _FilialFkStateRule = value;
                    RaisePropertyChanged("FilialFkStateRule");
                }
            }
        }
        
        [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        [System.Xml.Serialization.XmlIgnore()]
        public VisualStateRule FiltroRepStateRule {
            get {
                return _FiltroRepStateRule;
            }
            set {
                if (_FiltroRepStateRule != value) {
                    _FiltroRepStateRule = value;
                    RaisePropertyChanged("FiltroRepStateRule");
                }
            }
        }
        
        [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        [System.Xml.Serialization.XmlIgnore()]
        public VisualStateRule TabelaRepStateRule {
            get {
                return _TabelaRepStateRule;
            }
            set {
                // Last of the state rules. Like the others, it is ignored by DataContract and XML
                // serialization, so a rule set on one instance is not carried in its serialized
                // form.
                if (_TabelaRepStateRule != value) {
                    _TabelaRepStateRule = value;
                    RaisePropertyChanged("TabelaRepStateRule");
                }
            }
        }
    }
}
