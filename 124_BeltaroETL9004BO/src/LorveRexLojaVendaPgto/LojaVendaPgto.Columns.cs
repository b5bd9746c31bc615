namespace Beltaro.ETL9004.BO.LorveRexLojaVendaPgto
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Beltaro.Tools;

    /// <summary>
    /// The column properties of LojaVendaPgto (LOJA_VENDA_PGTO) that its generated files declare a field for, or that the
    /// service reads, but whose property is not in the tree: written in the generated shape of its others.
    /// </summary>
    public partial class LojaVendaPgto
    {
        /// <summary>
        /// Column LOJA_VENDA_PGTO.SERIE_NF_CANCELAMENTO.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"SerieNfCancelamento")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_VENDA_PGTO.SERIE_NF_CANCELAMENTO")]
        [DisplayAttribute(Name="SerieNfCancelamento", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[LOJA_VENDA_PGTO.SERIE_NF_CANCELAMENTO]")]
        public System.String SerieNfCancelamento
        {
            get { return this._SerieNfCancelamento; }
            set
            {
                if (this._SerieNfCancelamento != value)
                {
                    this.ValidateProperty("SerieNfCancelamento", value);
                    this.RaiseDataMemberChanging("SerieNfCancelamento");
                    this._SerieNfCancelamento = value;
                    this.RaiseDataMemberChanged("SerieNfCancelamento");
                }
            }
        }

        /// <summary>
        /// Column LOJA_VENDA_PGTO.SERIE_NF_ENTRADA.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"SerieNfEntrada")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_VENDA_PGTO.SERIE_NF_ENTRADA")]
        [DisplayAttribute(Name="SerieNfEntrada", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[LOJA_VENDA_PGTO.SERIE_NF_ENTRADA]")]
        public System.String SerieNfEntrada
        {
            get { return this._SerieNfEntrada; }
            set
            {
                if (this._SerieNfEntrada != value)
                {
                    this.ValidateProperty("SerieNfEntrada", value);
                    this.RaiseDataMemberChanging("SerieNfEntrada");
                    this._SerieNfEntrada = value;
                    this.RaiseDataMemberChanged("SerieNfEntrada");
                }
            }
        }

        /// <summary>
        /// Column LOJA_VENDA_PGTO.SERIE_NF_SAIDA.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"SerieNfSaida")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_VENDA_PGTO.SERIE_NF_SAIDA")]
        [DisplayAttribute(Name="SerieNfSaida", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[LOJA_VENDA_PGTO.SERIE_NF_SAIDA]")]
        public System.String SerieNfSaida
        {
            get { return this._SerieNfSaida; }
            set
            {
                if (this._SerieNfSaida != value)
                {
                    this.ValidateProperty("SerieNfSaida", value);
                    this.RaiseDataMemberChanging("SerieNfSaida");
                    this._SerieNfSaida = value;
                    this.RaiseDataMemberChanged("SerieNfSaida");
                }
            }
        }

        /// <summary>
        /// Column LOJA_VENDA_PGTO.TOTAL_VENDA.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"TotalVenda")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_VENDA_PGTO.TOTAL_VENDA")]
        [DisplayAttribute(Name="TotalVenda", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[LOJA_VENDA_PGTO.TOTAL_VENDA]")]
        public Nullable<decimal> TotalVenda
        {
            get { return this._TotalVenda; }
            set
            {
                if (this._TotalVenda != value)
                {
                    this.ValidateProperty("TotalVenda", value);
                    this.RaiseDataMemberChanging("TotalVenda");
                    this._TotalVenda = value;
                    this.RaiseDataMemberChanged("TotalVenda");
                }
            }
        }

        /// <summary>
        /// Column LOJA_VENDA_PGTO.TERMINAL.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(IsRequired = true, Name = @"Terminal")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_VENDA_PGTO.TERMINAL")]
        [DisplayAttribute(Name="Terminal", Description="", GroupName="", AutoGenerateField=true)]
        [BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint(@"IsNull[false];FilterDataKey[LOJA_VENDA_PGTO.TERMINAL]")]
        [Key()]
        public System.String Terminal
        {
            get { return this._Terminal; }
            set
            {
                if (this._Terminal != value)
                {
                    this.ValidateProperty("Terminal", value);
                    this.RaiseDataMemberChanging("Terminal");
                    this._Terminal = value;
                    this.RaiseDataMemberChanged("Terminal");
                }
            }
        }
    }
}
