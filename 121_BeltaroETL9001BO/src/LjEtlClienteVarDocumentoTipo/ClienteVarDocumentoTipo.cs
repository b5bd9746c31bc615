/*
 * Maps the CLIENTE_VAR_DOCUMENTO_TIPO table of the POS9531 model to an entity with an id, a type
 * text, an inactive flag and a transfer date, each exposed as a validated, change-notifying
 * property, plus the derived FiltroRep and TabelaRep keys. During an export, OnSearching narrows
 * the incoming query to rows whose filter and table pair appears in the LJ_ETL_REPOSITORIO log up
 * to a given time and version. OnAfterAdd gives new entities a random id, and CreateMetaDataMaps
 * links four of the properties to their columns. The StateRule properties hold one visual rule per
 * field and only raise PropertyChanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.POS9531.EDM;
using System.Data.Objects.SqlClient;
using Beltaro.POS9522.EDM;
using Beltaro.POS9502.EDM;
using Beltaro.POS9503.EDM;

namespace Beltaro.ETL9001.BO.LjEtlClienteVarDocumentoTipo
{
    /// <summary>
    /// A read-only publication view (IsUpdatable=false) keyed on CLIENTE_VAR_DOCUMENTO_TIPO.ID,
    /// with one row per table row.
    /// </summary>
    [Serializable]
    [DataContract(IsReference=false, Name="ClienteVarDocumentoTipo")]
    [BeltaroPublicationView(PrimaryKeys="CLIENTE_VAR_DOCUMENTO_TIPO.ID", IsUpdatable=false, EdmName="Beltaro.POS9531.EDM.POS9531")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjEtlClienteVarDocumentoTipoDomainService:LxStatusRegistro];CompositionHierarchy[ClienteVarDocumentoTipo];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[Id];ReadOnly[false];Entities[CLIENTE_VAR_DOCUMENTO_TIPO:Id];SubQueryInfo[];EdmEntityName[CLIENTE_VAR_DOCUMENTO_TIPO];EdmParentEntityName[];IsIQueryable[true]")]
    public class ClienteVarDocumentoTipo : global::Beltaro.Data.Entity
    {
        /// <summary>
        /// Replaces searchDefinition in place through the ref parameter. The query is narrowed only
        /// when the search list carries an "Exporting" entry whose CARGA value is false; otherwise
        /// it comes back unchanged. noAssociations is not read here.
        /// </summary>
        public static void OnSearching(ref IQueryable<ClienteVarDocumentoTipo> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
        {
            // The context is read by reflection from the query's Context property. It must be an
            // ExtendedPOS9531, because the repository set used below only exists on that type.
            Object obj = ObjectExtension.GetPropertyValue(searchDefinition, "Context");
            ExtendedPOS9531 context = obj as ExtendedPOS9531;

            // Only the first entry named "Exporting" counts, and other search entries are ignored.
            EntitySearch exportingSearch = searchList.Where(e => e.EntityName == "Exporting").FirstOrDefault();

            // These defaults apply when there is no export entry: no skip and a take of 0. They
            // only matter once an export entry supplies real values.
            bool skipCarga = false;
            int take = 0;

            // The unboxing casts need CARGA to hold a bool and PAGINACAO_TAKE an int, and a value
            // of any other type makes them throw.
            if (!exportingSearch.IsNullOrEmpty())
            {
                skipCarga = (bool) exportingSearch.GetExpressionValue("CARGA");
                take = (int)exportingSearch.GetExpressionValue("PAGINACAO_TAKE");
            }

            // When CARGA is true the export skips the log filter, so every row of the query passes
            // through.
            if (!exportingSearch.IsNullOrEmpty() && !skipCarga)
            {

                // Log rows created after this cutoff, or written for another version, are left
                // out, so rows changed during the read wait for a later run.
                DateTime dtHrLeituraRepositorio = (DateTime) exportingSearch.GetExpressionValue("DATA_HORA_CRIACAO");
                string versao = (string) exportingSearch.GetExpressionValue("VERSAO");
            
                // Repository rows are grouped by filter and table so each changed record
                // appears once no matter how many times it was logged; Take(take) then caps that
                // distinct set, and a take of 0 returns no rows at all.
                var repQuery = context.LJ_ETL_REPOSITORIO
                    .Where(entityA0 => ((entityA0.TABELA == "CLIENTE_VAR_DOCUMENTO_TIPO") && (entityA0.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio)) && (entityA0.VERSAO == versao))
                    .OrderBy(entityA0 => entityA0.ID)
                    .GroupBy(entityA0 => new { FiltroRep = entityA0.FILTRO, TabelaRep = entityA0.TABELA })
                    .Select(rg0 => new { FILTRO = rg0.Key.FiltroRep, TABELA = rg0.Key.TabelaRep })
                    .Take(take);

                // The join keys are anonymous types, and C# only treats them as equal when their
                // property names and order match, which is why both sides use FiltroRep and
                // TabelaRep. For example, a row with ID 42 has FiltroRep "ID=42" and TabelaRep
                // "CLIENTE_VAR_DOCUMENTO_TIPO", so it matches a log group with FILTRO "ID=42". The
                // Where repeats the table test already in the key, and the Select returns only the
                // entity half.
                searchDefinition = searchDefinition
                    .Join(
                        repQuery,
                        entity0 => new { FiltroRep = entity0.FiltroRep, TabelaRep = entity0.TabelaRep },
                        entity1 => new { FiltroRep = entity1.FILTRO, TabelaRep = entity1.TABELA },
                        (entity0, entity1) => new { entity0 = entity0, entity1 = entity1 }
                    )
                    .Where(h__TransparentIdentifier0 => (h__TransparentIdentifier0.entity1.TABELA == h__TransparentIdentifier0.entity0.TabelaRep))
                    .Select(h__TransparentIdentifier0 => h__TransparentIdentifier0.entity0);
            }
        }

        /// <summary>
        /// The id is set through the Id property, so any id already present is replaced and
        /// validation and both change events run as they would for a user edit.
        /// </summary>
        public void OnAfterAdd()
        {       
            // Gives a new entity an id from the first four bytes of a fresh Guid. Masking off the
            // sign bit keeps it non-negative, and distinct Guids can still yield the same id.
            Id = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
        }
        
        /// <summary>
        /// Deleting needs no extra step, since this hook is empty.
        /// </summary>
        public void OnBeforeDelete()
        {
        }
        
        /// <summary>
        /// Always null, so no business context control is attached to this entity. Both serializers
        /// ignore it.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public IBusinessContextControl BusinessControl
        {
            get
            {
                return null;
            }
        }
        
        /// <summary>
        /// Each StateRule property stores a per-field VisualStateRule. They skip validation and the
        /// data-member changing and changed pair, and raise only PropertyChanged. They are left out
        /// of both data-contract and XML serialization, so they never travel with the entity.
        /// </summary>
        [IgnoreDataMember(), XmlIgnore()]
		public VisualStateRule DataParaTransferenciaStateRule
		{
			get
			{
				return this._DataParaTransferenciaStateRule;
			}
			set
			{
				// Assigning the same value again raises no event.
				if ((this._DataParaTransferenciaStateRule != value))
				{
					this._DataParaTransferenciaStateRule = value;
					RaisePropertyChanged("DataParaTransferenciaStateRule");
				}
			}
		}


        /// <summary>
        /// Follows the same pattern as DataParaTransferenciaStateRule, here for the Id field.
        /// </summary>
        [IgnoreDataMember(), XmlIgnore()]
		public VisualStateRule IdStateRule
		{
			get
			{
				return this._IdStateRule;
			}
			set
			{
				if ((this._IdStateRule != value))
				{
					this._IdStateRule = value;
					RaisePropertyChanged("IdStateRule");
				}
			}
		}


        [IgnoreDataMember(), XmlIgnore()]
		public VisualStateRule InativoStateRule
		{
			get
			{
				return this._InativoStateRule;
			}
			set
			{
				if ((this._InativoStateRule != value))
				{
					this._InativoStateRule = value;
					RaisePropertyChanged("InativoStateRule");
				}
			}
		}


        [IgnoreDataMember(), XmlIgnore()]
		public VisualStateRule TipoStateRule
		{
			get
			{
				return this._TipoStateRule;
			}
			set
			{
				if ((this._TipoStateRule != value))
				{
					this._TipoStateRule = value;
					RaisePropertyChanged("TipoStateRule");
				}
			}
		}


        [IgnoreDataMember(), XmlIgnore()]
		public VisualStateRule FiltroRepStateRule
		{
			get
			{
				return this._FiltroRepStateRule;
			}
			set
			{
				if ((this._FiltroRepStateRule != value))
				{
					this._FiltroRepStateRule = value;
					RaisePropertyChanged("FiltroRepStateRule");
				}
			}
		}


        [IgnoreDataMember(), XmlIgnore()]
		public VisualStateRule TabelaRepStateRule
		{
			get
			{
				return this._TabelaRepStateRule;
			}
			set
			{
				if ((this._TabelaRepStateRule != value))
				{
					this._TabelaRepStateRule = value;
					RaisePropertyChanged("TabelaRepStateRule");
				}
			}
		}

        #region Extended Properties
        /// <summary>
        /// This is the only stored column without BeltaroRequired, and the nullable DateTime lets
        /// it stay empty. Its display format is a short date ("d").
        /// </summary>
        [DataMember(Name="DataParaTransferencia", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Data Para Transferencia", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="CLIENTE_VAR_DOCUMENTO_TIPO.DATA_PARA_TRANSFERENCIA")]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTE_VAR_DOCUMENTO_TIPO.DATA_PARA_TRANSFERENCIA]")]
        public System.Nullable<System.DateTime> DataParaTransferencia
		{
			get
			{
                return this._DataParaTransferencia;
			}
			set
			{
                // Each data setter follows one order. It does nothing when the value is unchanged.
                // Otherwise it validates the new value, raises changing, assigns the field and
                // then raises changed, so the validation sees the value before the field is
                // touched.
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
        /// This is the key of the view. It is required but may hold 0, which is its value until
        /// OnAfterAdd runs, and TemporaryId copies it when that is empty.
        /// </summary>
        [DataMember(Name="Id", IsRequired=true, EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Id", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="CLIENTE_VAR_DOCUMENTO_TIPO.ID")]
        [Key()]
        [RoundtripOriginal()]
        [global::Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTE_VAR_DOCUMENTO_TIPO.ID]")]
        public int Id
		{
			get
			{
                return this._Id;
			}
			set
			{
                if (this._Id != value)
				{
                    this.ValidateProperty("Id", value);
                    this.RaiseDataMemberChanging("Id");
                    this._Id = value;
                    this.RaiseDataMemberChanged("Id");
                }
			}
		}

        /// <summary>
        /// The flag is required and shown as a check box. A new entity starts with the bool default
        /// of false.
        /// </summary>
        [DataMember(Name="Inativo", IsRequired=true, EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Inativo", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="CLIENTE_VAR_DOCUMENTO_TIPO.INATIVO")]
        [RoundtripOriginal()]
        [global::Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage")]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTE_VAR_DOCUMENTO_TIPO.INATIVO]")]
        public bool Inativo
		{
			get
			{
                return this._Inativo;
			}
			set
			{
                if (this._Inativo != value)
				{
                    this.ValidateProperty("Inativo", value);
                    this.RaiseDataMemberChanging("Inativo");
                    this._Inativo = value;
                    this.RaiseDataMemberChanged("Inativo");
                }
			}
		}

        /// <summary>
        /// Values are limited to 25 characters by BeltaroStringLength, which matches the 25
        /// precision in the functional point.
        /// </summary>
        [DataMember(Name="Tipo", IsRequired=true, EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Tipo", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="CLIENTE_VAR_DOCUMENTO_TIPO.TIPO")]
        [RoundtripOriginal()]
        [global::Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage")]
        [FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTE_VAR_DOCUMENTO_TIPO.TIPO]")]
        [BeltaroStringLength(25)]
        public string Tipo
		{
			get
			{
                return this._Tipo;
			}
			set
			{
                if (this._Tipo != value)
				{
                    this.ValidateProperty("Tipo", value);
                    this.RaiseDataMemberChanging("Tipo");
                    this._Tipo = value;
                    this.RaiseDataMemberChanged("Tipo");
                }
			}
		}

        /// <summary>
        /// This value is derived, not stored: its EdmKey builds "ID=" plus the trimmed text of ID,
        /// so ID 7 gives "ID=7". It is not editable and is excluded as a filter. OnSearching joins
        /// on it to match FILTRO in the repository log.
        /// </summary>
        [DataMember(Name="FiltroRep", IsRequired=true, EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="\"ID=\" + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)CLIENTE_VAR_DOCUMENTO_TIPO.ID)).Trim()")]
        [RoundtripOriginal()]
        [global::Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage")]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['ID=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)CLIENTE_VAR_DOCUMENTO_TIPO.ID)).Trim()]")]
        public string FiltroRep
		{
			get
			{
                return this._FiltroRep;
			}
			set
			{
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
        /// This is the constant table name "CLIENTE_VAR_DOCUMENTO_TIPO", taken from its EdmKey. It
        /// pairs with FiltroRep to form the key that OnSearching matches against TABELA.
        /// </summary>
        [DataMember(Name="TabelaRep", IsRequired=true, EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="\"CLIENTE_VAR_DOCUMENTO_TIPO\"")]
        [RoundtripOriginal()]
        [global::Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage")]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['CLIENTE_VAR_DOCUMENTO_TIPO']")]
        public string TabelaRep
		{
			get
			{
                return this._TabelaRep;
			}
			set
			{
                if (this._TabelaRep != value)
				{
                    this.ValidateProperty("TabelaRep", value);
                    this.RaiseDataMemberChanging("TabelaRep");
                    this._TabelaRep = value;
                    this.RaiseDataMemberChanged("TabelaRep");
                }
			}
		}

        /// <summary>
        /// This value is serialized as EntityKeyLocalRelation and hidden from generated fields.
        /// When the getter finds _TemporaryId empty, it copies _Id into it and keeps that copy, so
        /// a later change to Id does not reach it. The setter runs no validation and raises no
        /// events.
        /// </summary>
        [DataMember(Name="EntityKeyLocalRelation", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Id (Tmp)", Description="Temporary Key", Order=2, AutoGenerateField=false, GroupName="", ResourceType=null)]
        public int TemporaryId
		{
			get
			{
				if(this._TemporaryId.IsNullOrEmpty())
				{
				    this._TemporaryId = this._Id;
				}

                return this._TemporaryId;
			}
			set
			{
                if (this._TemporaryId != value)
				{
                    this._TemporaryId = value;
                }
			}
        }
        #endregion
        #region Attributes
        private DateTime? _DataParaTransferencia;
        private int _Id;
        private bool _Inativo;
        private string _Tipo;
        private string _FiltroRep;
        private string _TabelaRep;
        private int _TemporaryId;
        private VisualStateRule _DataParaTransferenciaStateRule;
        private VisualStateRule _IdStateRule;
        private VisualStateRule _InativoStateRule;
        private VisualStateRule _TipoStateRule;
        private VisualStateRule _FiltroRepStateRule;
        private VisualStateRule _TabelaRepStateRule;
        #endregion
        #region EntityCreateMetadataMaps
        /// <summary>
        /// The method starts from the base maps and reuses the POS9531.CLIENTE_VAR_DOCUMENTO_TIPO
        /// entry if the base list has one. Otherwise it adds a new entry with CheckExistence false.
        /// Four property maps are then added: Id to ID as the only key, plus Tipo, Inativo and
        /// DataParaTransferencia. FiltroRep, TabelaRep and TemporaryId get no column map.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            List<EdmEntityMetaData> metaDataMapList = base.CreateMetaDataMaps();
            var metaDataMap = metaDataMapList.Where(e => e.QualifiedEntitySetName == "POS9531.CLIENTE_VAR_DOCUMENTO_TIPO").FirstOrDefault();

            if (metaDataMap == null)
            {
                metaDataMap = new EdmEntityMetaData()
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(Beltaro.POS9531.EDM.CLIENTE_VAR_DOCUMENTO_TIPO),
                    QualifiedEntitySetName = "POS9531.CLIENTE_VAR_DOCUMENTO_TIPO"
                };

                metaDataMapList.Add(metaDataMap);
            }

            metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Id", Target = "ID", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.CLIENTE_VAR_DOCUMENTO_TIPO", RelationPropertyName = "CLIENTE_VAR_DOCUMENTO_TIPO" });
            metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Tipo", Target = "TIPO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CLIENTE_VAR_DOCUMENTO_TIPO", RelationPropertyName = "CLIENTE_VAR_DOCUMENTO_TIPO" });
            metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Inativo", Target = "INATIVO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CLIENTE_VAR_DOCUMENTO_TIPO", RelationPropertyName = "CLIENTE_VAR_DOCUMENTO_TIPO" });
            metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CLIENTE_VAR_DOCUMENTO_TIPO", RelationPropertyName = "CLIENTE_VAR_DOCUMENTO_TIPO" });

            return metaDataMapList;
        }
        #endregion
        #region ExtensibilityMethods
        /// <summary>
        /// Passes the event straight to the base class with no extra handling.
        /// </summary>
        protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
        }
        #endregion
        /// <summary>
        /// The constructor sets nothing, so every field keeps its type default until a setter or
        /// OnAfterAdd runs.
        /// </summary>
        public ClienteVarDocumentoTipo()
        {
        }
    }
}
