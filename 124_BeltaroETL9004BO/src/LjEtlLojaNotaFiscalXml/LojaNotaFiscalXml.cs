/*
 * Models one row of the LOJA_NOTA_FISCAL_XML table in the POS9508 data model as a
 * Beltaro.Data.Entity. The row is keyed by branch code, invoice number and series, and carries a
 * transfer date, return email, DANFE URL and the invoice XML. Each data property validates the
 * incoming value and raises changing and changed notifications around the assignment.
 * CreateMetaDataMaps ties those properties to the EDM columns. OnSearching, when an "Exporting"
 * search asks for an incremental read, trims a query of these entities to the rows listed in the
 * ETL repository. FiltroRep and TabelaRep are the join keys for that trimming.
 */
#region Inject code outside page definition
#pragma warning disable 0105
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security;
using System.Linq.Expressions;
using System.Transactions;
using Beltaro.Business.Tools;
using Beltaro.POS9508.EDM;
using Beltaro.Data;
using Beltaro.Tools;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SolsaDex;
#pragma warning restore 0105
#endregion

namespace Beltaro.ETL9004.BO.LjEtlLojaNotaFiscalXml
{
	#region [ Entity LojaNotaFiscalXml ]
	/// <summary>
	/// The publication attribute declares the composite primary key CODIGO_FILIAL, NF_NUMERO,
	/// SERIE_NF and marks the view as not updatable. The injected GetIdentity snippet replaces null
	/// parts of that key with String.Empty before an identity is built.
	/// </summary>
	[Serializable()]
	[InjectClientsideCode("GetIdentity", @"
            if (_codigoFilial == null) _codigoFilial =  String.Empty;
            if (_nfNumero == null) _nfNumero =  String.Empty;
            if (_serieNf == null) _serieNf =  String.Empty;")]
	[DataContract(IsReference = false, Name = "LojaNotaFiscalXml")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];" +
"ReplicationKey[LjEtlLojaNotaFiscalXmlDomainService:LxStatusRegistro];Composition" +
"Hierarchy[LojaNotaFiscalXml];IsOlap[false];IsAggregationView[false];ForceAggreg" +
"ationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[fals" +
"e];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LOJA_NOTA_FI" +
"SCAL_XML];EdmParentEntityName[];IsIQueryable[true]")]
	[BeltaroPublicationViewAttribute(PrimaryKeys = "LOJA_NOTA_FISCAL_XML.CODIGO_FILIAL,LOJA_NOTA_FISCAL_XML.NF_NUMERO,LOJA_NOTA_FISCAL_XML.SERIE_NF", IsUpdatable = false, EdmName = "Beltaro.POS9508.EDM.POS9508")]
    public class LojaNotaFiscalXml : Beltaro.Data.Entity
    {	
		#region Atributes & Properties
					
		#region CodigoFilial
		
