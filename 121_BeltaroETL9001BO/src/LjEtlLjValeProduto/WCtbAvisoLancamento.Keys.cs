using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.ETL9001.BO.LjEtlLjValeProduto
{
    /// <summary>
    /// The view's key columns (EMPRESA, LANCAMENTO, ITEM, LX_TIPO_DOCUMENTO, SUB_ITEM) over the backing fields the generated
    /// slice declares, in the shape of its other properties; OnAfterAdd sets them.
    /// </summary>
    public partial class WCtbAvisoLancamento : Entity
    {
        [Editable(true)]
        [Display(Name="Empresa", Description="", AutoGenerateField=true, GroupName="", ResourceType=null)]
        [DataMember(IsRequired=true, Name="Empresa", EmitDefaultValue=true)]
        [Key()]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_CTB_AVISO_LANCAMENTO.EMPRESA]")]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="W_CTB_AVISO_LANCAMENTO.EMPRESA")]
        [RoundtripOriginal()]
        public int Empresa
        {
            get
            {
                return this._Empresa;
            }
            set
            {
                if ((this._Empresa != value))
                {
                    this.ValidateProperty("Empresa", value);
                    this.RaiseDataMemberChanging("Empresa");
                    this._Empresa = value;
                    this.RaiseDataMemberChanged("Empresa");
                }
            }
        }

        [Editable(true)]
        [Display(Name="Item", Description="", AutoGenerateField=true, GroupName="", ResourceType=null)]
        [DataMember(IsRequired=true, Name="Item", EmitDefaultValue=true)]
        [Key()]
        [FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_CTB_AVISO_LANCAMENTO.ITEM]")]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="W_CTB_AVISO_LANCAMENTO.ITEM")]
        [RoundtripOriginal()]
        public Int16 Item
        {
            get
            {
                return this._Item;
            }
            set
            {
                if ((this._Item != value))
                {
                    this.ValidateProperty("Item", value);
                    this.RaiseDataMemberChanging("Item");
                    this._Item = value;
                    this.RaiseDataMemberChanged("Item");
                }
            }
        }

        [Editable(true)]
        [Display(Name="Lancamento", Description="", AutoGenerateField=true, GroupName="", ResourceType=null)]
        [DataMember(IsRequired=true, Name="Lancamento", EmitDefaultValue=true)]
        [Key()]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_CTB_AVISO_LANCAMENTO.LANCAMENTO]")]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="W_CTB_AVISO_LANCAMENTO.LANCAMENTO")]
        [RoundtripOriginal()]
        public int Lancamento
        {
            get
            {
                return this._Lancamento;
            }
            set
            {
                if ((this._Lancamento != value))
                {
                    this.ValidateProperty("Lancamento", value);
                    this.RaiseDataMemberChanging("Lancamento");
                    this._Lancamento = value;
                    this.RaiseDataMemberChanged("Lancamento");
                }
            }
        }

        [Editable(true)]
        [Display(Name="Lx Tipo Documento", Description="", AutoGenerateField=true, GroupName="", ResourceType=null)]
        [DataMember(IsRequired=true, Name="LxTipoDocumento", EmitDefaultValue=true)]
        [Key()]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_CTB_AVISO_LANCAMENTO.LX_TIPO_DOCUMENTO]")]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="W_CTB_AVISO_LANCAMENTO.LX_TIPO_DOCUMENTO")]
        [RoundtripOriginal()]
        public int LxTipoDocumento
        {
            get
            {
                return this._LxTipoDocumento;
            }
            set
            {
                if ((this._LxTipoDocumento != value))
                {
                    this.ValidateProperty("LxTipoDocumento", value);
                    this.RaiseDataMemberChanging("LxTipoDocumento");
                    this._LxTipoDocumento = value;
                    this.RaiseDataMemberChanged("LxTipoDocumento");
                }
            }
        }

        [Editable(true)]
        [Display(Name="Sub Item", Description="", AutoGenerateField=true, GroupName="", ResourceType=null)]
        [DataMember(IsRequired=true, Name="SubItem", EmitDefaultValue=true)]
        [Key()]
        [FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_CTB_AVISO_LANCAMENTO.SUB_ITEM]")]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="W_CTB_AVISO_LANCAMENTO.SUB_ITEM")]
        [RoundtripOriginal()]
        public Int16 SubItem
        {
            get
            {
                return this._SubItem;
            }
            set
            {
                if ((this._SubItem != value))
                {
                    this.ValidateProperty("SubItem", value);
                    this.RaiseDataMemberChanging("SubItem");
                    this._SubItem = value;
                    this.RaiseDataMemberChanged("SubItem");
                }
            }
        }
    }
}
