/*
 * Models one column-access rule row of table TCS_PERFIL_REGRA_COLUNA, a child of TCS_PERFIL linked
 * through ID_PERFIL, as a serializable entity that the data layer reads through its attributes.
 * Each persisted property setter follows the same steps: compare, validate, raise changing,
 * assign, raise changed. CreateMetaDataMaps tells the data layer which property maps to which
 * column and which one is the key. DescTransacao has no column; its getter fills it lazily from
 * UidTransacao through GetDescTransacao, and its lookup list comes from
 * OnLookUpingLookUpTcsPerfilRegraColuna. OnAfterAdd draws the key for new rows, and the StateRule
 * properties hold per-field visual rules that are kept out of serialization.
 */
#pragma warning disable 1591

namespace Beltaro.TCS0101.BO.TcsPerfil
{
	using System;
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations;
	using System.Data;
	using System.Linq;
	using System.ServiceModel.DomainServices.Server;
	using System.Runtime.Serialization;
	using System.Collections.Generic;
	using System.Xml.Serialization;
	using System.ServiceModel;
	using Beltaro.Data;
	using Beltaro.Tools;

    /// <summary>
    /// The publication view names ID_PERFIL_REGRA_COLUNA as the primary key and marks the view
    /// updatable. SubQueryInfo selects these rows for a parent by matching TCS_PERFIL.ID_PERFIL
    /// against the parent's ID_PERFIL. TemporaryKeyName points at IdPerfilRegraColuna, which
    /// TemporaryIdPerfilRegraColuna mirrors.
    /// </summary>
    [DataContractAttribute(IsReference = false, Name = "TcsPerfilRegraColuna")]
	[Serializable()]
	[BeltaroPublicationView(PrimaryKeys = "TCS_PERFIL_REGRA_COLUNA.ID_PERFIL_REGRA_COLUNA", IsUpdatable = true, EdmName = "Beltaro.TCS0101.EDM.TCS0101")]
	[FunctionalPoint(
		"ClassDescription[ ];" + 
		"DisplayName[Coluna];" + 
		"SizeGridConfigurations[];" + 
		"ReplicationKey[];" + 
		"CompositionHierarchy[];" + 
		"IsAggregationView[false];" + 
		"HasLocalResultEntityAdapters[false];" + 
		"LoadDetailsOnDemand[true];" + 
		"TemporaryKeyName[IdPerfilRegraColuna];" + 
		"ReadOnly[false];" + 
		"Entities[TCS_PERFIL_REGRA_COLUNA:IdPerfilRegraColuna];" + 
		"SubQueryInfo[Select 1 From TCS_PERFIL_REGRA_COLUNA as #Alias#  where #Alias#.TCS_PERFIL.ID_PERFIL == #ParentAlias#.ID_PERFIL];" + 
		"EdmEntityName[TCS_PERFIL_REGRA_COLUNA];" + 
		"EdmParentEntityName[TCS_PERFIL];" + 
		"IsIQueryable[true]"
	)]
	public class TcsPerfilRegraColuna : Beltaro.Data.Entity
	{        
        #region Fields
        /// <summary>
        /// Foreign key to the parent TCS_PERFIL row. It is stored apart from _TcsPerfil, so the
        /// number and the loaded parent object can differ.
        /// </summary>
        private int _IdPerfil;
		
		
		
		/// <summary>
		/// Primary key value, set for new rows by OnAfterAdd.
		/// </summary>
		private int _IdPerfilRegraColuna;
		
		
		
		/// <summary>
		/// Byte-sized rule code, so its range is 0 to 255. Its choices come from the
		/// RegraAcessoColuna domain.
		/// </summary>
		private byte _LxRegraAcessoColuna;
		
		
		
		private string _RegraTransacao;
		
		
		
		private string _TransacaoColuna;
		
		
		
		private System.Guid _UidTransacao;
		
		
		
		/// <summary>
		/// Cached description text. The DescTransacao getter can overwrite it without raising any
		/// change event.
		/// </summary>
		private string _DescTransacao;
		
		
		
		/// <summary>
		/// Local copy of the key, filled from _IdPerfilRegraColuna on first read while it is still
		/// empty.
		/// </summary>
		private int _TemporaryIdPerfilRegraColuna;
		
		
		
