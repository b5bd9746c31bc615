namespace Beltaro.ETL9004.BO.LorveRexEstoqueProdutos
{
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Beltaro.Tools;

    /// <summary>
    /// The replication key of a stock row, as the stock queries fill it (FiltroRep: colour, branch and
    /// product; TabelaRep: ESTOQUE_PRODUTOS) and the business filter searches it.
    /// </summary>
    public partial class WEtlEstoqueProduto
    {
        /// <summary>
        /// Gets or sets the FiltroRep (replication filter: built by the queries, never a column).
        /// </summary>
        [FunctionalPoint("Precision[0];IsEditable[false];IsNull[false];ExcludedAsFilter[true];FilterDataKey['COR_PRODUTO=' + ESTOQUE_PRODUTOS.COR_PRODUTO + '{#}FILIAL=' + ESTOQUE_PRODUTOS.FILIAL + '{#}PRODUTO=' + ESTOQUE_PRODUTOS.PRODUTO]")]
        [DataMember(IsRequired=true, Name="FiltroRep", EmitDefaultValue=true)]
        [Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="\"COR_PRODUTO=\" + ESTOQUE_PRODUTOS.COR_PRODUTO + \"{#}FILIAL=\" + ESTOQUE_PRODUTOS.FILIAL + \"{#}PRODUTO=\" + ESTOQUE_PRODUTOS.PRODUTO")]
        [RoundtripOriginal()]
        [Editable(true)]
        [XmlAttribute()]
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
                    ValidateProperty("FiltroRep", value);
                    RaiseDataMemberChanging("FiltroRep");
                    _FiltroRep = value;
                    RaiseDataMemberChanged("FiltroRep");
                }
            }
        }

        /// <summary>
        /// Gets or sets the TabelaRep (replication table: built by the queries, never a column).
        /// </summary>
        [FunctionalPoint("Precision[0];IsEditable[false];IsNull[false];ExcludedAsFilter[true];FilterDataKey['ESTOQUE_PRODUTOS']")]
        [DataMember(IsRequired=true, Name="TabelaRep", EmitDefaultValue=true)]
        [Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="\"ESTOQUE_PRODUTOS\"")]
        [RoundtripOriginal()]
        [Editable(true)]
        [XmlAttribute()]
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
    }

    /// <summary>The values a business filter on FiltroRep compares with, one per operator.</summary>
    public class WEtlEstoqueProdutoBusinessFilter_FiltroRep
    {
        public string tmpFiltroRep1;
        public string tmpFiltroRep2;
        public string tmpFiltroRep7;
        public string tmpFiltroRep8;
        public string tmpFiltroRep9;
    }

    /// <summary>The values a business filter on TabelaRep compares with, one per operator.</summary>
    public class WEtlEstoqueProdutoBusinessFilter_TabelaRep
    {
        public string tmpTabelaRep1;
        public string tmpTabelaRep2;
        public string tmpTabelaRep7;
        public string tmpTabelaRep8;
        public string tmpTabelaRep9;
    }
}
