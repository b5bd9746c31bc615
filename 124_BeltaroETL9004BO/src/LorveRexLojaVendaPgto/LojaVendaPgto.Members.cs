namespace Beltaro.ETL9004.BO.LorveRexLojaVendaPgto
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using Beltaro.Tools;

    /// <summary>
    /// The members of the sale payment that its other slices use (their backing fields are in
    /// LojaVendaPgto.cs, their column maps in LojaVendaPgto.CreateMetaDataMaps.cs) and no file declares: the closing
    /// period, the replication tags and the compositions of instalments and sales.
    /// </summary>
    public partial class LojaVendaPgto
    {
        /// <summary>
        /// Column LOJA_VENDA_PGTO.PERIODO_FECHAMENTO.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"PeriodoFechamento")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_VENDA_PGTO.PERIODO_FECHAMENTO")]
        [DisplayAttribute(Name="PeriodoFechamento", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[LOJA_VENDA_PGTO.PERIODO_FECHAMENTO]")]
        public System.String PeriodoFechamento
        {
            get { return this._PeriodoFechamento; }
            set
            {
                if (this._PeriodoFechamento != value)
                {
                    this.ValidateProperty("PeriodoFechamento", value);
                    this.RaiseDataMemberChanging("PeriodoFechamento");
                    this._PeriodoFechamento = value;
                    this.RaiseDataMemberChanged("PeriodoFechamento");
                }
            }
        }

        /// <summary>
        /// Replication filter of the row (the key columns).
        /// </summary>
        [DataMemberAttribute(Name = @"FiltroRep")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        public System.String FiltroRep
        {
            get { return this._FiltroRep; }
            set
            {
                if (this._FiltroRep != value)
                {
                    this.ValidateProperty("FiltroRep", value);
                    this.RaiseDataMemberChanging("FiltroRep");
                    this._FiltroRep = value;
                    this.RaiseDataMemberChanged("FiltroRep");
                }
            }
        }

        /// <summary>
        /// Replication table of the row.
        /// </summary>
        [DataMemberAttribute(Name = @"TabelaRep")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        public System.String TabelaRep
        {
            get { return this._TabelaRep; }
            set
            {
                if (this._TabelaRep != value)
                {
                    this.ValidateProperty("TabelaRep", value);
                    this.RaiseDataMemberChanging("TabelaRep");
                    this._TabelaRep = value;
                    this.RaiseDataMemberChanged("TabelaRep");
                }
            }
        }

        [DataMember(Name = "LojaVendaParcelasList", EmitDefaultValue = true)]
        [Display(AutoGenerateField = false)]
        [Composition()]
        [Association("FK_LojaVendaPgto_LojaVendaParcelas", "CodigoFilial,Terminal,LancamentoCaixa", "CodigoFilial,Terminal,LancamentoCaixa")]
        [Include()]
        [XmlIgnore()]
        [SoapIgnore()]
        public IEnumerable<LojaVendaParcelas> LojaVendaParcelasList
        {
            get
            {
                if (this._LojaVendaParcelasList == null)
                {
                    this._LojaVendaParcelasList = new List<LojaVendaParcelas>();
                }
                return this._LojaVendaParcelasList;
            }
            set
            {
                if (this._LojaVendaParcelasList != value)
                {
                    this._LojaVendaParcelasList = value;
                    this.RaisePropertyChanged("LojaVendaParcelasList");
                }
            }
        }

        [DataMember(Name = "LojaVendaList", EmitDefaultValue = true)]
        [Display(AutoGenerateField = false)]
        [Composition()]
        [Association("FK_LojaVendaPgto_LojaVenda", "CodigoFilial,Terminal,LancamentoCaixa", "CodigoFilial,Terminal,LancamentoCaixa")]
        [Include()]
        [XmlIgnore()]
        [SoapIgnore()]
        public IEnumerable<LojaVenda> LojaVendaList
        {
            get
            {
                if (this._LojaVendaList == null)
                {
                    this._LojaVendaList = new List<LojaVenda>();
                }
                return this._LojaVendaList;
            }
            set
            {
                if (this._LojaVendaList != value)
                {
                    this._LojaVendaList = value;
                    this.RaisePropertyChanged("LojaVendaList");
                }
            }
        }
    }
}