		private TcsPerfil _TcsPerfil;
		
		
		/// <summary>
		/// Per-field visual rules. None of them is serialized or mapped to a column.
		/// </summary>
		private VisualStateRule _IdPerfilStateRule;
		
		
		private VisualStateRule _IdPerfilRegraColunaStateRule;
		
		
		private VisualStateRule _LxRegraAcessoColunaStateRule;
		
		
		private VisualStateRule _RegraTransacaoStateRule;
		
		
		private VisualStateRule _TransacaoColunaStateRule;
		
		
		private VisualStateRule _UidTransacaoStateRule;
		
		
		private VisualStateRule _DescTransacaoStateRule;
        #endregion
		
		#region Properties
		[EditableAttribute(true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TCS_PERFIL_REGRA_COLUNA.TCS_PERFIL.ID_PERFIL")]
		[XmlAttributeAttribute()]
		[FunctionalPoint(
			"Precision[12:0];" +
			"IsEditable[true];" +
			"CustomMediaTable[];" +
			"IsAutomaticSequency[false];" +
			"IsNull[false];" +
			"DomainName[];" +
			"KpiName[];" +
			"KpiRelatedAttribute[];" +
			"DefaultValue[];" +
			"DataFormatString[];" +
			"OrderByOrientation[Ascending];" +
			"OrderBySequence[-1];" +
			"AggregationFunction[None];" +
			"ObjectClass[LookUpTextBox];" +
			"ConnectedField[];" +
			"Mask[];" +
			"MaskType[];" +
			"ExcludedAsFilter[false];" +
			"FilterDataKey[TCS_PERFIL_REGRA_COLUNA.TCS_PERFIL.ID_PERFIL]"
		)]
		[DataMemberAttribute(IsRequired = true, Name = "IdPerfil")]
		[DisplayAttribute(Name = "Id Perfil", Description = "", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[RoundtripOriginalAttribute()]
		public int IdPerfil
		{
			get
			{
				return this._IdPerfil;
			}
			set
			{
                // An equal value returns at once, so re-assigning the current value neither
                // validates nor raises events.
                if ((this._IdPerfil != value))
				{
					// Validation runs before the changing notification and before the assignment,
					// so the field is written only after ValidateProperty returns.
					this.ValidateProperty("IdPerfil", value);
					this.RaiseDataMemberChanging("IdPerfil");
                    this._IdPerfil = value;
					this.RaiseDataMemberChanged("IdPerfil");
				}
			}
		}
		
		/// <summary>
		/// Key property, marked both KeyAttribute and IsAutomaticSequency. OnAfterAdd assigns it
		/// through this setter, so a generated key is also validated and notified.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TCS_PERFIL_REGRA_COLUNA.ID_PERFIL_REGRA_COLUNA")]
		[EditableAttribute(true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[DataMemberAttribute(IsRequired = true, Name = "IdPerfilRegraColuna")]
		[XmlAttributeAttribute()]
		[FunctionalPoint(
			"Precision[12:0];" +
			"IsEditable[true];" +
			"CustomMediaTable[];" +
			"IsAutomaticSequency[true];" +
			"IsNull[false];" +
			"DomainName[];" +
			"KpiName[];" +
			"KpiRelatedAttribute[];" +
			"DefaultValue[];" +
			"DataFormatString[];" +
			"OrderByOrientation[Ascending];" +
			"OrderBySequence[-1];" +
			"AggregationFunction[None];" +
			"ObjectClass[NumericTextBox];" +
			"ConnectedField[];" +
			"Mask[];" +
			"MaskType[];" +
			"ExcludedAsFilter[false];" +
			"FilterDataKey[TCS_PERFIL_REGRA_COLUNA.ID_PERFIL_REGRA_COLUNA]"
		)]
		[DisplayAttribute(Name = "Regra", Description = "", Order = 1, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[RoundtripOriginalAttribute()]
		[KeyAttribute()]
		public int IdPerfilRegraColuna
		{
			get
			{
				return this._IdPerfilRegraColuna;
			}
			set
			{
                if ((this._IdPerfilRegraColuna != value))
				{
					this.ValidateProperty("IdPerfilRegraColuna", value);
					this.RaiseDataMemberChanging("IdPerfilRegraColuna");
                    this._IdPerfilRegraColuna = value;
					this.RaiseDataMemberChanged("IdPerfilRegraColuna");
				}
			}
		}
		
		/// <summary>
		/// The only required property with ForceAlways true. It is edited in a combo box fed by
		/// GetLxRegraAcessoColunaValues.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TCS_PERFIL_REGRA_COLUNA.LX_REGRA_ACESSO_COLUNA")]
		[FunctionalPoint(
			"Precision[3:0];" +
			"IsEditable[true];" +
			"CustomMediaTable[];" +
			"IsAutomaticSequency[false];" +
			"IsNull[false];" +
			"DomainName[RegraAcessoColuna];" +
			"KpiName[];" +
			"KpiRelatedAttribute[];" +
			"DefaultValue[];" +
			"DataFormatString[];" +
			"OrderByOrientation[Ascending];" +
			"OrderBySequence[-1];" +
			"AggregationFunction[None];" +
			"ObjectClass[ComboBox];" +
			"ConnectedField[];" +
			"Mask[];" +
			"MaskType[];" +
			"ExcludedAsFilter[false];" +
			"FilterDataKey[TCS_PERFIL_REGRA_COLUNA.LX_REGRA_ACESSO_COLUNA]"
		)]
		[DataMemberAttribute(IsRequired = true, Name = "LxRegraAcessoColuna")]
		[XmlAttributeAttribute()]
		[EditableAttribute(true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = true)]
		[DisplayAttribute(Name = "Regra Coluna", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginalAttribute()]
		public byte LxRegraAcessoColuna
		{
			get
			{
				return this._LxRegraAcessoColuna;
			}
			set
			{
                if ((this._LxRegraAcessoColuna != value))
				{
					this.ValidateProperty("LxRegraAcessoColuna", value);
					this.RaiseDataMemberChanging("LxRegraAcessoColuna");
                    this._LxRegraAcessoColuna = value;
					this.RaiseDataMemberChanged("LxRegraAcessoColuna");
				}
			}
		}
		
		/// <summary>
		/// The only mapped property without BeltaroRequired (IsNull true), capped at 60 characters.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TCS_PERFIL_REGRA_COLUNA.REGRA_TRANSACAO")]
		[FunctionalPoint(
			"Precision[60:0];" +
			"IsEditable[true];" +
			"CustomMediaTable[];" +
			"IsAutomaticSequency[false];" +
			"IsNull[true];" +
			"DomainName[];" +
			"KpiName[];" +
			"KpiRelatedAttribute[];" +
			"DefaultValue[];" +
			"DataFormatString[];" +
			"OrderByOrientation[Ascending];" +
			"OrderBySequence[-1];" +
			"AggregationFunction[None];" +
			"ObjectClass[TextBox];" +
			"ConnectedField[];" +
			"Mask[];" +
			"MaskType[];" +
			"ExcludedAsFilter[false];" +
			"FilterDataKey[TCS_PERFIL_REGRA_COLUNA.REGRA_TRANSACAO]"
		)]
		[DataMemberAttribute(Name = "RegraTransacao")]
		[XmlAttributeAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Regra Transação", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(60)]
		[RoundtripOriginalAttribute()]
		public string RegraTransacao
		{
			get
			{
				return this._RegraTransacao;
			}
			set
			{
				// String inequality compares contents, so assigning an equal string held in
				// another instance raises no events.
				if ((this._RegraTransacao != value))
				{
					this.ValidateProperty("RegraTransacao", value);
					this.RaiseDataMemberChanging("RegraTransacao");
					this._RegraTransacao = value;
					this.RaiseDataMemberChanged("RegraTransacao");
				}
			}
		}
		
		/// <summary>
		/// Required text of up to 250 characters, mapped to TRANSACAO_COLUNA.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TCS_PERFIL_REGRA_COLUNA.TRANSACAO_COLUNA")]
		[EditableAttribute(true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[FunctionalPoint(
			"Precision[250:0];" +
			"IsEditable[true];" +
			"CustomMediaTable[];" +
			"IsAutomaticSequency[false];" +
			"IsNull[false];" +
			"DomainName[];" +
			"KpiName[];" +
			"KpiRelatedAttribute[];" +
			"DefaultValue[];" +
			"DataFormatString[];" +
			"OrderByOrientation[Ascending];" +
			"OrderBySequence[-1];" +
			"AggregationFunction[None];" +
			"ObjectClass[TextBox];" +
			"ConnectedField[];" +
			"Mask[];" +
			"MaskType[];" +
			"ExcludedAsFilter[false];" +
			"FilterDataKey[TCS_PERFIL_REGRA_COLUNA.TRANSACAO_COLUNA]"
		)]
		[DataMemberAttribute(IsRequired = true, Name = "TransacaoColuna")]
		[XmlAttributeAttribute()]
		[DisplayAttribute(Name = "Transação Coluna", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(250)]
		[RoundtripOriginalAttribute()]
		public string TransacaoColuna
		{
			get
			{
				return this._TransacaoColuna;
			}
			set
			{
				if ((this._TransacaoColuna != value))
				{
					this.ValidateProperty("TransacaoColuna", value);
					this.RaiseDataMemberChanging("TransacaoColuna");
					this._TransacaoColuna = value;
					this.RaiseDataMemberChanged("TransacaoColuna");
				}
			}
		}
		
		/// <summary>
		/// Its LookUpInfo binds it to the UidTransacao of LookUpTcsPerfilRegraColuna.
		/// GetDescTransacao uses this value as its source.
		/// </summary>
		[EditableAttribute(true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Guid#UidTransacao#true#::LookUpTcsPerfilRegraColuna##false#false###Beltaro.TCS0101.BO.TcsPerfil#IQueryable", EdmKey = "TCS_PERFIL_REGRA_COLUNA.UID_TRANSACAO")]
		[FunctionalPoint(
			"Precision[12:0];" +
			"IsEditable[true];" +
			"CustomMediaTable[];" +
			"IsAutomaticSequency[false];" +
			"IsNull[false];" +
			"DomainName[];" +
			"KpiName[];" +
			"KpiRelatedAttribute[];" +
			"DefaultValue[];" +
			"DataFormatString[];" +
			"OrderByOrientation[Ascending];" +
			"OrderBySequence[-1];" +
			"AggregationFunction[None];" +
			"ObjectClass[TextBox];" +
			"ConnectedField[];" +
			"Mask[];" +
			"MaskType[];" +
			"ExcludedAsFilter[false];" +
			"FilterDataKey[TCS_PERFIL_REGRA_COLUNA.UID_TRANSACAO]"
		)]
		[DataMemberAttribute(IsRequired = true, Name = "UidTransacao")]
		[XmlAttributeAttribute()]
		[DisplayAttribute(Name = "Uid Transacao", Description = "", Order = 6, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[RoundtripOriginalAttribute()]
		public System.Guid UidTransacao
		{
			get
			{
				return this._UidTransacao;
			}
			set
			{
				// Guid inequality compares the 16-byte values, not references.
				if ((this._UidTransacao != value))
				{
					this.ValidateProperty("UidTransacao", value);
					this.RaiseDataMemberChanging("UidTransacao");
					this._UidTransacao = value;
					this.RaiseDataMemberChanged("UidTransacao");
				}
			}
		}

		/// <summary>
		/// Empty EdmKey and ExcludedAsFilter true. CreateMetaDataMaps adds no map for it, so it is
		/// shown and looked up but not written to a column.
		/// </summary>
		[EditableAttribute(true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "string#DescTransacao#false#::LookUpTcsPerfilRegraColuna##false#false###Beltaro.TCS0101.BO.TcsPerfil#IQueryable", EdmKey = "")]
		[DisplayAttribute(Name = "Transação", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint(
			"Precision[60:0];" + 
			"IsEditable[true];" + 
            "CustomMediaTable[];" +
            "IsAutomaticSequency[false];" +
			"IsNull[false];" +
			"DomainName[];" +
			"KpiName[];" + 
			"KpiRelatedAttribute[];" + 
			"DefaultValue[];" + 
			"DataFormatString[];" + 
			"OrderByOrientation[Ascending];" + 
			"OrderBySequence[-1];" + 
			"AggregationFunction[None];" +
			"ObjectClass[LookUpTextBox];" +
			"ConnectedField[];" +
			"Mask[];" +
			"MaskType[];" +
			"ExcludedAsFilter[true];" +
			"FilterDataKey[]"
		)]
		[DataMemberAttribute(IsRequired = true, Name = "DescTransacao")]
		[XmlAttributeAttribute()]
		[RoundtripOriginalAttribute()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroStringLength(60)]
		public string DescTransacao
		{
			get
			{
            	// GetDescTransacao returns the cached field whenever it is already non-empty. The
            	// lookup therefore runs only while the cache is empty and UidTransacao is set. The
            	// result is stored straight into the field, skipping ValidateProperty and the
            	// change events.
            	if (_DescTransacao != GetDescTransacao() ) _DescTransacao = GetDescTransacao();
				return this._DescTransacao;
			}
			set
			{
				if ((this._DescTransacao != value))
				{
					this.ValidateProperty("DescTransacao", value);
					this.RaiseDataMemberChanging("DescTransacao");
					this._DescTransacao = value;
					this.RaiseDataMemberChanged("DescTransacao");
				}
			}
		}
		
		/// <summary>
		/// Serialized under the name EntityKeyLocalRelation and hidden from generated forms.
		/// </summary>
		[DataMemberAttribute(Name = "EntityKeyLocalRelation")]
		[DisplayAttribute(Name = "Regra (Tmp)", Description = "Temporary Key", Order = 1, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[XmlAttributeAttribute()]
		[EditableAttribute(true)]
		public int TemporaryIdPerfilRegraColuna
		{
			get
			{
                // When ObjectExtension.IsNullOrEmpty reports the field as empty, it is seeded from
                // the current key before being returned.
                if (ObjectExtension.IsNullOrEmpty(this._TemporaryIdPerfilRegraColuna)) this._TemporaryIdPerfilRegraColuna = this._IdPerfilRegraColuna;
				return this._TemporaryIdPerfilRegraColuna;
			}
			set
			{
                // Unlike the mapped properties, this setter neither validates nor raises change
                // events.
                if ((this._TemporaryIdPerfilRegraColuna != value)) this._TemporaryIdPerfilRegraColuna = value;
			}
		}
		
		/// <summary>
		/// The association joins IdPerfil on both sides. Include lets the parent travel with this
		/// row. XmlIgnore and SoapIgnore keep it out of XML and SOAP output.
		/// </summary>
		[DataMemberAttribute(Name = "TcsPerfil")]
		[Association("FK_TcsPerfil_TcsPerfilRegraColuna", "IdPerfil", "IdPerfil", IsForeignKey = true)]
		[Include()]
		[XmlAttributeAttribute()]
		[DisplayAttribute(AutoGenerateField = false)]
		[XmlIgnore()]
		[SoapIgnore()]
		public TcsPerfil TcsPerfil
		{
			get
			{
				return this._TcsPerfil;
			}
			set
			{
				// Compared by reference, so assigning a different instance with equal contents
				// still raises PropertyChanged.
				if ((object.ReferenceEquals(this._TcsPerfil, value) != true))
				{
					this._TcsPerfil = value;
					// Assigning the parent object does not update IdPerfil. The foreign key must
					// be set on its own.
					this.RaisePropertyChanged("TcsPerfil");
				}
			}
		}
		#endregion
		#region MappingQueriesMethods		
        /// <summary>
        /// Builds on the base map list. It finds or creates the entry for
        /// TCS0101.TCS_PERFIL_REGRA_COLUNA, then appends one property-to-column map per persisted
        /// property.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps(){
			EdmEntityMetaData entityMetaData;
			List<EdmEntityMetaData> edmEntityMetaDatas = base.CreateMetaDataMaps();
			// An entry that already exists is reused, and the maps below are appended to its
			// existing PropertiesMap.
			entityMetaData = edmEntityMetaDatas.Where(e => e.QualifiedEntitySetName ==  "TCS0101.TCS_PERFIL_REGRA_COLUNA").FirstOrDefault();
			if(entityMetaData == null ){
				// A new entry is created with CheckExistence false and typed to the EDM class of
				// this table.
				entityMetaData = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(Beltaro.TCS0101.EDM.TCS_PERFIL_REGRA_COLUNA), QualifiedEntitySetName = "TCS0101.TCS_PERFIL_REGRA_COLUNA" };
				edmEntityMetaDatas.Add(entityMetaData);
			}
			
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "UidTransacao", Target = "UID_TRANSACAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101.TCS_PERFIL_REGRA_COLUNA", RelationPropertyName = "TCS_PERFIL_REGRA_COLUNA" });
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "RegraTransacao", Target = "REGRA_TRANSACAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101.TCS_PERFIL_REGRA_COLUNA", RelationPropertyName = "TCS_PERFIL_REGRA_COLUNA" });
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "TransacaoColuna", Target = "TRANSACAO_COLUNA", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101.TCS_PERFIL_REGRA_COLUNA", RelationPropertyName = "TCS_PERFIL_REGRA_COLUNA" });
			// This entry alone is marked IsFK and targets TCS0101.TCS_PERFIL with relation
			// TCS_PERFIL. The other entries target this entity's own set.
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdPerfil", Target = "ID_PERFIL", TargetKeyName = "", IsKey = false, IsFK = true, QualifiedEntitySetName = "TCS0101.TCS_PERFIL", RelationPropertyName = "TCS_PERFIL" });
			// IdPerfilRegraColuna is the key column. It must match the key in
			// BeltaroPublicationView and the KeyAttribute on the property.
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdPerfilRegraColuna", Target = "ID_PERFIL_REGRA_COLUNA", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "TCS0101.TCS_PERFIL_REGRA_COLUNA", RelationPropertyName = "TCS_PERFIL_REGRA_COLUNA" });
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "LxRegraAcessoColuna", Target = "LX_REGRA_ACESSO_COLUNA", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101.TCS_PERFIL_REGRA_COLUNA", RelationPropertyName = "TCS_PERFIL_REGRA_COLUNA" });

			return edmEntityMetaDatas;
		}
		#endregion
		#region EntityEventsMethods
        /// <summary>
        /// Only forwards to the base, so property changes get no extra handling here.
        /// </summary>
        protected override void OnPropertyChanged(global::System.ComponentModel.PropertyChangedEventArgs e){
			base.OnPropertyChanged(e);
		}

        /// <summary>
        /// Worked example: if the Guid's first four bytes read as -5 (0xFFFFFFFB), masking with
        /// int.MaxValue clears the sign bit and gives 2147483643. A value that is already positive
        /// passes through unchanged.
        /// </summary>
        public void OnAfterAdd(){
			// New rows get a random positive key from the first four bytes of a fresh Guid.
			// Keys are not checked for collision, so two rows can draw the same value. A
			// zero key is also possible.
			IdPerfilRegraColuna = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
		}

        /// <summary>
        /// Deleting a row runs no extra step here.
        /// </summary>
        public void OnBeforeDelete(){
		}
		#endregion
		#region EntityBusinessControl 
		[IgnoreDataMember()]
		[XmlIgnore()]
		public IBusinessContextControl BusinessControl {
			// Always returns null, so callers get no business control from this entity.
			get { return null; }
		}
		#endregion
		#region Rules 
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule IdPerfilStateRule
		{ 
			get
			{ 
				return this._IdPerfilStateRule;
			} 
			set
			{
				// Raises PropertyChanged with the rule property's own name, and only when the rule
				// changes. Unlike the data setters, it does not validate.
				if (this._IdPerfilStateRule != value)
				{
					this._IdPerfilStateRule = value;
					this.RaisePropertyChanged("IdPerfilStateRule");
				}
			}
		}

		[IgnoreDataMember()]
		[XmlIgnore()]
		public Beltaro.Tools.VisualStateRule IdPerfilRegraColunaStateRule
		{ 
			get
			{ 
				return this._IdPerfilRegraColunaStateRule;
			} 
			set
			{
				if (this._IdPerfilRegraColunaStateRule != value)
				{
					this._IdPerfilRegraColunaStateRule = value;
					this.RaisePropertyChanged("IdPerfilRegraColunaStateRule");
				}
			}
		}

		[IgnoreDataMember()]
		[XmlIgnore()]
		public Beltaro.Tools.VisualStateRule LxRegraAcessoColunaStateRule
		{ 
			get
			{ 
				return this._LxRegraAcessoColunaStateRule;
			} 
			set
			{
				if (this._LxRegraAcessoColunaStateRule != value)
				{
					this._LxRegraAcessoColunaStateRule = value;
					this.RaisePropertyChanged("LxRegraAcessoColunaStateRule");
				}
			}
		}

		/// <summary>
		/// Supplies the choices for LxRegraAcessoColuna from the RegraAcessoColuna domain, which
		/// the property's FunctionalPoint also names.
		/// </summary>
		public Dictionary<string, string> GetLxRegraAcessoColunaValues() {
			return Beltaro.TCS0101.BO.Domains.RegraAcessoColuna.GetValues();
		}

		[IgnoreDataMember()]
		[XmlIgnore()]
		public Beltaro.Tools.VisualStateRule RegraTransacaoStateRule
		{ 
			get
			{ 
				return this._RegraTransacaoStateRule;
			} 
			set
			{
				if (this._RegraTransacaoStateRule != value)
				{
					this._RegraTransacaoStateRule = value;
					this.RaisePropertyChanged("RegraTransacaoStateRule");
				}
			}
		}

		[IgnoreDataMember()]
		[XmlIgnore()]
		public Beltaro.Tools.VisualStateRule TransacaoColunaStateRule
		{ 
			get
			{ 
				return this._TransacaoColunaStateRule;
			} 
			set
			{
				if (this._TransacaoColunaStateRule != value)
				{
					this._TransacaoColunaStateRule = value;
					this.RaisePropertyChanged("TransacaoColunaStateRule");
				}
			}
		}

		[IgnoreDataMember()]
		[XmlIgnore()]
		public Beltaro.Tools.VisualStateRule UidTransacaoStateRule
		{ 
			get
			{ 
				return this._UidTransacaoStateRule;
			} 
			set
			{
				if (this._UidTransacaoStateRule != value)
				{
					this._UidTransacaoStateRule = value;
					this.RaisePropertyChanged("UidTransacaoStateRule");
				}
			}
		}

		[IgnoreDataMember()]
		[XmlIgnore()]
		public Beltaro.Tools.VisualStateRule DescTransacaoStateRule
		{ 
			get
			{ 
				return this._DescTransacaoStateRule;
			} 
			set
			{
				if (this._DescTransacaoStateRule != value)
				{
					this._DescTransacaoStateRule = value;
					this.RaisePropertyChanged("DescTransacaoStateRule");
				}
			}
		}
		#endregion
		#region LookUpMethods 
        /// <summary>
        /// Lookup hook for both UidTransacao and DescTransacao, whose LookUpInfo names
        /// LookUpTcsPerfilRegraColuna.
        /// </summary>
        public static void OnLookUpingLookUpTcsPerfilRegraColuna(ref IQueryable<LookUpTcsPerfilRegraColuna> searchDefinition, string propertyName, EntitySearch entitySearch){
			
			// The ref query the caller passes in is replaced, not refined. Only entitySearch is
			// used, and propertyName does not affect the result. Each transaction result is
			// projected to its Guid, class name and description.
			searchDefinition = Utils.GetLookupTransacao(entitySearch)
				.Select(result => new LookUpTcsPerfilRegraColuna
				{
					UidTransacao = result.UidTransacao,
					ClasseNome = result.ClasseNome,
					DescTransacao = result.DescTransacao
				});
			
		}
		#endregion
		
		/// <summary>
		/// Supplies the value that the DescTransacao getter caches.
		/// </summary>
		public string GetDescTransacao ()
		{
			// The cached text wins whenever it is present. When UidTransacao counts as empty, the
			// field is returned unchanged, even if that field is itself empty.
			if (!ObjectExtension.IsNullOrEmpty(_DescTransacao) || ObjectExtension.IsNullOrEmpty(UidTransacao)) return _DescTransacao;
			
			// Fetches the description for the Guid and passes it through StringExtension.Extract
			// with "[" and "]" as delimiters.
			return StringExtension.Extract(Utils.GetDescTransacao(UidTransacao),"[","]");
		}
		
	}
}

#pragma warning restore 1591