		/// <summary>
		/// Backing field for the first of three key columns. The [Key] marks here, on NfNumero and
		/// on SerieNf, together match the PrimaryKeys list on the class.
		/// </summary>
		string _CodigoFilial;
		[Editable(true)]
		[Display(Name = "Codigo Filial", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[DataMember(IsRequired = true, Name = "CodigoFilial", EmitDefaultValue = true)]
		[BeltaroStringLength(6)][BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroPublicationField(  IsSuggestion = false ,  LookUpInfo = "" ,  EdmKey = "LOJA_NOTA_FISCAL_XML.CODIGO_FILIAL" )]
[Key()]
[XmlAttribute()]
[RoundtripOriginal()]
[FunctionalPoint ("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[fals" +
"e];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString" +
"[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];" +
"ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false]" +
";FilterDataKey[LOJA_NOTA_FISCAL_XML.CODIGO_FILIAL]" )]
        public string CodigoFilial
        {
            // Substitutes String.Empty whenever the backing field fails the IsNullOrEmpty check
            // and stores it back, so reading the key never hands out null even before it is set.
            get { if (_CodigoFilial.IsNullOrEmpty()) _CodigoFilial =  String.Empty; return _CodigoFilial;}
            set { 
              // Setting the current value again does nothing and fires no events. Otherwise the
              // new value is validated first, then the changing notification, the assignment and
              // the changed notification follow in that order, so listeners of the changing event
              // still see the old value.
              if (_CodigoFilial != value) { 
				ValidateProperty("CodigoFilial", value);
              	RaiseDataMemberChanging("CodigoFilial");
                _CodigoFilial = value;
				RaiseDataMemberChanged("CodigoFilial");
              }	
            }
        }
		#endregion
				
		#region DataParaTransferencia
		
		/// <summary>
		/// Nullable because the column allows nulls (IsNull[true]). The setter's != is the lifted
		/// comparison, so assigning null over null counts as no change.
		/// </summary>
		System.Nullable<DateTime> _DataParaTransferencia;
		[Editable(true)]
		[Display(Name = "Data Para Transferencia", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[DataMember(Name = "DataParaTransferencia", EmitDefaultValue = true)]
		[BeltaroPublicationField(  IsSuggestion = false ,  LookUpInfo = "" ,  EdmKey = "LOJA_NOTA_FISCAL_XML.DATA_PARA_TRANSFERENCIA" )]
[XmlAttribute()]
[RoundtripOriginal()]
[FunctionalPoint ("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[tru" +
"e];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString" +
"[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None]" +
";ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilt" +
"er[false];FilterDataKey[LOJA_NOTA_FISCAL_XML.DATA_PARA_TRANSFERENCIA]" )]
        public System.Nullable<DateTime> DataParaTransferencia
        {
            // Unlike the key getters, this returns the stored value untouched, null included.
            get { return _DataParaTransferencia;}
            set { 
              if (_DataParaTransferencia != value) { 
				ValidateProperty("DataParaTransferencia", value);
              	RaiseDataMemberChanging("DataParaTransferencia");
                _DataParaTransferencia = value;
				RaiseDataMemberChanged("DataParaTransferencia");
              }	
            }
        }
		#endregion
				
		#region EmailRetorno
		
		/// <summary>
		/// Optional column limited to 60 characters by BeltaroStringLength; the getter returns null
		/// as-is when unset.
		/// </summary>
		string _EmailRetorno;
		[Editable(true)]
		[Display(Name = "Email Retorno", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[DataMember(Name = "EmailRetorno", EmitDefaultValue = true)]
		[BeltaroStringLength(60)]
		[BeltaroPublicationField(  IsSuggestion = false ,  LookUpInfo = "" ,  EdmKey = "LOJA_NOTA_FISCAL_XML.EMAIL_RETORNO" )]
[XmlAttribute()]
[RoundtripOriginal()]
[FunctionalPoint ("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[tr" +
"ue];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStrin" +
"g[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None]" +
";ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false" +
"];FilterDataKey[LOJA_NOTA_FISCAL_XML.EMAIL_RETORNO]" )]
        public string EmailRetorno
        {
            get { return _EmailRetorno;}
            set { 
              if (_EmailRetorno != value) { 
				ValidateProperty("EmailRetorno", value);
              	RaiseDataMemberChanging("EmailRetorno");
                _EmailRetorno = value;
				RaiseDataMemberChanged("EmailRetorno");
              }	
            }
        }
		#endregion
				
		#region NfNumero
		
		/// <summary>
		/// Second key column, up to 15 characters. The getter normalizes an unset value to
		/// String.Empty in the same way as CodigoFilial.
		/// </summary>
		string _NfNumero;
		[Editable(true)]
		[Display(Name = "Nf Numero", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[DataMember(IsRequired = true, Name = "NfNumero", EmitDefaultValue = true)]
		[BeltaroStringLength(15)][BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroPublicationField(  IsSuggestion = false ,  LookUpInfo = "" ,  EdmKey = "LOJA_NOTA_FISCAL_XML.NF_NUMERO" )]
[Key()]
[XmlAttribute()]
[RoundtripOriginal()]
[FunctionalPoint ("Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[fal" +
"se];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStrin" +
"g[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None]" +
";ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false" +
"];FilterDataKey[LOJA_NOTA_FISCAL_XML.NF_NUMERO]" )]
        public string NfNumero
        {
            get { if (_NfNumero.IsNullOrEmpty()) _NfNumero =  String.Empty; return _NfNumero;}
            set { 
              // Same no-op-on-equal, validate, changing, assign, changed sequence as the other
              // data properties.
              if (_NfNumero != value) { 
				ValidateProperty("NfNumero", value);
              	RaiseDataMemberChanging("NfNumero");
                _NfNumero = value;
				RaiseDataMemberChanged("NfNumero");
              }	
            }
        }
		#endregion
				
		#region SerieNf
		
		/// <summary>
		/// Third key column, up to 6 characters. It is normalized to String.Empty on read like the
		/// other two keys.
		/// </summary>
		string _SerieNf;
		[Editable(true)]
		[Display(Name = "Serie Nf", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[DataMember(IsRequired = true, Name = "SerieNf", EmitDefaultValue = true)]
		[BeltaroStringLength(6)][BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroPublicationField(  IsSuggestion = false ,  LookUpInfo = "" ,  EdmKey = "LOJA_NOTA_FISCAL_XML.SERIE_NF" )]
[Key()]
[XmlAttribute()]
[RoundtripOriginal()]
[FunctionalPoint ("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[fals" +
"e];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString" +
"[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];" +
"ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false]" +
";FilterDataKey[LOJA_NOTA_FISCAL_XML.SERIE_NF]" )]
        public string SerieNf
        {
            get { if (_SerieNf.IsNullOrEmpty()) _SerieNf =  String.Empty; return _SerieNf;}
            set { 
              if (_SerieNf != value) { 
				ValidateProperty("SerieNf", value);
              	RaiseDataMemberChanging("SerieNf");
                _SerieNf = value;
				RaiseDataMemberChanged("SerieNf");
              }	
            }
        }
		#endregion
				
		#region UrlDanfe
		
		/// <summary>
		/// Carries no string-length attribute and Precision[0:0], so no length limit is declared
		/// here; null is returned as stored.
		/// </summary>
		string _UrlDanfe;
		[Editable(true)]
		[Display(Name = "Url Danfe", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[DataMember(Name = "UrlDanfe", EmitDefaultValue = true)]
		[BeltaroPublicationField(  IsSuggestion = false ,  LookUpInfo = "" ,  EdmKey = "LOJA_NOTA_FISCAL_XML.URL_DANFE" )]
[XmlAttribute()]
[RoundtripOriginal()]
[FunctionalPoint ("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[tru" +
"e];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString" +
"[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];" +
"ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false]" +
";FilterDataKey[LOJA_NOTA_FISCAL_XML.URL_DANFE]" )]
        public string UrlDanfe
        {
            get { return _UrlDanfe;}
            set { 
              if (_UrlDanfe != value) { 
				ValidateProperty("UrlDanfe", value);
              	RaiseDataMemberChanging("UrlDanfe");
                _UrlDanfe = value;
				RaiseDataMemberChanged("UrlDanfe");
              }	
            }
        }
		#endregion
				
		#region XmlNf
		
		/// <summary>
		/// Holds the invoice XML as a single string with no declared length limit; it is edited
		/// through an EditBox like UrlDanfe.
		/// </summary>
		string _XmlNf;
		[Editable(true)]
		[Display(Name = "Xml Nf", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[DataMember(Name = "XmlNf", EmitDefaultValue = true)]
		[BeltaroPublicationField(  IsSuggestion = false ,  LookUpInfo = "" ,  EdmKey = "LOJA_NOTA_FISCAL_XML.XML_NF" )]
[XmlAttribute()]
[RoundtripOriginal()]
[FunctionalPoint ("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[tru" +
"e];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString" +
"[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];" +
"ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false]" +
";FilterDataKey[LOJA_NOTA_FISCAL_XML.XML_NF]" )]
        public string XmlNf
        {
            get { return _XmlNf;}
            set { 
              if (_XmlNf != value) { 
				ValidateProperty("XmlNf", value);
              	RaiseDataMemberChanging("XmlNf");
                _XmlNf = value;
				RaiseDataMemberChanged("XmlNf");
              }	
            }
        }
		#endregion
				
		#region FiltroRep
		
		/// <summary>
		/// The publication attribute describes this as "CODIGO_FILIAL=" + branch + "{#}NF_NUMERO="
		/// + number + "{#}SERIE_NF=" + series. For branch "000001", number "123" and series "1"
		/// that expression gives "CODIGO_FILIAL=000001{#}NF_NUMERO=123{#}SERIE_NF=1". OnSearching
		/// matches this value against LJ_ETL_REPOSITORIO.FILTRO, and ExcludedAsFilter[true] keeps
		/// it out of user filters.
		/// </summary>
		string _FiltroRep;
		[Editable(true)]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[DataMember(IsRequired = true, Name = "FiltroRep", EmitDefaultValue = true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroPublicationField(  IsSuggestion = false ,  LookUpInfo = "" ,  EdmKey = "\"CODIGO_FILIAL=\" + LOJA_NOTA_FISCAL_XML.CODIGO_FILIAL + \"{#}NF_NUMERO=\" + LOJA_NOTA_FISCAL_XML.NF_NUMERO + \"{#}SERIE_NF=\" + LOJA_NOTA_FISCAL_XML.SERIE_NF" )]
[XmlAttribute()]
[RoundtripOriginal()]
[FunctionalPoint ("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[fa" +
"lse];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStri" +
"ng[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None" +
"];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true" +
"];FilterDataKey['CODIGO_FILIAL=' + LOJA_NOTA_FISCAL_XML.CODIGO_FILIAL + '{#}NF_N" +
"UMERO=' + LOJA_NOTA_FISCAL_XML.NF_NUMERO + '{#}SERIE_NF=' + LOJA_NOTA_FISCAL_XML" +
".SERIE_NF]" )]
        public string FiltroRep
        {
            get { return _FiltroRep;}
            set { 
              if (_FiltroRep != value) { 
				ValidateProperty("FiltroRep", value);
              	RaiseDataMemberChanging("FiltroRep");
                _FiltroRep = value;
				RaiseDataMemberChanged("FiltroRep");
              }	
            }
        }
		#endregion
				
		#region TabelaRep
		
		/// <summary>
		/// Its publication EdmKey is the literal table name "LOJA_NOTA_FISCAL_XML", the same string
		/// OnSearching uses when reading LJ_ETL_REPOSITORIO.TABELA. Together with FiltroRep it
		/// forms the join key.
		/// </summary>
		string _TabelaRep;
		[Editable(true)]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[DataMember(IsRequired = true, Name = "TabelaRep", EmitDefaultValue = true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroPublicationField(  IsSuggestion = false ,  LookUpInfo = "" ,  EdmKey = "\"LOJA_NOTA_FISCAL_XML\"" )]
[XmlAttribute()]
[RoundtripOriginal()]
[FunctionalPoint ("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[fals" +
"e];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString" +
"[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];" +
"ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];" +
"FilterDataKey['LOJA_NOTA_FISCAL_XML']" )]
        public string TabelaRep
        {
            get { return _TabelaRep;}
            set { 
              if (_TabelaRep != value) { 
				ValidateProperty("TabelaRep", value);
              	RaiseDataMemberChanging("TabelaRep");
                _TabelaRep = value;
				RaiseDataMemberChanged("TabelaRep");
              }	
            }
        }
		#endregion
				
		#endregion
		
		#region Map Table Fields
		
		/// <summary>
		/// Starts from the maps the base class builds and reuses the entry for
		/// "POS9508.LOJA_NOTA_FISCAL_XML" if one is already there. It then appends one property map
		/// per table column: seven in all, three of them keys. FiltroRep and TabelaRep get no
		/// column map here.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			List<EdmEntityMetaData> metaDataMaps = base.CreateMetaDataMaps();
			
			// Looks up by qualified entity-set name, so the first existing entry with that name
			// receives the property maps instead of a second entry being added.
			EdmEntityMetaData current = metaDataMaps.Where(e => e.QualifiedEntitySetName == "POS9508.LOJA_NOTA_FISCAL_XML").FirstOrDefault();
			if (current == null)
			{
				// A new entry is bound to the LOJA_NOTA_FISCAL_XML EDM type with CheckExistence
				// set, and is added to the list so the caller receives it.
				current = new EdmEntityMetaData()
				{
					CheckExistence = true,
					EdmEntityType = typeof(LOJA_NOTA_FISCAL_XML),
					QualifiedEntitySetName = "POS9508.LOJA_NOTA_FISCAL_XML"
				};
				metaDataMaps.Add(current);
			}		
			
				
			// Each map pairs an entity property (Source) with its column (Target). IsKey is true
			// only for SerieNf, NfNumero and CodigoFilial, which matches the [Key] properties.
			current.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "XmlNf", Target = "XML_NF", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_NOTA_FISCAL_XML", RelationPropertyName="LOJA_NOTA_FISCAL_XML"});	
			
			
				
			current.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "SerieNf", Target = "SERIE_NF", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_NOTA_FISCAL_XML", RelationPropertyName="LOJA_NOTA_FISCAL_XML"});	
			
			
				
			current.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "NfNumero", Target = "NF_NUMERO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_NOTA_FISCAL_XML", RelationPropertyName="LOJA_NOTA_FISCAL_XML"});	
			
			
				
			current.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "UrlDanfe", Target = "URL_DANFE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_NOTA_FISCAL_XML", RelationPropertyName="LOJA_NOTA_FISCAL_XML"});	
			
			
				
			current.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "CodigoFilial", Target = "CODIGO_FILIAL", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_NOTA_FISCAL_XML", RelationPropertyName="LOJA_NOTA_FISCAL_XML"});	
			
			
				
			current.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "EmailRetorno", Target = "EMAIL_RETORNO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_NOTA_FISCAL_XML", RelationPropertyName="LOJA_NOTA_FISCAL_XML"});	
			
			
				
			current.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_NOTA_FISCAL_XML", RelationPropertyName="LOJA_NOTA_FISCAL_XML"});	
				
			// The same list object from the base call is returned, now holding this entity's entry
			// and maps.
			return metaDataMaps;
		}	
			
		#endregion			
	
		#region Complementary Methods		
		/// <summary>
		/// Only forwards to the base class; no extra work happens on a property change.
		/// </summary>
		protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
		{
			base.OnPropertyChanged(e);
		}	
		#endregion
		
		#region Logica Query EXPORTING
		
		/// <summary>
		/// Called with the query by reference so it can replace it. With no "Exporting" entry in
		/// searchList, or with CARGA true, the query is left as given. With CARGA false, the query
		/// is narrowed to entities whose FiltroRep/TabelaRep pair is listed in LJ_ETL_REPOSITORIO
		/// for this table and version, up to the creation cutoff. At most PAGINACAO_TAKE distinct
		/// pairs are taken.
		/// </summary>
		public static void OnSearching(ref IQueryable<LojaNotaFiscalXml> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
		{
			// The context is read from the query's Context property. The as cast yields null if
			// that property does not hold an ExtendedPOS9508.
			POS9508.EDM.ExtendedPOS9508 _context = searchDefinition.GetPropertyValue("Context") as POS9508.EDM.ExtendedPOS9508;
			// A null searchList is treated as empty, so exporting ends up null rather than the
			// lookup throwing.
			EntitySearch exporting = (searchList ?? new List<EntitySearch>()).Where(e => e.EntityName == "Exporting").FirstOrDefault();
			bool executarCarga = false;
			int take = 0;

			// The explicit casts throw if CARGA is not a bool or PAGINACAO_TAKE is not an int.
			// Without an Exporting entry, executarCarga stays false and take stays 0.
			if (!exporting.IsNullOrEmpty())
			{
				executarCarga = (bool)exporting.GetExpressionValue("CARGA");
				take = (int)exporting.GetExpressionValue("PAGINACAO_TAKE");
			}

			// The incremental branch needs both an Exporting entry and CARGA false. A full load
			// (CARGA true) skips it and returns every row of the original query.
			if (!exporting.IsNullOrEmpty() && !executarCarga)
			{
				// Cutoff and version for the repository read; casts throw if these values are
				// missing or of another type.
				DateTime dtHrLeituraRepositorio = (DateTime)exporting.GetExpressionValue("DATA_HORA_CRIACAO");
				string versao = (string)exporting.GetExpressionValue("VERSAO");
				
				// Repository rows for this table, created at or before the cutoff and of the given
				// version, are grouped by (FILTRO, TABELA), so each pair appears once, and
				// Take(take) keeps at most take pairs. The entity query is then joined on the
				// anonymous (FiltroRep, TabelaRep) key. For example, with take = 100 and 250
				// distinct logged invoices, only entities matching 100 of those pairs remain.
				searchDefinition = searchDefinition
					.Join(
						_context
							.LJ_ETL_REPOSITORIO
							.Where(entityA0 => ((entityA0.TABELA == "LOJA_NOTA_FISCAL_XML") && (entityA0.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio)) && (entityA0.VERSAO == versao))
							.OrderBy(entityA0 => entityA0.ID)
							.GroupBy(entityA0 => new { FiltroRep = entityA0.FILTRO, TabelaRep = entityA0.TABELA })
							.Select(rg0 => new { FILTRO = rg0.Key.FiltroRep, TABELA = rg0.Key.TabelaRep })
							.Take(take),

						entity0 => new { FiltroRep = entity0.FiltroRep, TabelaRep = entity0.TabelaRep },

						entity1 => new { FiltroRep = entity1.FILTRO, TabelaRep = entity1.TABELA },

						(entity0, entity1) => new { entity0 = entity0, entity1 = entity1 }
					)
					.Where(joined => (joined.entity1.TABELA == joined.entity0.TabelaRep))
					.Select(joined => joined.entity0);
			}
		}
		
		#endregion
	
		
		#region AfterAdd

		public void OnAfterAdd()
		{
		}

		#endregion

		#region BeforeDelete

		public void OnBeforeDelete()
		{
		}

		#endregion


		#region Beltaro Business Context Integration

		/// <summary>
		/// Always returns null, so this entity exposes no business-context control to callers.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember]
		public IBusinessContextControl BusinessControl
		{
			get { return null; }
		}

		#endregion

		#region Rule Attributes

        /// <summary>
        /// Per-field visual state rules for the UI. XmlIgnore and IgnoreDataMember keep them out of
        /// XML and data-contract serialization. Each setter raises RaisePropertyChanged only when a
        /// different rule instance is assigned, and skips the validation and data-member events
        /// used by the data properties.
        /// </summary>
        VisualStateRule _CodigoFilialStateRule;
        [XmlIgnore()]
        [IgnoreDataMember]
        public VisualStateRule CodigoFilialStateRule
        {
            get { return _CodigoFilialStateRule; }
            set { if (_CodigoFilialStateRule != value) { _CodigoFilialStateRule = value; RaisePropertyChanged("CodigoFilialStateRule"); } }
        }

        VisualStateRule _DataParaTransferenciaStateRule;
        [XmlIgnore()]
        [IgnoreDataMember]
        public VisualStateRule DataParaTransferenciaStateRule
        {
            get { return _DataParaTransferenciaStateRule; }
            set { if (_DataParaTransferenciaStateRule != value) { _DataParaTransferenciaStateRule = value; RaisePropertyChanged("DataParaTransferenciaStateRule"); } }
        }

        VisualStateRule _EmailRetornoStateRule;
        [XmlIgnore()]
        [IgnoreDataMember]
        public VisualStateRule EmailRetornoStateRule
        {
            get { return _EmailRetornoStateRule; }
            set { if (_EmailRetornoStateRule != value) { _EmailRetornoStateRule = value; RaisePropertyChanged("EmailRetornoStateRule"); } }
        }

        VisualStateRule _NfNumeroStateRule;
        [XmlIgnore()]
        [IgnoreDataMember]
        public VisualStateRule NfNumeroStateRule
        {
            get { return _NfNumeroStateRule; }
            set { if (_NfNumeroStateRule != value) { _NfNumeroStateRule = value; RaisePropertyChanged("NfNumeroStateRule"); } }
        }

        VisualStateRule _SerieNfStateRule;
        [XmlIgnore()]
        [IgnoreDataMember]
        public VisualStateRule SerieNfStateRule
        {
            get { return _SerieNfStateRule; }
            set { if (_SerieNfStateRule != value) { _SerieNfStateRule = value; RaisePropertyChanged("SerieNfStateRule"); } }
        }

        VisualStateRule _UrlDanfeStateRule;
        [XmlIgnore()]
        [IgnoreDataMember]
        public VisualStateRule UrlDanfeStateRule
        {
            get { return _UrlDanfeStateRule; }
            set { if (_UrlDanfeStateRule != value) { _UrlDanfeStateRule = value; RaisePropertyChanged("UrlDanfeStateRule"); } }
        }

        VisualStateRule _XmlNfStateRule;
        [XmlIgnore()]
        [IgnoreDataMember]
        public VisualStateRule XmlNfStateRule
        {
            get { return _XmlNfStateRule; }
            set { if (_XmlNfStateRule != value) { _XmlNfStateRule = value; RaisePropertyChanged("XmlNfStateRule"); } }
        }

        VisualStateRule _FiltroRepStateRule;
        [XmlIgnore()]
        [IgnoreDataMember]
        public VisualStateRule FiltroRepStateRule
        {
            get { return _FiltroRepStateRule; }
            set { if (_FiltroRepStateRule != value) { _FiltroRepStateRule = value; RaisePropertyChanged("FiltroRepStateRule"); } }
        }

        VisualStateRule _TabelaRepStateRule;
        [XmlIgnore()]
        [IgnoreDataMember]
        public VisualStateRule TabelaRepStateRule
        {
            get { return _TabelaRepStateRule; }
            set { if (_TabelaRepStateRule != value) { _TabelaRepStateRule = value; RaisePropertyChanged("TabelaRepStateRule"); } }
        }
        #endregion
    }
	#endregion
}
