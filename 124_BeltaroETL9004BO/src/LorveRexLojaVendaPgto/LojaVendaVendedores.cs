/*
 * Models one seller row of a store sale as a client-visible entity mapped to the
 * LOJA_VENDA_VENDEDORES table and linked to its parent LojaVenda through CodigoFilial, Ticket and
 * DataVenda. Each data property setter acts only on a real change: it validates, raises changing
 * and changed notifications, and then stores the value. CreateMetaDataMaps tells the data layer
 * which column each property maps to and which of them form the five-part key. OnSavingChanges and
 * OnReplicationImporting both delete every stored seller row of the same sale and commit the
 * deletion, and OnAfterAdd draws a random IdVendedor. A VisualStateRule property for each scalar
 * field carries display state that is never serialized.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.Objects;
using System.Security.Cryptography;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;
using System.Security.Principal;

using Beltaro.Tools;

using Beltaro.Data;
using Beltaro.POS9508.EDM;



namespace Beltaro.ETL9004.BO.LorveRexLojaVendaPgto
{
	/// <summary>
	/// The sub-query ties each row to its parent sale by the three shared columns CODIGO_FILIAL,
	/// TICKET and DATA_VENDA. The injected GetIdentity snippet turns null key strings into empty
	/// ones on the client, the same rule the getters of CodigoFilial, Ticket and Vendedor apply
	/// here.
	/// </summary>
	[Serializable]
	[DataContract(IsReference = false, Name = "LojaVendaVendedores")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From LOJA_VENDA_VENDEDORES as #Alias#  where #Alias#.CODIGO_FILIAL == #ParentAlias#.CODIGO_FILIAL && #Alias#.TICKET == #ParentAlias#.TICKET && #Alias#.DATA_VENDA == #ParentAlias#.DATA_VENDA];EdmEntityName[LOJA_VENDA_VENDEDORES];EdmParentEntityName[LOJA_VENDA];IsIQueryable[true]")]
	[BeltaroPublicationView(PrimaryKeys = "LOJA_VENDA_VENDEDORES.CODIGO_FILIAL,LOJA_VENDA_VENDEDORES.DATA_VENDA,LOJA_VENDA_VENDEDORES.ID_VENDEDOR,LOJA_VENDA_VENDEDORES.TICKET,LOJA_VENDA_VENDEDORES.VENDEDOR", IsUpdatable = false, EdmName = "Beltaro.POS9508.EDM.POS9508")]
	[InjectClientsideCode("GetIdentity", @"
            if (_codigoFilial == null) _codigoFilial =  String.Empty;
            if (_ticket == null) _ticket =  String.Empty;
            if (_vendedor == null) _vendedor =  String.Empty;")]
	public class LojaVendaVendedores : Entity
	{		
		/// <summary>
		/// Holds a required flag. Because a Boolean cannot be null, the required check can only be
		/// met, and a new instance starts as false.
		/// </summary>
		private Boolean _Ausente;
		[RoundtripOriginal()]		
		[XmlAttribute()]
		[DataMember(IsRequired = true, Name = "Ausente", EmitDefaultValue = true)]		
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_VENDEDORES.AUSENTE]")]
		[Editable(true)]
		[Display(Name="Ausente", Description="", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_VENDEDORES.AUSENTE")]
		public Boolean Ausente
		{
			get
			{
				return _Ausente;
			}
			set
			{
				// This order is shared by every data property: the value is validated before the
				// changing notification and the store, and assigning the value already held raises
				// nothing.
				if (_Ausente != value)
				{
					ValidateProperty("Ausente", value);
					RaiseDataMemberChanging("Ausente");
					_Ausente = value;
					RaiseDataMemberChanged("Ausente");
				}
			}
		}
		
		/// <summary>
		/// Holds an optional string of up to 14 characters. Unlike the key strings, its getter
		/// leaves null as null.
		/// </summary>
		private String _CodigoCliente;
		[RoundtripOriginal()]
		[XmlAttribute()]
		[BeltaroStringLength(14)]
		[DataMember(Name = "CodigoCliente", EmitDefaultValue = true)]		
		[FunctionalPoint("Precision[14:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_VENDEDORES.CODIGO_CLIENTE]")]
		[Editable(true)]
		[Display(Name="Codigo Cliente", Description="", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_VENDEDORES.CODIGO_CLIENTE")]
		public String CodigoCliente
		{
			get
			{
				return _CodigoCliente;
			}
			set
			{
				// String != compares contents, so assigning an equal string is ignored. Null and
				// "" count as different, so moving between them raises both notifications.
				if (_CodigoCliente != value)
				{
					ValidateProperty("CodigoCliente", value);
					RaiseDataMemberChanging("CodigoCliente");
					_CodigoCliente = value;
					RaiseDataMemberChanged("CodigoCliente");
				}
			}
		}
		
		/// <summary>
		/// Holds the first of the five key columns, a required string of at most 6 characters, and
		/// one of the three values shared with the parent LojaVenda.
		/// </summary>
		private String _CodigoFilial;
		[Key()]
		[XmlAttribute()]
		[RoundtripOriginal()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[BeltaroStringLength(6)]
		[DataMember(IsRequired = true, Name = "CodigoFilial", EmitDefaultValue = true)]		
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_VENDEDORES.CODIGO_FILIAL]")]
		[Editable(true)]
		[Display(Name="Codigo Filial", Description="", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_VENDEDORES.CODIGO_FILIAL")]
		public String CodigoFilial
		{
			get
			{
				// When the field is null or empty it is set to String.Empty directly, so the key
				// reads as a string and not as null. This write bypasses the setter and raises no
				// notification.
				if (_CodigoFilial.IsNullOrEmpty()) _CodigoFilial = String.Empty;
				return _CodigoFilial;
			}
			set
			{
				// The comparison uses the raw field, not the getter. If the field is still null,
				// assigning "" differs from it and raises the changing and changed notifications.
				if (_CodigoFilial != value)
				{
					ValidateProperty("CodigoFilial", value);
					RaiseDataMemberChanging("CodigoFilial");
					_CodigoFilial = value;
					RaiseDataMemberChanged("CodigoFilial");
				}
			}
		}
		
		/// <summary>
		/// Holds a nullable decimal declared with precision 7:2 and shown in N2 format. Its setter
		/// rounds the stored value to two places.
		/// </summary>
		private Nullable<Decimal> _Comissao;
		[RoundtripOriginal()]
		[XmlAttribute()]
		[DataMember(Name = "Comissao", EmitDefaultValue = true)]		
		[FunctionalPoint("Precision[7:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_VENDEDORES.COMISSAO]")]
		[Editable(true)]
		[Display(Name="Comissao", Description="", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_VENDEDORES.COMISSAO")]
		public Nullable<Decimal> Comissao
		{
			get
			{
				return _Comissao;
			}
			set
			{
				if (_Comissao != value)
				{
					ValidateProperty("Comissao", value);
					RaiseDataMemberChanging("Comissao");
					_Comissao = value;
					RaiseDataMemberChanged("Comissao");
					// Rounding runs after the changed notification and writes the field directly.
					// A listener that reads Comissao during that notification sees the unrounded
					// value, and no second notification follows the rounding.
					OnComissaoChanged();
				}
			}
		}
		
		/// <summary>
		/// Holds an optional date shown in short date format. Null means no date is stored.
		/// </summary>
		private Nullable<DateTime> _DataParaTransferencia;
		[RoundtripOriginal()]
		[XmlAttribute()]
		[DataMember(Name = "DataParaTransferencia", EmitDefaultValue = true)]		
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_VENDEDORES.DATA_PARA_TRANSFERENCIA]")]
		[Editable(true)]
		[Display(Name="Data Para Transferencia", Description="", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_VENDEDORES.DATA_PARA_TRANSFERENCIA")]
		public Nullable<DateTime> DataParaTransferencia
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
		/// Holds a key column that is also shared with the parent. As a non-nullable DateTime it
		/// defaults to DateTime.MinValue until it is set, and the deletion queries compare it by
		/// exact equality, time part included.
		/// </summary>
		private DateTime _DataVenda;
		[Key()]
		[XmlAttribute()]
		[RoundtripOriginal()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[DataMember(IsRequired = true, Name = "DataVenda", EmitDefaultValue = true)]		
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_VENDEDORES.DATA_VENDA]")]
		[Editable(true)]
		[Display(Name="Data Venda", Description="", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_VENDEDORES.DATA_VENDA")]
		public DateTime DataVenda
		{
			get
			{
				return _DataVenda;
			}
			set
			{
				if (_DataVenda != value)
				{
					ValidateProperty("DataVenda", value);
					RaiseDataMemberChanging("DataVenda");
					_DataVenda = value;
					RaiseDataMemberChanged("DataVenda");
				}
			}
		}
		
		/// <summary>
		/// Holds a key column that OnAfterAdd fills with a value from 0 to 32767. It separates rows
		/// of one sale that would otherwise share every other key value.
		/// </summary>
		private Int16 _IdVendedor;
		[XmlAttribute()]
		[Key()]
		[RoundtripOriginal()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[DataMember(IsRequired = true, Name = "IdVendedor", EmitDefaultValue = true)]		
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_VENDEDORES.ID_VENDEDOR]")]
		[Editable(true)]
		[Display(Name="Id Vendedor", Description="", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_VENDEDORES.ID_VENDEDOR")]
		public Int16 IdVendedor
		{
			get
			{
				return _IdVendedor;
			}
			set
			{
				if (_IdVendedor != value)
				{
					ValidateProperty("IdVendedor", value);
					RaiseDataMemberChanging("IdVendedor");
					_IdVendedor = value;
					RaiseDataMemberChanged("IdVendedor");
				}
			}
		}
		
		/// <summary>
		/// Holds a required key string of at most 8 characters, shared with the parent sale. Its
		/// getter turns null into an empty string, as CodigoFilial's does.
		/// </summary>
		private String _Ticket;
		[Key()]
		[XmlAttribute()]
		[RoundtripOriginal()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[BeltaroStringLength(8)]
		[DataMember(IsRequired = true, Name = "Ticket", EmitDefaultValue = true)]		
		[FunctionalPoint("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_VENDEDORES.TICKET]")]
		[Editable(true)]
		[Display(Name="Ticket", Description="", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_VENDEDORES.TICKET")]
		public String Ticket
		{
			get
			{
				// This normalization matches CodigoFilial's: a null or empty field becomes
				// String.Empty without any notification.
				if (_Ticket.IsNullOrEmpty()) _Ticket = String.Empty;
				return _Ticket;
			}
			set
			{
				if (_Ticket != value)
				{
					ValidateProperty("Ticket", value);
					RaiseDataMemberChanging("Ticket");
					_Ticket = value;
					RaiseDataMemberChanged("Ticket");
				}
			}
		}
		
		/// <summary>
		/// Holds an optional short number shown in a numeric box. A null value is kept as null.
		/// </summary>
		private Nullable<Int16> _TipoVendedor;
		[RoundtripOriginal()]
		[XmlAttribute()]
		[DataMember(Name = "TipoVendedor", EmitDefaultValue = true)]		
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_VENDEDORES.TIPO_VENDEDOR]")]
		[Editable(true)]
		[Display(Name="Tipo Vendedor", Description="", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_VENDEDORES.TIPO_VENDEDOR")]
		public Nullable<Int16> TipoVendedor
		{
			get
			{
				return _TipoVendedor;
			}
			set
			{
				if (_TipoVendedor != value)
				{
					ValidateProperty("TipoVendedor", value);
					RaiseDataMemberChanging("TipoVendedor");
					_TipoVendedor = value;
					RaiseDataMemberChanged("TipoVendedor");
				}
			}
		}
		
		/// <summary>
		/// Holds a required key string of at most 4 characters. Its metadata marks it for automatic
		/// sequencing, and its getter normalizes null to empty.
		/// </summary>
		private String _Vendedor;
		[Key()]
		[XmlAttribute()]
		[RoundtripOriginal()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[BeltaroStringLength(4)]
		[DataMember(IsRequired = true, Name = "Vendedor", EmitDefaultValue = true)]		
		[FunctionalPoint("Precision[4:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_VENDEDORES.VENDEDOR]")]
		[Editable(true)]
		[Display(Name="Vendedor", Description="", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_VENDEDORES.VENDEDOR")]
		public String Vendedor
		{
			get
			{
				// This is the same silent null-to-empty normalization used by the other two key
				// strings.
				if (_Vendedor.IsNullOrEmpty()) _Vendedor = String.Empty;
				return _Vendedor;
			}
			set
			{
				if (_Vendedor != value)
				{
					ValidateProperty("Vendedor", value);
					RaiseDataMemberChanging("Vendedor");
					_Vendedor = value;
					RaiseDataMemberChanged("Vendedor");
				}
			}
		}

		
		/// <summary>
		/// Holds the parent sale reference, sent with the entity through Include and excluded from
		/// XML and SOAP. The association pairs CodigoFilial, Ticket and DataVenda on both sides.
		/// </summary>
		private LojaVenda _LojaVenda;
		[XmlAttribute()]
		[Include()]
		[SoapIgnore()]
		[XmlIgnore()]
		[DataMember(Name = "LojaVenda", EmitDefaultValue = true)]		
		[Association("FK_LojaVenda_LojaVendaVendedores", "CodigoFilial,Ticket,DataVenda", "CodigoFilial,Ticket,DataVenda", IsForeignKey = true)]		
		[Display(AutoGenerateField = false)]
		public LojaVenda LojaVenda
		{
			get
			{
				return _LojaVenda;
			}
			set
			{
				// Assigning a parent raises only a plain property change. It runs no validation
				// and copies none of the three shared key values into this row.
				if (_LojaVenda != value)
				{					
					_LojaVenda = value;
					RaisePropertyChanged("LojaVenda");
				}
			}
		}
		

		/// <summary>
		/// Takes the base list, finds or creates the entry for POS9508.LOJA_VENDA_VENDEDORES, and
		/// appends one property map for each of the ten scalar properties. The five maps with IsKey
		/// true are Ticket, Vendedor, DataVenda, IdVendedor and CodigoFilial, which match the
		/// PrimaryKeys of the publication view. None of the maps is flagged as a foreign key.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			var result = base.CreateMetaDataMaps();
			// If the base list holds more than one entry with this set name, the first one is
			// used. If it holds none, a new entry is created with CheckExistence false and added
			// to the list.
			var myentityMapping = result.Where(e => e.QualifiedEntitySetName == "POS9508.LOJA_VENDA_VENDEDORES").FirstOrDefault();
			if (myentityMapping == null)
			{
				myentityMapping = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(Beltaro.POS9508.EDM.LOJA_VENDA_VENDEDORES), QualifiedEntitySetName = "POS9508.LOJA_VENDA_VENDEDORES" };
				result.Add(myentityMapping);
			}			
			myentityMapping.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Ticket", Target = "TICKET", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_VENDA_VENDEDORES", RelationPropertyName = "LOJA_VENDA_VENDEDORES"  });
			myentityMapping.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Ausente", Target = "AUSENTE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_VENDA_VENDEDORES", RelationPropertyName = "LOJA_VENDA_VENDEDORES"  });
			myentityMapping.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Comissao", Target = "COMISSAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_VENDA_VENDEDORES", RelationPropertyName = "LOJA_VENDA_VENDEDORES"  });
			myentityMapping.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Vendedor", Target = "VENDEDOR", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_VENDA_VENDEDORES", RelationPropertyName = "LOJA_VENDA_VENDEDORES"  });
			myentityMapping.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataVenda", Target = "DATA_VENDA", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_VENDA_VENDEDORES", RelationPropertyName = "LOJA_VENDA_VENDEDORES"  });
			myentityMapping.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdVendedor", Target = "ID_VENDEDOR", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_VENDA_VENDEDORES", RelationPropertyName = "LOJA_VENDA_VENDEDORES"  });
			myentityMapping.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CodigoFilial", Target = "CODIGO_FILIAL", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_VENDA_VENDEDORES", RelationPropertyName = "LOJA_VENDA_VENDEDORES"  });
			myentityMapping.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "TipoVendedor", Target = "TIPO_VENDEDOR", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_VENDA_VENDEDORES", RelationPropertyName = "LOJA_VENDA_VENDEDORES"  });
			myentityMapping.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CodigoCliente", Target = "CODIGO_CLIENTE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_VENDA_VENDEDORES", RelationPropertyName = "LOJA_VENDA_VENDEDORES"  });
			myentityMapping.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_VENDA_VENDEDORES", RelationPropertyName = "LOJA_VENDA_VENDEDORES"  });

			return result;
		}

		#region SavingChangesMethods

		/// <summary>
		/// Opens its own ExtendedPOS9508 context, loads every stored row whose CodigoFilial and
		/// Ticket match case-insensitively and whose DataVenda is equal, deletes each one, and
		/// commits. The row stored under this entity's own key is removed too if it exists. With no
		/// matching rows, nothing is deleted.
		/// </summary>
		public void OnSavingChanges(LorveRexLojaVendaPgtoDomainService context, ChangeOperation changeOperation)
		{
			var _context = new ExtendedPOS9508();
			// ToList loads the matches into a List first, and List.ForEach then marks each loaded
			// object for deletion.
			_context.
				LOJA_VENDA_VENDEDORES.
				Where(it => it.CODIGO_FILIAL.Equals(CodigoFilial, StringComparison.CurrentCultureIgnoreCase) && it.DATA_VENDA == DataVenda && it.TICKET.Equals(Ticket, StringComparison.CurrentCultureIgnoreCase)).
				ToList().
				ForEach(item => _context.LOJA_VENDA_VENDEDORES.DeleteObject(item));

			// SaveChanges sends the deletes and accepts them in the tracker. AcceptAllChanges then
			// leaves this context with no pending changes.
			_context.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
			_context.AcceptAllChanges();
		}

		#endregion
		/// <summary>
		/// Uses Decimal.Round with its default midpoint-to-even rule. For example, 12.345 becomes
		/// 12.34, 12.355 becomes 12.36 and 3.14159 becomes 3.14, while null stays null.
		/// </summary>
		private void OnComissaoChanged()
		{
			if (_Comissao.HasValue)
				_Comissao = Decimal.Round(_Comissao.Value, 2);
		}

		#region IOnReplicationImporting Members

		/// <summary>
		/// Runs on the caller's context, not a new one, and removes every stored seller row of the
		/// incoming entity's sale using the same match as OnSavingChanges. It always reports
		/// valResult true with an empty review and returns the entity unchanged.
		/// </summary>
		public Entity OnReplicationImporting(ExtendedPOS9508 context, Entity entity, out bool valResult, out string review)
		{
			valResult = true;
			review = String.Empty;

			// The keys are read by property name from the incoming entity. Unboxing a null
			// DataVenda to DateTime throws, whereas null strings pass through to the comparison.
			var codigoFilial = (String)entity.GetPropertyValue("CodigoFilial");
			var dataVenda = (DateTime)entity.GetPropertyValue("DataVenda");
			var ticket = (String)entity.GetPropertyValue("Ticket");
			context.
				LOJA_VENDA_VENDEDORES.
				Where(it => it.CODIGO_FILIAL.Equals(codigoFilial, StringComparison.CurrentCultureIgnoreCase) && it.DATA_VENDA == dataVenda && it.TICKET.Equals(ticket, StringComparison.CurrentCultureIgnoreCase)).
				ToList().
				ForEach(item => context.LOJA_VENDA_VENDEDORES.DeleteObject(item));

			// SaveChanges commits every pending change in the caller's context, not only these
			// deletions.
			context.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
			context.AcceptAllChanges();
			return entity;
		}

		#endregion

		/// <summary>
		/// Gives each new row a random IdVendedor. It takes the first two bytes of a new Guid as an
		/// Int16, then masking off the sign bit makes the value non-negative. For example, bytes
		/// read as -1234 become 31534. Two rows of the same sale can share a Vendedor, and
		/// IdVendedor is part of the key that tells them apart.
		/// </summary>
		public void OnAfterAdd()
		{
			// The value is assigned through the property, so validation and the changing and
			// changed notifications run. Since only 32768 values exist, two draws can coincide.
			this.IdVendedor = (short)(BitConverter.ToInt16(Guid.NewGuid().ToByteArray(), 0) & short.MaxValue);
		}

		public void OnBeforeDelete()
		{
		}

		#region IEntityForBusiness Members

		/// <summary>
		/// Always returns null and is excluded from both XML and data-contract serialization.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember]
		public IBusinessContextControl BusinessControl
		{
			get { return null; }
		}

		#endregion
		
		/// <summary>
		/// Each VisualStateRule property stays with its own instance because both serializers
		/// ignore it. Its setter only raises a plain property change when the reference differs,
		/// and it runs no validation.
		/// </summary>
		private VisualStateRule _AusenteStateRule;
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule AusenteStateRule
		{
			get
			{
				return this._AusenteStateRule;
			}
			set
			{
				if ((this._AusenteStateRule != value))
				{
					this._AusenteStateRule = value;
					this.RaisePropertyChanged("AusenteStateRule");
				}
			}
		}
		
		private VisualStateRule _CodigoClienteStateRule;
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule CodigoClienteStateRule
		{
			get
			{
				return this._CodigoClienteStateRule;
			}
			set
			{
				if ((this._CodigoClienteStateRule != value))
				{
					this._CodigoClienteStateRule = value;
					this.RaisePropertyChanged("CodigoClienteStateRule");
				}
			}
		}
		
		private VisualStateRule _CodigoFilialStateRule;
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule CodigoFilialStateRule
		{
			get
			{
				return this._CodigoFilialStateRule;
			}
			set
			{
				if ((this._CodigoFilialStateRule != value))
				{
					this._CodigoFilialStateRule = value;
					this.RaisePropertyChanged("CodigoFilialStateRule");
				}
			}
		}
		
		private VisualStateRule _ComissaoStateRule;
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule ComissaoStateRule
		{
			get
			{
				return this._ComissaoStateRule;
			}
			set
			{
				if ((this._ComissaoStateRule != value))
				{
					this._ComissaoStateRule = value;
					this.RaisePropertyChanged("ComissaoStateRule");
				}
			}
		}
		
		private VisualStateRule _DataParaTransferenciaStateRule;
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule DataParaTransferenciaStateRule
		{
			get
			{
				return this._DataParaTransferenciaStateRule;
			}
			set
			{
				if ((this._DataParaTransferenciaStateRule != value))
				{
					this._DataParaTransferenciaStateRule = value;
					this.RaisePropertyChanged("DataParaTransferenciaStateRule");
				}
			}
		}
		
		private VisualStateRule _DataVendaStateRule;
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule DataVendaStateRule
		{
			get
			{
				return this._DataVendaStateRule;
			}
			set
			{
				if ((this._DataVendaStateRule != value))
				{
					this._DataVendaStateRule = value;
					this.RaisePropertyChanged("DataVendaStateRule");
				}
			}
		}
		
		private VisualStateRule _IdVendedorStateRule;
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule IdVendedorStateRule
		{
			get
			{
				return this._IdVendedorStateRule;
			}
			set
			{
				if ((this._IdVendedorStateRule != value))
				{
					this._IdVendedorStateRule = value;
					this.RaisePropertyChanged("IdVendedorStateRule");
				}
			}
		}
		
		private VisualStateRule _TicketStateRule;
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule TicketStateRule
		{
			get
			{
				return this._TicketStateRule;
			}
			set
			{
				if ((this._TicketStateRule != value))
				{
					this._TicketStateRule = value;
					this.RaisePropertyChanged("TicketStateRule");
				}
			}
		}
		
		private VisualStateRule _TipoVendedorStateRule;
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule TipoVendedorStateRule
		{
			get
			{
				return this._TipoVendedorStateRule;
			}
			set
			{
				if ((this._TipoVendedorStateRule != value))
				{
					this._TipoVendedorStateRule = value;
					this.RaisePropertyChanged("TipoVendedorStateRule");
				}
			}
		}
		
		/// <summary>
		/// Closes the set of ten rules, one for each scalar data property. LojaVenda has no rule.
		/// </summary>
		private VisualStateRule _VendedorStateRule;
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule VendedorStateRule
		{
			get
			{
				return this._VendedorStateRule;
			}
			set
			{
				if ((this._VendedorStateRule != value))
				{
					this._VendedorStateRule = value;
					this.RaisePropertyChanged("VendedorStateRule");
				}
			}
		}	
	}
}
