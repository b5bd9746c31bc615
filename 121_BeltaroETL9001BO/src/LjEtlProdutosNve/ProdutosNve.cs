/*
 * Maps rows of the PRODUTOS_NVE table to an entity with a four-part key (CorProduto, Nve, Produto,
 * Tamanho), a nullable Grade, a transfer date, and two computed values, FiltroRep and TabelaRep,
 * that are matched against repository records. Every data property setter skips equal values, then
 * validates and raises changing and changed notifications around the assignment.
 * CreateMetaDataMaps tells the base entity which EDM columns the stored properties map to.
 * OnSearching either leaves an export query alone or joins it to one page of repository rows.
 * OnAfterAdd fills part of the key, and the StateRule properties hold per-field display rules
 * outside serialization.
 */
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.SqlClient;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;


namespace Beltaro.ETL9001.BO.LjEtlProdutosNve
{
    /// <summary>
    /// The publication view names the same four key columns that carry [Key] below and that
    /// CreateMetaDataMaps marks IsKey = true. A change to the key has to be made in all three
    /// places, or the declared key and the mapped key will disagree.
    /// </summary>
    [Serializable]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjEtlProdutosNveDomainService:LxStatusRegistro];CompositionHierarchy[ProdutosNve];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[PRODUTOS_NVE];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "ProdutosNve")]
    [BeltaroPublicationView(PrimaryKeys = "PRODUTOS_NVE.COR_PRODUTO,PRODUTOS_NVE.NVE,PRODUTOS_NVE.PRODUTO,PRODUTOS_NVE.TAMANHO", IsUpdatable = false, EdmName = "Beltaro.POS9522.EDM.POS9522")]
    [InjectClientsideCodeAttribute("GetIdentity", @"
            if (_corProduto == null) _corProduto =  String.Empty;
            if (_nve == null) _nve =  String.Empty;
            if (_produto == null) _produto =  String.Empty;")]
    public class ProdutosNve : Beltaro.Data.Entity
    {
        /// <summary>
        /// This backing field starts as null. The getter replaces null with an empty string on the
        /// first read, so the stored value can change without any notification being raised.
        /// </summary>
        private string _CorProduto;
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_NVE.COR_PRODUTO]")]
        [Display(AutoGenerateField=true, Description="", GroupName="", Name="Cor Produto", Order=1, ResourceType=null)]
        [DataMember(EmitDefaultValue = true, IsRequired=true, Name="CorProduto")]
        [XmlAttribute()]
        [Editable(true)]
        [RoundtripOriginal()]
        [Key()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(10)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRODUTOS_NVE.COR_PRODUTO")]
        public string CorProduto 
        {
            get 
            {
                // IsNullOrEmpty is true for both null and "". Writing String.Empty back therefore
                // only changes a null field, and the getter never returns null for this key part.
                if (_CorProduto.IsNullOrEmpty())
                {
                    _CorProduto =  String.Empty;
                }
                return _CorProduto;
            }
            set 
            {
                // String != compares by value. Assigning the current value again validates nothing
                // and raises no events.
                if (_CorProduto != value)
                {
                    // Validation runs with the incoming value while the field still holds the old
                    // one. The changing notification comes next, then the assignment, then the
                    // changed notification. Every data property keeps this same order.
                    ValidateProperty("CorProduto", value);
                    RaiseDataMemberChanging("CorProduto");
                    _CorProduto = value;
                    RaiseDataMemberChanged("CorProduto");
                }
            }
        }

        /// <summary>
        /// A non-nullable DateTime. Until it is set, it holds default(DateTime), so the getter
        /// needs no null handling.
        /// </summary>
        private System.DateTime _DataParaTransferencia;
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRODUTOS_NVE.DATA_PARA_TRANSFERENCIA")]
        [DataMember(EmitDefaultValue = true, IsRequired=true, Name="DataParaTransferencia")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(AutoGenerateField=true, Description="", GroupName="", Name="Data Para Transferencia", Order=2, ResourceType=null)]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_NVE.DATA_PARA_TRANSFERENCIA]")]
        public System.DateTime DataParaTransferencia 
        {
            get 
            {
                return _DataParaTransferencia;
            }
            set 
            {
                if (_DataParaTransferencia != value)
                {
                    ValidateProperty("DataParaTransferencia", value);
                    RaiseDataMemberChanging("DataParaTransferencia");
                    _DataParaTransferencia = value;
                    RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }

        /// <summary>
        /// Grade is the only stored string here without BeltaroRequired and marked IsNull[true].
        /// Its getter returns the field as is, which can be null, unlike the key strings.
        /// </summary>
        private string _Grade;
        [RoundtripOriginal()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(AutoGenerateField=true, Description="", GroupName="", Name="Grade", Order=2, ResourceType=null)]
        [DataMember(EmitDefaultValue = true, Name="Grade")]
        [BeltaroStringLength(8)]
        [FunctionalPoint(@"Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_NVE.GRADE]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRODUTOS_NVE.GRADE")]
        public string Grade 
        {
            // There is no null-to-empty step here, so callers reading Grade must allow for null.
            get 
            {
                return _Grade;
            }
            set 
            {
                if (_Grade != value)
                {
                    ValidateProperty("Grade", value);
                    RaiseDataMemberChanging("Grade");
                    _Grade = value;
                    RaiseDataMemberChanged("Grade");
                }
            }
        }

        /// <summary>
        /// Key part limited to 6 characters by BeltaroStringLength. It is one of the four columns
        /// that together identify a row.
        /// </summary>
        private string _Nve;
        [XmlAttribute()]
        [DataMember(EmitDefaultValue = true, IsRequired=true, Name="Nve")]
        [Editable(true)]
        [Display(AutoGenerateField=true, Description="", GroupName="", Name="Nve", Order=3, ResourceType=null)]
        [Key()]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(6)]
        [FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_NVE.NVE]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRODUTOS_NVE.NVE")]
        public string Nve 
        {
            get 
            {
                // The same null-to-empty normalisation as CorProduto and Produto, so the key
                // strings used in comparisons and in the FiltroRep text are never null once read.
                if (_Nve.IsNullOrEmpty())
                {
                    _Nve =  String.Empty;
                }
                return _Nve;
            }
            set 
            {
                if (_Nve != value)
                {
                    ValidateProperty("Nve", value);
                    RaiseDataMemberChanging("Nve");
                    _Nve = value;
                    RaiseDataMemberChanged("Nve");
                }
            }
        }

        /// <summary>
        /// Key part limited to 12 characters. It is listed under PRODUTO in both the publication
        /// key and the metadata map.
        /// </summary>
        private string _Produto;
        [Display(AutoGenerateField=true, Description="", GroupName="", Name="Produto", Order=4, ResourceType=null)]
        [XmlAttribute()]
        [Editable(true)]
        [DataMember(EmitDefaultValue = true, IsRequired=true, Name="Produto")]
        [Key()]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(12)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_NVE.PRODUTO]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRODUTOS_NVE.PRODUTO")]
        public string Produto 
        {
            get 
            {
                // A null field becomes String.Empty here, and that value is stored back into the
                // field.
                if (_Produto.IsNullOrEmpty())
                {
                    _Produto =  String.Empty;
                }
                return _Produto;
            }
            set 
            {
                if (_Produto != value)
                {
                    ValidateProperty("Produto", value);
                    RaiseDataMemberChanging("Produto");
                    _Produto = value;
                    RaiseDataMemberChanged("Produto");
                }
            }
        }

        /// <summary>
        /// An integer key part. Being a value type, it defaults to 0 until set, and OnAfterAdd
        /// overwrites it for new records.
        /// </summary>
        private int _Tamanho;
        [DataMember(EmitDefaultValue = true, IsRequired=true, Name="Tamanho")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(AutoGenerateField=true, Description="", GroupName="", Name="Tamanho", Order=5, ResourceType=null)]
        [Key()]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_NVE.TAMANHO]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRODUTOS_NVE.TAMANHO")]
        public int Tamanho 
        {
            get 
            {
                return _Tamanho;
            }
            set 
            {
                if (_Tamanho != value)
                {
                    ValidateProperty("Tamanho", value);
                    RaiseDataMemberChanging("Tamanho");
                    _Tamanho = value;
                    RaiseDataMemberChanged("Tamanho");
                }
            }
        }

        /// <summary>
        /// The publication EdmKey builds this value from the four key columns. For Nve "N1",
        /// Produto "P1", CorProduto "C1" and Tamanho 5, it is
        /// NVE=N1{#}PRODUTO=P1{#}COR_PRODUTO=C1{#}TAMANHO=5. StringConvert((decimal)5,10,0) yields
        /// the number right-aligned in 10 characters, and Trim removes the padding. OnSearching
        /// joins on this text against the repository FILTRO column.
        /// </summary>
        private string _FiltroRep;
        [RoundtripOriginal()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(AutoGenerateField=true, Description="", GroupName="", Name="", Order=0, ResourceType=null)]
        [DataMember(EmitDefaultValue = true, IsRequired=true, Name="FiltroRep")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['NVE=' + PRODUTOS_NVE.NVE + '{#}PRODUTO=' + PRODUTOS_NVE.PRODUTO + '{#}COR_PRODUTO=' + PRODUTOS_NVE.COR_PRODUTO + '{#}TAMANHO=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)PRODUTOS_NVE.TAMANHO,10,0)).Trim()]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="\"NVE=\" + PRODUTOS_NVE.NVE + \"{#}PRODUTO=\" + PRODUTOS_NVE.PRODUTO + \"{#}COR_PRODUTO=\" + PRODUTOS_NVE.COR_PRODUTO + \"{#}TAMANHO=\" + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)PRODUTOS_NVE.TAMANHO,10,0)).Trim()")]
        public string FiltroRep 
        {
            get 
            {
                // Returns whatever was assigned. The property holds no logic of its own to rebuild
                // the key string.
                return _FiltroRep;
            }
            set 
            {
                if (_FiltroRep != value)
                {
                    ValidateProperty("FiltroRep", value);
                    RaiseDataMemberChanging("FiltroRep");
                    _FiltroRep = value;
                    RaiseDataMemberChanged("FiltroRep");
                }
            }
        }

        /// <summary>
        /// Its EdmKey is the constant "PRODUTOS_NVE", the same table name OnSearching requires in
        /// the repository TABELA column. Together with FiltroRep, it forms the join key.
        /// </summary>
        private string _TabelaRep;
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['PRODUTOS_NVE']")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(AutoGenerateField=true, Description="", GroupName="", Name="", Order=0, ResourceType=null)]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [DataMember(EmitDefaultValue = true, IsRequired=true, Name="TabelaRep")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="\"PRODUTOS_NVE\"")]
        public string TabelaRep 
        {
            get 
            {
                return _TabelaRep;
            }
            set 
            {
                if (_TabelaRep != value)
                {
                    ValidateProperty("TabelaRep", value);
                    RaiseDataMemberChanging("TabelaRep");
                    _TabelaRep = value;
                    RaiseDataMemberChanged("TabelaRep");
                }
            }
        }

        /// <summary>
        /// Starts from the base class's list and either finds or creates the entry for
        /// POS9522.PRODUTOS_NVE. It then appends six property-to-column maps to that entry.
        /// FiltroRep and TabelaRep get no map, because their values are expressions rather than
        /// stored columns.
        /// </summary>
        public override List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
        {
            Beltaro.Data.EdmEntityMetaData metaData;
            List<Beltaro.Data.EdmEntityMetaData> result = base.CreateMetaDataMaps();

            // FirstOrDefault gives null when the base list has no entry for this entity set. That
            // is the case the next block handles.
            metaData = result.Where(e => e.QualifiedEntitySetName == "POS9522.PRODUTOS_NVE").FirstOrDefault();

            // A missing entry is created with CheckExistence set and the EDM type PRODUTOS_NVE,
            // and is added to the result. The maps below then always have an entry to attach to.
            if (metaData == null)
            {
                metaData = new Beltaro.Data.EdmEntityMetaData() { CheckExistence = true, EdmEntityType = typeof(Beltaro.POS9522.EDM.PRODUTOS_NVE), QualifiedEntitySetName = "POS9522.PRODUTOS_NVE" };
                result.Add(metaData);
            }

            // The maps are appended, not replaced, so any maps the found entry already held
            // remain. Nve, Produto, Tamanho and CorProduto are flagged IsKey, which matches the
            // [Key] properties.
            metaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "Nve", Target = "NVE", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9522.PRODUTOS_NVE", RelationPropertyName = "PRODUTOS_NVE" });
            metaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "Grade", Target = "GRADE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.PRODUTOS_NVE", RelationPropertyName = "PRODUTOS_NVE" });
            metaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "Produto", Target = "PRODUTO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9522.PRODUTOS_NVE", RelationPropertyName = "PRODUTOS_NVE" });
            metaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "Tamanho", Target = "TAMANHO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9522.PRODUTOS_NVE", RelationPropertyName = "PRODUTOS_NVE" });
            metaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "CorProduto", Target = "COR_PRODUTO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9522.PRODUTOS_NVE", RelationPropertyName = "PRODUTOS_NVE" });
            // Like Grade, the transfer date is mapped as a plain non-key column and leaves
            // TargetKeyName unset.
            metaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.PRODUTOS_NVE", RelationPropertyName = "PRODUTOS_NVE" });

            return result;
        }


        /// <summary>
        /// Only forwards to the base implementation. Adding code after the base call would run on
        /// every property change notification, including the StateRule ones.
        /// </summary>
        protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);

        }

        /// <summary>
        /// Adjusts the query in place through the ref parameter. It reads settings from the search
        /// entry named "Exporting": when that entry is absent, or its CARGA value is true, the
        /// query is returned unchanged. Otherwise the query is joined to a page of repository rows.
        /// </summary>
        public static void OnSearching(ref IQueryable<ProdutosNve> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
        {
			// Reads the query's Context property. The as cast leaves context null if the value is
			// not an ExtendedPOS9522, and context is used only in the join below.
			Beltaro.POS9522.EDM.ExtendedPOS9522 context = searchDefinition.GetPropertyValue("Context") as Beltaro.POS9522.EDM.ExtendedPOS9522;
            // FirstOrDefault gives null when no entry is named "Exporting". The defaults that
            // follow then apply.
            EntitySearch exporting = searchList.Where(e => e.EntityName == "Exporting").FirstOrDefault();
            // Without an Exporting entry, carga stays false and pageSize stays 0. No join is
            // applied in that case, because the inner check also requires the entry.
            bool carga = false;
            int pageSize = 0;
            if (!exporting.IsNullOrEmpty())
            {
                // These casts require the CARGA expression value to be a bool and PAGINACAO_TAKE
                // to be an int. A null or differently typed value makes the cast throw.
                carga = (bool)exporting.GetExpressionValue("CARGA");
                pageSize = (int)exporting.GetExpressionValue("PAGINACAO_TAKE");
            }

            if (!carga)
            {
                // Within this branch carga is already false, so this test adds only the
                // requirement that the Exporting entry exists.
                if (!exporting.IsNullOrEmpty() && !carga)
                {
                    // DATA_HORA_CRIACAO and VERSAO become the cut-off time and version that
                    // repository rows must match. Like the values above, the casts need a DateTime
                    // and a string.
                    var dtHrLeituraRepositorio = (System.DateTime)exporting.GetExpressionValue("DATA_HORA_CRIACAO");
                    var versao = (string)exporting.GetExpressionValue("VERSAO");
                    // Incremental export. Repository rows are kept only when they are for this
                    // table, were created at or before the read cut-off and carry the same
                    // version. They are ordered by ID, reduced to distinct (filter, table)
                    // pairs, and the first pageSize of those pairs are joined to the products
                    // on FiltroRep plus TabelaRep. Only the product side is returned. A filter
                    // recorded under two ID_ETL_TIPO values forms one pair, so the matching
                    // product comes back once.
                    searchDefinition = searchDefinition
                    .Join(context.LJ_ETL_REPOSITORIO.Where(entityA0 => ((entityA0.TABELA == "PRODUTOS_NVE" && entityA0.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio) && entityA0.VERSAO == versao)).OrderBy(entityA0 => entityA0.ID).Select(entityA0 => new { FiltroRep = entityA0.FILTRO, TabelaRep = entityA0.TABELA }).GroupBy(rg0 => new { FiltroRep = rg0.FiltroRep, TabelaRep = rg0.TabelaRep }).Select(rg0 => new { FiltroRep = rg0.Key.FiltroRep, TabelaRep = rg0.Key.TabelaRep }).Take(pageSize), entity0 => new { FiltroRep = entity0.FiltroRep, TabelaRep = entity0.TabelaRep }, entity1 => new { FiltroRep = entity1.FiltroRep, TabelaRep = entity1.TabelaRep }, (entity0, entity1) => entity0);
                }
            }
        }

        /// <summary>
        /// In the masking step, &amp; int.MaxValue clears only the sign bit, so the result lies
        /// between 0 and int.MaxValue. For example, bytes that read as -5 (0xFFFFFFFB) become
        /// 2147483643. Because it goes through the Tamanho setter, the assignment is validated and
        /// raises change notifications.
        /// </summary>
        public void OnAfterAdd()
        {
            // A new record gets a pseudo-random non-negative Tamanho taken from the first four
            // bytes of a new GUID. Tamanho is part of the key.
            Tamanho = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
        }

        /// <summary>
        /// Runs no logic. Deleting a record performs no extra steps from this class.
        /// </summary>
        public void OnBeforeDelete()
        {
        }

		/// <summary>
		/// Excluded from both data-contract and XML serialisation, and the getter returns null in
		/// every case. Callers must handle a missing business context.
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public Beltaro.Tools.IBusinessContextControl BusinessControl
		{
			get
			{
				return null;
			}
		}

        /// <summary>
        /// Display-rule holder for CorProduto. Unlike the data properties, its setter calls no
        /// validation and raises RaisePropertyChanged rather than the data-member events. It is
        /// also excluded from serialisation, so the rule does not travel with the record.
        /// </summary>
        private VisualStateRule _CorProdutoStateRule;
        [IgnoreDataMember()]
        [XmlIgnore]
        public VisualStateRule CorProdutoStateRule
        {
            get
            {
                return _CorProdutoStateRule;
            }
            set
            {
                if (_CorProdutoStateRule != value)
                {
                    _CorProdutoStateRule = value;
                    RaisePropertyChanged("CorProdutoStateRule");
                }
            }
        }
        /// <summary>
        /// The same pattern as CorProdutoStateRule: a value check, then a single property-changed
        /// event, for the transfer date field.
        /// </summary>
        private VisualStateRule _DataParaTransferenciaStateRule;
        [IgnoreDataMember()]
        [XmlIgnore]
        public VisualStateRule DataParaTransferenciaStateRule
        {
            get
            {
                return _DataParaTransferenciaStateRule;
            }
            set
            {
                if (_DataParaTransferenciaStateRule != value)
                {
                    _DataParaTransferenciaStateRule = value;
                    RaisePropertyChanged("DataParaTransferenciaStateRule");
                }
            }
        }
        /// <summary>
        /// Rule holder for Grade. It is ignored by both serialisers, so it must be reassigned after
        /// a record is deserialised.
        /// </summary>
        private VisualStateRule _GradeStateRule;
        [XmlIgnore]
        [IgnoreDataMember()]
        public VisualStateRule GradeStateRule
        {
            get
            {
                return _GradeStateRule;
            }
            set
            {
                if (_GradeStateRule != value)
                {
                    _GradeStateRule = value;
                    RaisePropertyChanged("GradeStateRule");
                }
            }
        }
        /// <summary>
        /// Rule holder for the Nve key field. Setting the same reference again raises nothing,
        /// because of the != check.
        /// </summary>
        private VisualStateRule _NveStateRule;
        [XmlIgnore]
        [IgnoreDataMember()]
        public VisualStateRule NveStateRule
        {
            get
            {
                return _NveStateRule;
            }
            set
            {
                if (_NveStateRule != value)
                {
                    _NveStateRule = value;
                    RaisePropertyChanged("NveStateRule");
                }
            }
        }
        /// <summary>
        /// Rule holder for Produto. It follows the same check-then-notify order as the other
        /// StateRule properties.
        /// </summary>
        private VisualStateRule _ProdutoStateRule;
        [IgnoreDataMember()]
        [XmlIgnore]
        public VisualStateRule ProdutoStateRule
        {
            get
            {
                return _ProdutoStateRule;
            }
            set
            {
                if (_ProdutoStateRule != value)
                {
                    _ProdutoStateRule = value;
                    RaisePropertyChanged("ProdutoStateRule");
                }
            }
        }
        /// <summary>
        /// Rule holder for Tamanho, the integer key part that OnAfterAdd assigns.
        /// </summary>
        private VisualStateRule _TamanhoStateRule;
        [IgnoreDataMember()]
        [XmlIgnore]
        public VisualStateRule TamanhoStateRule
        {
            get
            {
                return _TamanhoStateRule;
            }
            set
            {
                if (_TamanhoStateRule != value)
                {
                    _TamanhoStateRule = value;
                    RaisePropertyChanged("TamanhoStateRule");
                }
            }
        }

        /// <summary>
        /// Rule holder for the computed FiltroRep value. The value itself is marked non-editable in
        /// its FunctionalPoint, so the rule does not depend on user edits to it.
        /// </summary>
        private VisualStateRule _FiltroRepStateRule;
        [XmlIgnore]
        [IgnoreDataMember()]
        public VisualStateRule FiltroRepStateRule
        {
            get
            {
                return _FiltroRepStateRule;
            }
            set
            {
                if (_FiltroRepStateRule != value)
                {
                    _FiltroRepStateRule = value;
                    RaisePropertyChanged("FiltroRepStateRule");
                }
            }
        }
        /// <summary>
        /// Rule holder for TabelaRep, the last of the eight per-field rules. Each one is paired by
        /// name with the data property it governs.
        /// </summary>
        private VisualStateRule _TabelaRepStateRule;
        [IgnoreDataMember()]
        [XmlIgnore]
        public VisualStateRule TabelaRepStateRule
        {
            get
            {
                return _TabelaRepStateRule;
            }
            set
            {
                if (_TabelaRepStateRule != value)
                {
                    _TabelaRepStateRule = value;
                    RaisePropertyChanged("TabelaRepStateRule");
                }
            }
        }

    }
}
