/*
 * Maps the VW_ETL_CONTROLE_SALDO_ST_UF view to an entity that the data layer can query, serialize
 * and publish. It has six view properties: Id, Empresa, Filial, Uf, UtilSaldoStMedia and
 * DataParaTransferencia. FiltroRep and TabelaRep are computed properties whose values come from
 * expressions in their publication attributes. Each data property setter ignores equal values and
 * otherwise validates, raises a changing notice, stores the value and raises a changed notice.
 * CreateMetaDataMaps tells the mapping layer which entity set and columns back the stored
 * properties. During an export, OnSearching can narrow any query over this entity by joining it
 * against repository entries on FiltroRep and TabelaRep.
 */
namespace Beltaro.ETL9001.BO.LjEtlNfe
{	
	using System;
	using System.Linq;
	using System.Data;
	using System.ComponentModel;
	using System.Data.SqlClient;
	using System.Data.Objects.DataClasses;
	using System.Collections.Generic;
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.DataAnnotations.Schema;	
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	
	using Beltaro.Data;
    using Beltaro.Tools;
    using Beltaro.Business.Tools;
		
	

	#region "VwEtlControleSaldoStUf Class"
	/// <summary>
    /// Entity which maps the VwEtlControleSaldoStUf view in the data base.
    /// </summary>
	[Serializable()]
	[System.Runtime.Serialization.DataContract(IsReference =  false, Name = "VwEtlControleSaldoStUf")]
	[Beltaro.Tools.FunctionalPoint(
@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[VwEtlControleSaldoStUf];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[Id];ReadOnly[false];Entities[VW_ETL_CONTROLE_SALDO_ST_UF:Id];SubQueryInfo[];EdmEntityName[VW_ETL_CONTROLE_SALDO_ST_UF];EdmParentEntityName[];IsIQueryable[true]")]
	[Beltaro.Tools.BeltaroPublicationView(PrimaryKeys = "VW_ETL_CONTROLE_SALDO_ST_UF.ID", IsUpdatable = false, EdmName = "Beltaro.POS9531.EDM.POS9531")]
	public class VwEtlControleSaldoStUf : Beltaro.Data.Entity
	{
		
		#region Constructor
		/// <summary>
		/// Entity default constructor 
		/// </summary>
		public VwEtlControleSaldoStUf()
		{
			
			
		}
		#endregion
		
		#region Entity Properties

		#region DataParaTransferencia Property 
		/// <summary>
		/// Nullable because the view column allows nulls; the setter's != is the lifted operator,
		/// so assigning null over null counts as no change and raises nothing.
		/// </summary>
		private Nullable<DateTime> _DataParaTransferencia;
		/// <summary>
		/// This property maps the VwEtlControleSaldoStUf.DataParaTransferencia field in the data base.
		/// </summary>
		[DataMember(Name="DataParaTransferencia", EmitDefaultValue=true)]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="VW_ETL_CONTROLE_SALDO_ST_UF.DATA_PARA_TRANSFERENCIA")] 
		[Beltaro.Tools.FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[VW_ETL_CONTROLE_SALDO_ST_UF.DATA_PARA_TRANSFERENCIA]")]
		[XmlAttribute()]
		[RoundtripOriginal()]
		[Display(Name = @"Data Para Transferencia", Description = @"", Order = 1)]
		[Editable(true)]
		public Nullable<DateTime> DataParaTransferencia
		{
			get
			{
				return _DataParaTransferencia;
			}
			set
			{
				// Only a real change goes through. Validation runs before the changing notice and
				// the assignment, so if ValidateProperty throws, the field keeps its old value and
				// no notice fires. Listeners of the changing notice still see the old value, and
				// listeners of the changed notice see the new one.
				if (_DataParaTransferencia != value)
				{
					ValidateProperty("DataParaTransferencia", value);
					RaiseDataMemberChanging("DataParaTransferencia");
					_DataParaTransferencia = value;
					RaiseDataMemberChanged("DataParaTransferencia");
				}
			}
		}
		#endregion

		#region Empresa Property 
		/// <summary>
		/// A plain int with no null state, so a fresh entity reads 0 here until a loaded or
		/// assigned value replaces it.
		/// </summary>
		private int _Empresa;
		/// <summary>
		/// This property maps the VwEtlControleSaldoStUf.Empresa field in the data base.
		/// </summary>
		[DataMember(Name="Empresa", IsRequired=true, EmitDefaultValue=true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="VW_ETL_CONTROLE_SALDO_ST_UF.EMPRESA")] 
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[VW_ETL_CONTROLE_SALDO_ST_UF.EMPRESA]")]
		[XmlAttribute()]
		[RoundtripOriginal()]
		[Display(Name = @"Empresa", Description = @"", Order = 2)]
		[Editable(true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		public int Empresa
		{
			get
			{
				return _Empresa;
			}
			set
			{
				// Same guard-validate-notify-store-notify order as the other data setters;
				// assigning the current value, for example 0 on a new entity, does nothing.
				if (_Empresa != value)
				{
					ValidateProperty("Empresa", value);
					RaiseDataMemberChanging("Empresa");
					_Empresa = value;
					RaiseDataMemberChanged("Empresa");
				}
			}
		}
		#endregion

		#region Filial Property 
		/// <summary>
		/// Limited to 25 characters by its string-length attribute and required by its required
		/// attribute.
		/// </summary>
		private string _Filial;
		/// <summary>
		/// This property maps the VwEtlControleSaldoStUf.Filial field in the data base.
		/// </summary>
		[DataMember(Name="Filial", IsRequired=true, EmitDefaultValue=true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="VW_ETL_CONTROLE_SALDO_ST_UF.FILIAL")] 
		[FunctionalPoint(@"Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[VW_ETL_CONTROLE_SALDO_ST_UF.FILIAL]")]
		[XmlAttribute()]
		[RoundtripOriginal()]
		[Display(Name = @"Filial", Description = @"", Order = 3)]
		[Editable(true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroStringLength(25)]
		public string Filial
		{
			get
			{
				return _Filial;
			}
			set
			{
				// String != compares by value in C#, so assigning an equal string held in a
				// different instance raises no notices and skips validation.
				if (_Filial != value)
				{
					ValidateProperty("Filial", value);
					RaiseDataMemberChanging("Filial");
					_Filial = value;
					RaiseDataMemberChanged("Filial");
				}
			}
		}
		#endregion

		#region Id Property
		/// <summary>
		/// Key of the view. It is the only property CreateMetaDataMaps flags as a key, OnAfterAdd
		/// overwrites it with a random non-negative number, and FiltroRep's expression is built
		/// from it.
		/// </summary>
		private int _Id;
		/// <summary>
		/// This property maps the VwEtlControleSaldoStUf.Id field in the data base.
		/// </summary>
		[DataMember(Name="Id", IsRequired=true, EmitDefaultValue=true)]
		[Key()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="VW_ETL_CONTROLE_SALDO_ST_UF.ID")] 
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[VW_ETL_CONTROLE_SALDO_ST_UF.ID]")]
		[XmlAttribute()]
		[RoundtripOriginal()]
		[Display(Name = "Id", Description = "", Order = 4)]
		[Editable(true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		public int Id
		{
			get
			{
				return _Id;
			}
			set
			{
				if (_Id != value)
				{
					ValidateProperty("Id", value);
					RaiseDataMemberChanging("Id");
					_Id = value;
					RaiseDataMemberChanged("Id");
				}
			}
		}
		#endregion

		#region Uf Property 
		/// <summary>
		/// Limited to two characters by its string-length attribute; like the other strings, a null
		/// value is compared and stored as-is.
		/// </summary>
		private string _Uf;
		/// <summary>
		/// This property maps the VwEtlControleSaldoStUf.Uf field in the data base.
		/// </summary>
		[DataMember(Name="Uf", IsRequired=true, EmitDefaultValue=true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="VW_ETL_CONTROLE_SALDO_ST_UF.UF")] 
		[FunctionalPoint(@"Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[VW_ETL_CONTROLE_SALDO_ST_UF.UF]")]
		[XmlAttribute()]
		[RoundtripOriginal()]
		[Display(Name = @"Uf", Description = @"", Order = 5)]
		[Editable(true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroStringLength(2)]
		public string Uf
		{
			get
			{
				return _Uf;
			}
			set
			{
				if (_Uf != value)
				{
					ValidateProperty("Uf", value);
					RaiseDataMemberChanging("Uf");
					_Uf = value;
					RaiseDataMemberChanged("Uf");
				}
			}
		}
		#endregion

		#region UtilSaldoStMedia Property
		/// <summary>
		/// A bool holds no null state, so a new entity starts with false here.
		/// </summary>
		private bool _UtilSaldoStMedia;
		/// <summary>
		/// This property maps the VwEtlControleSaldoStUf.UtilSaldoStMedia field in the data base.
		/// </summary>
		[DataMember(Name="UtilSaldoStMedia", IsRequired=true, EmitDefaultValue=true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="VW_ETL_CONTROLE_SALDO_ST_UF.UTIL_SALDO_ST_MEDIA")] 
		[FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[VW_ETL_CONTROLE_SALDO_ST_UF.UTIL_SALDO_ST_MEDIA]")]
		[XmlAttribute()]
		[RoundtripOriginal()]
		[Display(Name = @"Util Saldo St Media", Description = @"", Order = 6)]
		[Editable(true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		public bool UtilSaldoStMedia
		{
			get
			{
				return _UtilSaldoStMedia;
			}
			set
			{
				if (_UtilSaldoStMedia != value)
				{
					ValidateProperty("UtilSaldoStMedia", value);
					RaiseDataMemberChanging("UtilSaldoStMedia");
					_UtilSaldoStMedia = value;
					RaiseDataMemberChanged("UtilSaldoStMedia");
				}
			}
		}
		#endregion


		#region FiltroRep Property 
		/// <summary>
		/// Not a column of the view. Its publication key builds the text "ID=" plus the trimmed ID,
		/// so the row with ID 42 yields "ID=42". OnSearching matches exactly this text against
		/// repository filter values, so both sides must use the same format for a row to be
		/// selected.
		/// </summary>
		private string _FiltroRep;
		/// <summary>
		/// This property maps the VwEtlControleSaldoStUf.FiltroRep field in the data base.
		/// </summary>
		[DataMember(Name="FiltroRep", IsRequired=true, EmitDefaultValue=true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey=@"""ID="" + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)VW_ETL_CONTROLE_SALDO_ST_UF.ID)).Trim()")] 
		[FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['ID=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)VW_ETL_CONTROLE_SALDO_ST_UF.ID)).Trim()]")]
		[XmlAttribute()]
		[RoundtripOriginal()]
		[Display(Name = @"", Description = @"", Order = 0)]
		[Editable(true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		public string FiltroRep
		{
			get
			{
				return _FiltroRep;
			}
			set
			{
				if (_FiltroRep != value)
				{
					// Validation and notices run here just as for the stored properties, even
					// though the value itself comes from the expression above when the view is
					// queried.
					ValidateProperty("FiltroRep", value);
					RaiseDataMemberChanging("FiltroRep");
					_FiltroRep = value;
					RaiseDataMemberChanged("FiltroRep");
				}
			}
		}
		#endregion

		#region TabelaRep Property 
		/// <summary>
		/// Also computed: its publication key is the constant CONTROLE_SALDO_ST_UF. That is the
		/// table name OnSearching filters repository rows by, so on this half of the join key every
		/// row of the view matches.
		/// </summary>
		private string _TabelaRep;
		/// <summary>
		/// This property maps the VwEtlControleSaldoStUf.TabelaRep field in the data base.
		/// </summary>
		[DataMember(Name="TabelaRep", IsRequired=true, EmitDefaultValue=true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey=@"""CONTROLE_SALDO_ST_UF""")] 
		[FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['CONTROLE_SALDO_ST_UF']")]
		[XmlAttribute()]
		[RoundtripOriginal()]
		[Display(Name = @"", Description = @"", Order = 0)]
		[Editable(true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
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
		#endregion

		#region TemporaryId Property
		/// <summary>
		/// Kept apart from Id and serialized under the name EntityKeyLocalRelation. Its display
		/// order of 4 matches Id's, and its display attribute turns automatic field generation off.
		/// </summary>
		private int _TemporaryId;
		/// <summary>
		/// Temporary key for Id
		/// </summary> 
		[DataMember(Name="EntityKeyLocalRelation", EmitDefaultValue=true)]
		[Display(Name = "Id (Tmp)", Description = "Temporary Key", Order = 4, AutoGenerateField = false)]
		[Editable(true)]
		[XmlAttribute()]
		public int TemporaryId
		{
			get
			{
				// When the helper reports the field as empty, the getter copies the current Id
				// into it and stores that copy. Later reads return the stored copy, so changing Id
				// afterwards does not move TemporaryId unless the setter is called.
				if (Tools.ObjectExtension.IsNullOrEmpty(_TemporaryId))
				{
					_TemporaryId = _Id;
				}
				return _TemporaryId;
			}
			set
			{
				// Unlike the data properties, this setter runs no validation and raises no change
				// notices.
				if (_TemporaryId != value)
				{
					_TemporaryId = value;
				}
			}
		}
		#endregion
		#endregion 
			

		#region Methods 
		#region CreateMetaDataMaps
		
		/// <summary>
		/// Method which creates the metadata map object runtime.
		/// </summary>
		/// <returns>A list of EdmEntityMetaData which contains the properties and entities.</returns>
		public override System.Collections.Generic.List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
		{
			// The base class supplies the starting list; this override only adds to it and returns
			// the same list.
			List<Beltaro.Data.EdmEntityMetaData> list = base.CreateMetaDataMaps();
			
			Beltaro.Data.EdmEntityMetaData mtd;
			
			// Looks for an entry already registered for this entity set, so the property maps
			// below go into that entry rather than into a second one for the same set.
			mtd = list.Where(e => e.QualifiedEntitySetName == "POS9531.VW_ETL_CONTROLE_SALDO_ST_UF").FirstOrDefault();
			
			// When no entry exists, one is created for the EDM view type with CheckExistence off
			// and added to the list, so the property maps always have an entry to attach to.
			if (mtd == null)
			{
				mtd = new Beltaro.Data.EdmEntityMetaData()
				{ 
					CheckExistence = false, 
					EdmEntityType = typeof(Beltaro.POS9531.EDM.VW_ETL_CONTROLE_SALDO_ST_UF),
					QualifiedEntitySetName = "POS9531.VW_ETL_CONTROLE_SALDO_ST_UF"
				};
				
				list.Add(mtd);
			}
																						
			// Each map pairs a property name on this class (Source) with a column of the EDM type
			// (Target). Only Id is marked IsKey, matching the primary key declared on the
			// publication view, and only this map sets TargetKeyName.
			mtd.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
			{ 
				Source = @"Id", 
				Target = @"ID",
				TargetKeyName = "",
				IsKey = true, 
				IsFK = false,
				QualifiedEntitySetName = "POS9531.VW_ETL_CONTROLE_SALDO_ST_UF",
				RelationPropertyName = "VW_ETL_CONTROLE_SALDO_ST_UF"
			} );
			mtd.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
			{ 
				Source = @"Uf", 
				Target = @"UF",
				IsKey = false, 
				IsFK = false,
				QualifiedEntitySetName = "POS9531.VW_ETL_CONTROLE_SALDO_ST_UF",
				RelationPropertyName = "VW_ETL_CONTROLE_SALDO_ST_UF"
			} );
			mtd.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
			{ 
				Source = @"Filial", 
				Target = @"FILIAL",
				IsKey = false, 
				IsFK = false,
				QualifiedEntitySetName = "POS9531.VW_ETL_CONTROLE_SALDO_ST_UF",
				RelationPropertyName = "VW_ETL_CONTROLE_SALDO_ST_UF"
			} );
			mtd.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
			{ 
				Source = @"Empresa", 
				Target = @"EMPRESA",
				IsKey = false, 
				IsFK = false,
				QualifiedEntitySetName = "POS9531.VW_ETL_CONTROLE_SALDO_ST_UF",
				RelationPropertyName = "VW_ETL_CONTROLE_SALDO_ST_UF"
			} );
			mtd.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
			{ 
				Source = @"UtilSaldoStMedia", 
				Target = @"UTIL_SALDO_ST_MEDIA",
				IsKey = false, 
				IsFK = false,
				QualifiedEntitySetName = "POS9531.VW_ETL_CONTROLE_SALDO_ST_UF",
				RelationPropertyName = "VW_ETL_CONTROLE_SALDO_ST_UF"
			} );
			// This is the last of the six maps. FiltroRep and TabelaRep get no entry, since their
			// values come from the publication expressions and not from view columns.
			mtd.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
			{ 
				Source = @"DataParaTransferencia", 
				Target = @"DATA_PARA_TRANSFERENCIA",
				IsKey = false, 
				IsFK = false,
				QualifiedEntitySetName = "POS9531.VW_ETL_CONTROLE_SALDO_ST_UF",
				RelationPropertyName = "VW_ETL_CONTROLE_SALDO_ST_UF"
			} );
			
			// The returned list holds whatever the base produced, plus this view's entry if it was
			// new, plus the six property maps.
			return list;
		}
		#endregion
		#region On PropertyChanged
		/// <summary>
		/// This method is called when a property value has been changed.
		/// </summary>
		protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
		{
			// Only forwards to the base implementation; no property here needs extra handling on
			// change.
			base.OnPropertyChanged(e);
		}
		#endregion
		#region OnAfterAdd
		/// <summary>
		/// This method is called after the entity has been added.
		/// </summary>
		public void OnAfterAdd()
		{
            // The key is drawn from the first four bytes of a new Guid rather than a database
            // sequence. Distinct calls can still yield the same key.
            this.Id = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(),0) & int.MaxValue;
		}
		#endregion OnAfterAdd
		#region OnBeforeDelete
		/// <summary>
		/// This method is called before an entity delete.
		/// </summary>
		public void OnBeforeDelete()
		{			
		}
		#endregion OnBeforeDelete
		#endregion Methods
		
		#region Properties CLR

		#region BusinessControl Property
		[IgnoreDataMember]
        [XmlIgnore()]
		/// <summary>
		/// Gets the instance of the business context control.
		/// </summary>
		public IBusinessContextControl BusinessControl
		{
			get
			{
				return null;
			}
		}
		#endregion

		#region DataParaTransferenciaStateRule Property
		/// <summary>
		/// Each StateRule property holds a VisualStateRule for the data property of the same
		/// prefix. It raises only RaisePropertyChanged, not the data member notices, and its
		/// attributes exclude it from both data contract and XML serialization.
		/// </summary>
		private VisualStateRule _DataParaTransferenciaStateRule;
        [IgnoreDataMember]
        [XmlIgnore()]
		public VisualStateRule DataParaTransferenciaStateRule
		{
			get
			{
				return _DataParaTransferenciaStateRule;
			}
			set
			{
				// Reference inequality decides the change, so assigning the same rule instance
				// again raises nothing.
				if (_DataParaTransferenciaStateRule != value)
				{
					_DataParaTransferenciaStateRule = value;
					RaisePropertyChanged("DataParaTransferenciaStateRule");
				}
			}
		}
		#endregion

		#region EmpresaStateRule Property
		private VisualStateRule _EmpresaStateRule;
        [IgnoreDataMember]
        [XmlIgnore()]
		public VisualStateRule EmpresaStateRule
		{
			get
			{
				return _EmpresaStateRule;
			}
			set
			{
				if (_EmpresaStateRule != value)
				{
					_EmpresaStateRule = value;
					RaisePropertyChanged("EmpresaStateRule");
				}
			}
		}
		#endregion

		#region FilialStateRule Property
		private VisualStateRule _FilialStateRule;
        [IgnoreDataMember]
        [XmlIgnore()]
		public VisualStateRule FilialStateRule
		{
			get
			{
				return _FilialStateRule;
			}
			set
			{
				if (_FilialStateRule != value)
				{
					_FilialStateRule = value;
					RaisePropertyChanged("FilialStateRule");
				}
			}
		}
		#endregion

		#region IdStateRule Property
		/// <summary>
		/// Same pattern as the other rule properties: the value is stored, and a property-changed
		/// notice carrying this property's name is raised only when the instance differs.
		/// </summary>
		private VisualStateRule _IdStateRule;
		[IgnoreDataMember()]
        [XmlIgnore()]
		/// <summary>
		/// Get/set the state rule for Id property.
		/// </summary>
		public VisualStateRule IdStateRule
		{
			get
			{
				return _IdStateRule;
			}
			set
			{
				if (_IdStateRule != value)
				{
					_IdStateRule = value;
					RaisePropertyChanged("IdStateRule");
				}
			}
		}
		#endregion

		#region UfStateRule Property
		private VisualStateRule _UfStateRule;
        [IgnoreDataMember]
        [XmlIgnore()]
		public VisualStateRule UfStateRule
		{
			get
			{
				return _UfStateRule;
			}
			set
			{
				if (_UfStateRule != value)
				{
					_UfStateRule = value;
					RaisePropertyChanged("UfStateRule");
				}
			}
		}
		#endregion

		#region UtilSaldoStMediaStateRule Property
		private VisualStateRule _UtilSaldoStMediaStateRule;
        [IgnoreDataMember]
        [XmlIgnore()]
		public VisualStateRule UtilSaldoStMediaStateRule
		{
			get
			{
				return _UtilSaldoStMediaStateRule;
			}
			set
			{
				if (_UtilSaldoStMediaStateRule != value)
				{
					_UtilSaldoStMediaStateRule = value;
					RaisePropertyChanged("UtilSaldoStMediaStateRule");
				}
			}
		}
		#endregion

		#region FiltroRepStateRule Property
		private VisualStateRule _FiltroRepStateRule;
        [IgnoreDataMember]
        [XmlIgnore()]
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
		#endregion

		#region TabelaRepStateRule Property
		private VisualStateRule _TabelaRepStateRule;
        [IgnoreDataMember]
        [XmlIgnore()]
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
		#endregion
		#endregion


        #region OnSearching
        /// <summary>
        /// Método chamado quando for realizada uma busca da entidade.
        /// </summary>
        /// <param name="searchDefinition">Definição da busca.</param>
        /// <param name="noAssociations">Indica que o QUERY foi efetuado como Associação.</param>
        /// <param name="searchList">Lista dos Criterios de Entradas da Busca.</param>
        public static void OnSearching(ref IQueryable<LjEtlNfe.VwEtlControleSaldoStUf> searchDefinition,
            bool noAssociations, List<EntitySearch> searchList)
        {
            // The EDM context is read off the query's Context property by name, and the repository
            // query below is built on it, so both sides of the join come from the same context.
            Beltaro.POS9531.EDM.ExtendedPOS9531 context = searchDefinition.GetPropertyValue("Context") as Beltaro.POS9531.EDM.ExtendedPOS9531;

            // The null-conditional leaves expVar2 null when searchList is null. That acts like
            // having no Exporting entry: neither branch runs and searchDefinition is left
            // unchanged.
            Beltaro.Tools.EntitySearch expVar2 = searchList?.Where(e => e.EntityName == "Exporting").FirstOrDefault();

            // These defaults, false and 0, stay in place whenever no Exporting entry is present.
            bool carga = false;
            int paginacaoTake = 0;

            if (!Tools.ObjectExtension.IsNullOrEmpty(expVar2))
            {
                // The casts take CARGA as a bool and PAGINACAO_TAKE as an int, both read from
                // index 1 of the Exporting entry's expressions.
                carga = (bool)expVar2.GetExpressionValue("CARGA", 1);
                paginacaoTake = (int)expVar2.GetExpressionValue("PAGINACAO_TAKE", 1);
            }

            // The repository join applies only to an export that is not a carga run. With CARGA
            // true, the query passes through unfiltered, so every row of the view is returned.
            if (!Tools.ObjectExtension.IsNullOrEmpty(expVar2) && !carga)
            {
                // Repository rows created after this instant, or tagged with a different VERSAO,
                // are left out of the filter set. Rows added during a read therefore do not change
                // which entity rows it selects.
                DateTime dtHrLeituraRepositorio = (DateTime)expVar2.GetExpressionValue("DATA_HORA_CRIACAO", 1);
                // Grouping by FILTRO and TABELA makes each pair appear once, and Take then keeps
                // at most PAGINACAO_TAKE of them, so a value of 0 leaves no pairs and the export
                // returns no rows. The join keeps an entity row only when its FiltroRep (such as
                // "ID=42") and TabelaRep equal a kept pair. The new query is assigned back through
                // the ref parameter, so the caller receives the filtered query.
                string versao = (string)expVar2.GetExpressionValue("VERSAO", 1);

                //Recupera filtros da Entidade de Repositório

                var queryRepositorio = from entityA0 in context.LJ_ETL_REPOSITORIO
                                       where entityA0.TABELA == "CONTROLE_SALDO_ST_UF" &&
                                             entityA0.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio &&
                                             entityA0.VERSAO == versao
                                       orderby entityA0.ID
                                       group entityA0 by new { FiltroRep = entityA0.FILTRO, TabelaRep = entityA0.TABELA } into rg0
                                       select new { FILTRO = rg0.Key.FiltroRep, TABELA = rg0.Key.TabelaRep };

                // O Configurador Hora trabalha com mais de um repositorio, por isso o Take 
                // está sendo passado como parametro.

                queryRepositorio = queryRepositorio.Take(paginacaoTake);

                // Executa a join com as tabelas a serem atualizadas
                searchDefinition =
                    from entity0 in searchDefinition
                    join entity1 in queryRepositorio on
                        new { FiltroRep = entity0.FiltroRep, TabelaRep = entity0.TabelaRep }
                        equals
                        new { FiltroRep = entity1.FILTRO, TabelaRep = entity1.TABELA }
                    select entity0;
            }
        }
        #endregion
	}
	#endregion		
}
