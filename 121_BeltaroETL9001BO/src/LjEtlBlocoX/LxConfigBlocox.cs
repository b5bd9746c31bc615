/// <summary>
/// Entidade que manipula a tabela LX_CONFIG_BLOCOX
/// </summary>
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.POS9502.EDM;
using SolsaDex.EDM;

namespace Beltaro.ETL9001.BO.LjEtlBlocoX
{
/// <summary>
/// Propriedades e metodos da entidade LxConfigBlocox
/// </summary>
[Serializable()]
[DataContract(IsReference=false, Name = "LxConfigBlocox")]
[BeltaroPublicationView(PrimaryKeys="LX_CONFIG_BLOCOX.UF", IsUpdatable=false, EdmName="Beltaro.POS9502.EDM.POS9502")]
[InjectClientsideCode("GetIdentity", @"
            if (_uf == null) _uf =  String.Empty;")]
[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LxConfigBlocox];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LX_CONFIG_BLOCOX];EdmParentEntityName[];IsIQueryable[true]")]
public class LxConfigBlocox : Beltaro.Data.Entity
{

#region Attributes

        /// <summary>
        /// Atributo DataInicio
        /// </summary>
        private DateTime _DataInicio;

        /// <summary>
        /// Atributo DataParaTransferencia
        /// </summary>
        private System.Nullable<DateTime> _DataParaTransferencia;

        /// <summary>
        /// Atributo Inativo
        /// </summary>
        private bool _Inativo;

        /// <summary>
        /// Atributo Uf
        /// </summary>
        private string _Uf;

        /// <summary>
        /// Atributo UrlConsulta
        /// </summary>
        private string _UrlConsulta;

        /// <summary>
        /// Atributo UrlEnvio
        /// </summary>
        private string _UrlEnvio;

        /// <summary>
        /// Atributo TabelaRep
        /// </summary>
        private string _TabelaRep;

        /// <summary>
        /// Atributo FiltroRep
        /// </summary>
        private string _FiltroRep;

        /// <summary>
        /// Exibe o estado do atributo DataInicio
        /// </summary>
        private VisualStateRule _DataInicioStateRule;

        /// <summary>
        /// Exibe o estado do atributo DataParaTransferencia
        /// </summary>
        private VisualStateRule _DataParaTransferenciaStateRule;

        /// <summary>
        /// Exibe o estado do atributo Inativo
        /// </summary>
        private VisualStateRule _InativoStateRule;

        /// <summary>
        /// Exibe o estado do atributo Uf
        /// </summary>
        private VisualStateRule _UfStateRule;

        /// <summary>
        /// Exibe o estado do atributo UrlConsulta
        /// </summary>
        private VisualStateRule _UrlConsultaStateRule;

        /// <summary>
        /// Exibe o estado do atributo UrlEnvio
        /// </summary>
        private VisualStateRule _UrlEnvioStateRule;

        /// <summary>
        /// Exibe o estado do atributo TabelaRep
        /// </summary>
        private VisualStateRule _TabelaRepStateRule;

        /// <summary>
        /// Exibe o estado do atributo FiltroRep
        /// </summary>
        private VisualStateRule _FiltroRepStateRule;
#endregion

#region Properties
          /// <summary>
          /// Propriedade que le ou muda o valor do atributo DataInicio
          /// </summary>
          [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LX_CONFIG_BLOCOX.DATA_INICIO]")]
          [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LX_CONFIG_BLOCOX.DATA_INICIO")]
          [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways=false)]
          [DataMember(IsRequired=true,Name="DataInicio", EmitDefaultValue=true)]
          [Editable(true)]
          [Display(Name="Data Inicio", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
          [RoundtripOriginalAttribute()]
          [XmlAttribute]
          public DateTime DataInicio
          {
             // The getter hands back the stored DataInicio as is. The field is a non-nullable
             // DateTime, so an entity whose date was never set reads as DateTime.MinValue and not
             // as null.
             get
             {
                return _DataInicio;
             }
             set
             {
                // The setter acts only when the new date differs from the stored one. Assigning
                // the same DateTime again runs no validation and raises no changing or changed
                // notification.
                if (_DataInicio != value)
                {
                   // ValidateProperty gets the incoming value while _DataInicio still holds the
                   // old one, because the store happens two steps later.
                   ValidateProperty("DataInicio", value);
                   // The changing call comes before the assignment and the changed call comes
                   // after it. A listener on the first still sees the old date, and a listener on
                   // the second sees the new one.
                   RaiseDataMemberChanging("DataInicio");
                   _DataInicio = value;
                   RaiseDataMemberChanged("DataInicio");
                }
             }
          }

          /// <summary>
          /// Propriedade que le ou muda o valor do atributo DataParaTransferencia
          /// </summary>
          [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LX_CONFIG_BLOCOX.DATA_PARA_TRANSFERENCIA]")]
          [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LX_CONFIG_BLOCOX.DATA_PARA_TRANSFERENCIA")]
          [DataMember(Name="DataParaTransferencia", EmitDefaultValue=true)]
          [Editable(true)]
          [Display(Name="Data Para Transferencia", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
          [RoundtripOriginalAttribute()]
          [XmlAttribute]
          public System.Nullable<DateTime> DataParaTransferencia
          {
             // The getter returns the nullable field unchanged. Unlike DataInicio, this date may
             // be absent, and its metadata marks the column IsNull[true].
             get
             {
                return _DataParaTransferencia;
             }
             set
             {
                // Comparing two Nullable<DateTime> values is lifted. Null against null counts as
                // equal, so clearing an already empty date does nothing. Null against a date, or
                // two different dates, counts as different and runs the full validate/notify/store
                // sequence.
                if (_DataParaTransferencia != value)
                {
                   ValidateProperty("DataParaTransferencia", value);
                   RaiseDataMemberChanging("DataParaTransferencia");
                   // The field is written only after RaiseDataMemberChanging has fired, so
                   // subscribers of the changing notice observe the previous value, including
                   // null.
                   _DataParaTransferencia = value;
                   RaiseDataMemberChanged("DataParaTransferencia");
                }
             }
          }

          /// <summary>
          /// Propriedade que le ou muda o valor do atributo Inativo
          /// </summary>
          [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LX_CONFIG_BLOCOX.INATIVO]")]
          [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LX_CONFIG_BLOCOX.INATIVO")]
          [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways=false)]
          [DataMember(IsRequired=true,Name="Inativo", EmitDefaultValue=true)]
          [Editable(true)]
          [Display(Name="Inativo", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
          [RoundtripOriginalAttribute()]
          [XmlAttribute]
          public bool Inativo
          {
             // Inativo is a plain bool, so a new entity reads false until something assigns it.
             get
             {
                return _Inativo;
             }
             set
             {
                // Only a real flip between false and true passes this check. Writing false over
                // false, or true over true, is silent.
                if (_Inativo != value)
                {
                   // As with the other data properties, validation and both data-member
                   // notifications are keyed by the literal property name "Inativo". Renaming the
                   // property without changing these strings would detach them.
                   ValidateProperty("Inativo", value);
                   RaiseDataMemberChanging("Inativo");
                   _Inativo = value;
                   RaiseDataMemberChanged("Inativo");
                }
             }
          }

          /// <summary>
          /// Propriedade que le ou muda o valor do atributo Uf
          /// </summary>
          [FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LX_CONFIG_BLOCOX.UF]")]
          [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LX_CONFIG_BLOCOX.UF")]
          [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways=false)]
          [BeltaroStringLength(2)]
          [DataMember(IsRequired=true,Name="Uf", EmitDefaultValue=true)]
          [Editable(true)]
          [Display(Name="Uf", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
          [RoundtripOriginalAttribute()]
          [XmlAttribute]
          [Key]
          public string Uf
          {
             // Uf is the entity key: it is marked [Key] and named in PrimaryKeys of the
             // publication view. The getter makes sure callers never receive null for it.
             get
             {
                // When the check passes, the field is overwritten with string.Empty and that is
                // returned. Reading Uf can therefore change _Uf itself, without any changing or
                // changed notification.
                if (_Uf.IsNullOrEmpty())
                {
                   _Uf = string.Empty;
                }
                return _Uf;
             }
             set
             {
                // The setter compares against the raw field, not the getter. If _Uf is still null
                // and the value is an empty string, the two differ, so notifications fire even
                // though the getter would already have shown an empty string.
                if (_Uf != value)
                {
                   // The value is validated before it replaces the key. The property also carries
                   // a two-character length attribute, so a value such as "SP" fits the declared
                   // size.
                   ValidateProperty("Uf", value);
                   RaiseDataMemberChanging("Uf");
                   _Uf = value;
                   RaiseDataMemberChanged("Uf");
                }
             }
          }

          /// <summary>
          /// Propriedade que le ou muda o valor do atributo UrlConsulta
          /// </summary>
          [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LX_CONFIG_BLOCOX.URL_CONSULTA]")]
          [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LX_CONFIG_BLOCOX.URL_CONSULTA")]
          [DataMember(Name="UrlConsulta", EmitDefaultValue=true)]
          [Editable(true)]
          [Display(Name="Url Consulta", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
          [RoundtripOriginalAttribute()]
          [XmlAttribute]
          public string UrlConsulta
          {
             // UrlConsulta is returned as stored and may be null; its metadata marks the column
             // IsNull[true] and it has no required attribute.
             get
             {
                return _UrlConsulta;
             }
             set
             {
                // String inequality here is an ordinal value comparison. Changing only letter
                // case, for example from "HTTP" to "http", still counts as a change and raises the
                // notifications.
                if (_UrlConsulta != value)
                {
                   ValidateProperty("UrlConsulta", value);
                   RaiseDataMemberChanging("UrlConsulta");
                   _UrlConsulta = value;
                   RaiseDataMemberChanged("UrlConsulta");
                }
             }
          }

          /// <summary>
          /// Propriedade que le ou muda o valor do atributo UrlEnvio
          /// </summary>
          [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LX_CONFIG_BLOCOX.URL_ENVIO]")]
          [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LX_CONFIG_BLOCOX.URL_ENVIO")]
          [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways=false)]
          [DataMember(IsRequired=true,Name="UrlEnvio", EmitDefaultValue=true)]
          [Editable(true)]
          [Display(Name="Url Envio", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
          [RoundtripOriginalAttribute()]
          [XmlAttribute]
          public string UrlEnvio
          {
             // UrlEnvio is required by its attributes, but the getter enforces nothing. It returns
             // whatever was stored, including null on a new entity.
             get
             {
                return _UrlEnvio;
             }
             set
             {
                // Same rule as the other string properties: equal text is a no-op, and any textual
                // difference validates, notifies and stores in that order.
                if (_UrlEnvio != value)
                {
                   ValidateProperty("UrlEnvio", value);
                   RaiseDataMemberChanging("UrlEnvio");
                   _UrlEnvio = value;
                   RaiseDataMemberChanged("UrlEnvio");
                }
             }
          }

          /// <summary>
          /// Propriedade que le ou muda o valor do atributo TabelaRep
          /// </summary>
          [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['LX_CONFIG_BLOCOX']")]
          [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="\"LX_CONFIG_BLOCOX\"")]
          [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways=false)]
          [DataMember(IsRequired=true,Name="TabelaRep", EmitDefaultValue=true)]
          [Editable(true)]
          [Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
          [RoundtripOriginalAttribute()]
          [XmlAttribute]
          public string TabelaRep
          {
             // TabelaRep is not among the six properties that CreateMetaDataMaps maps to columns.
             // Its EdmKey is the quoted table name itself rather than a column, and OnSearching
             // joins on it against the repository's TABELA column.
             get
             {
                return _TabelaRep;
             }
             set
             {
                // The setter follows the same validate, changing, store, changed order as the
                // mapped properties, even though the metadata marks this property
                // IsEditable[false].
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
          /// Propriedade que le ou muda o valor do atributo FiltroRep
          /// </summary>
          [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['UF=' + LX_CONFIG_BLOCOX.UF]")]
          [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="\"UF=\" + LX_CONFIG_BLOCOX.UF")]
          [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways=false)]
          [DataMember(IsRequired=true,Name="FiltroRep", EmitDefaultValue=true)]
          [Editable(true)]
          [Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
          [RoundtripOriginalAttribute()]
          [XmlAttribute]
          public string FiltroRep
          {
             // FiltroRep is also left out of the column map. Its EdmKey is the expression "UF=" +
             // LX_CONFIG_BLOCOX.UF, so for a row whose Uf is SP it describes the text UF=SP.
             // OnSearching compares that text with the repository's FILTRO column.
             get
             {
                return _FiltroRep;
             }
             set
             {
                // A changed filter text is validated and notified like any data member.
                // OnSearching reads the value as part of the join key, so it must match the
                // repository's FILTRO text exactly.
                if (_FiltroRep != value)
                {
                   ValidateProperty("FiltroRep", value);
                   RaiseDataMemberChanging("FiltroRep");
                   _FiltroRep = value;
                   RaiseDataMemberChanged("FiltroRep");
                }
             }
          }
#endregion

        /// <summary>
        /// Cria e retorna os mapeamentos das entidades.
        /// </summary>
        /// <returns>Lista de mapeamento de entidades</returns>
        public override List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps() {
			
			// The mapping list starts from whatever the base entity produces. This method only
			// adds the LX_CONFIG_BLOCOX entry and its columns on top of it.
			var metaData = base.CreateMetaDataMaps();
			// The lookup matches on the qualified entity set name POS9502.LX_CONFIG_BLOCOX.
			// FirstOrDefault yields null when the base list has no such entry, which leads to the
			// branch below.
			var meta = metaData.Where(e => e.QualifiedEntitySetName == "POS9502.LX_CONFIG_BLOCOX").FirstOrDefault();
			if(meta == null) {
				// The new entry binds the generated LX_CONFIG_BLOCOX type with CheckExistence set
				// to false. It is appended to the same list that is returned, so callers receive
				// it with the base entries.
				meta = new Beltaro.Data.EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(Beltaro.POS9502.EDM.LX_CONFIG_BLOCOX), QualifiedEntitySetName = "POS9502.LX_CONFIG_BLOCOX" };
				metaData.Add(meta);
			}
			// Uf maps to column UF and is the only property flagged IsKey, matching the [Key]
			// attribute on the property. None of the six maps is flagged as a foreign key.
			meta.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "Uf", Target = "UF", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.LX_CONFIG_BLOCOX",
				RelationPropertyName = "LX_CONFIG_BLOCOX" });
			// The remaining column maps only link property names to upper-case column names:
			// Inativo to INATIVO, UrlEnvio to URL_ENVIO, and so on. The order of the Add calls
			// differs from the property Order values and carries no key meaning.
			meta.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "Inativo", Target = "INATIVO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LX_CONFIG_BLOCOX",
				RelationPropertyName = "LX_CONFIG_BLOCOX" });
			meta.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "UrlEnvio", Target = "URL_ENVIO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LX_CONFIG_BLOCOX",
				RelationPropertyName = "LX_CONFIG_BLOCOX" });
			meta.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "DataInicio", Target = "DATA_INICIO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LX_CONFIG_BLOCOX",
				RelationPropertyName = "LX_CONFIG_BLOCOX" });
			meta.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "UrlConsulta", Target = "URL_CONSULTA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LX_CONFIG_BLOCOX",
				RelationPropertyName = "LX_CONFIG_BLOCOX" });
			// DataParaTransferencia is the last of six maps. TabelaRep and FiltroRep get none, so
			// only these six properties are bound to table columns by this method.
			meta.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LX_CONFIG_BLOCOX",
				RelationPropertyName = "LX_CONFIG_BLOCOX" });
			// The list is returned with the entry's PropertiesMap extended in place, whether the
			// entry came from the base list or was created here.
			return metaData;
		}

        /// <summary>
        /// Repassa a notificação de alteração da propriedade
        /// </summary>
        /// <param name="e">Evento ocorrido na propriedade</param>
        protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
        {
            // The override only forwards to the base implementation. No property change triggers
            // extra work in this entity.
            base.OnPropertyChanged(e);

        }
        /// <summary>
        /// Intercepta a operação e cria um novo lambda de acordo com valores da busca do usuario
        /// </summary>
        /// <param name="searchDefinition">Operação atual</param>
        /// <param name="noAssociations">Se a busca utiliza associações</param>
        /// <param name="searchList">Busca atual do usuario</param>
        public static void OnSearching(ref IQueryable<LxConfigBlocox> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
        {
            // The data context is read through the query's "Context" property and cast with as. It
            // is used only inside the repository branch below, to reach LJ_ETL_REPOSITORIO.
            var context = searchDefinition.GetPropertyValue("Context") as ExtendedPOS9502;
            // The null-conditional operator makes a null search list yield a null searchBase, just
            // like a list with no entry named "Exporting". Only the first such entry is used.
            EntitySearch searchBase = searchList
                    ?.Where(e => e.EntityName == "Exporting")
                    .FirstOrDefault();
            // These defaults apply when no Exporting entry exists: Carga false and Take 0. In that
            // case the branch below is skipped anyway, so the defaults never reach the join.
            bool Carga = false;
            int Take = 0;
            if (!searchBase.IsNullOrEmpty())
            {
                // Both values are read from the Exporting entry with the same second argument, 1,
                // and unboxed directly to bool and int.
                Carga = (Boolean)searchBase.GetExpressionValue("CARGA", 1);
                Take = (Int32)searchBase.GetExpressionValue("PAGINACAO_TAKE", 1);
            }
            
            // The query is narrowed only for an Exporting search that is not a full load. With
            // Carga true, or with no Exporting entry, searchDefinition is left exactly as passed
            // in, so every row stays in the result.
            if (!searchBase.IsNullOrEmpty() && !Carga)
            {
                
                // Repository rows count only if they were created at or before this moment, are
                // for table LX_CONFIG_BLOCOX and carry the given version. Rows written later are
                // left out of this read.
                DateTime dtHrLeituraRepositorio = (DateTime)searchBase.GetExpressionValue("DATA_HORA_CRIACAO", 1);
                // The query is rebuilt through the ref parameter, so the caller sees the filtered
                // version. Entities are matched to repository groups on the pair (FiltroRep,
                // TabelaRep) against (FILTRO, TABELA), and the final Select keeps only the entity.
                // Example: kept groups (UF=SP, LX_CONFIG_BLOCOX) and (UF=RJ, LX_CONFIG_BLOCOX)
                // return the SP and RJ configuration rows and drop all others.
                string versao = (String)searchBase.GetExpressionValue("VERSAO", 1);
                // Repository rows are grouped by filter and table, so many entries for
                // one state count once. Take then limits how many of these groups are
                // read. A Take of 0 yields no rows at all.
                searchDefinition = searchDefinition.Join(context.LJ_ETL_REPOSITORIO
                        .Where(entityA0 => ((entityA0.TABELA == "LX_CONFIG_BLOCOX")
                            && (entityA0.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio)) && (entityA0.VERSAO == versao))
                        .OrderBy(entityA0 => entityA0.ID)
                        .GroupBy(entityA0 => new { FiltroRep = entityA0.FILTRO, TabelaRep = entityA0.TABELA })
                        .Select(rg0 => new { FILTRO = rg0.Key.FiltroRep, TABELA = rg0.Key.TabelaRep })
                        .Take(Take),
                    entity0 => new { entity0.FiltroRep, entity0.TabelaRep },
                    entity1 => new { FiltroRep = entity1.FILTRO, TabelaRep = entity1.TABELA },
                    (entity0, entity1) => new { entity0, entity1 })
                    .Where(joined => joined.entity1.TABELA == joined.entity0.TabelaRep)
                    .Select(joined => joined.entity0);
            }
        }

        /// <summary>
        /// Método OnAfterAdd - se exists
        /// </summary>
        public void OnAfterAdd()
        {
        }
        /// <summary>
        /// Método BeforeDelete - se exists
        /// </summary>
        public void OnBeforeDelete()
        {
        }

        #region Contexto de Negócio
        /// <summary>
        /// Retorna o IBusinessContextControl referente a entidade
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore]
        public IBusinessContextControl BusinessControl
        {
            get
            {
                // The business context is always null for this entity, so any caller that reads
                // BusinessControl gets no controller from it.
                return null;
            }
        }
        #endregion

        #region Estado das regras de propriedade
        /// <summary>
        /// Propriedade que le o estado da propriedade DataInicio
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember()]
        public VisualStateRule DataInicioStateRule
        {
            // The state-rule properties are [XmlIgnore] and [IgnoreDataMember], so neither XML nor
            // data-contract serialization carries them with the entity.
            get
            {
                return _DataInicioStateRule;
            }
            set
            {
                // Unlike the data properties, the rule setters skip ValidateProperty and the
                // data-member changing and changed calls. They raise only RaisePropertyChanged
                // under the rule property's own name, for example "DataInicioStateRule".
                if (_DataInicioStateRule != value)
                {
                    _DataInicioStateRule = value;
                    this.RaisePropertyChanged("DataInicioStateRule");
                }
            }
        }

        /// <summary>
        /// Propriedade que le o estado da propriedade DataParaTransferencia
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember()]
        public VisualStateRule DataParaTransferenciaStateRule
        {
            get
            {
                return _DataParaTransferenciaStateRule;
            }
            set
            {
                // The same pattern applies: a rule object replaced by a different one raises one
                // property-changed notice, while assigning the current rule again is silent.
                if (_DataParaTransferenciaStateRule != value)
                {
                    _DataParaTransferenciaStateRule = value;
                    this.RaisePropertyChanged("DataParaTransferenciaStateRule");
                }
            }
        }

        /// <summary>
        /// Propriedade que le o estado da propriedade Inativo
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember()]
        public VisualStateRule InativoStateRule
        {
            get
            {
                return _InativoStateRule;
            }
            set
            {
                // The notice name must match the property name exactly, "InativoStateRule" here,
                // for bound listeners to pick up the new rule.
                if (_InativoStateRule != value)
                {
                    _InativoStateRule = value;
                    this.RaisePropertyChanged("InativoStateRule");
                }
            }
        }

        /// <summary>
        /// Propriedade que le o estado da propriedade Uf
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember()]
        public VisualStateRule UfStateRule
        {
            get
            {
                return _UfStateRule;
            }
            set
            {
                // The rule for the key field Uf is held separately from the key value. Changing it
                // never goes through the Uf setter and never revalidates the key.
                if (_UfStateRule != value)
                {
                    _UfStateRule = value;
                    this.RaisePropertyChanged("UfStateRule");
                }
            }
        }

        /// <summary>
        /// Propriedade que le o estado da propriedade UrlConsulta
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember()]
        public VisualStateRule UrlConsultaStateRule
        {
            get
            {
                return _UrlConsultaStateRule;
            }
            set
            {
                // Setting this rule to null is allowed and follows the same rule: a notice is
                // raised only when the previous rule was not already null.
                if (_UrlConsultaStateRule != value)
                {
                    _UrlConsultaStateRule = value;
                    this.RaisePropertyChanged("UrlConsultaStateRule");
                }
            }
        }

