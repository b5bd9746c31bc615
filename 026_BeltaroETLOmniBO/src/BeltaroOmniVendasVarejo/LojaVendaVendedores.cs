/*
 * Holds one row of the LOJA_VENDA_VENDEDORES staging table as a bindable entity. It has twelve
 * data properties, a link to its parent LojaVenda record and a visual state rule per data
 * property. Each data setter skips equal values, then calls ValidateProperty and raises changing
 * and changed notices around the store. The key string getters turn null or empty fields into
 * String.Empty. CreateMetaDataMaps tells the base Entity how each property maps to a column,
 * OnSearchingReplacement builds these entities from a filtered query over the same table, and
 * OnAfterAdd gives a newly added record a random IdVendedor.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using System.Xml;
using System.Xml.Schema;
using Beltaro.Tools;
using System.Linq.Expressions;
using Beltaro.Omni.Stage.ERP.EDM;
using Beltaro.Data;
using System.Data.Objects;

namespace Beltaro.ETLOmni.BO.BeltaroOmniVendasVarejo
{
    /// <summary>
    /// Class representing the Vendedores de Lojas
    /// </summary>
    [BeltaroPublicationView(PrimaryKeys = "LOJA_VENDA_VENDEDORES.CODIGO_FILIAL,LOJA_VENDA_VENDEDORES.DATA_VENDA,LOJA_VENDA_VENDEDORES.ID_BELTARO,LOJA_VENDA_VENDEDORES.ID_VENDEDOR,LOJA_VENDA_VENDEDORES.TICKET,LOJA_VENDA_VENDEDORES.VENDEDOR", IsUpdatable = false, EdmName = "Beltaro.Omni.Stage.ERP.EDM.Omni_Stage_ERP")]
    [InjectClientsideCode("GetIdentity", @"
            if (_codigoFilial == null) _codigoFilial =  String.Empty;
            if (_ticket == null) _ticket =  String.Empty;
            if (_vendedor == null) _vendedor =  String.Empty;")]
    [Serializable]
    [DataContract(Name = "LojaVendaVendedores", IsReference = false)]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From LOJA_VENDA_VENDEDORES as #Alias#  where #Alias#.ID_BELTARO == #ParentAlias#.ID_BELTARO && #Alias#.CODIGO_FILIAL == #ParentAlias#.CODIGO_FILIAL && #Alias#.TICKET == #ParentAlias#.TICKET && #Alias#.DATA_VENDA == #ParentAlias#.DATA_VENDA];EdmEntityName[LOJA_VENDA_VENDEDORES];EdmParentEntityName[LOJA_VENDA];IsIQueryable[true]")]
    public class LojaVendaVendedores :  Beltaro.Data.Entity
    {
        #region Private fields
		/// <summary>
		/// Backing fields for the twelve data properties. The string fields start as null; the
		/// getters of CodigoFilial, Ticket and Vendedor replace that with String.Empty on first
		/// read, while _CodigoCliente is returned as stored.
		/// </summary>
		private bool _AcessoGerencial;
		private bool _Ausente;
		private string _CodigoCliente;
		private string _CodigoFilial;

		/// <summary>
		/// Null here means the record has no Comissao value; the property's FunctionalPoint
		/// attribute marks it IsNull[true], unlike the bool and key fields.
		/// </summary>
		private global::System.Nullable<decimal> _Comissao;

		/// <summary>
		/// Nullable, so a record may carry no DataParaTransferencia value at all.
		/// </summary>
		private global::System.Nullable<DateTime> _DataParaTransferencia;

		/// <summary>
		/// Defaults to DateTime.MinValue, and a new record carries that value into its key if
		/// nothing assigns DataVenda.
		/// </summary>
		private DateTime _DataVenda;
		/// <summary>
		/// Backs PrefixoErpOrigem, the int part of the key stored in the ID_BELTARO column;
		/// OnSearchingReplacement fills it through a cast to int.
		/// </summary>
		private int _PrefixoErpOrigem;
		/// <summary>
		/// Starts at 0 and is overwritten by OnAfterAdd with a value from 0 to 32767.
		/// </summary>
		private short _IdVendedor;
		private string _Ticket;

		private global::System.Nullable<short> _TipoVendedor;

		private string _Vendedor;
		/// <summary>
		/// Reference to the parent LojaVenda; it has no entry in the column map and changes through
		/// its own setter without validation.
		/// </summary>
		private LojaVenda _LojaVenda;

        #endregion
		/// <summary>
		/// One display rule per data property. Their properties are marked XmlIgnore and
		/// IgnoreDataMember, so these values live only in memory and start as null.
		/// </summary>
		private VisualStateRule _AcessoGerencialStateRule;
		private VisualStateRule _AusenteStateRule;
		private VisualStateRule _CodigoClienteStateRule;
		private VisualStateRule _CodigoFilialStateRule;
		private VisualStateRule _ComissaoStateRule;
		private VisualStateRule _DataParaTransferenciaStateRule;
		private VisualStateRule _DataVendaStateRule;
		private VisualStateRule _PrefixoErpOrigemStateRule;
		private VisualStateRule _IdVendedorStateRule;
		private VisualStateRule _TicketStateRule;
		private VisualStateRule _TipoVendedorStateRule;
		private VisualStateRule _VendedorStateRule;


        #region Properties

        #region AcessoGerencial
        /// <summary>
        /// Gets and sets the AcessoGerencial value.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_VENDEDORES.ACESSO_GERENCIAL]")]
        [BeltaroPublicationField(EdmKey = "LOJA_VENDA_VENDEDORES.ACESSO_GERENCIAL",LookUpInfo="", IsSuggestion = false)]
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=true, Name="AcessoGerencial")]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Description="", ResourceType=null, Order=1, AutoGenerateField=true, GroupName="", Name="Acesso Gerencial")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		public bool AcessoGerencial
        {
            get
            {
				return _AcessoGerencial;
            }
            // Every data setter keeps the same order: return early when the value is unchanged,
            // validate the new value, raise the changing notice while the old value is still
            // stored, assign, then raise the changed notice. Moving the assignment above
            // RaiseDataMemberChanging would let changing handlers see the new value already.
            set
            {
				// A bool only passes this test on a real flip, so writing false over false runs no
				// validation and raises nothing.
				if (_AcessoGerencial != value)
                {
                    // The property name travels as a string literal here and in both notice calls;
                    // renaming the property without these literals leaves them naming the old
                    // property.
                    ValidateProperty("AcessoGerencial", value);
 
					RaiseDataMemberChanging("AcessoGerencial");
					_AcessoGerencial = value;
					RaiseDataMemberChanged("AcessoGerencial");
                }
            }
        }
        #endregion
        
        #region Ausente
        /// <summary>
        /// Gets and sets the Ausente value.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_VENDEDORES.AUSENTE]")]
        [BeltaroPublicationField(EdmKey = "LOJA_VENDA_VENDEDORES.AUSENTE",LookUpInfo="", IsSuggestion = false)]
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=true, Name="Ausente")]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Description="", ResourceType=null, Order=2, AutoGenerateField=true, GroupName="", Name="Ausente")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		public bool Ausente
        {
            get
            {
				return _Ausente;
            }
            set
            {
				// A bool field always holds true or false, so this setter reacts only when the
				// value flips.
				if (_Ausente != value)
                {
                    ValidateProperty("Ausente", value);
 
					RaiseDataMemberChanging("Ausente");
					_Ausente = value;
					RaiseDataMemberChanged("Ausente");
                }
            }
        }
        #endregion
        
        #region CodigoCliente
        /// <summary>
        /// Gets and sets the CodigoCliente value.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[14:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_VENDEDORES.CODIGO_CLIENTE]")]
        [BeltaroPublicationField(EdmKey = "LOJA_VENDA_VENDEDORES.CODIGO_CLIENTE",LookUpInfo="", IsSuggestion = false)]
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="CodigoCliente")]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [BeltaroStringLength(14)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Description="", ResourceType=null, Order=3, AutoGenerateField=true, GroupName="", Name="Codigo Cliente")]
		public string CodigoCliente
         {
            // Unlike the key strings, this getter returns the field as stored, so callers can
            // receive null when no CodigoCliente was ever assigned.
            get
            {
				return _CodigoCliente;
            }
            set
            {
				// String != compares contents, so assigning an equal string from another source
				// counts as no change.
				if (_CodigoCliente != value)
                {
                    ValidateProperty("CodigoCliente", value);
 
					RaiseDataMemberChanging("CodigoCliente");
					_CodigoCliente = value;
					RaiseDataMemberChanged("CodigoCliente");
                }
			}
        }
        #endregion
        
        #region CodigoFilial
        /// <summary>
        /// Gets and sets the CodigoFilial value.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_VENDEDORES.CODIGO_FILIAL]")]
        [BeltaroPublicationField(EdmKey = "LOJA_VENDA_VENDEDORES.CODIGO_FILIAL",LookUpInfo="", IsSuggestion = false)]
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=true, Name="CodigoFilial")]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(6)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Description="", ResourceType=null, Order=4, AutoGenerateField=true, GroupName="", Name="Codigo Filial")]
		public string CodigoFilial
        {
            get
            {
				// Reading the key normalizes the field: when IsNullOrEmpty reports true the field
				// is replaced with String.Empty. A record that never received a CodigoFilial
				// therefore reads as an empty string. The getter writes the field without raising
				// any notice, and the class attribute injects the same null-to-empty step into the
				// client GetIdentity code.
				if (_CodigoFilial.IsNullOrEmpty())
				{
					_CodigoFilial = String.Empty;
				}
				return _CodigoFilial;
            }
            set
            {
				// The setter itself accepts null. A null stored here comes back as String.Empty on
				// the next read, but assigning String.Empty before any read still counts as a
				// change against the stored null.
				if (_CodigoFilial != value)
                {
                    ValidateProperty("CodigoFilial", value);
 
					RaiseDataMemberChanging("CodigoFilial");
					_CodigoFilial = value;
					RaiseDataMemberChanged("CodigoFilial");
                }
            }
        }
        #endregion
        
        #region Comissao
        /// <summary>
        /// Gets and sets the Comissao value.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[7:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_VENDEDORES.COMISSAO]")]
        [BeltaroPublicationField(EdmKey = "LOJA_VENDA_VENDEDORES.COMISSAO",LookUpInfo="", IsSuggestion = false)]
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="Comissao")]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Description="", ResourceType=null, Order=5, AutoGenerateField=true, GroupName="", Name="Comissao")]
		public global::System.Nullable<decimal> Comissao
        {
            get
            {
				return _Comissao;
            }
            set
            {
				// Nullable decimal comparison is lifted: null against null is equal and null
				// against 0 is not. Decimal equality ignores scale, so changing 1.0 to 1.00 raises
				// nothing and the stored value keeps scale 1.0.
				if (_Comissao != value)
                {
                    ValidateProperty("Comissao", value);
 
					RaiseDataMemberChanging("Comissao");
					_Comissao = value;
					RaiseDataMemberChanged("Comissao");
                }
            }
        }
        #endregion
        
        #region DataParaTransferencia
        /// <summary>
        /// Gets and sets the DataParaTransferencia value.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_VENDEDORES.DATA_PARA_TRANSFERENCIA]")]
        [BeltaroPublicationField(EdmKey = "LOJA_VENDA_VENDEDORES.DATA_PARA_TRANSFERENCIA",LookUpInfo="", IsSuggestion = false)]
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="DataParaTransferencia")]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Description="", ResourceType=null, Order=6, AutoGenerateField=true, GroupName="", Name="Data Para Transferencia")]
		public global::System.Nullable<DateTime> DataParaTransferencia
        {
            get
            {
				return _DataParaTransferencia;
            }
            set
            {
				// Clearing a set date to null, or setting one where there was null, counts as a
				// change; two values with the same tick count do not.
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
        
        #region DataVenda
        /// <summary>
        /// Gets and sets the DataVenda value.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_VENDEDORES.DATA_VENDA]")]
        [BeltaroPublicationField(EdmKey = "LOJA_VENDA_VENDEDORES.DATA_VENDA",LookUpInfo="", IsSuggestion = false)]
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=true, Name="DataVenda")]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Description="", ResourceType=null, Order=7, AutoGenerateField=true, GroupName="", Name="Data Venda")]
		public DateTime DataVenda
        {
            get
            {
				return _DataVenda;
            }
            set
            {
				// DateTime != compares ticks only, so replacing a value with the same tick count
				// in another DateTimeKind is skipped and the old Kind stays.
				if (_DataVenda != value)
                {
                    ValidateProperty("DataVenda", value);
 
					RaiseDataMemberChanging("DataVenda");
					_DataVenda = value;
					RaiseDataMemberChanged("DataVenda");
                }
            }
        }
        #endregion
        
        #region IdBeltaro
        /// <summary>
        /// Gets and sets the PrefixoErpOrigem value.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_VENDEDORES.ID_BELTARO]")]
        [BeltaroPublicationField(EdmKey = "LOJA_VENDA_VENDEDORES.ID_BELTARO",LookUpInfo="", IsSuggestion = false)]
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=true, Name="PrefixoErpOrigem")]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Description="", ResourceType=null, Order=8, AutoGenerateField=true, GroupName="", Name="Id Beltaro")]
		public int PrefixoErpOrigem
        {
            get
            {
				return _PrefixoErpOrigem;
            }
            set
            {
				// PrefixoErpOrigem is one of the four values the LojaVenda association matches on;
				// this setter leaves the LojaVenda reference untouched even when the new value no
				// longer matches the parent's.
				if (_PrefixoErpOrigem != value)
                {
                    ValidateProperty("PrefixoErpOrigem", value);
 
					RaiseDataMemberChanging("PrefixoErpOrigem");
					_PrefixoErpOrigem = value;
					RaiseDataMemberChanged("PrefixoErpOrigem");
                }
            }
        }
        #endregion
        
        #region IdVendedor
        /// <summary>
        /// Gets and sets the IdVendedor value.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_VENDEDORES.ID_VENDEDOR]")]
        [BeltaroPublicationField(EdmKey = "LOJA_VENDA_VENDEDORES.ID_VENDEDOR",LookUpInfo="", IsSuggestion = false)]
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=true, Name="IdVendedor")]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Description="", ResourceType=null, Order=8, AutoGenerateField=true, GroupName="", Name="Id Vendedor")]
		public short IdVendedor
        {
            get
            {
				return _IdVendedor;
            }
            set
            {
				// OnAfterAdd writes here through this setter, so the random id goes through
				// ValidateProperty and the change notices like any edit; assigning a value
				// afterwards replaces it.
				if (_IdVendedor != value)
                {
                    ValidateProperty("IdVendedor", value);
 
					RaiseDataMemberChanging("IdVendedor");
					_IdVendedor = value;
					RaiseDataMemberChanged("IdVendedor");
                }
            }
        }
        #endregion
        
        #region Ticket
        /// <summary>
        /// Gets and sets the Ticket value.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_VENDEDORES.TICKET]")]
        [BeltaroPublicationField(EdmKey = "LOJA_VENDA_VENDEDORES.TICKET",LookUpInfo="", IsSuggestion = false)]
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=true, Name="Ticket")]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(8)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Description="", ResourceType=null, Order=10, AutoGenerateField=true, GroupName="", Name="Ticket")]
		public string Ticket
        {
            get
            {
				// Same normalization as CodigoFilial: an unset or empty Ticket reads as
				// String.Empty. Ticket sits in both the key and the association to LojaVenda.
				if (_Ticket.IsNullOrEmpty())
				{
					_Ticket = String.Empty;
				}
				return _Ticket;
            }
            set
            {
				// The comparison uses the raw field, not the normalized getter result, so a null
				// field and an incoming String.Empty differ until Ticket has been read once.
				if (_Ticket != value)
                {
                    ValidateProperty("Ticket", value);
 
					RaiseDataMemberChanging("Ticket");
					_Ticket = value;
					RaiseDataMemberChanged("Ticket");
                }
            }
        }
        #endregion
        
        #region TipoVendedor
        /// <summary>
        /// Gets and sets the TipoVendedor value.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_VENDEDORES.TIPO_VENDEDOR]")]
        [BeltaroPublicationField(EdmKey = "LOJA_VENDA_VENDEDORES.TIPO_VENDEDOR",LookUpInfo="", IsSuggestion = false)]
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="TipoVendedor")]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Description="", ResourceType=null, Order=11, AutoGenerateField=true, GroupName="", Name="Tipo Vendedor")]
		public global::System.Nullable<short> TipoVendedor
        {
            get
            {
				return _TipoVendedor;
            }
            set
            {
				// Nullable short with lifted comparison: null against any number counts as a
				// change, and null against null does not.
				if (_TipoVendedor != value)
                {
                    ValidateProperty("TipoVendedor", value);
 
					RaiseDataMemberChanging("TipoVendedor");
					_TipoVendedor = value;
					RaiseDataMemberChanged("TipoVendedor");
                }
            }
        }
        #endregion
        
        #region Vendedor
        /// <summary>
        /// Gets and sets the Vendedor value.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[4:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_VENDEDORES.VENDEDOR]")]
        [BeltaroPublicationField(EdmKey = "LOJA_VENDA_VENDEDORES.VENDEDOR",LookUpInfo="", IsSuggestion = false)]
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=true, Name="Vendedor")]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(4)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Description="", ResourceType=null, Order=12, AutoGenerateField=true, GroupName="", Name="Vendedor")]
		public string Vendedor
        {
            get
            {
				// Third key string read this way. Its FunctionalPoint attribute sets
				// IsAutomaticSequency[true], as IdVendedor's does, yet only IdVendedor receives a
				// value in OnAfterAdd.
				if (_Vendedor.IsNullOrEmpty())
				{
					_Vendedor = String.Empty;
				}
				return _Vendedor;
            }
            set
            {
				// The value is stored as given, with no trimming or padding before the comparison
				// or the store.
				if (_Vendedor != value)
                {
                    ValidateProperty("Vendedor", value);
 
					RaiseDataMemberChanging("Vendedor");
					_Vendedor = value;
					RaiseDataMemberChanged("Vendedor");
                }
            }
        }
        #endregion
        
        #endregion
        #region Association Fields
        /// <summary>
        /// Links this row to its LojaVenda through four matching members on each side:
        /// PrefixoErpOrigem, CodigoFilial, Ticket and DataVenda. These are the same columns,
        /// ID_BELTARO, CODIGO_FILIAL, TICKET and DATA_VENDA, that the SubQueryInfo of the class
        /// attribute joins on. IdVendedor and Vendedor are key here but not part of the link, so
        /// many rows can share one parent.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="LojaVenda")]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("FK_LojaVenda_LojaVendaVendedores", "PrefixoErpOrigem,CodigoFilial,Ticket,DataVenda", "PrefixoErpOrigem,CodigoFilial,Ticket,DataVenda", IsForeignKey=true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
        public LojaVenda LojaVenda
        {
            get
            {
				return _LojaVenda;
            }
            set
            {
                // ReferenceEquals means a different LojaVenda instance with the same key values
                // still counts as a change. The setter neither validates nor raises the
                // data-member notices, and it copies no key values from the parent.
                if(!Object.ReferenceEquals(_LojaVenda, value))
                {
                    _LojaVenda = value;
                    RaisePropertyChanged("LojaVenda");
                }
            }
        }
        #endregion
        
        #region Create Meta Datas

        /// <summary>
        /// Extends the base metadata list with the entry for LOJA_VENDA_VENDEDORES. It finds or
        /// creates that entry, then appends twelve property maps, one per data property, each
        /// pairing a property name with its column and key flag. LojaVenda and the state rules get
        /// no map.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            List<EdmEntityMetaData> mapList = base.CreateMetaDataMaps();
            // Matches on the qualified set name only; if the base list held several entries with
            // that name, FirstOrDefault picks the first and the others stay as they were.
            EdmEntityMetaData map = mapList.Where(e => e.QualifiedEntitySetName == "Omni_Stage_ERP.LOJA_VENDA_VENDEDORES").FirstOrDefault();

            // When the base list has no entry for this set, a new one is added to its end with
            // CheckExistence set and the EDM type LOJA_VENDA_VENDEDORES, so the returned list
            // always contains it.
            if (map == null)
            {
                map = new EdmEntityMetaData() { CheckExistence = true, EdmEntityType = typeof(LOJA_VENDA_VENDEDORES), QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDA_VENDEDORES" };
                mapList.Add(map);
            }

            // Six columns are flagged as key: TICKET, ID_BELTARO, VENDEDOR, DATA_VENDA,
            // ID_VENDEDOR and CODIGO_FILIAL. These match the PrimaryKeys list on the class
            // attribute. Change both together when the key changes.
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Ticket", Target = "TICKET", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDA_VENDEDORES", RelationPropertyName = "LOJA_VENDA_VENDEDORES" } );
            // Non-key entries leave TargetKeyName unset while key entries pass an empty string;
            // every entry carries IsFK false, including the four columns the LojaVenda association
            // uses.
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Ausente", Target = "AUSENTE", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDA_VENDEDORES", RelationPropertyName = "LOJA_VENDA_VENDEDORES" } );
            // The property PrefixoErpOrigem writes to the column ID_BELTARO. The names differ on
            // purpose, so match this mapping and not the property name.
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "PrefixoErpOrigem", Target = "ID_BELTARO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDA_VENDEDORES", RelationPropertyName = "LOJA_VENDA_VENDEDORES" } );
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Comissao", Target = "COMISSAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDA_VENDEDORES", RelationPropertyName = "LOJA_VENDA_VENDEDORES" } );
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Vendedor", Target = "VENDEDOR", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDA_VENDEDORES", RelationPropertyName = "LOJA_VENDA_VENDEDORES" } );
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataVenda", Target = "DATA_VENDA", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDA_VENDEDORES", RelationPropertyName = "LOJA_VENDA_VENDEDORES" } );
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdVendedor", Target = "ID_VENDEDOR", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDA_VENDEDORES", RelationPropertyName = "LOJA_VENDA_VENDEDORES" } );
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CodigoFilial", Target = "CODIGO_FILIAL", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDA_VENDEDORES", RelationPropertyName = "LOJA_VENDA_VENDEDORES" } );
            // Entries follow neither the property order nor the DisplayAttribute Order values;
            // each one names its property and column directly, so reordering them changes no
            // pairing.
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "TipoVendedor", Target = "TIPO_VENDEDOR", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDA_VENDEDORES", RelationPropertyName = "LOJA_VENDA_VENDEDORES" } );
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CodigoCliente", Target = "CODIGO_CLIENTE", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDA_VENDEDORES", RelationPropertyName = "LOJA_VENDA_VENDEDORES" } );
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "AcessoGerencial", Target = "ACESSO_GERENCIAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDA_VENDEDORES", RelationPropertyName = "LOJA_VENDA_VENDEDORES" } );
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDA_VENDEDORES", RelationPropertyName = "LOJA_VENDA_VENDEDORES" } );

            // Returns the same list object the base call produced, now holding the entry for this
            // set.
            return mapList;
        }

        #endregion
        
        #region EDM State Methods

		/// <summary>
		/// Builds search results straight from the staging table: filters the LOJA_VENDA_VENDEDORES
		/// set with a text predicate and its parameters, then projects each row into a new
		/// LojaVendaVendedores. The returned query is deferred, so no database work happens until
		/// the caller enumerates it.
		/// </summary>
		public static IQueryable<LojaVendaVendedores> OnSearchingReplacement(Beltaro.Omni.Stage.ERP.EDM.Omni_Stage_ERP context, string dynQuery, List<ObjectParameter> parameters, List<EntitySearch> entitySearchList)
		{
			// Where(string, ObjectParameter[]) is the Entity Framework query builder method, so
			// dynQuery is an Entity SQL predicate that refers to the row through the query alias,
			// which is it by default.
			ObjectQuery<LOJA_VENDA_VENDEDORES> query = context.LOJA_VENDA_VENDEDORES.Where(dynQuery, parameters.ToArray());
			// Each staging row is projected into a new entity inside the query. PrefixoErpOrigem
			// is read from ID_BELTARO, so every record this query returns carries the stored key.
			return query.Select(entity0 => new LojaVendaVendedores() 
			{
				AcessoGerencial = entity0.ACESSO_GERENCIAL,
				Ausente = entity0.AUSENTE,
				CodigoCliente = entity0.CODIGO_CLIENTE,
				CodigoFilial = entity0.CODIGO_FILIAL,
				Comissao = entity0.COMISSAO,
				DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
				DataVenda = entity0.DATA_VENDA,
				IdVendedor = entity0.ID_VENDEDOR,
				PrefixoErpOrigem = (int)entity0.ID_BELTARO,
				Ticket = entity0.TICKET,
				TipoVendedor = entity0.TIPO_VENDEDOR,
				Vendedor = entity0.VENDEDOR
			});
		}

		/// <summary>
		/// Hook run after a record is added. The mask keeps only the low 15 bits, so the result
		/// lies in 0 to 32767; bytes 0x00, 0x80 give -32768, which masks to 0, so zero is a
		/// possible id. The value goes through the IdVendedor setter, so a draw equal to the
		/// current id raises no notice.
		/// </summary>
		public void OnAfterAdd()
		{
			// A new record gets a seller id taken from the first two bytes of a fresh Guid, read
			// as a little-endian short with the sign bit masked off. For example, bytes 0x34, 0x12
			// give 0x1234, which is 4660, and bytes 0xFF, 0xFF give -1, which becomes 32767. The value is
			// random, so two sellers on the same ticket can draw the same id, and IdVendedor is
			// part of the key.
			IdVendedor = (short)(BitConverter.ToInt16(Guid.NewGuid().ToByteArray(), 0) & short.MaxValue);
		}
		
		public void OnBeforeDelete()
		{
		}

		#endregion
		#region BusinessControl
		
		/// <summary>
		/// Left out of both XML and data-contract serialization. The getter returns null on every
		/// call, so code reading BusinessControl from this entity must handle null.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public IBusinessContextControl BusinessControl
        {
            get { return null; }
        }        
		#endregion
		#region VisualStateRuleAdornment
		
		/// <summary>
		/// Display rule for AcessoGerencial. Like every state rule property it raises only
		/// RaisePropertyChanged, with no validation and no data-member notices, and the != test
		/// skips the store when the new rule compares equal.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]		
		public VisualStateRule AcessoGerencialStateRule
		{
			get { return _AcessoGerencialStateRule;}
			set
			{
				if (_AcessoGerencialStateRule != value)
				{
					_AcessoGerencialStateRule = value;
					RaisePropertyChanged("AcessoGerencialStateRule");
				}
			}			
		}
		
		[XmlIgnore]
		[IgnoreDataMember]		
		public VisualStateRule AusenteStateRule
		{
			get { return _AusenteStateRule;}
			set
			{
				if (_AusenteStateRule != value)
				{
					_AusenteStateRule = value;
					RaisePropertyChanged("AusenteStateRule");
				}
			}			
		}
		
		[XmlIgnore]
		[IgnoreDataMember]		
		public VisualStateRule CodigoClienteStateRule
		{
			get { return _CodigoClienteStateRule;}
			set
			{
				if (_CodigoClienteStateRule != value)
				{
					_CodigoClienteStateRule = value;
					RaisePropertyChanged("CodigoClienteStateRule");
				}
			}			
		}
		
		/// <summary>
		/// Assigning this rule leaves the CodigoFilial value and its key normalization untouched.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]		
		public VisualStateRule CodigoFilialStateRule
		{
			get { return _CodigoFilialStateRule;}
			set
			{
				if (_CodigoFilialStateRule != value)
				{
					_CodigoFilialStateRule = value;
					RaisePropertyChanged("CodigoFilialStateRule");
				}
			}			
		}
		
		[XmlIgnore]
		[IgnoreDataMember]		
		public VisualStateRule ComissaoStateRule
		{
			get { return _ComissaoStateRule;}
			set
			{
				if (_ComissaoStateRule != value)
				{
					_ComissaoStateRule = value;
					RaisePropertyChanged("ComissaoStateRule");
				}
			}			
		}
		
		[XmlIgnore]
		[IgnoreDataMember]		
		public VisualStateRule DataParaTransferenciaStateRule
		{
			get { return _DataParaTransferenciaStateRule;}
			set
			{
				if (_DataParaTransferenciaStateRule != value)
				{
					_DataParaTransferenciaStateRule = value;
					RaisePropertyChanged("DataParaTransferenciaStateRule");
				}
			}			
		}
		
		[XmlIgnore]
		[IgnoreDataMember]		
		public VisualStateRule DataVendaStateRule
		{
			get { return _DataVendaStateRule;}
			set
			{
				if (_DataVendaStateRule != value)
				{
					_DataVendaStateRule = value;
					RaisePropertyChanged("DataVendaStateRule");
				}
			}			
		}
		
		[XmlIgnore]
		[IgnoreDataMember]		
		public VisualStateRule PrefixoErpOrigemStateRule
		{
			get { return _PrefixoErpOrigemStateRule;}
			set
			{
				if (_PrefixoErpOrigemStateRule != value)
				{
					_PrefixoErpOrigemStateRule = value;
					RaisePropertyChanged("PrefixoErpOrigemStateRule");
				}
			}			
		}
		
		/// <summary>
		/// The random id that OnAfterAdd assigns does not set or change this rule.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]		
		public VisualStateRule IdVendedorStateRule
		{
			get { return _IdVendedorStateRule;}
			set
			{
				if (_IdVendedorStateRule != value)
				{
					_IdVendedorStateRule = value;
					RaisePropertyChanged("IdVendedorStateRule");
				}
			}			
		}
		
		[XmlIgnore]
		[IgnoreDataMember]		
		public VisualStateRule TicketStateRule
		{
			get { return _TicketStateRule;}
			set
			{
				if (_TicketStateRule != value)
				{
					_TicketStateRule = value;
					RaisePropertyChanged("TicketStateRule");
				}
			}			
		}
		
		[XmlIgnore]
		[IgnoreDataMember]		
		public VisualStateRule TipoVendedorStateRule
		{
			get { return _TipoVendedorStateRule;}
			set
			{
				if (_TipoVendedorStateRule != value)
				{
					_TipoVendedorStateRule = value;
					RaisePropertyChanged("TipoVendedorStateRule");
				}
			}			
		}
		
		/// <summary>
		/// Last of the twelve state rule properties, one per data property; a new data property
		/// needs its own field, property and name literal here to get a rule.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]		
		public VisualStateRule VendedorStateRule
		{
			get { return _VendedorStateRule;}
			set
			{
				if (_VendedorStateRule != value)
				{
					_VendedorStateRule = value;
					RaisePropertyChanged("VendedorStateRule");
				}
			}			
		}
		#endregion
    }
}
