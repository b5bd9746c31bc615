/*
 * Defines an entity bound to the POS9502 table LOJA_PEDIDO_VENDEDOR, a child of LojaPedido joined
 * on Pedido and CodigoFilialOrigem. Each data property setter acts only on a changed value: it
 * calls ValidateProperty, then wraps the assignment in RaiseDataMemberChanging and
 * RaiseDataMemberChanged. CreateMetaDataMaps tells the data layer which column each property maps
 * to and which four properties form the key. OnAfterAdd fills IdVendedor, one of those key parts,
 * when a row is added. Each data property has a paired VisualStateRule property, and those are
 * kept out of serialization.
 */
using System;
namespace Beltaro.ETL9002.BO.LjEtlLojaPedido
{ 
	using System.Linq;
	using System.Data;
	using System.Data.Entity;
	using System.Xml;
	using System.Xml.Serialization;
	using System.ServiceModel.DomainServices;
	using System.ServiceModel.DomainServices.Server;
	using System.Collections.Generic;
	using Beltaro.Data;
	using System.Transactions;
	using Beltaro.Tools;
	using System.ComponentModel.DataAnnotations;
	using System.Runtime.Serialization;
	using System.ComponentModel;
	using Beltaro.Business.Tools;
	using System.Data.SqlClient;
	using EF = Beltaro.POS9502.EDM;
	
	/// <summary>
	/// The class-level metadata ties the row to its parent. SubQueryInfo selects from
	/// LOJA_PEDIDO_VENDEDOR where PEDIDO and CODIGO_FILIAL_ORIGEM equal the parent's. The
	/// publication view lists the same four key columns that carry KeyAttribute below, with
	/// IsUpdatable false. The injected GetIdentity snippet turns null _codigoFilialOrigem and
	/// _vendedor into String.Empty, the same step the two string key getters take, so both sides
	/// build an identity from empty strings rather than nulls.
	/// </summary>
	[Serializable]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From LOJA_PEDIDO_VENDEDOR as #Alias#  where #Alias#.PEDIDO == #ParentAlias#.PEDIDO && #Alias#.CODIGO_FILIAL_ORIGEM == #ParentAlias#.CODIGO_FILIAL_ORIGEM];EdmEntityName[LOJA_PEDIDO_VENDEDOR];EdmParentEntityName[LOJA_PEDIDO];IsIQueryable[true]")]
	[DataContract(IsReference = false, Name = "LojaPedidoVendedor")]
	[BeltaroPublicationView(PrimaryKeys = "LOJA_PEDIDO_VENDEDOR.CODIGO_FILIAL_ORIGEM,LOJA_PEDIDO_VENDEDOR.ID_VENDEDOR,LOJA_PEDIDO_VENDEDOR.PEDIDO,LOJA_PEDIDO_VENDEDOR.VENDEDOR", 
	EdmName = "Beltaro.POS9502.EDM.POS9502", IsUpdatable = false)]
		[InjectClientsideCode("GetIdentity", @"
            if (_codigoFilialOrigem == null) _codigoFilialOrigem =  String.Empty;
            if (_vendedor == null) _vendedor =  String.Empty;" 
		)]
	public class LojaPedidoVendedor : Beltaro.Data.Entity
	{
		#region Propriedades
		
		/// <summary>
		/// A required bool, so it cannot be null. A new instance starts at false, and assigning
		/// false again raises nothing.
		/// </summary>
		private System.Boolean _Ausente;
		[XmlAttribute()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PEDIDO_VENDEDOR.AUSENTE" )]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_VENDEDOR.AUSENTE]")]
		[DataMember( IsRequired = true, Name = "Ausente", EmitDefaultValue = true)]
		[EditableAttribute(true)]
		[DisplayAttribute( Name="Ausente", Description="", Order=5, AutoGenerateField = true, GroupName="", ResourceType = null )]
		[RoundtripOriginal()]
		public System.Boolean Ausente
		{
			get { return this._Ausente; }
			set
			{
				// The guard skips validation and both events when the value is unchanged. Every
				// data property setter in the class follows this pattern.
				if (this._Ausente != value)
				{
					// Validation runs before anything changes, so if ValidateProperty throws, the
					// field keeps its old value and neither event fires.
					ValidateProperty("Ausente", value);
					RaiseDataMemberChanging("Ausente");
					this._Ausente = value;
					RaiseDataMemberChanged("Ausente");
				}
           }
		}
		
