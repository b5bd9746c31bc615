/*
 * Represents one row of the UNIDADES_FEDERACAO_ICMS table as an entity keyed by the Uf and
 * UfDestino pair. It carries two nullable decimals, a nullable date and two replication fields,
 * FiltroRep and TabelaRep, which the publication view computes from expressions rather than
 * reading from columns. Every real change to a data property goes through ValidateProperty,
 * RaiseDataMemberChanging, the field write and RaiseDataMemberChanged, in that order, while the
 * VisualStateRule properties only raise RaisePropertyChanged. CreateMetaDataMaps links five of the
 * properties to EDM columns. The static OnSearching uses the replication fields to cut a query
 * down to the keys logged in LJ_ETL_REPOSITORIO when an export request has CARGA set to false.
 */
namespace Beltaro.ETL9001.BO.LjEtlUnidadesFederacaoIcms
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml.Serialization;
	
    using System.Runtime.Serialization;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data; 
    using Beltaro.Tools;
    using Beltaro.POS9531.EDM;


    /// <summary>
    /// The publication view declares UF plus UF_DESTINO as the composite primary key and sets
    /// IsUpdatable to false. The snippet injected for GetIdentity on the client side turns null key
    /// fields into empty strings, which is the same normalization the Uf and UfDestino getters
    /// apply here.
    /// </summary>
    [Serializable]
    [DataContractAttribute(IsReference = false, Name = "UnidadesFederacaoIcms")]
    [BeltaroPublicationViewAttribute(EdmName = "Beltaro.POS9531.EDM.POS9531", PrimaryKeys = "UNIDADES_FEDERACAO_ICMS.UF,UNIDADES_FEDERACAO_ICMS.UF_DESTINO", IsUpdatable = false)]
    [global::Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjEtlUnidadesFederacaoIcmsDomainService:LxStatusRegistro];CompositionHierarchy[UnidadesFederacaoIcms];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[UNIDADES_FEDERACAO_ICMS];EdmParentEntityName[];IsIQueryable[true]")]
    [global::Beltaro.Tools.InjectClientsideCodeAttribute("GetIdentity", "\r\n            if (_uf == null) _uf =  String.Empty;\r\n            if (_ufDestino == null) _ufDestino =  String.Empty;")]
    public class UnidadesFederacaoIcms : Entity
    {
		
        /// <summary>
        /// These backing fields are private, so they change only through the property setters below
        /// and, for the two key fields, through the normalizing key getters.
        /// </summary>
        private System.Nullable<System.DateTime> _DataParaTransferencia;
		
        private System.Nullable<decimal> _IcmsEntrada;

        private System.Nullable<decimal> _IcmsSaida;

        private string _Uf;

        private string _UfDestino;

        private string _FiltroRep;

        private string _TabelaRep;

        /// <summary>
        /// Each of these fields holds the VisualStateRule for one data property. Their properties
        /// are marked XmlIgnore and IgnoreDataMember, so the rules are left out of both XML and
        /// data-contract serialization.
        /// </summary>
        private VisualStateRule _DataParaTransferenciaStateRule;
      
        private VisualStateRule _IcmsEntradaStateRule;

        private VisualStateRule _IcmsSaidaStateRule;

        private VisualStateRule _UfStateRule;

        private VisualStateRule _UfDestinoStateRule;

        private VisualStateRule _FiltroRepStateRule;

        private VisualStateRule _TabelaRepStateRule;

        /// <summary>
        /// DataParaTransferencia is the only property whose FunctionalPoint sets a positive
        /// OrderBySequence (1, ascending). Every other property uses -1, so this date is the single
        /// ordering column the metadata declares.
        /// </summary>
        [XmlAttribute]
        [BeltaroPublicationFieldAttribute(EdmKey = "UNIDADES_FEDERACAO_ICMS.DATA_PARA_TRANSFERENCIA", IsSuggestion = false, LookUpInfo = "")]
        [DataMemberAttribute(Name = "DataParaTransferencia", EmitDefaultValue = true)]
        [EditableAttribute(true)]
        [DisplayAttribute(AutoGenerateField = true, Description = "", GroupName = "", Name = "Data Para Transferencia", Order = 1, ResourceType = null)]
        [RoundtripOriginal]
        [global::Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[UNIDADES_FEDERACAO_ICMS.DATA_PARA_TRANSFERENCIA]")]
        public System.Nullable<System.DateTime> DataParaTransferencia
        {
            get
            {
                return this._DataParaTransferencia;
            }
            set
            {
                // Nullable comparison is lifted, so null against null counts as equal. Assigning
                // the current value, including null over null, raises no events and runs no
                // validation.
                if ((_DataParaTransferencia != value))
                {
					// ValidateProperty gets the incoming value before the Changing event and the
					// write. Checks therefore see the candidate value while the field still holds
					// the old one.
					this.ValidateProperty("DataParaTransferencia", value);
                    this.RaiseDataMemberChanging("DataParaTransferencia");
                    this._DataParaTransferencia = value;
                    this.RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }
		
        /// <summary>
        /// The FunctionalPoint declares Precision 8:5 with the N5 format, so a stored 18.5 is shown
        /// with five decimals as 18.50000 (the separators depend on the culture).
        /// </summary>
        [XmlAttribute]
        [BeltaroPublicationFieldAttribute(EdmKey = "UNIDADES_FEDERACAO_ICMS.ICMS_ENTRADA", IsSuggestion = false, LookUpInfo = "")]
        [DataMemberAttribute(Name = "IcmsEntrada", EmitDefaultValue = true)]
        [EditableAttribute(true)]
        [DisplayAttribute(AutoGenerateField = true, Description = "", GroupName = "", Name = "Icms Entrada", Order = 2, ResourceType = null)]
        [RoundtripOriginal]
        [global::Beltaro.Tools.FunctionalPoint("Precision[8:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[UNIDADES_FEDERACAO_ICMS.ICMS_ENTRADA]")]
        public System.Nullable<decimal> IcmsEntrada
        {
            get
            {
                return this._IcmsEntrada;
            }
            set
            {
                // Decimal equality ignores scale, so 18.5m and 18.50m compare equal. Assigning a
                // value that differs only in trailing zeros raises no change events.
                if ((_IcmsEntrada != value))
                {
					this.ValidateProperty("IcmsEntrada", value);
                    this.RaiseDataMemberChanging("IcmsEntrada");
                    this._IcmsEntrada = value;
                    this.RaiseDataMemberChanged("IcmsEntrada");
                }
            }
        }

        /// <summary>
        /// IcmsSaida has the same precision, format and nullability as IcmsEntrada. It is stored
        /// and mapped on its own, to ICMS_SAIDA.
        /// </summary>
        [XmlAttribute]
        [BeltaroPublicationFieldAttribute(EdmKey = "UNIDADES_FEDERACAO_ICMS.ICMS_SAIDA", IsSuggestion = false, LookUpInfo = "")]
        [DataMemberAttribute(Name = "IcmsSaida", EmitDefaultValue = true)]
        [EditableAttribute(true)]
        [DisplayAttribute(AutoGenerateField = true, Description = "", GroupName = "", Name = "Icms Saida", Order = 3, ResourceType = null)]
        [RoundtripOriginal]
        [global::Beltaro.Tools.FunctionalPoint("Precision[8:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[UNIDADES_FEDERACAO_ICMS.ICMS_SAIDA]")]
        public System.Nullable<decimal> IcmsSaida
        {
            get
            {
                return this._IcmsSaida;
            }
            set
            {
                if ((_IcmsSaida != value))
                {
					this.ValidateProperty("IcmsSaida", value);
                    this.RaiseDataMemberChanging("IcmsSaida");
                    this._IcmsSaida = value;
                    this.RaiseDataMemberChanged("IcmsSaida");
                }
            }
        }

        /// <summary>
        /// Uf is the first part of the composite key: it is required, limited to two characters and
        /// marked IsAutomaticSequency in the FunctionalPoint. Together with UfDestino it must match
        /// the PrimaryKeys pair declared on the class.
        /// </summary>
        [XmlAttribute]
        [BeltaroPublicationFieldAttribute(EdmKey = "UNIDADES_FEDERACAO_ICMS.UF", IsSuggestion = false, LookUpInfo = "")]
        [DataMemberAttribute(IsRequired = true, Name = "Uf", EmitDefaultValue = true)]
        [KeyAttribute()]
        [BeltaroStringLength(2)]
        [EditableAttribute(true)]
        [DisplayAttribute(AutoGenerateField = true, Description = "", GroupName = "", Name = "Uf", Order = 4, ResourceType = null)]
        [BeltaroRequired(ForceAlways=false,ErrorMessage = "RequiredMessage")]
        [RoundtripOriginal]
        [global::Beltaro.Tools.FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[UNIDADES_FEDERACAO_ICMS.UF]")]
        public string Uf
        {
            get
            {
                // When the stored key passes the IsNullOrEmpty test, the getter overwrites the
                // field with string.Empty before returning it. This write goes straight to the
                // field, so no validation or change events fire for it.
                if ((this._Uf.IsNullOrEmpty() == true))
                {
                    this._Uf = string.Empty;
                }
                return this._Uf;
            }
            set
            {
                // String inequality compares values, not references. Null and "" still differ,
                // though, so assigning "" while the field is null raises the full
                // validate-and-notify sequence even though the getter already reported "".
                if ((_Uf != value))
                {
					this.ValidateProperty("Uf", value);
                    this.RaiseDataMemberChanging("Uf");
                    this._Uf = value;
                    this.RaiseDataMemberChanged("Uf");
                }
            }
        }

        /// <summary>
        /// UfDestino is the second key part, with the same length limit, required flag and getter
        /// normalization as Uf.
        /// </summary>
        [XmlAttribute]
        [BeltaroPublicationFieldAttribute(EdmKey = "UNIDADES_FEDERACAO_ICMS.UF_DESTINO", IsSuggestion = false, LookUpInfo = "")]
        [DataMemberAttribute(IsRequired = true, Name = "UfDestino", EmitDefaultValue = true)]
        [KeyAttribute()]
        [BeltaroStringLength(2)]
        [EditableAttribute(true)]
        [DisplayAttribute(AutoGenerateField = true, Description = "", GroupName = "", Name = "Uf Destino", Order = 5, ResourceType = null)]
        [BeltaroRequired(ForceAlways=false,ErrorMessage = "RequiredMessage")]
        [RoundtripOriginal]
        [global::Beltaro.Tools.FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[UNIDADES_FEDERACAO_ICMS.UF_DESTINO]")]
        public string UfDestino
        {
            get
            {
                // This is the same read-time normalization as Uf, so both key parts come back as
                // non-null strings once the field has been normalized here.
                if ((this._UfDestino.IsNullOrEmpty() == true))
                {
                    this._UfDestino = string.Empty;
                }
                return this._UfDestino;
            }
            set
            {
                if ((_UfDestino != value))
                {
					this.ValidateProperty("UfDestino", value);
                    this.RaiseDataMemberChanging("UfDestino");
                    this._UfDestino = value;
                    this.RaiseDataMemberChanged("UfDestino");
                }
            }
        }

        /// <summary>
        /// The EdmKey is a concatenation, not a column. For UF "SP" and UF_DESTINO "RJ" the view
        /// yields "UF=SP{#}UF_DESTINO=RJ", and OnSearching compares exactly that string with
        /// FILTRO. The property is absent from CreateMetaDataMaps, and its FunctionalPoint marks it
        /// non-editable and excluded as a filter.
        /// </summary>
        [XmlAttribute]
        [BeltaroPublicationFieldAttribute(EdmKey = "\"UF=\" + UNIDADES_FEDERACAO_ICMS.UF + \"{#}UF_DESTINO=\" + UNIDADES_FEDERACAO_ICMS.UF_DESTINO", IsSuggestion = false, LookUpInfo = "")]
        [DataMemberAttribute(IsRequired = true, Name = "FiltroRep", EmitDefaultValue = true)]
        [EditableAttribute(true)]
        [DisplayAttribute(AutoGenerateField = true, Description = "", GroupName = "", Name = "", Order = 0, ResourceType = null)]
        [BeltaroRequired(ForceAlways=false,ErrorMessage = "RequiredMessage")]
        [RoundtripOriginal]
        [global::Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['UF=' + UNIDADES_FEDERACAO_ICMS.UF + '{#}UF_DESTINO=' + UNIDADES_FEDERACAO_ICMS.UF_DESTINO]")]
        public string FiltroRep
        {
            get
            {
                // Unlike the key getters, this getter returns the field as it is, so a null value
                // stays null.
                return this._FiltroRep;
            }
            set
            {
                if ((_FiltroRep != value))
                {
					this.ValidateProperty("FiltroRep", value);
                    this.RaiseDataMemberChanging("FiltroRep");
                    this._FiltroRep = value;
                    this.RaiseDataMemberChanged("FiltroRep");
                }
            }
        }

        /// <summary>
        /// The EdmKey here is a string literal, so every row gets TabelaRep
        /// "UNIDADES_FEDERACAO_ICMS". That is the same value OnSearching requires in TABELA, so the
        /// join condition on TabelaRep holds for every logged row of this table.
        /// </summary>
        [XmlAttribute]
        [BeltaroPublicationFieldAttribute(EdmKey = "\"UNIDADES_FEDERACAO_ICMS\"", IsSuggestion = false, LookUpInfo = "")]
        [DataMemberAttribute(IsRequired = true, Name = "TabelaRep", EmitDefaultValue = true)]
        [EditableAttribute(true)]
        [DisplayAttribute(AutoGenerateField = true, Description = "", GroupName = "", Name = "", Order = 0, ResourceType = null)]
        [BeltaroRequired(ForceAlways=false,ErrorMessage = "RequiredMessage")]
        [RoundtripOriginal]
        [global::Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['UNIDADES_FEDERACAO_ICMS']")]
        public string TabelaRep
        {
            get
            {
                return this._TabelaRep;
            }
            set
            {
                if ((_TabelaRep != value))
                {
					this.ValidateProperty("TabelaRep", value);
                    this.RaiseDataMemberChanging("TabelaRep");
                    this._TabelaRep = value;
                    this.RaiseDataMemberChanged("TabelaRep");
                }
            }
        }

        
       
		/// <summary>
		/// Extends the list built by the base class with this entity's column mappings, so the
		/// returned list holds the base entries plus the five property maps added below.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			var entities = base.CreateMetaDataMaps ();			
            // Finds the entry for this entity set by its qualified name. FirstOrDefault gives null
            // when the base list has none, which leads into the creation branch.
            var ety = entities.Where(e => e.QualifiedEntitySetName == "POS9531.UNIDADES_FEDERACAO_ICMS").FirstOrDefault();
            if (ety == null)
            {
                // A new entry is typed to the UNIDADES_FEDERACAO_ICMS EDM class with
                // CheckExistence off, and it is appended so that the maps below attach to an entry
                // that is actually in the returned list.
                ety = new EdmEntityMetaData()
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(UNIDADES_FEDERACAO_ICMS),
                    QualifiedEntitySetName = "POS9531.UNIDADES_FEDERACAO_ICMS"                                
                };
                entities.Add(ety);
            } 
            // Each map links a property name (Source) to a column name (Target). Only Uf and
            // UfDestino are flagged IsKey, matching the class-level PrimaryKeys. FiltroRep,
            // TabelaRep and the state rules get no map, because their values come from view
            // expressions or exist only in memory.
            ety.PropertiesMap.Add(new EdmEntityPropertydMap(){ Source="Uf", Target="UF", TargetKeyName="", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.UNIDADES_FEDERACAO_ICMS", RelationPropertyName = "UNIDADES_FEDERACAO_ICMS" });
            ety.PropertiesMap.Add(new EdmEntityPropertydMap(){ Source="IcmsSaida", Target="ICMS_SAIDA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.UNIDADES_FEDERACAO_ICMS", RelationPropertyName = "UNIDADES_FEDERACAO_ICMS" });
            ety.PropertiesMap.Add(new EdmEntityPropertydMap(){ Source="UfDestino", Target="UF_DESTINO", TargetKeyName="", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.UNIDADES_FEDERACAO_ICMS", RelationPropertyName = "UNIDADES_FEDERACAO_ICMS" });
            ety.PropertiesMap.Add(new EdmEntityPropertydMap(){ Source="IcmsEntrada", Target="ICMS_ENTRADA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.UNIDADES_FEDERACAO_ICMS", RelationPropertyName = "UNIDADES_FEDERACAO_ICMS" });
            ety.PropertiesMap.Add(new EdmEntityPropertydMap(){ Source="DataParaTransferencia", Target="DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.UNIDADES_FEDERACAO_ICMS", RelationPropertyName = "UNIDADES_FEDERACAO_ICMS" });            
            
            // The caller receives the same list instance the base class returned, now holding this
            // entity's entry.
            return entities;
		}

        protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
        }

        public void OnAfterAdd()
        {
        }

        public void OnBeforeDelete()
        {
        }

        [IgnoreDataMember]
        [XmlIgnore]
        public IBusinessContextControl BusinessControl { get { return null; } }
		

        /// <summary>
        /// The state-rule setters skip ValidateProperty and the RaiseDataMemberChanging/Changed
        /// pair that the data properties use. They only raise RaisePropertyChanged with the rule
        /// property's own name.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule DataParaTransferenciaStateRule
        {
            get
            {
                return this._DataParaTransferenciaStateRule;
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
      

        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule IcmsEntradaStateRule
        {
            get
            {
                return this._IcmsEntradaStateRule;
            }

            set
            {
                if (this._IcmsEntradaStateRule != value)
                {
                    this._IcmsEntradaStateRule = value;
                    RaisePropertyChanged("IcmsEntradaStateRule");
                }
            }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule IcmsSaidaStateRule
        {
            get
            {
                return this._IcmsSaidaStateRule;
            }

            set
            {
                if (this._IcmsSaidaStateRule != value)
                {
                    this._IcmsSaidaStateRule = value;
                    RaisePropertyChanged("IcmsSaidaStateRule");
                }
            }
        }

        /// <summary>
        /// The rules for the two key parts follow the same pattern. Replacing them has no effect on
        /// the key values or their normalization.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule UfStateRule
        {
            get
            {
                return this._UfStateRule;
            }

            set
            {
                if (this._UfStateRule != value)
                {
                    this._UfStateRule = value;
                    RaisePropertyChanged("UfStateRule");
                }
            }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule UfDestinoStateRule
        {
            get
            {
                return this._UfDestinoStateRule;
            }

            set
            {
                if (this._UfDestinoStateRule != value)
                {
                    this._UfDestinoStateRule = value;
                    RaisePropertyChanged("UfDestinoStateRule");
                }
            }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule FiltroRepStateRule
        {
            get
            {
                return this._FiltroRepStateRule;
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

        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule TabelaRepStateRule
        {
            get
            {
                return this._TabelaRepStateRule;
            }

            set
            {
                if (this._TabelaRepStateRule != value)
                {
                    this._TabelaRepStateRule = value;
                    RaisePropertyChanged("TabelaRepStateRule");
                }
            }
        }
        
        
        


        /// <summary>
        /// Adjusts a query before it runs. Because searchDefinition is passed by ref, the method
        /// can swap in a new query that the caller then executes. If searchList has no Exporting
        /// entry, or CARGA is true, the query is returned unchanged.
        /// </summary>
        public static void OnSearching(ref IQueryable<UnidadesFederacaoIcms> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
        {
            // The context is read through the query's Context property and cast with as, giving
            // null when it is not an ExtendedPOS9531. The filter branch dereferences it, so that
            // branch needs a query that carries this context.
            var context = searchDefinition.GetPropertyValue("Context") as ExtendedPOS9531;
            // Only the first entry named Exporting is used. Any further entries with that name are
            // ignored.
            var exporting = (from e in searchList where e.EntityName == "Exporting" select e).FirstOrDefault();
            bool carga = false;
            int paginacaoTake = 0;

            if (!exporting.IsNullOrEmpty())
            {
                // The values are unboxed with direct casts, so CARGA must be stored as a bool and
                // PAGINACAO_TAKE as an int. A null or differently typed value throws instead of
                // falling back to the defaults above.
                carga = (bool)exporting.GetExpressionValue("CARGA", 1);
                paginacaoTake = (int)exporting.GetExpressionValue("PAGINACAO_TAKE", 1);
            }

            // There are three cases: no Exporting entry leaves the query alone, CARGA true leaves
            // it alone, and CARGA false applies the repository filter below.
            if (!exporting.IsNullOrEmpty() && !carga)
            {
                // The read timestamp is an inclusive upper bound on DATA_HORA_CRIACAO, and VERSAO
                // must match exactly. Log rows created after the read, or under another version,
                // are left out.
                var dtHrLeituraRepositorio = (DateTime)exporting.GetExpressionValue("DATA_HORA_CRIACAO", 1);
                var versao = (string)exporting.GetExpressionValue("VERSAO", 1);

                // Entities are kept only when their computed FiltroRep and TabelaRep equal a
                // logged FILTRO and TABELA pair. The anonymous types on both sides of the join
                // must have the same property names and types, or the equality does not compile.
                // FILTRO is built from the key pair, so with PAGINACAO_TAKE 100 at most 100
                // distinct keys, and so at most 100 entities, come back. With 0, Take yields
                // nothing and the result is empty.
                searchDefinition = from entity in searchDefinition
                                   join repositorio in (from entityA0 in context.LJ_ETL_REPOSITORIO
                                                        where entityA0.TABELA == "UNIDADES_FEDERACAO_ICMS"
                                                        && entityA0.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio
                                                        && entityA0.VERSAO == versao
                                                        orderby entityA0.ID ascending
                                                        group entityA0 by
                                                            new
                                                            {
                                                                // Grouping by FILTRO and TABELA gives
                                                                // one entry per distinct change. Ten log rows for
                                                                // the same key count as one toward the
                                                                // page. If a key is logged under two ID_ETL_TIPO
                                                                // values, it yields one entry, and the join then
                                                                // returns that entity once.
                                                                FiltroRep = entityA0.FILTRO,
                                                                TabelaRep = entityA0.TABELA
                                                            })
                                                            .Select(rg0 => new { FILTRO = rg0.Key.FiltroRep, TABELA = rg0.Key.TabelaRep }).Take(paginacaoTake)
                                       on new { entity.FiltroRep, entity.TabelaRep } equals new { FiltroRep = repositorio.FILTRO, TabelaRep = repositorio.TABELA }
                                       select entity;


            }
        }
		
		
		        
	}
}
