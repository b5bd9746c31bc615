/*
 * Defines a data-transfer entity for one access rule that links a user, by UidUsuario, to a
 * transaction, by UidTransacao, with a byte rule code and optional rule text. CreateMetaDataMaps
 * tells the base Entity how each persisted property maps to a column of
 * TCS_USUARIO_REGRA_TRANSACAO. OnAfterAdd gives a newly added row its numeric key. DescTransacao
 * and ClasseNome are filled lazily: on first read, when empty and a transaction is set, Values
 * asks Utils.GetDescTransacao once and fills both fields from its text. The static lookup method
 * supplies the transaction choices, and the StateRule properties carry per-field visual rules for
 * the presentation layer.
 */
namespace Beltaro.TCS0101.BO.TcsUsuario
{
    using LookUpTcsUsuarioRegraTransacao = Beltaro.TCS0101.BO.TcsPerfil.LookUpTcsPerfilRegraTransacao;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml;
using System.Xml.Serialization;
using Beltaro.Tools;
using Beltaro.Data;

		#region class TcsUsuarioRegraTransacao
		/// <summary>
		/// Define el DataTransferObject para la entidad TCS_USUARIO_REGRA_TRANSACAO.
		/// </summary>
		[Serializable]
		[DataContract(IsReference = false, Name = "TcsUsuarioRegraTransacao")]
		[FunctionalPoint("ClassDescription[ ];DisplayName[Transação];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsAggregationView[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdUsuarioRegraTransacao];ReadOnly[false];Entities[TCS_USUARIO_REGRA_TRANSACAO:IdUsuarioRegraTransacao];SubQueryInfo[Select 1 From TCS_USUARIO_REGRA_TRANSACAO as #Alias#  where #Alias#.TCS_USUARIO.UID_USUARIO == #ParentAlias#.UID_USUARIO];EdmEntityName[TCS_USUARIO_REGRA_TRANSACAO];EdmParentEntityName[TCS_USUARIO];IsIQueryable[true]")]
		[BeltaroPublicationView(PrimaryKeys = "TCS_USUARIO_REGRA_TRANSACAO.ID_USUARIO_REGRA_TRANSACAO,TCS_USUARIO_REGRA_TRANSACAO.TCS_USUARIO.UID_USUARIO", IsUpdatable = true, EdmName = "Beltaro.TCS0101.EDM.TCS0101")]
		public class TcsUsuarioRegraTransacao : Beltaro.Data.Entity
		{
			/// <summary>
			/// Esta propiedad expone el valor de la entidad/columna TCS_USUARIO_REGRA_TRANSACAO.ID_USUARIO_REGRA_TRANSACAO.
			/// </summary>
			[EditableAttribute(true)]
			[DataMember(IsRequired = true, Name = "IdUsuarioRegraTransacao", EmitDefaultValue = true)]
			[XmlAttribute()]
			[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_USUARIO_REGRA_TRANSACAO.ID_USUARIO_REGRA_TRANSACAO]")]
			[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TCS_USUARIO_REGRA_TRANSACAO.ID_USUARIO_REGRA_TRANSACAO")]
			[Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
			[Display(Name = "Regra Transação", Description = "", Order = 1, AutoGenerateField = false, GroupName = "", ResourceType = null)]
			[Key()]
			[RoundtripOriginalAttribute()]
			public int IdUsuarioRegraTransacao
			{
				get
				{
					return this._IdUsuarioRegraTransacao;
				}
				set
				{
					// Assigning the value already stored does nothing: no validation and no
					// events. Otherwise validation and the changing event run while the old key is
					// still stored, and the changed event runs only after the store, so listeners
					// see a clear before and after. The other column setters below follow this
					// same sequence.
					if (this._IdUsuarioRegraTransacao != value)
					{
						this.ValidateProperty("IdUsuarioRegraTransacao",value);
						this.RaiseDataMemberChanging("IdUsuarioRegraTransacao");
						this._IdUsuarioRegraTransacao = value;
						this.RaiseDataMemberChanged("IdUsuarioRegraTransacao");
					}
				}
			}
			#region Field private declaration
				/// <summary>
				/// Auxiliary attribute that stores the UsuarioRegraTransacao.IdUsuarioRegraTransacao value.
				/// </summary>
				private int _IdUsuarioRegraTransacao;
				/// <summary>
				/// Auxiliary attribute that stores the UsuarioRegraTransacao.LxRegraAcessoTransacao value.
				/// </summary>
				private byte _LxRegraAcessoTransacao;
				/// <summary>
				/// Auxiliary attribute that stores the UsuarioRegraTransacao.RegraTransacao value.
				/// </summary>
				private string _RegraTransacao;
				/// <summary>
				/// Auxiliary attribute that stores the UsuarioRegraTransacao.UidTransacao value.
				/// </summary>
				private Guid _UidTransacao;
				/// <summary>
				/// Auxiliary attribute that stores the UsuarioRegraTransacao.UidUsuario value.
				/// </summary>
				private Guid _UidUsuario;
				/// <summary>
				/// These two are written either by their setters or, with no validation or change
				/// events, by Values when they are read while empty.
				/// </summary>
				private string _DescTransacao;
				private string _ClasseNome;
				/// <summary>
				/// Auxiliary attribute that stores the UsuarioRegraTransacao.TcsUsuario value.
				/// </summary>
				private TcsUsuario _TcsUsuario;
			#endregion
			#region CreateMetaDataMaps method
			/// <summary>
			/// Extends the base map list with this entity's column mappings. It reuses the entry
			/// for TCS0101.TCS_USUARIO_REGRA_TRANSACAO if the base already returned one, or else
			/// creates it. It then appends one property map per persisted column. DescTransacao and
			/// ClasseNome get no map here.
			/// </summary>
			public override List<EdmEntityMetaData> CreateMetaDataMaps()
			{
				#region Variable declarations
				List<EdmEntityMetaData> __metaDataList = base.CreateMetaDataMaps();
				#endregion
				// FirstOrDefault yields null when no entry matches, which is the case the block
				// below handles.
				var metaDataType = __metaDataList.Where(e => e.QualifiedEntitySetName == "TCS0101.TCS_USUARIO_REGRA_TRANSACAO").FirstOrDefault();
				if (metaDataType == null)
				{
					metaDataType = new EdmEntityMetaData()
					{
						CheckExistence 	 = false,
						EdmEntityType 	 = typeof (Beltaro.TCS0101.EDM.TCS_USUARIO_REGRA_TRANSACAO), 
						QualifiedEntitySetName = "TCS0101.TCS_USUARIO_REGRA_TRANSACAO"
					};
					// Adding the new entry to the list that is returned is what lets the maps
					// appended below reach the caller.
					__metaDataList.Add(metaDataType);
				}
				metaDataType.PropertiesMap.Add(new EdmEntityPropertydMap()
				{
					Source 	  = "UidTransacao",
					Target 	  = "UID_TRANSACAO",
					IsKey  	  = false,
					IsFK	  = false,
					QualifiedEntitySetName = "TCS0101.TCS_USUARIO_REGRA_TRANSACAO",
					RelationPropertyName = "TCS_USUARIO_REGRA_TRANSACAO"
				});
				metaDataType.PropertiesMap.Add(new EdmEntityPropertydMap()
				{
					Source 	  = "RegraTransacao",
					Target 	  = "REGRA_TRANSACAO",
					IsKey  	  = false,
					IsFK	  = false,
					QualifiedEntitySetName = "TCS0101.TCS_USUARIO_REGRA_TRANSACAO",
					RelationPropertyName = "TCS_USUARIO_REGRA_TRANSACAO"
				});
				// UidUsuario is the one mapping qualified by the parent set TCS0101.TCS_USUARIO
				// and flagged as both key and foreign key, with TargetKeyName naming the parent
				// column it joins on. Together with IdUsuarioRegraTransacao it forms the two-part
				// key also listed in the class's publication attribute.
				metaDataType.PropertiesMap.Add(new EdmEntityPropertydMap()
				{
					Source 	  = "UidUsuario",
					Target 	  = "UID_USUARIO",
					TargetKeyName 	  = "UID_USUARIO",
					IsKey  	  = true,
					IsFK	  = true,
					QualifiedEntitySetName = "TCS0101.TCS_USUARIO",
					RelationPropertyName = "TCS_USUARIO"
				});
				metaDataType.PropertiesMap.Add(new EdmEntityPropertydMap()
				{
					Source 	  = "LxRegraAcessoTransacao",
					Target 	  = "LX_REGRA_ACESSO_TRANSACAO",
					IsKey  	  = false,
					IsFK	  = false,
					QualifiedEntitySetName = "TCS0101.TCS_USUARIO_REGRA_TRANSACAO",
					RelationPropertyName = "TCS_USUARIO_REGRA_TRANSACAO"
				});
				// The row's own key is not a foreign key, so it names no target key column.
				metaDataType.PropertiesMap.Add(new EdmEntityPropertydMap()
				{
					Source 	  = "IdUsuarioRegraTransacao",
					Target 	  = "ID_USUARIO_REGRA_TRANSACAO",
					TargetKeyName 	  = "",
					IsKey  	  = true,
					IsFK	  = false,
					QualifiedEntitySetName = "TCS0101.TCS_USUARIO_REGRA_TRANSACAO",
					RelationPropertyName = "TCS_USUARIO_REGRA_TRANSACAO"
				});
				return __metaDataList;
			}
			#endregion
			#region OnPropertyChanged method
			/// <summary>
			/// Adds no behaviour of its own beyond the base handling.
			/// </summary>
			protected override void OnPropertyChanged(PropertyChangedEventArgs e)
			{
				base.OnPropertyChanged(e);
			}
			#endregion
			#region OnAfterAdd method
			/// <summary>
			/// Called after a row is added. For example, if the Guid's first four bytes read as the
			/// int -5 (0xFFFFFFFB), the mask leaves 0x7FFFFFFB, which is 2147483643. The key is
			/// assigned through the property, so validation and change events run as for any edit.
			/// </summary>
			public void OnAfterAdd()
			{
				// Draws the new key from the first four bytes of a fresh Guid. Masking off
				// the sign bit keeps it non-negative. The result is random rather than
				// sequential, so two rows can collide on the key.
				this.IdUsuarioRegraTransacao = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(),0) & int.MaxValue;
			}
			#endregion
			#region OnBeforeDelete method
			public void OnBeforeDelete()
			{
			}
			#endregion
			#region Business Control
				#region DefineBusinessControl
				/// <summary>
				/// Exposes the UsuarioRegraTransacao business controller instance. A controller is an BackOfice artifact designed to maintaining the class coesion (BackOffice design pattern).
				/// </summary>
				[XmlIgnore()]
				[IgnoreDataMember()]
				public Beltaro.Tools.IBusinessContextControl BusinessControl
				{
					// Always null, so callers receive no business controller from this entity.
					get { return null; }
				}
				#endregion
			#endregion
			#region Presentation Behaviors Definition Area
				#region StateRulesDefinitionRegion

				#region StateRulesHandling IdUsuarioRegraTransacao
				/// <summary>
				/// Holds the visual state rule for IdUsuarioRegraTransacao. The setter raises
				/// PropertyChanged only when a different rule reference is assigned, and each
				/// StateRule property below repeats this pattern for its own field.
				/// </summary>
				private VisualStateRule _IdUsuarioRegraTransacaoStateRule;

				[XmlIgnore()]
				[IgnoreDataMember()]
				public VisualStateRule IdUsuarioRegraTransacaoStateRule
				{get { return _IdUsuarioRegraTransacaoStateRule; }
					set {
						if (_IdUsuarioRegraTransacaoStateRule != value){
							_IdUsuarioRegraTransacaoStateRule = value;
							this.RaisePropertyChanged("IdUsuarioRegraTransacaoStateRule");					}
				}}

				#endregion
				#region StateRulesHandling LxRegraAcessoTransacao
				private VisualStateRule _LxRegraAcessoTransacaoStateRule;

				[XmlIgnore()]
				[IgnoreDataMember()]
				public VisualStateRule LxRegraAcessoTransacaoStateRule
				{get { return _LxRegraAcessoTransacaoStateRule; }
					set {
						if (_LxRegraAcessoTransacaoStateRule != value){
							_LxRegraAcessoTransacaoStateRule = value;
							this.RaisePropertyChanged("LxRegraAcessoTransacaoStateRule");					}
				}}

				/// <summary>
				/// Supplies the options for the LxRegraAcessoTransacao combo box from the
				/// RegraAcesso domain, the DomainName named in that property's FunctionalPoint
				/// attribute, as a string-to-string dictionary.
				/// </summary>
				public Dictionary<string, string> GetLxRegraAcessoTransacaoValues()
				{
					return Domains.RegraAcesso.GetValues();
				}
				#endregion
				#region StateRulesHandling RegraTransacao
				private VisualStateRule _RegraTransacaoStateRule;

				[XmlIgnore()]
				[IgnoreDataMember()]
				public VisualStateRule RegraTransacaoStateRule
				{get { return _RegraTransacaoStateRule; }
					set {
						if (_RegraTransacaoStateRule != value){
							_RegraTransacaoStateRule = value;
							this.RaisePropertyChanged("RegraTransacaoStateRule");					}
				}}

				#endregion
				#region StateRulesHandling UidTransacao
				private VisualStateRule _UidTransacaoStateRule;

				[XmlIgnore()]
				[IgnoreDataMember()]
				public VisualStateRule UidTransacaoStateRule
				{get { return _UidTransacaoStateRule; }
					set {
						if (_UidTransacaoStateRule != value){
							_UidTransacaoStateRule = value;
							this.RaisePropertyChanged("UidTransacaoStateRule");					}
				}}

				#endregion
				#region StateRulesHandling UidUsuario
				private VisualStateRule _UidUsuarioStateRule;

				[XmlIgnore()]
				[IgnoreDataMember()]
				public VisualStateRule UidUsuarioStateRule
				{get { return _UidUsuarioStateRule; }
					set {
						if (_UidUsuarioStateRule != value){
							_UidUsuarioStateRule = value;
							this.RaisePropertyChanged("UidUsuarioStateRule");					}
				}}

				#endregion
				#region StateRulesHandling DescTransacao
				private VisualStateRule _DescTransacaoStateRule;

				[XmlIgnore()]
				[IgnoreDataMember()]
				public VisualStateRule DescTransacaoStateRule
				{get { return _DescTransacaoStateRule; }
					set {
						if (_DescTransacaoStateRule != value){
							_DescTransacaoStateRule = value;
							this.RaisePropertyChanged("DescTransacaoStateRule");					}
				}}

				#endregion
				#region StateRulesHandling ClasseNome
				private VisualStateRule _ClasseNomeStateRule;

				[XmlIgnore()]
				[IgnoreDataMember()]
				public VisualStateRule ClasseNomeStateRule
				{get { return _ClasseNomeStateRule; }
					set {
						if (_ClasseNomeStateRule != value){
							_ClasseNomeStateRule = value;
							this.RaisePropertyChanged("ClasseNomeStateRule");					}
				}}

				#endregion
				#endregion
			#endregion
			#region OnEntityMembersRequired method
			/// <summary>
			/// Replaces the caller's query through ref with a projection of
			/// Utils.GetLookupTransacao(entitySearch). Only UidTransacao, DescTransacao and
			/// ClasseNome are copied into the lookup type, which the alias at the top binds to the
			/// TcsPerfil lookup class.
			/// </summary>
			public static void OnLookUpingLookUpTcsUsuarioRegraTransacao(ref IQueryable<LookUpTcsUsuarioRegraTransacao> searchDefinition, string propertyName, Beltaro.Tools.EntitySearch entitySearch)
			{
				searchDefinition = from result in  Utils.GetLookupTransacao(entitySearch) select new LookUpTcsUsuarioRegraTransacao
																						 {
																												 	UidTransacao  = result.UidTransacao,
																													DescTransacao = result.DescTransacao,
																													ClasseNome    = result.ClasseNome
																						 };
			}
			#endregion
			#region DescTransacao property
			
			[EditableAttribute(true)]
			[DataMember(IsRequired = true, Name = "DescTransacao", EmitDefaultValue = true)]
			[Beltaro.Tools.BeltaroStringLength(60)]
			[XmlAttribute()]
			[FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
			[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "string#DescTransacao#false#::LookUpTcsUsuarioRegraTransacao##false#false###Beltaro.TCS0101.BO.TcsUsuario#IQueryable", EdmKey = "")]
			[Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
			[Display(Name = "Transação", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
			[RoundtripOriginalAttribute()]
			public string DescTransacao
			{
				get
				{
					// Reading syncs the field with GetDescTransacao. Trace with an empty field and
					// UidTransacao set: the left operand reads the empty field. GetDescTransacao
					// calls Values(2), which fills _DescTransacao and _ClasseNome, say with "X"
					// and "Y", and returns "X". The two differ, so the second call finds "X"
					// already stored and returns it without calling Utils again. This path raises
					// no change events.
					if(_DescTransacao != GetDescTransacao()) _DescTransacao = GetDescTransacao();
					return this._DescTransacao;
				}
				set
				{
					if (this._DescTransacao != value)
					{
						this.ValidateProperty("DescTransacao",value);
						this.RaiseDataMemberChanging("DescTransacao");
						this._DescTransacao = value;
						this.RaiseDataMemberChanged("DescTransacao");
					}
				}
			}
			/// <summary>
			/// Returns the stored text. When that text is empty and UidTransacao is set, it returns
			/// what Values(2) looks up, and that lookup also caches the text in the field.
			/// </summary>
			public string GetDescTransacao(){
				if(_DescTransacao.IsNullOrEmpty() && !UidTransacao.IsNullOrEmpty()) return Values(2);
				else return _DescTransacao;
			}
			#endregion
			#region ClasseNome property
			
			[EditableAttribute(true)]
			[DataMember(IsRequired = true, Name = "ClasseNome", EmitDefaultValue = true)]
			[XmlAttribute()]
			[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['']")]
			[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "string#ClasseNome#false#::LookUpTcsUsuarioRegraTransacao##false#false###Beltaro.TCS0101.BO.TcsUsuario#IQueryable", EdmKey = "\"\"")]
			[Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
			[Display(Name = "Código Transação", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
			[RoundtripOriginalAttribute()]
			public string ClasseNome
			{
				get
				{
					// Uses the same lazy fill as DescTransacao, with Values(1). Whichever of the
					// two is read first fills both fields from a single lookup.
					if(_ClasseNome != GetClasseNome()) _ClasseNome = GetClasseNome();
					return this._ClasseNome;
				}
				set
				{
					if (this._ClasseNome != value)
					{
						this.ValidateProperty("ClasseNome",value);
						this.RaiseDataMemberChanging("ClasseNome");
						this._ClasseNome = value;
						this.RaiseDataMemberChanged("ClasseNome");
					}
				}
			}
			public string GetClasseNome(){
				// Option 1 selects the ClasseNome part of the looked-up text.
				if(_ClasseNome.IsNullOrEmpty() && !UidTransacao.IsNullOrEmpty()) return Values(1);
				else return _ClasseNome;
			}
			#endregion
			#region UidTransacao property
			
			[EditableAttribute(true)]
			[DataMember(IsRequired = true, Name = "UidTransacao", EmitDefaultValue = true)]
			[XmlAttribute()]
			[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_USUARIO_REGRA_TRANSACAO.UID_TRANSACAO]")]
			[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Guid#UidTransacao#true#::LookUpTcsUsuarioRegraTransacao##false#false###Beltaro.TCS0101.BO.TcsUsuario#IQueryable", EdmKey = "TCS_USUARIO_REGRA_TRANSACAO.UID_TRANSACAO")]
			[Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
			[Display(Name = "Uid Transacao", Description = "", Order = 4, AutoGenerateField = false, GroupName = "", ResourceType = null)]
			[RoundtripOriginalAttribute()]
			public Guid UidTransacao
			{
				get
				{
					return this._UidTransacao;
				}
				set
				{
					// Changing UidTransacao does not clear _DescTransacao or _ClasseNome. Once
					// filled, they keep the earlier transaction's text until set directly.
					if (this._UidTransacao != value)
					{
						this.ValidateProperty("UidTransacao",value);
						this.RaiseDataMemberChanging("UidTransacao");
						this._UidTransacao = value;
						this.RaiseDataMemberChanged("UidTransacao");
					}
				}
			}
			#endregion
			#region LxRegraAcessoTransacao property
			
			[EditableAttribute(true)]
			[DataMember(IsRequired = true, Name = "LxRegraAcessoTransacao", EmitDefaultValue = true)]
			[XmlAttribute()]
			[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[RegraAcesso];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_USUARIO_REGRA_TRANSACAO.LX_REGRA_ACESSO_TRANSACAO]")]
			[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TCS_USUARIO_REGRA_TRANSACAO.LX_REGRA_ACESSO_TRANSACAO")]
			[Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = true)]
			[Display(Name = "Regra Acesso Transação", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
			[RoundtripOriginalAttribute()]
			public byte LxRegraAcessoTransacao
			{
				get
				{
					return this._LxRegraAcessoTransacao;
				}
				set
				{
					// This byte code is the one field whose required attribute sets ForceAlways to
					// true. Its allowed values come from the RegraAcesso domain list.
					if (this._LxRegraAcessoTransacao != value)
					{
						this.ValidateProperty("LxRegraAcessoTransacao",value);
						this.RaiseDataMemberChanging("LxRegraAcessoTransacao");
						this._LxRegraAcessoTransacao = value;
						this.RaiseDataMemberChanged("LxRegraAcessoTransacao");
					}
				}
			}
			#endregion
			#region RegraTransacao property
			
			/// <summary>
			/// This is the one column property not marked IsRequired and without a required
			/// attribute. Its FunctionalPoint marks it IsNull[true], and BeltaroStringLength caps
			/// it at 60 characters.
			/// </summary>
			[EditableAttribute(true)]
			[DataMember(Name = "RegraTransacao", EmitDefaultValue = true)]
			[Beltaro.Tools.BeltaroStringLength(60)]
			[XmlAttribute()]
			[FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_USUARIO_REGRA_TRANSACAO.REGRA_TRANSACAO]")]
			[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TCS_USUARIO_REGRA_TRANSACAO.REGRA_TRANSACAO")]
			[Display(Name = "Regra Transação", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
			[RoundtripOriginalAttribute()]
			public string RegraTransacao
			{
				get
				{
					return this._RegraTransacao;
				}
				set
				{
					if (this._RegraTransacao != value)
					{
						this.ValidateProperty("RegraTransacao",value);
						this.RaiseDataMemberChanging("RegraTransacao");
						this._RegraTransacao = value;
						this.RaiseDataMemberChanged("RegraTransacao");
					}
				}
			}
			#endregion
			#region UidUsuario property
			
			[EditableAttribute(true)]
			[DataMember(IsRequired = true, Name = "UidUsuario", EmitDefaultValue = true)]
			[XmlAttribute()]
			[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_USUARIO_REGRA_TRANSACAO.TCS_USUARIO.UID_USUARIO]")]
			[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TCS_USUARIO_REGRA_TRANSACAO.TCS_USUARIO.UID_USUARIO")]
			[Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
			[Display(Name = "Uid Usuario", Description = "", Order = 5, AutoGenerateField = false, GroupName = "", ResourceType = null)]
			[Key()]
			[RoundtripOriginalAttribute()]
			public Guid UidUsuario
			{
				get
				{
					return this._UidUsuario;
				}
				set
				{
					// UidUsuario is part of the key and the foreign key to TcsUsuario. This setter
					// does not update the separate TcsUsuario reference.
					if (this._UidUsuario != value)
					{
						this.ValidateProperty("UidUsuario",value);
						this.RaiseDataMemberChanging("UidUsuario");
						this._UidUsuario = value;
						this.RaiseDataMemberChanged("UidUsuario");
					}
				}
			}
			#endregion
			#region SubQuery Region

			#region TcsUsuario Property


		#region PropertyDescription




			#region Field private declaration
		/// <summary>
		/// Auxiliary attribute that stores the UsuarioRegraTransacao.TemporaryIdUsuarioRegraTransacao value.
		/// </summary>
				private int _TemporaryIdUsuarioRegraTransacao;






		/// <summary>
		/// Exposed as EntityKeyLocalRelation in data contracts. Whenever IsNullOrEmpty reports the
		/// temporary value as empty, reading copies the current _IdUsuarioRegraTransacao into it.
		/// For example, a row whose OnAfterAdd set the key to 2147483643 reports that number here.
		/// </summary>
		[EditableAttribute(true)]
		[DataMember(Name = "EntityKeyLocalRelation", EmitDefaultValue = true)]
		[Display(Name = "Regra Transação (Tmp)", Description = "Temporary Key", Order = 1, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[XmlAttribute()]

		public int TemporaryIdUsuarioRegraTransacao
		{
			get
			{
				if (_TemporaryIdUsuarioRegraTransacao.IsNullOrEmpty()) _TemporaryIdUsuarioRegraTransacao = this._IdUsuarioRegraTransacao;
				return this._TemporaryIdUsuarioRegraTransacao;
			}
			set
			{
				// Stores the value with no validation and no change events, unlike the column
				// properties.
				if (this._TemporaryIdUsuarioRegraTransacao != value)
				this._TemporaryIdUsuarioRegraTransacao = value;
			}
		}
        #endregion

#region ChildRelationDefinition
/// <summary>
/// Esta propiedad representa un DataTransferObject que expone algunas propiedades de la entidad/tabla padre o relación 'TcsUsuario con  origen de los datos.
/// Tener en cuenta que las propiedades del origen de datos que no sean de tipos {DateTime, string, decimal, int, long, Guid, bool} no serán expuestas por cuestiones de DataContract y serializacion WCF.
/// </summary>
#endregion

		[XmlAttribute()]
		[XmlIgnore()]
		[SoapIgnore()]
		[DataMember(Name = "TcsUsuario", EmitDefaultValue = true)]
		[Association("FK_TcsUsuario_TcsUsuarioRegraTransacao","UidUsuario","UidUsuario",IsForeignKey=true)]
		[Include]
		[Display(AutoGenerateField = false)]

		public TcsUsuario TcsUsuario
		{get { return this._TcsUsuario; }
			// Raises PropertyChanged rather than the data-member events used by the column
			// properties, and leaves UidUsuario untouched. The Association attribute links the two
			// by UidUsuario on both sides.
			set {
				if (this._TcsUsuario != value)
				{
					this._TcsUsuario = value;
					this.RaisePropertyChanged("TcsUsuario");
				}
		}}
        #endregion

			#endregion

			/// <summary>
			/// Fields start at their language defaults: a zero key, empty Guids, a zero rule code
			/// and null strings.
			/// </summary>
			public TcsUsuarioRegraTransacao()
			{
			}
			/// <summary>
			/// Shared by GetClasseNome and GetDescTransacao. When _DescTransacao is empty and
			/// UidTransacao is set, it calls Utils.GetDescTransacao once and splits the returned
			/// text with Extract. The part between "[" and "]" goes to _DescTransacao, and the part
			/// between ",[" and "]" goes to _ClasseNome, both written straight to the fields.
			/// Option 1 returns _ClasseNome, option 2 returns _DescTransacao, and any other number
			/// returns string.Empty.
			/// </summary>
			private string Values(int valueOption)
			{
				string value = string.Empty;
				// Only _DescTransacao is tested. If ClasseNome is stored but the description is
				// empty, the lookup still runs and overwrites _ClasseNome.
				if (_DescTransacao.IsNullOrEmpty() && !UidTransacao.IsNullOrEmpty())
				{
				    var _valueOff = Utils.GetDescTransacao(UidTransacao);
				    _DescTransacao = _valueOff.Extract("[", "]");
			        _ClasseNome = _valueOff.Extract(",[", "]");
				}
				switch (valueOption)
				{
                    case 1:  value = this._ClasseNome;       break;
                    case 2:  value = this._DescTransacao;       break;
				}
				return value;
            }

			#region PartialAspect
		}
		#endregion
		#endregion
	#endregion
}