		/// <summary>
		/// Nullable, not required and not a key. No association in this class uses it, and its
		/// metadata map below marks IsFK false.
		/// </summary>
		private System.String _CodigoClienteFk;
		[XmlAttribute()]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PEDIDO_VENDEDOR.CODIGO_CLIENTE_FK" )]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_VENDEDOR.CODIGO_CLIENTE_FK]")]
		[DataMember(Name = "CodigoClienteFk",  EmitDefaultValue = true)]
		[EditableAttribute(true)]
		[DisplayAttribute( Name="Codigo Cliente Fk", Description="", Order=7, AutoGenerateField = true, GroupName="", ResourceType = null )]
		[RoundtripOriginal()]
		public System.String CodigoClienteFk
		{
			get { return this._CodigoClienteFk; }
			set
			{
				// String != compares contents, so assigning an equal string from another source is
				// no change. Null to null is also no change.
				if (this._CodigoClienteFk != value)
				{
					ValidateProperty("CodigoClienteFk", value);
					RaiseDataMemberChanging("CodigoClienteFk");
					this._CodigoClienteFk = value;
					RaiseDataMemberChanged("CodigoClienteFk");
				}
           }
		}
		
		/// <summary>
		/// At most 6 characters, set by BeltaroStringLength. It is also the second half of the
		/// foreign key to LojaPedido.
		/// </summary>
		private System.String _CodigoFilialOrigem;
		[XmlAttribute()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroStringLength(6)]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PEDIDO_VENDEDOR.CODIGO_FILIAL_ORIGEM" )]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_VENDEDOR.CODIGO_FILIAL_ORIGEM]")]
		[DataMember( IsRequired = true, Name = "CodigoFilialOrigem", EmitDefaultValue = true)]
		[EditableAttribute(true)]
		[KeyAttribute()]
		[DisplayAttribute( Name="Codigo Filial Origem", Description="", Order=4, AutoGenerateField = true, GroupName="", ResourceType = null )]
		[RoundtripOriginal()]
		public System.String CodigoFilialOrigem
		{
			get
			{
				// IsNullOrEmpty is called on the field itself. When it reports true, the field is
				// overwritten with String.Empty without raising change events, so reading this key
				// part never yields null. Example: on a fresh instance the field is null, and the
				// first read stores and returns String.Empty.
				if (this._CodigoFilialOrigem.IsNullOrEmpty()) this._CodigoFilialOrigem =  String.Empty; 
				return this._CodigoFilialOrigem;
			}
			set
			{
				// The test uses the raw field, not the getter. While the field is still null,
				// assigning String.Empty counts as a change: null != "" is true, so validation and
				// both events run even though the getter would already have returned String.Empty.
				if (this._CodigoFilialOrigem != value)
				{
					ValidateProperty("CodigoFilialOrigem", value);
					RaiseDataMemberChanging("CodigoFilialOrigem");
					this._CodigoFilialOrigem = value;
					RaiseDataMemberChanged("CodigoFilialOrigem");
				}
           }
		}
		
		/// <summary>
		/// Optional date column. It is not required and not part of the key.
		/// </summary>
		private System.Nullable<System.DateTime> _DataParaTransferencia;
		[XmlAttribute()]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PEDIDO_VENDEDOR.DATA_PARA_TRANSFERENCIA" )]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_VENDEDOR.DATA_PARA_TRANSFERENCIA]")]
		[DataMember(  Name = "DataParaTransferencia",  EmitDefaultValue = true)]
		[EditableAttribute(true)]
		[DisplayAttribute( Name="Data Para Transferencia", Description="", Order=8, AutoGenerateField = true, GroupName="", ResourceType = null )]
		[RoundtripOriginal()]
		public System.Nullable<System.DateTime> DataParaTransferencia
		{
			get { return this._DataParaTransferencia; }
			set
			{
				// The lifted != treats null as unequal to any date, so moving between null and a
				// value always validates and raises both events.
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
		/// One of the four key parts. OnAfterAdd writes it through the setter below, so that
		/// assignment is validated and raises the same events as a user edit.
		/// </summary>
		private System.Int16 _IdVendedor;
		[XmlAttribute()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PEDIDO_VENDEDOR.ID_VENDEDOR" )]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_VENDEDOR.ID_VENDEDOR]")]
		[DataMember( IsRequired = true, Name = "IdVendedor", EmitDefaultValue = true)]
		[EditableAttribute(true)]
		[KeyAttribute()]
		[DisplayAttribute( Name="Id Vendedor", Description="", Order=3, AutoGenerateField = true, GroupName="", ResourceType = null )]
		[RoundtripOriginal()]
		public System.Int16 IdVendedor
		{
			get { return this._IdVendedor; }
			set
			{
				if (this._IdVendedor != value)
				{
					ValidateProperty("IdVendedor", value);
					RaiseDataMemberChanging("IdVendedor");
					this._IdVendedor = value;
					RaiseDataMemberChanged("IdVendedor");
				}
           }
		}
		
		/// <summary>
		/// A key part and half of the link to LojaPedido. Changing it does not touch the LojaPedido
		/// reference, so the reference and this number can point at different orders until both are
		/// set.
		/// </summary>
		private System.Int32 _Pedido;
		[XmlAttribute()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PEDIDO_VENDEDOR.PEDIDO" )]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_VENDEDOR.PEDIDO]")]
		[DataMember( IsRequired = true, Name = "Pedido", EmitDefaultValue = true)]
		[EditableAttribute(true)]
		[KeyAttribute()]
		[DisplayAttribute( Name="Pedido", Description="", Order=6, AutoGenerateField = true, GroupName="", ResourceType = null )]
		[RoundtripOriginal()]
		public System.Int32 Pedido
		{
			get { return this._Pedido; }
			set
			{
				if (this._Pedido != value)
				{
					ValidateProperty("Pedido", value);
					RaiseDataMemberChanging("Pedido");
					this._Pedido = value;
					RaiseDataMemberChanged("Pedido");
				}
           }
		}
		
		/// <summary>
		/// Nullable short, not required and not part of the key.
		/// </summary>
		private System.Nullable<System.Int16> _TipoVendedor;
		[XmlAttribute()]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PEDIDO_VENDEDOR.TIPO_VENDEDOR" )]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_VENDEDOR.TIPO_VENDEDOR]")]
		[DataMember(  Name = "TipoVendedor",  EmitDefaultValue = true)]
		[EditableAttribute(true)]
		[DisplayAttribute( Name="Tipo Vendedor", Description="", Order=2, AutoGenerateField = true, GroupName="", ResourceType = null )]
		[RoundtripOriginal()]
		public System.Nullable<System.Int16> TipoVendedor
		{
			get { return this._TipoVendedor; }
			set
			{
				if (this._TipoVendedor != value)
				{
					ValidateProperty("TipoVendedor", value);
					RaiseDataMemberChanging("TipoVendedor");
					this._TipoVendedor = value;
					RaiseDataMemberChanged("TipoVendedor");
				}
           }
		}
		
		/// <summary>
		/// At most 4 characters, set by BeltaroStringLength.
		/// </summary>
		private System.String _Vendedor;
		[XmlAttribute()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroStringLength(4)]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PEDIDO_VENDEDOR.VENDEDOR" )]
		[FunctionalPoint("Precision[4:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_VENDEDOR.VENDEDOR]")]
		[DataMember( IsRequired = true, Name = "Vendedor", EmitDefaultValue = true)]
		[EditableAttribute(true)]
		[KeyAttribute()]
		[DisplayAttribute( Name="Vendedor", Description="", Order=1, AutoGenerateField = true, GroupName="", ResourceType = null )]
		[RoundtripOriginal()]
		public System.String Vendedor
		{
			get
			{
				// Takes the same null-to-empty step as the CodigoFilialOrigem getter, matching the
				// GetIdentity snippet, so this key part is never read as null.
				if (this._Vendedor.IsNullOrEmpty()) this._Vendedor =  String.Empty; 
				return this._Vendedor;
			}
			set
			{
				// As with CodigoFilialOrigem, a null field compared with String.Empty counts as a
				// change here.
				if (this._Vendedor != value)
				{
					ValidateProperty("Vendedor", value);
					RaiseDataMemberChanging("Vendedor");
					this._Vendedor = value;
					RaiseDataMemberChanged("Vendedor");
				}
           }
		}
		#endregion
		
		#region Associações

		/// <summary>
		/// Holds the parent order object. The association pairs this row's Pedido and
		/// CodigoFilialOrigem with the parent's properties of the same names. XmlIgnore keeps it
		/// out of XML, while DataMember and Include keep it in the data contract and in
		/// domain-service results.
		/// </summary>
		private LojaPedido _LojaPedido;
		[XmlAttribute()]
		[SoapIgnore()]
		[XmlIgnore()]
		[IncludeAttribute()]
		[DataMember(Name = "LojaPedido",  EmitDefaultValue = true)]
		[DisplayAttribute(AutoGenerateField = false)]
		[AssociationAttribute("FK_LojaPedido_LojaPedidoVendedor", "Pedido,CodigoFilialOrigem", "Pedido,CodigoFilialOrigem", IsForeignKey = true)]
		public LojaPedido LojaPedido
		{
			get { return this._LojaPedido; }
			set
			{
				// Assigning a parent does not copy its Pedido or CodigoFilialOrigem into this row,
				// and no validation or data-member events run. The caller must keep the key fields
				// in step with the reference.
				if (this._LojaPedido != value)
				{
					this._LojaPedido = value;
					// The change notification is raised under this property's name.
					RaisePropertyChanged("LojaPedido");
				}
			}
		}		
		#endregion



        #region CreateMetaDataMaps
        /// <summary>
        /// Extends the base list of entity metadata with the entry for POS9502.LOJA_PEDIDO_VENDEDOR
        /// and its column maps, then returns that same list.
        /// </summary>
        public override List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
        {
            EdmEntityMetaData metaData;
            var result = base.CreateMetaDataMaps();

            // Reuses any entry the base already registered for this entity set. The property maps
            // below are then appended to that entry instead of being split across two entries for
            // one table.
            metaData = result.Where(e => e.QualifiedEntitySetName == "POS9502.LOJA_PEDIDO_VENDEDOR").FirstOrDefault();

            if (metaData == null)
            {
                // When no entry exists, a new one is bound to the EDM type LOJA_PEDIDO_VENDEDOR
                // with CheckExistence set. It is added to the list before the maps are attached,
                // so the maps reach the caller through the list in either case.
                metaData = new EdmEntityMetaData()
                {
                    CheckExistence = true,
                    EdmEntityType = typeof(Beltaro.POS9502.EDM.LOJA_PEDIDO_VENDEDOR),
                    QualifiedEntitySetName = "POS9502.LOJA_PEDIDO_VENDEDOR",
                };
                result.Add(metaData);
            }

            // Each map pairs an entity property (Source) with its column (Target). Pedido,
            // Vendedor, IdVendedor and CodigoFilialOrigem carry IsKey true: the same four as the
            // KeyAttribute properties and the publication view's primary keys. Renaming a property
            // or column means changing the property attributes, this map and the class metadata
            // together.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "Pedido",
				Target = "PEDIDO",
				TargetKeyName = "",
				IsKey = true,
				IsFK = false,
				QualifiedEntitySetName = "POS9502.LOJA_PEDIDO_VENDEDOR",
				RelationPropertyName = "LOJA_PEDIDO_VENDEDOR"
			});

			// Non-key maps leave TargetKeyName unset. Only the four key maps assign it.
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "Ausente",
				Target = "AUSENTE",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9502.LOJA_PEDIDO_VENDEDOR",
				RelationPropertyName = "LOJA_PEDIDO_VENDEDOR"
			});

			metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "Vendedor",
				Target = "VENDEDOR",
				TargetKeyName = "",
				IsKey = true,
				IsFK = false,
				QualifiedEntitySetName = "POS9502.LOJA_PEDIDO_VENDEDOR",
				RelationPropertyName = "LOJA_PEDIDO_VENDEDOR"
			});

			metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "IdVendedor",
				Target = "ID_VENDEDOR",
				TargetKeyName = "",
				IsKey = true,
				IsFK = false,
				QualifiedEntitySetName = "POS9502.LOJA_PEDIDO_VENDEDOR",
				RelationPropertyName = "LOJA_PEDIDO_VENDEDOR"
			});

			metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "TipoVendedor",
				Target = "TIPO_VENDEDOR",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9502.LOJA_PEDIDO_VENDEDOR",
				RelationPropertyName = "LOJA_PEDIDO_VENDEDOR"
			});

			metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "CodigoClienteFk",
				Target = "CODIGO_CLIENTE_FK",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9502.LOJA_PEDIDO_VENDEDOR",
				RelationPropertyName = "LOJA_PEDIDO_VENDEDOR"
			});

			// CodigoFilialOrigem and Pedido are also the association columns to LojaPedido, yet
			// every map here has IsFK false. The link to the parent is declared by the
			// AssociationAttribute on the LojaPedido property.
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "CodigoFilialOrigem",
				Target = "CODIGO_FILIAL_ORIGEM",
				TargetKeyName = "",
				IsKey = true,
				IsFK = false,
				QualifiedEntitySetName = "POS9502.LOJA_PEDIDO_VENDEDOR",
				RelationPropertyName = "LOJA_PEDIDO_VENDEDOR"
			});

			metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "DataParaTransferencia",
				Target = "DATA_PARA_TRANSFERENCIA",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9502.LOJA_PEDIDO_VENDEDOR",
				RelationPropertyName = "LOJA_PEDIDO_VENDEDOR"
			});

            // Returns the list from the base call, with eight property maps added for this entity:
            // one for each data property.
            return result;
        }
        #endregion

        #region OnAfterAdd
        /// <summary>
        /// Worked example on a little-endian machine: if the Guid's first two bytes are 0x34 and
        /// 0xF2, ToInt16 gives 0xF234, which is -3532. Masking with 0x7FFF clears the sign bit and
        /// gives 0x7234, which is 29236. The mask result is an int no larger than short.MaxValue,
        /// so the cast back to short cannot overflow. The value goes through the IdVendedor setter,
        /// so a draw equal to the current value raises nothing.
        /// </summary>
        public void OnAfterAdd()
        {
            // The key is four parts: Pedido, CodigoFilialOrigem, Vendedor and IdVendedor. Here
            // IdVendedor is filled from the first two bytes of a fresh Guid read as a signed
            // short with the sign bit masked off, so it lands in 0..32767. The value is random,
            // not sequential, so two
            // rows for the same order, branch and salesperson can draw the same number and collide
            // on the key.
            this.IdVendedor = (short)(BitConverter.ToInt16(Guid.NewGuid().ToByteArray(), 0) & short.MaxValue);
        }
        #endregion

        #region OnBeforeDelete
        public void OnBeforeDelete()
        {

        }
        #endregion

        #region BusinessControl | atualização obrigatória

        [IgnoreDataMember]
        [XmlIgnore()]
        public IBusinessContextControl BusinessControl { get { return null; } }
        #endregion


        #region AusenteStateRule
        /// <summary>
        /// Each data property has a paired VisualStateRule property like this one. IgnoreDataMember
        /// and XmlIgnore keep them out of both the data contract and XML. Their setters skip
        /// ValidateProperty and the data-member events and raise only RaisePropertyChanged under
        /// their own name.
        /// </summary>
        private VisualStateRule _AusenteStateRule;
        [IgnoreDataMember]
        [XmlIgnore()]
        public VisualStateRule AusenteStateRule
        {
            get { return this._AusenteStateRule; }
            set
            {
                // The != test compares the assigned rule with the stored one, so assigning the
                // same rule again raises nothing.
                if (this._AusenteStateRule != value)
                {
                    this._AusenteStateRule = value;
                    RaisePropertyChanged("AusenteStateRule");
                }
            }
        }
        #endregion