        /// <summary>
        /// Propriedade que le o estado da propriedade UrlEnvio
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember()]
        public VisualStateRule UrlEnvioStateRule
        {
            get
            {
                return _UrlEnvioStateRule;
            }
            set
            {
                // UrlEnvioStateRule only stores the rule and notifies. Applying the rule to the
                // field is left to whoever listens for the notice.
                if (_UrlEnvioStateRule != value)
                {
                    _UrlEnvioStateRule = value;
                    this.RaisePropertyChanged("UrlEnvioStateRule");
                }
            }
        }

        /// <summary>
        /// Propriedade que le o estado da propriedade TabelaRep
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember()]
        public VisualStateRule TabelaRepStateRule
        {
            get
            {
                return _TabelaRepStateRule;
            }
            set
            {
                // TabelaRep has a state rule like the mapped fields, even though the property
                // itself has no column map. The rule setter behaves the same as the others.
                if (_TabelaRepStateRule != value)
                {
                    _TabelaRepStateRule = value;
                    this.RaisePropertyChanged("TabelaRepStateRule");
                }
            }
        }

        /// <summary>
        /// Propriedade que le o estado da propriedade FiltroRep
        /// </summary>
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
                // This is the last of eight rule properties, one for each data property. Each one
                // pairs a private VisualStateRule field with a setter that raises only a
                // property-changed notice.
                if (_FiltroRepStateRule != value)
                {
                    _FiltroRepStateRule = value;
                    this.RaisePropertyChanged("FiltroRepStateRule");
                }
            }
        }
        #endregion
    }
}
