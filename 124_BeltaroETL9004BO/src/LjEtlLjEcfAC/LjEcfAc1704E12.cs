/*
 * Defines an entity over the LJ_ECF_AC1704_E12 table, which its publication attribute marks as not
 * updatable. Its key has four parts: Crz, MfAdicional, SerieEcf and UsuarioEcf. CreateMetaDataMaps
 * tells the domain service which column each of 19 properties maps to. FiltroRep and TabelaRep get
 * no column map; they take their values from expressions in their attributes. OnSearching uses
 * those two values to narrow a query to the rows the ETL repository lists when an Exporting search
 * entry asks for an incremental export. Each data property validates and raises changing and
 * changed notices around its field write, and each has a VisualStateRule companion that only
 * raises a change notice.
 */
#region Must Have Directives

using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Data.Objects;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;
using System.Linq;
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.POS9508.EDM;
using System.Collections.Generic;

#endregion Usings


namespace Beltaro.ETL9004.BO.LjEtlLjEcfAC
{
	#region Class LjEcfAc1704E12

	/// <summary>
	/// Represent class LjEcfAc1704E12
	/// Object Type Text: 
	/// Classification: PROCESSED
	/// EDM.ENTITY.CLASSDESCRIPTION: 
	/// </summary>
	[BeltaroPublicationView(PrimaryKeys = "LJ_ECF_AC1704_E12.CRZ,LJ_ECF_AC1704_E12.MF_ADICIONAL,LJ_ECF_AC1704_E12.SERIE_ECF,LJ_ECF_AC1704_E12.USUARIO_ECF", IsUpdatable = false, EdmName = "Beltaro.POS9508.EDM.POS9508")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LjEcfAc1704E12];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LJ_ECF_AC1704_E12];EdmParentEntityName[];IsIQueryable[true]")]
	[DataContract(IsReference=false, Name = "LjEcfAc1704E12")]
	[InjectClientsideCode("GetIdentity", @"
            if (_crz == null) _crz =  String.Empty;
            if (_mfAdicional == null) _mfAdicional =  String.Empty;
            if (_serieEcf == null) _serieEcf =  String.Empty;")]

	[System.Serializable]
	public partial class  LjEcfAc1704E12 : Entity
	{
		#region Constructor and/or Singletons

		/// <summary>
		/// Constructor method.
		/// </summary>
		public LjEcfAc1704E12()
		{
		}
		#endregion Constructor and/or Singletons

		#region Fields

		/// <summary>
		/// Hidden field for the Coo Property
		/// </summary>
		private string _Coo;
		/// <summary>
		/// Hidden field for the CooInicial Property
		/// </summary>
		private string _CooInicial;
		/// <summary>
		/// Hidden field for the Cro Property
		/// </summary>
		private string _Cro;
		/// <summary>
		/// Hidden field for the Crz Property
		/// </summary>
		private string _Crz;
		/// <summary>
		/// Hidden field for the DataEmissao Property
		/// </summary>
		private DateTime _DataEmissao;
		/// <summary>
		/// Hidden field for the DataMovimento Property
		/// </summary>
		private DateTime _DataMovimento;
		/// <summary>
		/// Hidden field for the DataParaTransferencia Property
		/// </summary>
		private DateTime _DataParaTransferencia;
		/// <summary>
		/// Hidden field for the ImportacaoConcluida Property
		/// </summary>
		private bool _ImportacaoConcluida;
		/// <summary>
		/// Hidden field for the IndiceDescIssqn Property
		/// </summary>
		private string _IndiceDescIssqn;
		/// <summary>
		/// Hidden field for the LxStatusRegistro Property
		/// </summary>
		private byte _LxStatusRegistro;
		/// <summary>
		/// Hidden field for the MfAdicional Property
		/// </summary>
		private string _MfAdicional;
		/// <summary>
		/// Hidden field for the ModeloEcf Property
		/// </summary>
		private string _ModeloEcf;
		/// <summary>
		/// Hidden field for the QtdeE13 Property
		/// </summary>
		private int _QtdeE13;
		/// <summary>
		/// Hidden field for the QtdeE14 Property
		/// </summary>
		private int _QtdeE14;
		/// <summary>
		/// Hidden field for the QtdeE15 Property
		/// </summary>
		private int _QtdeE15;
		/// <summary>
		/// Hidden field for the QtdeE21 Property
		/// </summary>
		private int _QtdeE21;
		/// <summary>
		/// Hidden field for the SerieEcf Property
		/// </summary>
		private string _SerieEcf;
		/// <summary>
		/// Hidden field for the UsuarioEcf Property
		/// </summary>
		private short _UsuarioEcf;
		/// <summary>
		/// Hidden field for the VendaBrutaDiaria Property
		/// </summary>
		private decimal _VendaBrutaDiaria;
		/// <summary>
		/// Hidden field for the FiltroRep Property
		/// </summary>
		private string _FiltroRep;
		/// <summary>
		/// Hidden field for the TabelaRep Property
		/// </summary>
		private string _TabelaRep;

		#endregion Fields

		/// <summary>
		/// Creates need metadata information required by IDomainService
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			// Starts from the base class's list, so any maps it already holds are kept. This
			// method only extends the entry for this entity set and returns that same list.
			List<EdmEntityMetaData> maps = base.CreateMetaDataMaps();

			// Looks the entry up by its qualified set name. The same string is repeated in every
			// property map below, so a rename has to change all of them together or the maps will
			// point at different sets.
			var map = maps.Where(e => e.QualifiedEntitySetName == "POS9508.LJ_ECF_AC1704_E12").FirstOrDefault();
			// When the base list has no entry for this set, one is built and appended here, so the
			// property maps that follow always have an entry to attach to.
			if (map == null)
			{
				// CheckExistence and EdmEntityType are set only on an entry created here. An entry
				// found in the base list keeps whatever settings it already had.
				map = new EdmEntityMetaData
					{
						CheckExistence = true,
						EdmEntityType = typeof(Beltaro.POS9508.EDM.LJ_ECF_AC1704_E12),
						QualifiedEntitySetName = "POS9508.LJ_ECF_AC1704_E12"
					};
				// The new entry has to be added to maps, the list this method returns, or the
				// caller would never see it.
				maps.Add(map);
			}
			// Each entry pairs a property name (Source) with its column name (Target). Of the 21
			// data properties, 19 get an entry. FiltroRep and TabelaRep get none, because their
			// values come from the EdmKey expressions in their attributes, not from a column.
			map.PropertiesMap.Add(new EdmEntityPropertydMap
					{
						Source = "Coo", 
						Target = "COO",
						IsKey = false,
						IsFK = false, 
						QualifiedEntitySetName = "POS9508.LJ_ECF_AC1704_E12",
						RelationPropertyName = "LJ_ECF_AC1704_E12"
					});
			// Non-key columns such as CRO leave TargetKeyName unset and carry IsKey false. No
			// entry in this method sets IsFK to true.
			map.PropertiesMap.Add(new EdmEntityPropertydMap
					{
						Source = "Cro", 
						Target = "CRO",
						IsKey = false,
						IsFK = false, 
						QualifiedEntitySetName = "POS9508.LJ_ECF_AC1704_E12",
						RelationPropertyName = "LJ_ECF_AC1704_E12"
					});
			// CRZ is the first of four entries with IsKey true. The four (CRZ, SERIE_ECF,
			// USUARIO_ECF and MF_ADICIONAL) match the PrimaryKeys list in the class attribute and
			// the properties marked with KeyAttribute, so adding or dropping a key part means
			// changing all three places.
			map.PropertiesMap.Add(new EdmEntityPropertydMap
					{
						Source = "Crz", 
						Target = "CRZ",
						TargetKeyName = "",
						IsKey = true,
						IsFK = false, 
						QualifiedEntitySetName = "POS9508.LJ_ECF_AC1704_E12",
						RelationPropertyName = "LJ_ECF_AC1704_E12"
					});
			// QTDE_E13 is the first of four integer counter columns mapped with identical flags.
			// The entries here do not follow the order in which the fields are declared.
			map.PropertiesMap.Add(new EdmEntityPropertydMap
					{
						Source = "QtdeE13", 
						Target = "QTDE_E13",
						IsKey = false,
						IsFK = false, 
						QualifiedEntitySetName = "POS9508.LJ_ECF_AC1704_E12",
						RelationPropertyName = "LJ_ECF_AC1704_E12"
					});
			// Same shape as the QTDE_E13 entry. Only Source and Target differ, so a copy for a new
			// counter column needs just those two changed.
			map.PropertiesMap.Add(new EdmEntityPropertydMap
					{
						Source = "QtdeE14", 
						Target = "QTDE_E14",
						IsKey = false,
						IsFK = false, 
						QualifiedEntitySetName = "POS9508.LJ_ECF_AC1704_E12",
						RelationPropertyName = "LJ_ECF_AC1704_E12"
					});
			// Maps QtdeE15 to QTDE_E15 as a plain non-key column.
			map.PropertiesMap.Add(new EdmEntityPropertydMap
					{
						Source = "QtdeE15", 
						Target = "QTDE_E15",
						IsKey = false,
						IsFK = false, 
						QualifiedEntitySetName = "POS9508.LJ_ECF_AC1704_E12",
						RelationPropertyName = "LJ_ECF_AC1704_E12"
					});
			// QTDE_E21 is the last counter column mapped. It is the only one outside the E13 to
			// E15 run, and it is treated the same way.
			map.PropertiesMap.Add(new EdmEntityPropertydMap
					{
						Source = "QtdeE21", 
						Target = "QTDE_E21",
						IsKey = false,
						IsFK = false, 
						QualifiedEntitySetName = "POS9508.LJ_ECF_AC1704_E12",
						RelationPropertyName = "LJ_ECF_AC1704_E12"
					});
			// SERIE_ECF is the second key entry. Like CRZ, it sets TargetKeyName to an empty
			// string and keeps IsFK false.
			map.PropertiesMap.Add(new EdmEntityPropertydMap
					{
						Source = "SerieEcf", 
						Target = "SERIE_ECF",
						TargetKeyName = "",
						IsKey = true,
						IsFK = false, 
						QualifiedEntitySetName = "POS9508.LJ_ECF_AC1704_E12",
						RelationPropertyName = "LJ_ECF_AC1704_E12"
					});
			// MODELO_ECF is a plain column. Its property allows up to 20 characters, the same
			// length attribute as SerieEcf, but it is not part of the key.
			map.PropertiesMap.Add(new EdmEntityPropertydMap
					{
						Source = "ModeloEcf", 
						Target = "MODELO_ECF",
						IsKey = false,
						IsFK = false, 
						QualifiedEntitySetName = "POS9508.LJ_ECF_AC1704_E12",
						RelationPropertyName = "LJ_ECF_AC1704_E12"
					});
			// COO_INICIAL is a non-key column, mapped from CooInicial with the same 9-character
			// limit as Coo.
			map.PropertiesMap.Add(new EdmEntityPropertydMap
					{
						Source = "CooInicial", 
						Target = "COO_INICIAL",
						IsKey = false,
						IsFK = false, 
						QualifiedEntitySetName = "POS9508.LJ_ECF_AC1704_E12",
						RelationPropertyName = "LJ_ECF_AC1704_E12"
					});
			// USUARIO_ECF is the only numeric key part, and the one key part this class assigns by
			// itself, in OnAfterAdd.
			map.PropertiesMap.Add(new EdmEntityPropertydMap
					{
						Source = "UsuarioEcf", 
						Target = "USUARIO_ECF",
						TargetKeyName = "",
						IsKey = true,
						IsFK = false, 
						QualifiedEntitySetName = "POS9508.LJ_ECF_AC1704_E12",
						RelationPropertyName = "LJ_ECF_AC1704_E12"
					});
			// DATA_EMISSAO is one of three DateTime columns mapped here. All three use the d
			// display format in their attributes.
			map.PropertiesMap.Add(new EdmEntityPropertydMap
					{
						Source = "DataEmissao", 
						Target = "DATA_EMISSAO",
						IsKey = false,
						IsFK = false, 
						QualifiedEntitySetName = "POS9508.LJ_ECF_AC1704_E12",
						RelationPropertyName = "LJ_ECF_AC1704_E12"
					});
			// MF_ADICIONAL is the fourth and last key entry, and the shortest key part: its
			// property allows one character.
			map.PropertiesMap.Add(new EdmEntityPropertydMap
					{
						Source = "MfAdicional", 
						Target = "MF_ADICIONAL",
						TargetKeyName = "",
						IsKey = true,
						IsFK = false, 
						QualifiedEntitySetName = "POS9508.LJ_ECF_AC1704_E12",
						RelationPropertyName = "LJ_ECF_AC1704_E12"
					});
			// DATA_MOVIMENTO is mapped as a plain non-key date column.
			map.PropertiesMap.Add(new EdmEntityPropertydMap
					{
						Source = "DataMovimento", 
						Target = "DATA_MOVIMENTO",
						IsKey = false,
						IsFK = false, 
						QualifiedEntitySetName = "POS9508.LJ_ECF_AC1704_E12",
						RelationPropertyName = "LJ_ECF_AC1704_E12"
					});
			// INDICE_DESC_ISSQN is a one-character text column outside the key.
			map.PropertiesMap.Add(new EdmEntityPropertydMap
					{
						Source = "IndiceDescIssqn", 
						Target = "INDICE_DESC_ISSQN",
						IsKey = false,
						IsFK = false, 
						QualifiedEntitySetName = "POS9508.LJ_ECF_AC1704_E12",
						RelationPropertyName = "LJ_ECF_AC1704_E12"
					});
			// LX_STATUS_REGISTRO maps to a byte property, so the values it can carry are 0 through
			// 255.
			map.PropertiesMap.Add(new EdmEntityPropertydMap
					{
						Source = "LxStatusRegistro", 
						Target = "LX_STATUS_REGISTRO",
						IsKey = false,
						IsFK = false, 
						QualifiedEntitySetName = "POS9508.LJ_ECF_AC1704_E12",
						RelationPropertyName = "LJ_ECF_AC1704_E12"
					});
			// VENDA_BRUTA_DIARIA is the only decimal column. Its attribute gives precision 14 with
			// 2 decimal places.
			map.PropertiesMap.Add(new EdmEntityPropertydMap
					{
						Source = "VendaBrutaDiaria", 
						Target = "VENDA_BRUTA_DIARIA",
						IsKey = false,
						IsFK = false, 
						QualifiedEntitySetName = "POS9508.LJ_ECF_AC1704_E12",
						RelationPropertyName = "LJ_ECF_AC1704_E12"
					});
			// IMPORTACAO_CONCLUIDA maps to a bool property, the only one in this class.
			map.PropertiesMap.Add(new EdmEntityPropertydMap
					{
						Source = "ImportacaoConcluida", 
						Target = "IMPORTACAO_CONCLUIDA",
						IsKey = false,
						IsFK = false, 
						QualifiedEntitySetName = "POS9508.LJ_ECF_AC1704_E12",
						RelationPropertyName = "LJ_ECF_AC1704_E12"
					});
			// DATA_PARA_TRANSFERENCIA is the last entry. After it, the entry for this set holds 19
			// new property maps.
			map.PropertiesMap.Add(new EdmEntityPropertydMap
					{
						Source = "DataParaTransferencia", 
						Target = "DATA_PARA_TRANSFERENCIA",
						IsKey = false,
						IsFK = false, 
						QualifiedEntitySetName = "POS9508.LJ_ECF_AC1704_E12",
						RelationPropertyName = "LJ_ECF_AC1704_E12"
					});
			// Returns the base list with this set's entry ensured and its property maps appended.
			return maps;
		}

		/// <summary>
		/// Occurs when the property is changed.
		/// </summary>
		/// <param name="e">Data change meta info.</param>
		protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
		{
			// Only forwards to the base implementation. No property of this class gets extra
			// handling when it changes.
			base.OnPropertyChanged(e);

		}

		#region Custom Non-Deterministic queries
		    
		/// <summary>
		/// Changes the caller's query in place through the ref parameter. If searchList has no
		/// entry named Exporting, or that entry's CARGA value is true, the query comes back exactly
		/// as it went in. The noAssociations argument is not read here.
		/// </summary>
		public static void OnSearching(ref IQueryable<LjEcfAc1704E12> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
		{

				// The as cast gives null when the object behind the query's Context property is
				// not an ExtendedPOS9508. ctx is read only inside the filtering branch below.
				ExtendedPOS9508 ctx = (searchDefinition.GetPropertyValue("Context") as ExtendedPOS9508);
				// A null searchList is replaced by an empty list, so this yields null instead of
				// throwing. If several entries are named Exporting, only the first is used.
				var exportinView = (searchList ?? new List<EntitySearch>()).Where(e => e.EntityName == "Exporting").FirstOrDefault();
				// These defaults apply when no Exporting entry exists. In that case the filtering
				// branch is skipped, so neither default is ever read.
				bool notLoad = false;
				int telegram_size = 0;

				// Both values are read at expression index 1 and cast directly, so the stored
				// objects have to be a bool and an int for the casts to succeed.
				if(!exportinView.IsNullOrEmpty())
				{
					// A CARGA of true skips the repository filter, and the whole table stays in
					// the query.
					notLoad = (bool)exportinView.GetExpressionValue("CARGA", 1);
					// PAGINACAO_TAKE becomes the Take count below. A value of 0 makes the
					// repository subquery empty, so the join then returns no rows at all.
					telegram_size = (int)exportinView.GetExpressionValue("PAGINACAO_TAKE", 1);
				}

				//verifica se a tabela foi alterada conforme parametrizado no repositorio ETL e se nao esta na cargaGeral
				if (!exportinView.IsNullOrEmpty() && !notLoad)
				{
					// DATA_HORA_CRIACAO is an inclusive upper bound on repository rows. With a
					// bound of 10:00, a row created at 09:59 or at 10:00 is included, and one
					// created at 10:01 is left for a later read.
					var dtHrLeituraRepositorio = (DateTime)exportinView.GetExpressionValue("DATA_HORA_CRIACAO", 1);
					// VERSAO has to match exactly. Repository rows written under any other version
					// string are ignored.
					var versao = (string)exportinView.GetExpressionValue("VERSAO", 1);

					// Repository rows for this table are ordered by ID and then grouped by filter
					// and table. Several repository rows that describe the same key
					// therefore count as one change. Take(telegram_size) then limits how many
					// distinct changes one page carries; for example, a PAGINACAO_TAKE of 500
					// gives at most 500 changed keys per page.
					var repositorio = ctx.LJ_ETL_REPOSITORIO.Where(y => y.TABELA == "LJ_ECF_AC1704_E12" && y.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio && y.VERSAO == versao).OrderBy(z => z.ID)
						.GroupBy(z => new { FiltroRep = z.FILTRO, TabelaRep = z.TABELA })
						.Select(r => new { FILTRO = r.Key.FiltroRep, TABELA = r.Key.TabelaRep }).Take(telegram_size);

					// The join keeps an entity only when its FiltroRep and TabelaRep equal a
					// repository row's FILTRO and TABELA. The final Select drops the repository
					// side, so the result is again a query of LjEcfAc1704E12. The repository rows
					// were grouped on that same pair, so each entity matches at most one of them
					// and is never duplicated.
					searchDefinition = searchDefinition.Join(repositorio,
						e => new { FiltroRep = e.FiltroRep, TabelaRep = e.TabelaRep },
						rg => new { FiltroRep = rg.FILTRO, TabelaRep = rg.TABELA },
						(e, rg) => new { e, rg }).Where(h => h.rg.TABELA == h.e.TabelaRep).Select(r => r.e);
				}
		}
		#endregion
		/// <summary>
		/// Assigns the UsuarioEcf key part of a newly added entity through its property setter, so
		/// validation and the changing and changed notices run as for any other assignment. Crz,
		/// MfAdicional and SerieEcf are left untouched.
		/// </summary>
		public void OnAfterAdd()
		{
			// BitConverter reads the two bytes in machine byte order; on a little-endian machine
			// the bytes 0x34, 0x12 give 0x1234 = 4660. Clearing the sign bit keeps the result in
			// 0..32767, and two GUIDs can give the same value.
			this.UsuarioEcf = (short)(BitConverter.ToInt16(Guid.NewGuid().ToByteArray(), 0) & short.MaxValue);
		}
		#region Custom code for before deleting the entity
		
		/// <summary>
		/// Called before the entity is deleted.
		/// </summary>
		public void OnBeforeDelete()
		{
		}

		#endregion Custom code for before deleting the entity
					#region Business Context Control of
		/// <summary>
		/// Both attributes keep this property out of XML and data-contract serialization. The
		/// getter returns null on every read, so callers get no business context control from this
		/// entity.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public IBusinessContextControl BusinessControl
		{
			get
			{
				return null;
			}
		}
		#endregion Business Context Control

		#region Visual State Rules
				#region Coo Property Visual BeltaroStateRules Behavior
		/// <summary>
		/// Holds the visual state rule for Coo. It has no initializer, so it is null until
		/// something assigns a rule. The property below is marked to be left out of XML and
		/// data-contract serialization.
		/// </summary>
		private VisualStateRule _CooStateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule CooStateRule
		{
			get { return _CooStateRule; }
			set
			{
				// Assigning the rule already held does nothing. A different rule is stored first
				// and then announced, so a handler that reads CooStateRule sees the new rule.
				if (_CooStateRule != value)
				{
					_CooStateRule = value;
					RaisePropertyChanged("CooStateRule");
				}
			}
		}
		#endregion
				#region CooInicial Property Visual BeltaroStateRules Behavior
		/// <summary>
		/// Rule slot for CooInicial. It works the same way as the Coo rule: no initial value, no
		/// serialization through the property, and a notice only when the rule changes.
		/// </summary>
		private VisualStateRule _CooInicialStateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule CooInicialStateRule
		{
			get { return _CooInicialStateRule; }
			set
			{
				// The string passed to RaisePropertyChanged has to stay equal to the property
				// name, or listeners bound to CooInicialStateRule will not see the change.
				if (_CooInicialStateRule != value)
				{
					_CooInicialStateRule = value;
					RaisePropertyChanged("CooInicialStateRule");
				}
			}
		}
		#endregion
				#region Cro Property Visual BeltaroStateRules Behavior
		/// <summary>
		/// Rule slot for Cro. Only a change to a different rule raises the CroStateRule notice.
		/// </summary>
		private VisualStateRule _CroStateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule CroStateRule
		{
			get { return _CroStateRule; }
			set
			{
				if (_CroStateRule != value)
				{
					_CroStateRule = value;
					RaisePropertyChanged("CroStateRule");
				}
			}
		}
		#endregion
				#region Crz Property Visual BeltaroStateRules Behavior
		/// <summary>
		/// Rule slot for the key part Crz. Swapping this rule never touches the Crz value or its
		/// validation; only the CrzStateRule notice is raised.
		/// </summary>
		private VisualStateRule _CrzStateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule CrzStateRule
		{
			get { return _CrzStateRule; }
			set
			{
				if (_CrzStateRule != value)
				{
					_CrzStateRule = value;
					RaisePropertyChanged("CrzStateRule");
				}
			}
		}
		#endregion
				#region DataEmissao Property Visual BeltaroStateRules Behavior
		/// <summary>
		/// Rule slot for DataEmissao, the first of three date rule slots.
		/// </summary>
		private VisualStateRule _DataEmissaoStateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule DataEmissaoStateRule
		{
			get { return _DataEmissaoStateRule; }
			set
			{
				// The comparison uses the != operator of VisualStateRule. Assigning null over a
				// held rule counts as a change and raises the notice.
				if (_DataEmissaoStateRule != value)
				{
					_DataEmissaoStateRule = value;
					RaisePropertyChanged("DataEmissaoStateRule");
				}
			}
		}
		#endregion
				#region DataMovimento Property Visual BeltaroStateRules Behavior
		/// <summary>
		/// Rule slot for DataMovimento. Setting it affects only presentation state, not the date
		/// value.
		/// </summary>
		private VisualStateRule _DataMovimentoStateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule DataMovimentoStateRule
		{
			get { return _DataMovimentoStateRule; }
			set
			{
				if (_DataMovimentoStateRule != value)
				{
					_DataMovimentoStateRule = value;
					RaisePropertyChanged("DataMovimentoStateRule");
				}
			}
		}
		#endregion
				#region DataParaTransferencia Property Visual BeltaroStateRules Behavior
		/// <summary>
		/// Rule slot for DataParaTransferencia. It raises DataParaTransferenciaStateRule only when
		/// a different rule is assigned.
		/// </summary>
		private VisualStateRule _DataParaTransferenciaStateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule DataParaTransferenciaStateRule
		{
			get { return _DataParaTransferenciaStateRule; }
			set
			{
				if (_DataParaTransferenciaStateRule != value)
				{
					_DataParaTransferenciaStateRule = value;
					RaisePropertyChanged("DataParaTransferenciaStateRule");
				}
			}
		}
		#endregion
				#region ImportacaoConcluida Property Visual BeltaroStateRules Behavior
		/// <summary>
		/// Rule slot for the bool ImportacaoConcluida. It follows the same store-then-notify order
		/// as every other rule slot here.
		/// </summary>
		private VisualStateRule _ImportacaoConcluidaStateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule ImportacaoConcluidaStateRule
		{
			get { return _ImportacaoConcluidaStateRule; }
			set
			{
				if (_ImportacaoConcluidaStateRule != value)
				{
					_ImportacaoConcluidaStateRule = value;
					RaisePropertyChanged("ImportacaoConcluidaStateRule");
				}
			}
		}
		#endregion
				#region IndiceDescIssqn Property Visual BeltaroStateRules Behavior
		/// <summary>
		/// Rule slot for IndiceDescIssqn. Its notice name includes the full property name, so a
		/// rename has to update the literal as well.
		/// </summary>
		private VisualStateRule _IndiceDescIssqnStateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule IndiceDescIssqnStateRule
		{
			get { return _IndiceDescIssqnStateRule; }
			set
			{
				if (_IndiceDescIssqnStateRule != value)
				{
					_IndiceDescIssqnStateRule = value;
					RaisePropertyChanged("IndiceDescIssqnStateRule");
				}
			}
		}
		#endregion
				#region LxStatusRegistro Property Visual BeltaroStateRules Behavior
		/// <summary>
		/// Rule slot for LxStatusRegistro, with no initial rule.
		/// </summary>
		private VisualStateRule _LxStatusRegistroStateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule LxStatusRegistroStateRule
		{
			get { return _LxStatusRegistroStateRule; }
			set
			{
				if (_LxStatusRegistroStateRule != value)
				{
					_LxStatusRegistroStateRule = value;
					RaisePropertyChanged("LxStatusRegistroStateRule");
				}
			}
		}
		#endregion
				#region MfAdicional Property Visual BeltaroStateRules Behavior
		/// <summary>
		/// Rule slot for the key part MfAdicional. Unlike the MfAdicional getter, this getter does
		/// no normalizing and can return null.
		/// </summary>
		private VisualStateRule _MfAdicionalStateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule MfAdicionalStateRule
		{
			get { return _MfAdicionalStateRule; }
			set
			{
				if (_MfAdicionalStateRule != value)
				{
					_MfAdicionalStateRule = value;
					RaisePropertyChanged("MfAdicionalStateRule");
				}
			}
		}
		#endregion
				#region ModeloEcf Property Visual BeltaroStateRules Behavior
		/// <summary>
		/// Rule slot for ModeloEcf. It stores the reference it is given and raises a notice only
		/// when that reference changes.
		/// </summary>
		private VisualStateRule _ModeloEcfStateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule ModeloEcfStateRule
		{
			get { return _ModeloEcfStateRule; }
			set
			{
				if (_ModeloEcfStateRule != value)
				{
					_ModeloEcfStateRule = value;
					RaisePropertyChanged("ModeloEcfStateRule");
				}
			}
		}
		#endregion
				#region QtdeE13 Property Visual BeltaroStateRules Behavior
		/// <summary>
		/// Rule slot for QtdeE13, the first of four counter rule slots that differ only in their
		/// names.
		/// </summary>
		private VisualStateRule _QtdeE13StateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule QtdeE13StateRule
		{
			get { return _QtdeE13StateRule; }
			set
			{
				if (_QtdeE13StateRule != value)
				{
					_QtdeE13StateRule = value;
					RaisePropertyChanged("QtdeE13StateRule");
				}
			}
		}
		#endregion
				#region QtdeE14 Property Visual BeltaroStateRules Behavior
		/// <summary>
		/// Rule slot for QtdeE14.
		/// </summary>
		private VisualStateRule _QtdeE14StateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule QtdeE14StateRule
		{
			get { return _QtdeE14StateRule; }
			set
			{
				if (_QtdeE14StateRule != value)
				{
					_QtdeE14StateRule = value;
					RaisePropertyChanged("QtdeE14StateRule");
				}
			}
		}
		#endregion
				#region QtdeE15 Property Visual BeltaroStateRules Behavior
		/// <summary>
		/// Rule slot for QtdeE15.
		/// </summary>
		private VisualStateRule _QtdeE15StateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule QtdeE15StateRule
		{
			get { return _QtdeE15StateRule; }
			set
			{
				if (_QtdeE15StateRule != value)
				{
					_QtdeE15StateRule = value;
					RaisePropertyChanged("QtdeE15StateRule");
				}
			}
		}
		#endregion
				#region QtdeE21 Property Visual BeltaroStateRules Behavior
		/// <summary>
		/// Rule slot for QtdeE21, the last counter rule slot.
		/// </summary>
		private VisualStateRule _QtdeE21StateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule QtdeE21StateRule
		{
			get { return _QtdeE21StateRule; }
			set
			{
				if (_QtdeE21StateRule != value)
				{
					_QtdeE21StateRule = value;
					RaisePropertyChanged("QtdeE21StateRule");
				}
			}
		}
		#endregion
				#region SerieEcf Property Visual BeltaroStateRules Behavior
		/// <summary>
		/// Rule slot for the key part SerieEcf. Changing it raises SerieEcfStateRule and nothing on
		/// the key value itself.
		/// </summary>
		private VisualStateRule _SerieEcfStateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule SerieEcfStateRule
		{
			get { return _SerieEcfStateRule; }
			set
			{
				if (_SerieEcfStateRule != value)
				{
					_SerieEcfStateRule = value;
					RaisePropertyChanged("SerieEcfStateRule");
				}
			}
		}
		#endregion
				#region UsuarioEcf Property Visual BeltaroStateRules Behavior
		/// <summary>
		/// Rule slot for UsuarioEcf. OnAfterAdd sets the key value but never this rule, which stays
		/// null unless assigned elsewhere.
		/// </summary>
		private VisualStateRule _UsuarioEcfStateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule UsuarioEcfStateRule
		{
			get { return _UsuarioEcfStateRule; }
			set
			{
				if (_UsuarioEcfStateRule != value)
				{
					_UsuarioEcfStateRule = value;
					RaisePropertyChanged("UsuarioEcfStateRule");
				}
			}
		}
		#endregion
				#region VendaBrutaDiaria Property Visual BeltaroStateRules Behavior
		/// <summary>
		/// Rule slot for VendaBrutaDiaria. It has no effect on the decimal value or its N2 display
		/// format.
		/// </summary>
		private VisualStateRule _VendaBrutaDiariaStateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule VendaBrutaDiariaStateRule
		{
			get { return _VendaBrutaDiariaStateRule; }
			set
			{
				if (_VendaBrutaDiariaStateRule != value)
				{
					_VendaBrutaDiariaStateRule = value;
					RaisePropertyChanged("VendaBrutaDiariaStateRule");
				}
			}
		}
		#endregion
				#region FiltroRep Property Visual BeltaroStateRules Behavior
		/// <summary>
		/// Rule slot for FiltroRep, which, like TabelaRep, has a rule even though neither value is
		/// mapped to a column.
		/// </summary>
		private VisualStateRule _FiltroRepStateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule FiltroRepStateRule
		{
			get { return _FiltroRepStateRule; }
			set
			{
				if (_FiltroRepStateRule != value)
				{
					_FiltroRepStateRule = value;
					RaisePropertyChanged("FiltroRepStateRule");
				}
			}
		}
		#endregion
				#region TabelaRep Property Visual BeltaroStateRules Behavior
		/// <summary>
		/// Rule slot for TabelaRep, the last of the 21 rule slots, one for each data property.
		/// </summary>
		private VisualStateRule _TabelaRepStateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule TabelaRepStateRule
		{
			get { return _TabelaRepStateRule; }
			set
			{
				if (_TabelaRepStateRule != value)
				{
					_TabelaRepStateRule = value;
					RaisePropertyChanged("TabelaRepStateRule");
				}
			}
		}
		#endregion
		#endregion

		#region Properties

		/// <summary>
		/// No info for property Coo
		/// Object:
		/// Precision[9:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ECF_AC1704_E12.COO]
		/// </summary>
		[FunctionalPoint("Precision[9:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ECF_AC1704_E12.COO]")]
		[DataMember(IsRequired = true, Name = "Coo", EmitDefaultValue = true)]
		[DisplayAttribute(Name = "Coo", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginalAttribute()]
		[BeltaroStringLength(9)]
		[XmlAttribute]
						[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ECF_AC1704_E12.COO")]
		[Editable(true)]
		[BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		public string Coo
		{
			get
			{
				// Returns the field as stored. Unlike the key getters, there is no null
				// replacement, so an entity that was never filled returns null here.
				return this._Coo;
			}
			set
			{
				// An equal value returns at once, so repeating an assignment neither validates nor
				// raises any notice.
				if (this._Coo != value)
				{
					// COO is limited to 9 characters by BeltaroStringLength and is marked
					// required; ValidateProperty checks the incoming value before the field is
					// touched.
					ValidateProperty("Coo", value);
					// The changing notice goes out before the write and the changed notice after
					// it, so a handler of the changing notice still reads the old Coo.
					RaiseDataMemberChanging("Coo");
					this._Coo = value;
					RaiseDataMemberChanged("Coo");
				}
			}
		}

		/// <summary>
		/// No info for property CooInicial
		/// Object:
		/// Precision[9:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ECF_AC1704_E12.COO_INICIAL]
		/// </summary>
		[FunctionalPoint("Precision[9:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ECF_AC1704_E12.COO_INICIAL]")]
		[DataMember(IsRequired = true, Name = "CooInicial", EmitDefaultValue = true)]
		[DisplayAttribute(Name = "Coo Inicial", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginalAttribute()]
		[BeltaroStringLength(9)]
		[XmlAttribute]
						[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ECF_AC1704_E12.COO_INICIAL")]
		[Editable(true)]
		[BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		public string CooInicial
		{
			get
			{
				return this._CooInicial;
			}
			set
			{
				// Same pattern as Coo: compare, validate the incoming value, changing notice,
				// write, changed notice. CooInicial also has a 9-character limit.
				if (this._CooInicial != value)
				{
					// Validation runs while the field still holds the old value. Its checks see
					// the value being set, not the stored one.
					ValidateProperty("CooInicial", value);
					RaiseDataMemberChanging("CooInicial");
					this._CooInicial = value;
					RaiseDataMemberChanged("CooInicial");
				}
			}
		}

		/// <summary>
		/// No info for property Cro
		/// Object:
		/// Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ECF_AC1704_E12.CRO]
		/// </summary>
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ECF_AC1704_E12.CRO]")]
		[DataMember(IsRequired = true, Name = "Cro", EmitDefaultValue = true)]
		[DisplayAttribute(Name = "Cro", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginalAttribute()]
		[BeltaroStringLength(6)]
		[XmlAttribute]
						[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ECF_AC1704_E12.CRO")]
		[Editable(true)]
		[BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		public string Cro
		{
			get
			{
				return this._Cro;
			}
			set
			{
				// Cro is limited to 6 characters by its length attribute. An unchanged value skips
				// validation entirely.
				if (this._Cro != value)
				{
					ValidateProperty("Cro", value);
					RaiseDataMemberChanging("Cro");
					this._Cro = value;
					RaiseDataMemberChanged("Cro");
				}
			}
		}

		/// <summary>
		/// No info for property Crz
		/// Object:
		/// Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ECF_AC1704_E12.CRZ]
		/// </summary>
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ECF_AC1704_E12.CRZ]")]
		[DataMember(IsRequired = true, Name = "Crz", EmitDefaultValue = true)]
		[DisplayAttribute(Name = "Crz", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[KeyAttribute()]
		[RoundtripOriginalAttribute()]
		[BeltaroStringLength(6)]
		[XmlAttribute]
						[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ECF_AC1704_E12.CRZ")]
		[Editable(true)]
		[BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		public string Crz
		{
			get
			{
				// A read replaces a null field with an empty string and stores it without any
				// notice, so this key part never reads as null. The GetIdentity code injected by
				// the class attribute applies the same rule to this field, MfAdicional and
				// SerieEcf.
				if(this._Crz.IsNullOrEmpty())
				{
					this._Crz = String.Empty;
				}
				return this._Crz;
			}
			set
			{
				// Setting null while the field holds an empty string counts as a change.
				// Validation then runs with null and null is stored, and the next read silently
				// turns it back into an empty string.
				if (this._Crz != value)
				{
					ValidateProperty("Crz", value);
					RaiseDataMemberChanging("Crz");
					this._Crz = value;
					RaiseDataMemberChanged("Crz");
				}
			}
		}

		/// <summary>
		/// No info for property DataEmissao
		/// Object:
		/// Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ECF_AC1704_E12.DATA_EMISSAO]
		/// </summary>
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ECF_AC1704_E12.DATA_EMISSAO]")]
		[DataMember(IsRequired = true, Name = "DataEmissao", EmitDefaultValue = true)]
		[DisplayAttribute(Name = "Data Emissao", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginalAttribute()]
		[XmlAttribute]
						[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ECF_AC1704_E12.DATA_EMISSAO")]
		[Editable(true)]
		[BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		public DateTime DataEmissao
		{
			get
			{
				return this._DataEmissao;
			}
			set
			{
				// DateTime equality compares ticks, so the same day with a different time of day
				// counts as a change, even though the d format hides the time.
				if (this._DataEmissao != value)
				{
					ValidateProperty("DataEmissao", value);
					RaiseDataMemberChanging("DataEmissao");
					this._DataEmissao = value;
					RaiseDataMemberChanged("DataEmissao");
				}
			}
		}

		/// <summary>
		/// No info for property DataMovimento
		/// Object:
		/// Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ECF_AC1704_E12.DATA_MOVIMENTO]
		/// </summary>
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ECF_AC1704_E12.DATA_MOVIMENTO]")]
		[DataMember(IsRequired = true, Name = "DataMovimento", EmitDefaultValue = true)]
		[DisplayAttribute(Name = "Data Movimento", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginalAttribute()]
		[XmlAttribute]
						[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ECF_AC1704_E12.DATA_MOVIMENTO")]
		[Editable(true)]
		[BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		public DateTime DataMovimento
		{
			get
			{
				return this._DataMovimento;
			}
			set
			{
				// DataMovimento follows the same compare, validate, notify and write order. A
				// default DateTime value, the minimum date, compares equal and is skipped if
				// assigned again.
				if (this._DataMovimento != value)
				{
					ValidateProperty("DataMovimento", value);
					RaiseDataMemberChanging("DataMovimento");
					this._DataMovimento = value;
					RaiseDataMemberChanged("DataMovimento");
				}
			}
		}

		/// <summary>
		/// No info for property DataParaTransferencia
		/// Object:
		/// Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ECF_AC1704_E12.DATA_PARA_TRANSFERENCIA]
		/// </summary>
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ECF_AC1704_E12.DATA_PARA_TRANSFERENCIA]")]
		[DataMember(IsRequired = true, Name = "DataParaTransferencia", EmitDefaultValue = true)]
		[DisplayAttribute(Name = "Data Para Transferencia", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginalAttribute()]
		[XmlAttribute]
						[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ECF_AC1704_E12.DATA_PARA_TRANSFERENCIA")]
		[Editable(true)]
		[BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		public DateTime DataParaTransferencia
		{
			get
			{
				return this._DataParaTransferencia;
			}
			set
			{
				// DataParaTransferencia changes only when its ticks differ. Assigning the value
				// read from the table again raises nothing.
				if (this._DataParaTransferencia != value)
				{
					ValidateProperty("DataParaTransferencia", value);
					RaiseDataMemberChanging("DataParaTransferencia");
					this._DataParaTransferencia = value;
					RaiseDataMemberChanged("DataParaTransferencia");
				}
			}
		}

		/// <summary>
		/// No info for property ImportacaoConcluida
		/// Object:
		/// Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ECF_AC1704_E12.IMPORTACAO_CONCLUIDA]
		/// </summary>
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ECF_AC1704_E12.IMPORTACAO_CONCLUIDA]")]
		[DataMember(IsRequired = true, Name = "ImportacaoConcluida", EmitDefaultValue = true)]
		[DisplayAttribute(Name = "Importacao Concluida", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginalAttribute()]
		[XmlAttribute]
						[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ECF_AC1704_E12.IMPORTACAO_CONCLUIDA")]
		[Editable(true)]
		[BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		public bool ImportacaoConcluida
		{
			get
			{
				return this._ImportacaoConcluida;
			}
			set
			{
				// A bool has two states, so this setter acts only when the value flips between
				// false and true.
				if (this._ImportacaoConcluida != value)
				{
					ValidateProperty("ImportacaoConcluida", value);
					RaiseDataMemberChanging("ImportacaoConcluida");
					this._ImportacaoConcluida = value;
					RaiseDataMemberChanged("ImportacaoConcluida");
				}
			}
		}

		/// <summary>
		/// No info for property IndiceDescIssqn
		/// Object:
		/// Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ECF_AC1704_E12.INDICE_DESC_ISSQN]
		/// </summary>
		[FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ECF_AC1704_E12.INDICE_DESC_ISSQN]")]
		[DataMember(IsRequired = true, Name = "IndiceDescIssqn", EmitDefaultValue = true)]
		[DisplayAttribute(Name = "Indice Desc Issqn", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginalAttribute()]
		[BeltaroStringLength(1)]
		[XmlAttribute]
						[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ECF_AC1704_E12.INDICE_DESC_ISSQN")]
		[Editable(true)]
		[BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		public string IndiceDescIssqn
		{
			get
			{
				return this._IndiceDescIssqn;
			}
			set
			{
				// IndiceDescIssqn is limited to one character. This getter does not normalize, so
				// null and an empty string stay different values here.
				if (this._IndiceDescIssqn != value)
				{
					ValidateProperty("IndiceDescIssqn", value);
					RaiseDataMemberChanging("IndiceDescIssqn");
					this._IndiceDescIssqn = value;
					RaiseDataMemberChanged("IndiceDescIssqn");
				}
			}
		}

		/// <summary>
		/// No info for property LxStatusRegistro
		/// Object:
		/// Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ECF_AC1704_E12.LX_STATUS_REGISTRO]
		/// </summary>
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ECF_AC1704_E12.LX_STATUS_REGISTRO]")]
		[DataMember(IsRequired = true, Name = "LxStatusRegistro", EmitDefaultValue = true)]
		[DisplayAttribute(Name = "Lx Status Registro", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginalAttribute()]
		[XmlAttribute]
						[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ECF_AC1704_E12.LX_STATUS_REGISTRO")]
		[Editable(true)]
		[BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		public byte LxStatusRegistro
		{
			get
			{
				return this._LxStatusRegistro;
			}
			set
			{
				// byte limits LxStatusRegistro to 0 through 255. A value beyond that cannot reach
				// this setter without an explicit cast by the caller.
				if (this._LxStatusRegistro != value)
				{
					ValidateProperty("LxStatusRegistro", value);
					RaiseDataMemberChanging("LxStatusRegistro");
					this._LxStatusRegistro = value;
					RaiseDataMemberChanged("LxStatusRegistro");
				}
			}
		}

		/// <summary>
		/// No info for property MfAdicional
		/// Object:
		/// Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ECF_AC1704_E12.MF_ADICIONAL]
		/// </summary>
		[FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ECF_AC1704_E12.MF_ADICIONAL]")]
		[DataMember(IsRequired = true, Name = "MfAdicional", EmitDefaultValue = true)]
		[DisplayAttribute(Name = "Mf Adicional", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[KeyAttribute()]
		[RoundtripOriginalAttribute()]
		[BeltaroStringLength(1)]
		[XmlAttribute]
						[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ECF_AC1704_E12.MF_ADICIONAL")]
		[Editable(true)]
		[BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		public string MfAdicional
		{
			get
			{
				// The same null-to-empty rule as Crz applies, because MfAdicional is a key part.
				// For example, a fresh entity reads an empty string here rather than null.
				if(this._MfAdicional.IsNullOrEmpty())
				{
					this._MfAdicional = String.Empty;
				}
				return this._MfAdicional;
			}
			set
			{
				// Assigning a new MfAdicional changes one part of the entity's four-part key. The
				// change still passes through validation and both notices like any other property.
				if (this._MfAdicional != value)
				{
					ValidateProperty("MfAdicional", value);
					RaiseDataMemberChanging("MfAdicional");
					this._MfAdicional = value;
					RaiseDataMemberChanged("MfAdicional");
				}
			}
		}

		/// <summary>
		/// No info for property ModeloEcf
		/// Object:
		/// Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ECF_AC1704_E12.MODELO_ECF]
		/// </summary>
		[FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ECF_AC1704_E12.MODELO_ECF]")]
		[DataMember(IsRequired = true, Name = "ModeloEcf", EmitDefaultValue = true)]
		[DisplayAttribute(Name = "Modelo Ecf", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginalAttribute()]
		[BeltaroStringLength(20)]
		[XmlAttribute]
						[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ECF_AC1704_E12.MODELO_ECF")]
		[Editable(true)]
		[BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		public string ModeloEcf
		{
			get
			{
				return this._ModeloEcf;
			}
			set
			{
				// ModeloEcf allows up to 20 characters and returns null when unset, since only key
				// strings are normalized.
				if (this._ModeloEcf != value)
				{
					ValidateProperty("ModeloEcf", value);
					RaiseDataMemberChanging("ModeloEcf");
					this._ModeloEcf = value;
					RaiseDataMemberChanged("ModeloEcf");
				}
			}
		}

		/// <summary>
		/// No info for property QtdeE13
		/// Object:
		/// Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ECF_AC1704_E12.QTDE_E13]
		/// </summary>
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ECF_AC1704_E12.QTDE_E13]")]
		[DataMember(IsRequired = true, Name = "QtdeE13", EmitDefaultValue = true)]
		[DisplayAttribute(Name = "Qtde E13", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginalAttribute()]
		[XmlAttribute]
						[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ECF_AC1704_E12.QTDE_E13")]
		[Editable(true)]
		[BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		public int QtdeE13
		{
			get
			{
				return this._QtdeE13;
			}
			set
			{
				// int counters compare by value, so writing 5 over 5 does nothing, while 5 to 6
				// validates and notifies.
				if (this._QtdeE13 != value)
				{
					ValidateProperty("QtdeE13", value);
					RaiseDataMemberChanging("QtdeE13");
					this._QtdeE13 = value;
					RaiseDataMemberChanged("QtdeE13");
				}
			}
		}

		/// <summary>
		/// No info for property QtdeE14
		/// Object:
		/// Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ECF_AC1704_E12.QTDE_E14]
		/// </summary>
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ECF_AC1704_E12.QTDE_E14]")]
		[DataMember(IsRequired = true, Name = "QtdeE14", EmitDefaultValue = true)]
		[DisplayAttribute(Name = "Qtde E14", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginalAttribute()]
		[XmlAttribute]
						[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ECF_AC1704_E12.QTDE_E14")]
		[Editable(true)]
		[BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		public int QtdeE14
		{
			get
			{
				return this._QtdeE14;
			}
			set
			{
				// Same integer pattern as QtdeE13. A default of 0 is what an unset counter reads
				// as.
				if (this._QtdeE14 != value)
				{
					ValidateProperty("QtdeE14", value);
					RaiseDataMemberChanging("QtdeE14");
					this._QtdeE14 = value;
					RaiseDataMemberChanged("QtdeE14");
				}
			}
		}

		/// <summary>
		/// No info for property QtdeE15
		/// Object:
		/// Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ECF_AC1704_E12.QTDE_E15]
		/// </summary>
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ECF_AC1704_E12.QTDE_E15]")]
		[DataMember(IsRequired = true, Name = "QtdeE15", EmitDefaultValue = true)]
		[DisplayAttribute(Name = "Qtde E15", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginalAttribute()]
		[XmlAttribute]
						[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ECF_AC1704_E12.QTDE_E15")]
		[Editable(true)]
		[BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		public int QtdeE15
		{
			get
			{
				return this._QtdeE15;
			}
			set
			{
				// QtdeE15 follows the same order of validation, changing notice, write and changed
				// notice.
				if (this._QtdeE15 != value)
				{
					ValidateProperty("QtdeE15", value);
					RaiseDataMemberChanging("QtdeE15");
					this._QtdeE15 = value;
					RaiseDataMemberChanged("QtdeE15");
				}
			}
		}

		/// <summary>
		/// No info for property QtdeE21
		/// Object:
		/// Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ECF_AC1704_E12.QTDE_E21]
		/// </summary>
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ECF_AC1704_E12.QTDE_E21]")]
		[DataMember(IsRequired = true, Name = "QtdeE21", EmitDefaultValue = true)]
		[DisplayAttribute(Name = "Qtde E21", Description = "", Order = 16, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginalAttribute()]
		[XmlAttribute]
						[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ECF_AC1704_E12.QTDE_E21")]
		[Editable(true)]
		[BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		public int QtdeE21
		{
			get
			{
				return this._QtdeE21;
			}
			set
			{
				// QtdeE21 is handled exactly like the other three counters. It differs only in the
				// name passed to each call.
				if (this._QtdeE21 != value)
				{
					ValidateProperty("QtdeE21", value);
					RaiseDataMemberChanging("QtdeE21");
					this._QtdeE21 = value;
					RaiseDataMemberChanged("QtdeE21");
				}
			}
		}

		/// <summary>
		/// No info for property SerieEcf
		/// Object:
		/// Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ECF_AC1704_E12.SERIE_ECF]
		/// </summary>
		[FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ECF_AC1704_E12.SERIE_ECF]")]
		[DataMember(IsRequired = true, Name = "SerieEcf", EmitDefaultValue = true)]
		[DisplayAttribute(Name = "Serie Ecf", Description = "", Order = 17, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[KeyAttribute()]
		[RoundtripOriginalAttribute()]
		[BeltaroStringLength(20)]
		[XmlAttribute]
						[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ECF_AC1704_E12.SERIE_ECF")]
		[Editable(true)]
		[BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		public string SerieEcf
		{
			get
			{
				// The third string key part with null-to-empty normalizing. SerieEcf allows up to
				// 20 characters.
				if(this._SerieEcf.IsNullOrEmpty())
				{
					this._SerieEcf = String.Empty;
				}
				return this._SerieEcf;
			}
			set
			{
				// As with Crz, assigning null over an empty string stores null, and the next read
				// replaces it without a notice.
				if (this._SerieEcf != value)
				{
					ValidateProperty("SerieEcf", value);
					RaiseDataMemberChanging("SerieEcf");
					this._SerieEcf = value;
					RaiseDataMemberChanged("SerieEcf");
				}
			}
		}

		/// <summary>
		/// No info for property UsuarioEcf
		/// Object:
		/// Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ECF_AC1704_E12.USUARIO_ECF]
		/// </summary>
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ECF_AC1704_E12.USUARIO_ECF]")]
		[DataMember(IsRequired = true, Name = "UsuarioEcf", EmitDefaultValue = true)]
		[DisplayAttribute(Name = "Usuario Ecf", Description = "", Order = 18, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[KeyAttribute()]
		[RoundtripOriginalAttribute()]
		[XmlAttribute]
						[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ECF_AC1704_E12.USUARIO_ECF")]
		[Editable(true)]
		[BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		public short UsuarioEcf
		{
			get
			{
				return this._UsuarioEcf;
			}
			set
			{
				// short is a value type, so unlike the three string key parts this getter needs no
				// null handling. Its value is 0 until OnAfterAdd or a load assigns one.
				if (this._UsuarioEcf != value)
				{
					ValidateProperty("UsuarioEcf", value);
					RaiseDataMemberChanging("UsuarioEcf");
					this._UsuarioEcf = value;
					RaiseDataMemberChanged("UsuarioEcf");
				}
			}
		}

		/// <summary>
		/// No info for property VendaBrutaDiaria
		/// Object:
		/// Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ECF_AC1704_E12.VENDA_BRUTA_DIARIA]
		/// </summary>
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ECF_AC1704_E12.VENDA_BRUTA_DIARIA]")]
		[DataMember(IsRequired = true, Name = "VendaBrutaDiaria", EmitDefaultValue = true)]
		[DisplayAttribute(Name = "Venda Bruta Diaria", Description = "", Order = 19, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginalAttribute()]
		[XmlAttribute]
						[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ECF_AC1704_E12.VENDA_BRUTA_DIARIA")]
		[Editable(true)]
		[BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		public decimal VendaBrutaDiaria
		{
			get
			{
				return this._VendaBrutaDiaria;
			}
			set
			{
				// decimal equality ignores trailing zeros, so replacing 10.5 with 10.50 is not a
				// change, and the stored scale stays as it was.
				if (this._VendaBrutaDiaria != value)
				{
					ValidateProperty("VendaBrutaDiaria", value);
					RaiseDataMemberChanging("VendaBrutaDiaria");
					this._VendaBrutaDiaria = value;
					RaiseDataMemberChanged("VendaBrutaDiaria");
				}
			}
		}

		/// <summary>
		/// No info for property FiltroRep
		/// Object:
		/// Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['SERIE_ECF=' + LJ_ECF_AC1704_E12.SERIE_ECF + '{#}MF_ADICIONAL=' + LJ_ECF_AC1704_E12.MF_ADICIONAL + '{#}USUARIO_ECF=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)LJ_ECF_AC1704_E12.USUARIO_ECF)).Trim() + '{#}CRZ=' + LJ_ECF_AC1704_E12.CRZ]
		/// </summary>
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['SERIE_ECF=' + LJ_ECF_AC1704_E12.SERIE_ECF + '{#}MF_ADICIONAL=' + LJ_ECF_AC1704_E12.MF_ADICIONAL + '{#}USUARIO_ECF=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)LJ_ECF_AC1704_E12.USUARIO_ECF)).Trim() + '{#}CRZ=' + LJ_ECF_AC1704_E12.CRZ]")]
		[DataMember(IsRequired = true, Name = "FiltroRep", EmitDefaultValue = true)]
		[DisplayAttribute(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginalAttribute()]
		[XmlAttribute]
						[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"SERIE_ECF=\" + LJ_ECF_AC1704_E12.SERIE_ECF + \"{#}MF_ADICIONAL=\" + LJ_ECF_AC1704_E12.MF_ADICIONAL + \"{#}USUARIO_ECF=\" + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)LJ_ECF_AC1704_E12.USUARIO_ECF)).Trim() + \"{#}CRZ=\" + LJ_ECF_AC1704_E12.CRZ")]
		[Editable(true)]
		[BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		public string FiltroRep
		{
			get
			{
				// The attribute's EdmKey expression builds this value from the four key columns.
				// For example, SerieEcf ABC, MfAdicional A, UsuarioEcf 12 and Crz 000123 give
				// SERIE_ECF=ABC{#}MF_ADICIONAL=A{#}USUARIO_ECF=12{#}CRZ=000123. StringConvert pads
				// the number, and Trim removes that padding so 12 appears as 12.
				return this._FiltroRep;
			}
			set
			{
				// OnSearching compares this text with repository FILTRO values by exact equality,
				// so both sides have to use the same key order, separators and trimming for a row
				// to match.
				if (this._FiltroRep != value)
				{
					ValidateProperty("FiltroRep", value);
					RaiseDataMemberChanging("FiltroRep");
					this._FiltroRep = value;
					RaiseDataMemberChanged("FiltroRep");
				}
			}
		}

		/// <summary>
		/// No info for property TabelaRep
		/// Object:
		/// Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['LJ_ECF_AC1704_E12']
		/// </summary>
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['LJ_ECF_AC1704_E12']")]
		[DataMember(IsRequired = true, Name = "TabelaRep", EmitDefaultValue = true)]
		[DisplayAttribute(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginalAttribute()]
		[XmlAttribute]
						[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"LJ_ECF_AC1704_E12\"")]
		[Editable(true)]
		[BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		public string TabelaRep
		{
			get
			{
				// The attribute's EdmKey is the constant table name. It is the same literal
				// OnSearching uses to filter repository TABELA, so this half of the join key
				// matches for every row of this table.
				return this._TabelaRep;
			}
			set
			{
				// TabelaRep goes through the same validation and notices as the other properties,
				// although its attribute marks it as not editable and excluded as a filter.
				if (this._TabelaRep != value)
				{
					ValidateProperty("TabelaRep", value);
					RaiseDataMemberChanging("TabelaRep");
					this._TabelaRep = value;
					RaiseDataMemberChanged("TabelaRep");
				}
			}
		}

		#endregion Properties

	}
	#endregion Class LjEcfAc1704E12
}