#region CodigoClienteFkStateRule
        private VisualStateRule _CodigoClienteFkStateRule;
        [IgnoreDataMember]
        [XmlIgnore()]
        public VisualStateRule CodigoClienteFkStateRule
        {
            get { return this._CodigoClienteFkStateRule; }
            set
            {
                if (this._CodigoClienteFkStateRule != value)
                {
                    this._CodigoClienteFkStateRule = value;
                    RaisePropertyChanged("CodigoClienteFkStateRule");
                }
            }
        }
        #endregion

#region CodigoFilialOrigemStateRule
        /// <summary>
        /// This rule pairs with a key property, but setting it changes neither the key value nor
        /// the getter's null-to-empty step.
        /// </summary>
        private VisualStateRule _CodigoFilialOrigemStateRule;
        [IgnoreDataMember]
        [XmlIgnore()]
        public VisualStateRule CodigoFilialOrigemStateRule
        {
            get { return this._CodigoFilialOrigemStateRule; }
            set
            {
                if (this._CodigoFilialOrigemStateRule != value)
                {
                    this._CodigoFilialOrigemStateRule = value;
                    RaisePropertyChanged("CodigoFilialOrigemStateRule");
                }
            }
        }
        #endregion

#region DataParaTransferenciaStateRule
        private VisualStateRule _DataParaTransferenciaStateRule;
        [IgnoreDataMember]
        [XmlIgnore()]
        public VisualStateRule DataParaTransferenciaStateRule
        {
            get { return this._DataParaTransferenciaStateRule; }
            set
            {
                if (this._DataParaTransferenciaStateRule != value)
                {
                    this._DataParaTransferenciaStateRule = value;
                    RaisePropertyChanged("DataParaTransferenciaStateRule");
                }
            }
        }
        #endregion

