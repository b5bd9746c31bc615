/*
 * Represents one EMPRESA row of the Omni_Stage_ERP model as an entity that an export or
 * replication pipeline can query and write back. OnSearchingReplacement projects store rows into
 * Empresa objects and computes FiltroRep and TabelaRep in the same query. OnSearching can then
 * narrow that query to rows that have a pending LJ_ETL_REPOSITORIO entry, joining on that pair.
 * CreateMetaDataMaps tells the framework which stored column each property maps back to. Every
 * data property setter validates, then raises a changing and a changed notification around the
 * assignment. OnAfterAdd fills both key parts of a newly added entity with random non-negative
 * integers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Data.Objects.SqlClient;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using Beltaro;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Omni.Stage.ERP.EDM;

namespace Beltaro.ETLOmni.BO.BeltaroOmniFiliais
{
    /// <summary>
    /// The composite key named in PrimaryKeys is EMPRESA1 plus ID_BELTARO, which are the Empresa1
    /// and PrefixoErpOrigem properties, the two members marked with Key. The publication view is
    /// declared not updatable.
    /// </summary>
    [Serializable()]
	[DataContract(Name = "Empresa", IsReference = false)]
	[BeltaroPublicationView(EdmName = "Beltaro.Omni.Stage.ERP.EDM.Omni_Stage_ERP", PrimaryKeys = "EMPRESA.EMPRESA1,EMPRESA.ID_BELTARO", IsUpdatable = false)]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[BeltaroOmniFiliaisDomainService:LxStatusOmni];CompositionHierarchy[Empresa];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[EMPRESA];EdmParentEntityName[];IsIQueryable[true]")]
	public class Empresa : global::Beltaro.Data.Entity
	{
		#region Conteúdo
        /// <summary>
        /// Backing fields for the data properties. Assign through the properties, because writing a
        /// field directly skips both validation and the change notifications.
        /// </summary>
        private string _CodFilial;
        private string _DescEmpresa;
        /// <summary>
        /// First key part. It holds 0 until a load sets it or OnAfterAdd generates it.
        /// </summary>
        private int _Empresa1;
        private System.Nullable<int> _EmpresaSuperior;
        private System.Nullable<int> _IdGpecon;
        private int _PrefixoErpOrigem;
        /// <summary>
        /// These two hold values computed by the search query rather than stored columns, and
        /// together they are the key OnSearching joins on.
        /// </summary>
        private System.String _FiltroRep;
        private System.String _TabelaRep;
		/// <summary>
		/// Per-property visual state rules. Their properties are excluded from both data-contract
		/// and XML serialization, so these values stay with the local instance.
		/// </summary>
		private global::Beltaro.Tools.VisualStateRule _CodFilialStateRule;
		private global::Beltaro.Tools.VisualStateRule _DescEmpresaStateRule;
		private global::Beltaro.Tools.VisualStateRule _Empresa1StateRule;
		private global::Beltaro.Tools.VisualStateRule _EmpresaSuperiorStateRule;
		private global::Beltaro.Tools.VisualStateRule _IdGpeconStateRule;
		private global::Beltaro.Tools.VisualStateRule _PrefixoErpOrigemStateRule;
		private global::Beltaro.Tools.VisualStateRule _FiltroRepStateRule;
		private global::Beltaro.Tools.VisualStateRule _TabelaRepStateRule;

        /// <summary>
        /// Optional text of at most 6 characters, shown first in display order and filterable
        /// through EMPRESA.COD_FILIAL.
        /// </summary>
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[EMPRESA.COD_FILIAL]")]
        [BeltaroStringLength(6)]
        [DataMember(IsRequired = false, Name = "CodFilial", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.Editable(true)]
		[global::System.ComponentModel.DataAnnotations.Display(Name = "Cod Filial", Description = "", Order = 1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
		[BeltaroPublicationField(EdmKey = "EMPRESA.COD_FILIAL", IsSuggestion = false, LookUpInfo = "")]
		public string CodFilial {
            get
            {
                return this._CodFilial;
            }
            set
            {
                // Equal values return at once, so setting a property to its current value runs no
                // validation and raises no events. For strings, != compares content, not
                // reference.
                if ((this._CodFilial != value))
                {
                    // Validation runs before any notification. The Changing and Changed pair
                    // brackets the assignment, so Changing handlers still read the old value and
                    // Changed handlers read the new one.
                    this.ValidateProperty("CodFilial", value);
                    this.RaiseDataMemberChanging("CodFilial");
                    this._CodFilial = value;
                    this.RaiseDataMemberChanged("CodFilial");
                }
            }
        }

        /// <summary>
        /// Required text of at most 25 characters. The data contract also marks it IsRequired, so a
        /// payload without it fails to deserialize.
        /// </summary>
        [FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[EMPRESA.DESC_EMPRESA]")]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [BeltaroStringLength(25)]
        [DataMember(IsRequired = true, Name = "DescEmpresa", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.Editable(true)]
		[global::System.ComponentModel.DataAnnotations.Display(Name = "Desc Empresa", Description = "", Order = 3, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
		[BeltaroPublicationField(EdmKey = "EMPRESA.DESC_EMPRESA", IsSuggestion = false, LookUpInfo = "")]
        public string DescEmpresa {
            get
            {
                return this._DescEmpresa;
            }
            set
            {
                if ((this._DescEmpresa != value))
                {
                    this.ValidateProperty("DescEmpresa", value);
                    this.RaiseDataMemberChanging("DescEmpresa");
                    this._DescEmpresa = value;
                    this.RaiseDataMemberChanged("DescEmpresa");
                }
            }
        }

        /// <summary>
        /// First key part, required and flagged as an automatic sequence. OnAfterAdd overwrites
        /// whatever value was set before it runs.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[EMPRESA.EMPRESA1]")]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [DataMember(IsRequired = true, Name = "Empresa1", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.Editable(true)]
		[global::System.ComponentModel.DataAnnotations.Display(Name = "Empresa1", Description = "", Order = 5, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[global::System.ComponentModel.DataAnnotations.Key()]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
		[BeltaroPublicationField(EdmKey = "EMPRESA.EMPRESA1", IsSuggestion = false, LookUpInfo = "")]
		public int Empresa1 {
            get
            {
                return this._Empresa1;
            }
            set
            {
                if ((this._Empresa1 != value))
                {
                    this.ValidateProperty("Empresa1", value);
                    this.RaiseDataMemberChanging("Empresa1");
                    this._Empresa1 = value;
                    this.RaiseDataMemberChanged("Empresa1");
                }
            }
        }

        /// <summary>
        /// Nullable and carries no required attribute, so null is a valid value that maps to a null
        /// EMPRESA_SUPERIOR.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[EMPRESA.EMPRESA_SUPERIOR]")]
        [DataMember(IsRequired = false, Name = "EmpresaSuperior", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.Editable(true)]
		[global::System.ComponentModel.DataAnnotations.Display(Name = "Empresa Superior", Description = "", Order = 4, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
		[BeltaroPublicationField(EdmKey = "EMPRESA.EMPRESA_SUPERIOR", IsSuggestion = false, LookUpInfo = "")]
		public System.Nullable<int> EmpresaSuperior {
            get
            {
                return this._EmpresaSuperior;
            }
            set
            {
                // The nullable comparison is lifted. Null against null counts as equal and raises
                // nothing, while null to 7 or 7 to null counts as a change.
                if ((this._EmpresaSuperior != value))
                {
                    this.ValidateProperty("EmpresaSuperior", value);
                    this.RaiseDataMemberChanging("EmpresaSuperior");
                    this._EmpresaSuperior = value;
                    this.RaiseDataMemberChanged("EmpresaSuperior");
                }
            }
        }

        /// <summary>
        /// Nullable optional value mapped to ID_GPECON. It follows the same null comparison rules
        /// as EmpresaSuperior.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[EMPRESA.ID_GPECON]")]
        [DataMember(IsRequired = false, Name = "IdGpecon", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.Editable(true)]
		[global::System.ComponentModel.DataAnnotations.Display(Name = "Id Gpecon", Description = "", Order = 5, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
		[BeltaroPublicationField(EdmKey = "EMPRESA.ID_GPECON", IsSuggestion = false, LookUpInfo = "")]
		public System.Nullable<int> IdGpecon {
            get
            {
                return this._IdGpecon;
            }
            set
            {
                if ((this._IdGpecon != value))
                {
                    this.ValidateProperty("IdGpecon", value);
                    this.RaiseDataMemberChanging("IdGpecon");
                    this._IdGpecon = value;
                    this.RaiseDataMemberChanged("IdGpecon");
                }
            }
        }

        /// <summary>
        /// Second key part, required and flagged as an automatic sequence like Empresa1. It is
        /// displayed under the column's name rather than the property's.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[EMPRESA.ID_BELTARO]")]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [DataMember(IsRequired = true, Name = "PrefixoErpOrigem", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.Editable(true)]
		[global::System.ComponentModel.DataAnnotations.Display(Name = "Id Beltaro", Description = "", Order = 6, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[global::System.ComponentModel.DataAnnotations.Key()]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
		[BeltaroPublicationField(EdmKey = "EMPRESA.ID_BELTARO", IsSuggestion = false, LookUpInfo = "")]
		public int PrefixoErpOrigem {
            get
            {
                return this._PrefixoErpOrigem;
            }
            set
            {
                if ((this._PrefixoErpOrigem != value))
                {
                    // Mapped to column ID_BELTARO, not to a column of its own name. It is the
                    // second key part, and it is also generated in OnAfterAdd.
                    this.ValidateProperty("PrefixoErpOrigem", value);
                    this.RaiseDataMemberChanging("PrefixoErpOrigem");
                    this._PrefixoErpOrigem = value;
                    this.RaiseDataMemberChanged("PrefixoErpOrigem");
                }
            }
        }

        /// <summary>
        /// This value is not editable in the functional metadata and is excluded as a filter. It is
        /// built from the stored EMPRESA value as text. For example, Empresa1 = 42 yields
        /// "EMPRESA=42".
        /// </summary>
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['EMPRESA=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)EMPRESA.EMPRESA)).Trim()]")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [DataMember(IsRequired = true, Name = "FiltroRep", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.Editable(true)]
		[global::System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
		[BeltaroPublicationField( EdmKey="\"EMPRESA=\" + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)EMPRESA.EMPRESA)).Trim()", IsSuggestion = false, LookUpInfo = "")]
		public System.String FiltroRep {
            get
            {
                return this._FiltroRep;
            }
            set
            {
                if ((this._FiltroRep != value))
                {
                    this.ValidateProperty("FiltroRep", value);
                    this.RaiseDataMemberChanging("FiltroRep");
                    this._FiltroRep = value;
                    this.RaiseDataMemberChanged("FiltroRep");
                }
            }
        }

        /// <summary>
        /// This is the table label that OnSearching compares with repository TABELA values.
        /// OnSearchingReplacement assigns the literal OMNI_EMPRESA, and that is the same literal
        /// the repository filter in OnSearching uses.
        /// </summary>
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['EMPRESA']")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [DataMember(IsRequired = true, Name = "TabelaRep", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.Editable(true)]
		[global::System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
		[BeltaroPublicationField( EdmKey="\"EMPRESA\"", IsSuggestion = false, LookUpInfo = "")]
		public System.String TabelaRep {
            get
            {
                return this._TabelaRep;
            }
            set
            {
                if ((this._TabelaRep != value))
                {
                    this.ValidateProperty("TabelaRep", value);
                    this.RaiseDataMemberChanging("TabelaRep");
                    this._TabelaRep = value;
                    this.RaiseDataMemberChanged("TabelaRep");
                }
            }
        }

		#endregion Conteúdo

		#region Metadados

		/// <summary>
		/// Extends the base metadata with the column map for the EMPRESA entity set, adding the set
		/// entry first if the base did not supply one. The two key entries, ID_BELTARO and
		/// EMPRESA1, match the PrimaryKeys list on the class attribute. FiltroRep and TabelaRep are
		/// never mapped because they are computed, not stored.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
           // Starts from the base list and only appends to it, so entries supplied by the base are
           // kept.
           var result = base.CreateMetaDataMaps();

            // Reuses an existing EMPRESA set entry when the base already supplied one, so the set
            // does not appear twice in the returned list.
            var entityMap = result.Where(e => e.QualifiedEntitySetName == "Omni_Stage_ERP.EMPRESA").FirstOrDefault();
            if (entityMap == null)
            {
                // CheckExistence is set to true on the new entry. The entity type and set name
                // must agree with the EMPRESA set that the two search methods query.
                entityMap = new EdmEntityMetaData
                {
                    EdmEntityType = typeof(global::Beltaro.Omni.Stage.ERP.EDM.EMPRESA),
                    QualifiedEntitySetName = "Omni_Stage_ERP.EMPRESA",
                    CheckExistence = true
                };

                result.Add(entityMap);
            }
           			          // Source is the property name and Target is the stored column. The
           			          // two key maps come first, and PrefixoErpOrigem writes to
           			          // ID_BELTARO.
           			          entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "PrefixoErpOrigem", Target = "ID_BELTARO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.EMPRESA", RelationPropertyName="EMPRESA" });                          
                           			          entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Empresa1", Target = "EMPRESA1", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.EMPRESA", RelationPropertyName="EMPRESA" });                          
               			          // The remaining stored columns are mapped as non-key,
               			          // non-foreign-key fields, one map per data property.
               			          entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdGpecon", Target = "ID_GPECON", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.EMPRESA", RelationPropertyName="EMPRESA" });                          
               			          entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CodFilial", Target = "COD_FILIAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.EMPRESA", RelationPropertyName="EMPRESA" });                          
               			          entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DescEmpresa", Target = "DESC_EMPRESA", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.EMPRESA", RelationPropertyName="EMPRESA" });                          
                           			          entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "EmpresaSuperior", Target = "EMPRESA_SUPERIOR", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.EMPRESA", RelationPropertyName="EMPRESA" });                          
                      // Returns the same list the base produced, now holding the EMPRESA entry and
                      // its six property maps.
                      return result;
		}

		/// <summary>
		/// Builds the base Empresa query straight from the store. The string predicate and its
		/// parameters filter EDM EMPRESA rows, and each row is then projected into a new Empresa,
		/// with the store-computed FiltroRep and a constant TabelaRep.
		/// </summary>
		public static IQueryable<Empresa> OnSearchingReplacement(Omni_Stage_ERP context, string dynQuery, List<ObjectParameter> parameters, List<EntitySearch> entitySearchList)
		{
            // SqlFunctions.StringConvert runs in the store and right-aligns the number in a padded
            // field, so Trim is what turns EMPRESA1 = 42 into "EMPRESA=42" instead of a value with
            // leading spaces. That text must match the FILTRO values in the repository for the
            // join in OnSearching to pair them.
            var result = context.EMPRESA.Where(dynQuery, parameters.ToArray()).Select(entity0 => new Beltaro.ETLOmni.BO.BeltaroOmniFiliais.Empresa{CodFilial= entity0.COD_FILIAL, DescEmpresa= entity0.DESC_EMPRESA, Empresa1= entity0.EMPRESA1, EmpresaSuperior= entity0.EMPRESA_SUPERIOR, IdGpecon= entity0.ID_GPECON, PrefixoErpOrigem= entity0.ID_BELTARO, FiltroRep = "EMPRESA=" + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)entity0.EMPRESA1)).Trim(), TabelaRep= @"OMNI_EMPRESA"});            return result;
		}

		/// <summary>
		/// Rewrites the query passed by reference, and only when the search list contains an entry
		/// named Exporting. In that case the result is limited to records with a pending repository
		/// entry, up to the page size.
		/// </summary>
		public static void OnSearching(ref IQueryable<Empresa> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
		{
			// The as-cast yields null when the query's Context is of another type. The context is
			// only used to reach LJ_ETL_REPOSITORIO inside the Exporting branch.
			var context = (searchDefinition.GetPropertyValue("Context") as ExtendedOmni_Stage_ERP);
			
			// Takes the first search entry named Exporting. The result is null when the list has
			// none.
			EntitySearch exportingSearch = searchList.Where( e => e.EntityName == "Exporting").FirstOrDefault();
			// The page size stays 0 unless an Exporting search supplies PAGINACAO_TAKE.
			int take = 0; 
			if(!exportingSearch.IsNullOrEmpty())
			{
				// The page size is later applied to the distinct repository pairs, not to the
				// Empresa rows. Each pair matches at most one record, though, so the output is
				// capped by the same number.
				take = (int)exportingSearch.GetExpressionValue("PAGINACAO_TAKE",1);
			}

			// Without an Exporting search the query is returned unchanged, with every row the
			// caller's filter produced.
			if(!exportingSearch.IsNullOrEmpty())
			{
										if(exportingSearch.EntityName=="Exporting")
						{
							// The cut-off time and the version both come from the Exporting
							// search. Repository rows created after the cut-off, or carrying
							// another version, take no part in the join.
							DateTime dtHrLeituraRepositorio= (DateTime)exportingSearch.GetExpressionValue("DATA_HORA_CRIACAO",1);
							string versao= (string)exportingSearch.GetExpressionValue("VERSAO",1);
                            // Keeps only repository rows for the OMNI_EMPRESA table that were
                            // created at or before the read time and carry the requested version.
                            // They are collapsed to distinct (filter, table) pairs and
                            // cut to the page size. An inner join on FiltroRep and TabelaRep then
                            // keeps only the records with a matching pending entry, so a record
                            // with no entry is dropped. The pair is the join key, so a record is
                            // returned at most once.
                            searchDefinition = searchDefinition.Join(context.LJ_ETL_REPOSITORIO.Where(entityA0 =>  entityA0.TABELA == @"OMNI_EMPRESA" && entityA0.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio && entityA0.VERSAO == versao).OrderBy(entityA0 => entityA0.ID).GroupBy(entityA0 => new {
								FiltroRep = entityA0.FILTRO,
								TabelaRep = entityA0.TABELA
							}).Select(rg0 => new {
								FILTRO = rg0.Key.FiltroRep,
								TABELA = rg0.Key.TabelaRep
							}).Take(take), entity0 => new { FiltroRep = entity0.FiltroRep, TabelaRep = entity0.TabelaRep }, entity1 => new { FiltroRep = entity1.FILTRO, TabelaRep = entity1.TABELA }, (entity0, entity1) => entity0);
						}
				
			}
		}

		#endregion Metadados

		#region Eventos

		/// <summary>
		/// Adds nothing to the base handling, so each notification raised by the setters passes
		/// straight through to the base.
		/// </summary>
		protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
       {
           base.OnPropertyChanged(e);
       }

		/// <summary>
		/// Generates both key parts for a new entity without consulting the store, so the pair is
		/// not checked against existing rows.
		/// </summary>
		public void OnAfterAdd()
		{
			#region Validações Para Geração de Chaves para Propriedades de Replicação
            // Reads the first four bytes of a fresh Guid as an Int32 and masks off the sign bit,
            // so the result lies between 0 and int.MaxValue. For example, bytes FF FF FF FF read
            // as -1, and -1 & int.MaxValue gives 2147483647.
            this.Empresa1 = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
            // Uses a separate Guid, so the second key part is drawn independently of Empresa1. The
            // assignment goes through the setter, so validation and change notifications run for
            // both values.
            this.PrefixoErpOrigem = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
			#endregion Validações Para Geração de Chaves para Propriedades de Replicação
			
		}

		public void OnBeforeDelete()
		{
		}

		#endregion Eventos

		#region Propriedades

		/// <summary>
		/// Always returns null and is excluded from serialization.
		/// </summary>
		[IgnoreDataMember()]
		[System.Xml.Serialization.XmlIgnore()]
		public global::Beltaro.Tools.IBusinessContextControl BusinessControl
		{
			get
			{
				return null;
			}
		}

		/// <summary>
		/// The state rule properties use a single RaisePropertyChanged call without validation,
		/// unlike the data properties, which run ValidateProperty and the Changing and Changed
		/// pair.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		[IgnoreDataMember()]
		public global::Beltaro.Tools.VisualStateRule CodFilialStateRule
		{
			get
			{
				return _CodFilialStateRule;
			}
			set
			{
				// The comparison is by reference unless VisualStateRule defines its own !=
				// operator. Assigning the same instance again raises nothing.
				if (_CodFilialStateRule != value)
				{
					_CodFilialStateRule = value;
					this.RaisePropertyChanged("CodFilialStateRule");
				}
			}
		}

		[IgnoreDataMember()]
		[System.Xml.Serialization.XmlIgnore()]
		public global::Beltaro.Tools.VisualStateRule DescEmpresaStateRule
		{
			get
			{
				return _DescEmpresaStateRule;
			}
			set
			{
				if (_DescEmpresaStateRule != value)
				{
					_DescEmpresaStateRule = value;
					this.RaisePropertyChanged("DescEmpresaStateRule");
				}
			}
		}

		[IgnoreDataMember()]
		[System.Xml.Serialization.XmlIgnore()]
		public global::Beltaro.Tools.VisualStateRule Empresa1StateRule
		{
			get
			{
				return _Empresa1StateRule;
			}
			set
			{
				if (_Empresa1StateRule != value)
				{
					_Empresa1StateRule = value;
					this.RaisePropertyChanged("Empresa1StateRule");
				}
			}
		}

		[IgnoreDataMember()]
		[System.Xml.Serialization.XmlIgnore()]
		public global::Beltaro.Tools.VisualStateRule EmpresaSuperiorStateRule
		{
			get
			{
				return _EmpresaSuperiorStateRule;
			}
			set
			{
				if (_EmpresaSuperiorStateRule != value)
				{
					_EmpresaSuperiorStateRule = value;
					this.RaisePropertyChanged("EmpresaSuperiorStateRule");
				}
			}
		}

		[IgnoreDataMember()]
		[System.Xml.Serialization.XmlIgnore()]
		public global::Beltaro.Tools.VisualStateRule IdGpeconStateRule
		{
			get
			{
				return _IdGpeconStateRule;
			}
			set
			{
				if (_IdGpeconStateRule != value)
				{
					_IdGpeconStateRule = value;
					this.RaisePropertyChanged("IdGpeconStateRule");
				}
			}
		}

		[IgnoreDataMember()]
		[System.Xml.Serialization.XmlIgnore()]
		public global::Beltaro.Tools.VisualStateRule PrefixoErpOrigemStateRule
		{
			get
			{
				return _PrefixoErpOrigemStateRule;
			}
			set
			{
				if (_PrefixoErpOrigemStateRule != value)
				{
					_PrefixoErpOrigemStateRule = value;
					this.RaisePropertyChanged("PrefixoErpOrigemStateRule");
				}
			}
		}

		[IgnoreDataMember()]
		[System.Xml.Serialization.XmlIgnore()]
		public global::Beltaro.Tools.VisualStateRule FiltroRepStateRule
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
					this.RaisePropertyChanged("FiltroRepStateRule");
				}
			}
		}

		/// <summary>
		/// Follows the same pattern as the other state rules: the change is stored first and then
		/// announced under the property's own name.
		/// </summary>
		[IgnoreDataMember()]
		[System.Xml.Serialization.XmlIgnore()]
		public global::Beltaro.Tools.VisualStateRule TabelaRepStateRule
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
					this.RaisePropertyChanged("TabelaRepStateRule");
				}
			}
		}

		#endregion Propriedades
	}
}
