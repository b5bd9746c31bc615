/*
 * Declares a set of product columns on a data entity as properties, each backed by a private field
 * and carrying attributes that give its column size, nullability, edit-control kind, display
 * label, display order and serialization names. Every setter follows one pattern: it compares the
 * incoming value with the stored one and does nothing when they are equal. Otherwise it calls
 * ValidateProperty, then RaiseDataMemberChanging, stores the value, then RaiseDataMemberChanged,
 * passing the property name each time. That name is a string literal repeated three times per
 * setter, and the compiler does not check it, so renaming a property means editing all three
 * literals by hand. The getters only return the field.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Transactions;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Business.Tools;
using System.Data.Common;
using System.Xml.Serialization;
using System.Security;
using System.Runtime.Serialization;
using System.Security.Principal;
using System.Linq.Expressions;
using System.Data.SqlClient;

namespace Beltaro.ETLOmni.BO.BeltaroOmniProdutos
{
    public partial class Produtos : Beltaro.Data.Entity
    {
        /// <summary>
        /// BeltaroStringLength(20) matches the 20 in Precision. Change both together or the edit
        /// control and the validator will disagree on the limit. IsNull[true] and the missing
        /// required attribute allow null here.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint(@"Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.CONTA_CONTABIL_VENDA]")]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion=false, EdmKey="PRODUTOS.CONTA_CONTABIL_VENDA", LookUpInfo="")]
        [RoundtripOriginal()]
        [DataMember(Name="ContaContabilVenda", EmitDefaultValue=true)]
        [Display(Name="Conta Contabil Venda", Description="", Order=20, GroupName="", AutoGenerateField=true, ResourceType=null)]
        [XmlAttribute()]
        [BeltaroStringLength(20)]
        public string ContaContabilVenda
        {
            get
            {
                return this._ContaContabilVenda;
            }
            set
            {
                // String != compares values ordinally, so assigning an equal string held in a
                // different instance does nothing, while "Abc" replacing "abc" counts as a change.
                // Null and the empty string are unequal, so switching between them runs the full
                // validate-and-notify sequence.
                if ((this._ContaContabilVenda != value))
                {
                    // Validation comes before anything is stored. If ValidateProperty throws, the
                    // assignment and both notifications are skipped and the old value stays in
                    // place.
                    this.ValidateProperty("ContaContabilVenda", value);
                    // Changing is raised while the field still holds the old value, and Changed
                    // only after the store. A handler reading the property during the first call
                    // sees the value before the edit, and during the second the value after it.
                    this.RaiseDataMemberChanging("ContaContabilVenda");
                    this._ContaContabilVenda = value;
                    this.RaiseDataMemberChanged("ContaContabilVenda");
                }
            }
        }
        
        /// <summary>
        /// Nullable byte, so the property holds 0 to 255 or null. Precision[3:0] allows three
        /// digits, which covers that whole range. NumericTextBox is the edit control, and there is
        /// no BeltaroStringLength because the type is not a string.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.CONTINUIDADE]")]
        [Editable(true)]
        [Display(Name="Continuidade", Description="", Order=21, GroupName="", AutoGenerateField=true, ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion=false, EdmKey="PRODUTOS.CONTINUIDADE", LookUpInfo="")]
        [RoundtripOriginal()]
        [DataMember(Name="Continuidade", EmitDefaultValue=true)]
        [XmlAttribute()]
        public Nullable<byte> Continuidade
        {
            get
            {
                return this._Continuidade;
            }
            set
            {
                // Lifted comparison on Nullable<byte>: null against null is equal and skipped,
                // while null against 0 is unequal. Clearing a stored 0 to null, or setting a null
                // to 0, therefore validates, stores and raises both notifications.
                if ((this._Continuidade != value))
                {
                    this.ValidateProperty("Continuidade", value);
                    this.RaiseDataMemberChanging("Continuidade");
                    this._Continuidade = value;
                    this.RaiseDataMemberChanged("Continuidade");
                }
            }
        }
        
        /// <summary>
        /// First of four replacement-cost columns that match in every attribute value except the
        /// number suffix and Display Order. Each is a nullable decimal with 14 digits, 2 of them
        /// after the point, formatted with N2, which shows two decimals with group separators;
        /// 1234.5 displays as 1,234.50 under the invariant culture.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.CUSTO_REPOSICAO1]")]
        [Editable(true)]
        [Display(Name="Custo Reposicao1", Description="", Order=22, GroupName="", AutoGenerateField=true, ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion=false, EdmKey="PRODUTOS.CUSTO_REPOSICAO1", LookUpInfo="")]
        [RoundtripOriginal()]
        [DataMember(Name="CustoReposicao1", EmitDefaultValue=true)]
        [XmlAttribute()]
        public Nullable<decimal> CustoReposicao1
        {
            get
            {
                return this._CustoReposicao1;
            }
            set
            {
                // Decimal equality ignores trailing zeros. With 1.5 stored, assigning 1.50
                // compares equal, so the setter skips and the field keeps the scale-1 value. Null
                // against 0 is unequal and goes through.
                if ((this._CustoReposicao1 != value))
                {
                    this.ValidateProperty("CustoReposicao1", value);
                    this.RaiseDataMemberChanging("CustoReposicao1");
                    this._CustoReposicao1 = value;
                    this.RaiseDataMemberChanged("CustoReposicao1");
                }
            }
        }
        
        /// <summary>
        /// The attributes are listed in a different order than on CustoReposicao1. Attribute order
        /// has no effect; the set and the values are the same apart from the suffix and Order 23.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.CUSTO_REPOSICAO2]")]
        [Display(Name="Custo Reposicao2", Description="", Order=23, GroupName="", AutoGenerateField=true, ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion=false, EdmKey="PRODUTOS.CUSTO_REPOSICAO2", LookUpInfo="")]
        [XmlAttribute()]
        [Editable(true)]
        [RoundtripOriginal()]
        [DataMember(Name="CustoReposicao2", EmitDefaultValue=true)]
        public Nullable<decimal> CustoReposicao2
        {
            get
            {
                return this._CustoReposicao2;
            }
            set
            {
                if ((this._CustoReposicao2 != value))
                {
                    this.ValidateProperty("CustoReposicao2", value);
                    this.RaiseDataMemberChanging("CustoReposicao2");
                    // Stored only after validation and the changing notification, as in every
                    // setter here. Other code that reads this column sees the new value only once
                    // this line runs.
                    this._CustoReposicao2 = value;
                    this.RaiseDataMemberChanged("CustoReposicao2");
                }
            }
        }
        
        /// <summary>
        /// Display Order 24 sits between 23 and 25. The Order values in this file run from 20 to 35
        /// one by one, so a column inserted in the middle needs the later numbers shifted to keep
        /// that sequence.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.CUSTO_REPOSICAO3]")]
        [Display(Name="Custo Reposicao3", Description="", Order=24, GroupName="", AutoGenerateField=true, ResourceType=null)]
        [XmlAttribute()]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion=false, EdmKey="PRODUTOS.CUSTO_REPOSICAO3", LookUpInfo="")]
        [RoundtripOriginal()]
        [DataMember(Name="CustoReposicao3", EmitDefaultValue=true)]
        public Nullable<decimal> CustoReposicao3
        {
            get
            {
                return this._CustoReposicao3;
            }
            set
            {
                if ((this._CustoReposicao3 != value))
                {
                    this.ValidateProperty("CustoReposicao3", value);
                    this.RaiseDataMemberChanging("CustoReposicao3");
                    this._CustoReposicao3 = value;
                    this.RaiseDataMemberChanged("CustoReposicao3");
                }
            }
        }
        
        /// <summary>
        /// The FilterDataKey inside the FunctionalPoint string and the EdmKey in
        /// BeltaroPublicationField carry the same TABLE.COLUMN text, here and for every column in
        /// this file. Renaming the database column means editing both.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.CUSTO_REPOSICAO4]")]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion=false, EdmKey="PRODUTOS.CUSTO_REPOSICAO4", LookUpInfo="")]
        [XmlAttribute()]
        [Display(Name="Custo Reposicao4", Description="", Order=25, GroupName="", AutoGenerateField=true, ResourceType=null)]
        [RoundtripOriginal()]
        [DataMember(Name="CustoReposicao4", EmitDefaultValue=true)]
        public Nullable<decimal> CustoReposicao4
        {
            get
            {
                return this._CustoReposicao4;
            }
            set
            {
                if ((this._CustoReposicao4 != value))
                {
                    this.ValidateProperty("CustoReposicao4", value);
                    this.RaiseDataMemberChanging("CustoReposicao4");
                    this._CustoReposicao4 = value;
                    this.RaiseDataMemberChanged("CustoReposicao4");
                }
            }
        }
        
        /// <summary>
        /// First of five nullable date columns that share Precision[10:0], DataFormatString d and a
        /// DateTimeTextBox control. The d format is the culture's short date pattern, so a stored
        /// value with a time of 14:30 displays as the date alone, although the DateTime still keeps
        /// the time.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.DATA_CADASTRAMENTO]")]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion=false, EdmKey="PRODUTOS.DATA_CADASTRAMENTO", LookUpInfo="")]
        [RoundtripOriginal()]
        [DataMember(Name="DataCadastramento", EmitDefaultValue=true)]
        [Display(Name="Data Cadastramento", Description="", Order=26, GroupName="", AutoGenerateField=true, ResourceType=null)]
        [XmlAttribute()]
        public Nullable<DateTime> DataCadastramento
        {
            get
            {
                return this._DataCadastramento;
            }
            set
            {
                // DateTime equality compares ticks only and ignores Kind. A Utc value and a Local
                // value with the same ticks count as equal, so the setter skips the assignment and
                // the old Kind stays stored.
                if ((this._DataCadastramento != value))
                {
                    this.ValidateProperty("DataCadastramento", value);
                    this.RaiseDataMemberChanging("DataCadastramento");
                    this._DataCadastramento = value;
                    this.RaiseDataMemberChanged("DataCadastramento");
                }
            }
        }
        
        /// <summary>
        /// Same date setup as DataCadastramento, with Display Order 27. Only the names and keys
        /// differ.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.DATA_INICIO_DESENVOLVIMENTO]")]
        [BeltaroPublicationField(IsSuggestion=false, EdmKey="PRODUTOS.DATA_INICIO_DESENVOLVIMENTO", LookUpInfo="")]
        [Display(Name="Data Inicio Desenvolvimento", Description="", Order=27, GroupName="", AutoGenerateField=true, ResourceType=null)]
        [RoundtripOriginal()]
        [DataMember(Name="DataInicioDesenvolvimento", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        public Nullable<DateTime> DataInicioDesenvolvimento
        {
            get
            {
                return this._DataInicioDesenvolvimento;
            }
            set
            {
                if ((this._DataInicioDesenvolvimento != value))
                {
                    // Runs with the nullable DateTime as given, so a null assignment that differs
                    // from the stored date reaches validation like any other value.
                    this.ValidateProperty("DataInicioDesenvolvimento", value);
                    this.RaiseDataMemberChanging("DataInicioDesenvolvimento");
                    this._DataInicioDesenvolvimento = value;
                    this.RaiseDataMemberChanged("DataInicioDesenvolvimento");
                }
            }
        }
        
        /// <summary>
        /// Another date column with the shared Precision, format and control; Display Order 28.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.DATA_LIMITE_PEDIDO]")]
        [RoundtripOriginal()]
        [DataMember(Name="DataLimitePedido", EmitDefaultValue=true)]
        [Display(Name="Data Limite Pedido", Description="", Order=28, GroupName="", AutoGenerateField=true, ResourceType=null)]
        [Editable(true)]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion=false, EdmKey="PRODUTOS.DATA_LIMITE_PEDIDO", LookUpInfo="")]
        public Nullable<DateTime> DataLimitePedido
        {
            get
            {
                return this._DataLimitePedido;
            }
            set
            {
                if ((this._DataLimitePedido != value))
                {
                    this.ValidateProperty("DataLimitePedido", value);
                    this.RaiseDataMemberChanging("DataLimitePedido");
                    this._DataLimitePedido = value;
                    this.RaiseDataMemberChanged("DataLimitePedido");
                }
            }
        }
        
        /// <summary>
        /// Date column with Display Order 29. Its attributes match the other four date columns
        /// apart from the names and keys.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.DATA_PARA_TRANSFERENCIA]")]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion=false, EdmKey="PRODUTOS.DATA_PARA_TRANSFERENCIA", LookUpInfo="")]
        [RoundtripOriginal()]
        [DataMember(Name="DataParaTransferencia", EmitDefaultValue=true)]
        [Display(Name="Data Para Transferencia", Description="", Order=29, GroupName="", AutoGenerateField=true, ResourceType=null)]
        [XmlAttribute()]
        public Nullable<DateTime> DataParaTransferencia
        {
            get
            {
                return this._DataParaTransferencia;
            }
            set
            {
                if ((this._DataParaTransferencia != value))
                {
                    this.ValidateProperty("DataParaTransferencia", value);
                    this.RaiseDataMemberChanging("DataParaTransferencia");
                    // As with the other dates, a time part on the incoming value is stored
                    // unchanged. The d display format hides it, but equality checks still see it.
                    this._DataParaTransferencia = value;
                    this.RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }
        
        /// <summary>
        /// Last of the five date columns, with Display Order 30. It shares the same Precision,
        /// format and control.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.DATA_REPOSICAO]")]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion=false, EdmKey="PRODUTOS.DATA_REPOSICAO", LookUpInfo="")]
        [RoundtripOriginal()]
        [DataMember(Name="DataReposicao", EmitDefaultValue=true)]
        [Display(Name="Data Reposicao", Description="", Order=30, GroupName="", AutoGenerateField=true, ResourceType=null)]
        [XmlAttribute()]
        public Nullable<DateTime> DataReposicao
        {
            get
            {
                return this._DataReposicao;
            }
            set
            {
                if ((this._DataReposicao != value))
                {
                    this.ValidateProperty("DataReposicao", value);
                    this.RaiseDataMemberChanging("DataReposicao");
                    this._DataReposicao = value;
                    this.RaiseDataMemberChanged("DataReposicao");
                }
            }
        }
        
        /// <summary>
        /// DescProdNf is the only field apart from DescProduto and the two warranty-day fields that
        /// combines IsNull[false], BeltaroRequired and DataMember IsRequired. Together,
        /// data-contract deserialization expects the member to be present. Length is capped at 40
        /// by both Precision and BeltaroStringLength.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint(@"Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.DESC_PROD_NF]")]
        [Editable(true)]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [RoundtripOriginal()]
        [DataMember(Name="DescProdNf", IsRequired=true, EmitDefaultValue=true)]
        [Display(Name="Desc Prod Nf", Description="", Order=31, GroupName="", AutoGenerateField=true, ResourceType=null)]
        [XmlAttribute()]
        [BeltaroStringLength(40)]
        [BeltaroPublicationField(IsSuggestion=false, EdmKey="PRODUTOS.DESC_PROD_NF", LookUpInfo="")]
        public string DescProdNf
        {
            get
            {
                return this._DescProdNf;
            }
            set
            {
                // The setter has no null check of its own. Assigning null to a filled value is
                // unequal, so the null reaches ValidateProperty and is stored unless that call
                // throws.
                if ((this._DescProdNf != value))
                {
                    this.ValidateProperty("DescProdNf", value);
                    this.RaiseDataMemberChanging("DescProdNf");
                    this._DescProdNf = value;
                    this.RaiseDataMemberChanged("DescProdNf");
                }
            }
        }
        
        /// <summary>
        /// Same limits and required flags as DescProdNf: 40 characters in both Precision and
        /// BeltaroStringLength, IsNull[false], BeltaroRequired and DataMember IsRequired. Only the
        /// names, keys and Display Order 32 differ.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint(@"Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.DESC_PRODUTO]")]
        [Editable(true)]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [RoundtripOriginal()]
        [DataMember(Name="DescProduto", IsRequired=true, EmitDefaultValue=true)]
        [Display(Name="Desc Produto", Description="", Order=32, GroupName="", AutoGenerateField=true, ResourceType=null)]
        [XmlAttribute()]
        [BeltaroStringLength(40)]
        [BeltaroPublicationField(IsSuggestion=false, EdmKey="PRODUTOS.DESC_PRODUTO", LookUpInfo="")]
        public string DescProduto
        {
            get
            {
                return this._DescProduto;
            }
            set
            {
                if ((this._DescProduto != value))
                {
                    // Validation sees the new string before it is stored. A value past the
                    // 40-character limit is stopped here only if ValidateProperty throws for it.
                    this.ValidateProperty("DescProduto", value);
                    this.RaiseDataMemberChanging("DescProduto");
                    this._DescProduto = value;
                    this.RaiseDataMemberChanged("DescProduto");
                }
            }
        }
        
        /// <summary>
        /// A nullable string capped at 50 characters by both Precision and BeltaroStringLength,
        /// edited in a plain TextBox. The code puts no format on its content, so any text up to
        /// that length is accepted by the setter itself.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint(@"Precision[50:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.DIAS_COMPRA]")]
        [RoundtripOriginal()]
        [DataMember(Name="DiasCompra", EmitDefaultValue=true)]
        [Display(Name="Dias Compra", Description="", Order=33, GroupName="", AutoGenerateField=true, ResourceType=null)]
        [XmlAttribute()]
        [Editable(true)]
        [BeltaroStringLength(50)]
        [BeltaroPublicationField(IsSuggestion=false, EdmKey="PRODUTOS.DIAS_COMPRA", LookUpInfo="")]
        public string DiasCompra
        {
            get
            {
                return this._DiasCompra;
            }
            set
            {
                // Ordinal string comparison again: equal text skips validation and notifications,
                // while null against empty counts as a change.
                if ((this._DiasCompra != value))
                {
                    this.ValidateProperty("DiasCompra", value);
                    this.RaiseDataMemberChanging("DiasCompra");
                    this._DiasCompra = value;
                    this.RaiseDataMemberChanged("DiasCompra");
                }
            }
        }
        
        /// <summary>
        /// A plain short holds -32768 to 32767 and the property can never report null, unlike the
        /// nullable columns above. DataMember IsRequired makes data-contract deserialization fail
        /// when the member is absent from the input, and EmitDefaultValue=true writes a 0 on output
        /// instead of omitting it.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.DIAS_GARANTIA_FABRICANTE]")]
        [Editable(true)]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [RoundtripOriginal()]
        [DataMember(Name="DiasGarantiaFabricante", IsRequired=true, EmitDefaultValue=true)]
        [Display(Name="Dias Garantia Fabricante", Description="", Order=34, GroupName="", AutoGenerateField=true, ResourceType=null)]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion=false, EdmKey="PRODUTOS.DIAS_GARANTIA_FABRICANTE", LookUpInfo="")]
        public short DiasGarantiaFabricante
        {
            get
            {
                return this._DiasGarantiaFabricante;
            }
            set
            {
                // Plain short comparison: assigning the number already stored raises nothing, and
                // there is no null case to handle.
                if ((this._DiasGarantiaFabricante != value))
                {
                    this.ValidateProperty("DiasGarantiaFabricante", value);
                    this.RaiseDataMemberChanging("DiasGarantiaFabricante");
                    this._DiasGarantiaFabricante = value;
                    this.RaiseDataMemberChanged("DiasGarantiaFabricante");
                }
            }
        }
        
        /// <summary>
        /// Mirrors DiasGarantiaFabricante: same short type, Precision[6:0], NumericTextBox and
        /// required flags. Only the names, keys and Display Order 35, the last in this file,
        /// differ.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.DIAS_GARANTIA_LOJA]")]
        [Editable(true)]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [RoundtripOriginal()]
        [DataMember(Name="DiasGarantiaLoja", IsRequired=true, EmitDefaultValue=true)]
        [Display(Name="Dias Garantia Loja", Description="", Order=35, GroupName="", AutoGenerateField=true, ResourceType=null)]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion=false, EdmKey="PRODUTOS.DIAS_GARANTIA_LOJA", LookUpInfo="")]
        public short DiasGarantiaLoja
        {
            get
            {
                return this._DiasGarantiaLoja;
            }
            set
            {
                if ((this._DiasGarantiaLoja != value))
                {
                    // Any range rule beyond the short type itself would have to come from this
                    // call, since the setter checks nothing else before storing.
                    this.ValidateProperty("DiasGarantiaLoja", value);
                    this.RaiseDataMemberChanging("DiasGarantiaLoja");
                    this._DiasGarantiaLoja = value;
                    this.RaiseDataMemberChanged("DiasGarantiaLoja");
                }
            }
        }
    }
}