#region IdVendedorStateRule
        /// <summary>
        /// Pairs with IdVendedor. OnAfterAdd writes IdVendedor and leaves this rule untouched.
        /// </summary>
        private VisualStateRule _IdVendedorStateRule;
        [IgnoreDataMember]
        [XmlIgnore()]
        public VisualStateRule IdVendedorStateRule
        {
            get { return this._IdVendedorStateRule; }
            set
            {
                if (this._IdVendedorStateRule != value)
                {
                    this._IdVendedorStateRule = value;
                    RaisePropertyChanged("IdVendedorStateRule");
                }
            }
        }
        #endregion

#region PedidoStateRule
        private VisualStateRule _PedidoStateRule;
        [IgnoreDataMember]
        [XmlIgnore()]
        public VisualStateRule PedidoStateRule
        {
            get { return this._PedidoStateRule; }
            set
            {
                if (this._PedidoStateRule != value)
                {
                    this._PedidoStateRule = value;
                    RaisePropertyChanged("PedidoStateRule");
                }
            }
        }
        #endregion

#region TipoVendedorStateRule
        private VisualStateRule _TipoVendedorStateRule;
        [IgnoreDataMember]
        [XmlIgnore()]
        public VisualStateRule TipoVendedorStateRule
        {
            get { return this._TipoVendedorStateRule; }
            set
            {
                if (this._TipoVendedorStateRule != value)
                {
                    this._TipoVendedorStateRule = value;
                    RaisePropertyChanged("TipoVendedorStateRule");
                }
            }
        }
        #endregion

#region VendedorStateRule
        /// <summary>
        /// Like the other rule fields, this starts null. Nothing in the class assigns one, so a
        /// rule appears only when a caller sets it.
        /// </summary>
        private VisualStateRule _VendedorStateRule;
        [IgnoreDataMember]
        [XmlIgnore()]
        public VisualStateRule VendedorStateRule
        {
            get { return this._VendedorStateRule; }
            set
            {
                if (this._VendedorStateRule != value)
                {
                    this._VendedorStateRule = value;
                    RaisePropertyChanged("VendedorStateRule");
                }
            }
        }
        #endregion

    }
}
