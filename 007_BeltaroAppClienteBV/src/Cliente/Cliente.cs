namespace Beltaro.AppCliente.BV.Cliente
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using Beltaro.Tools;

    /// <summary>
    /// The customer record of the customer app: its fields as the service's searches and the
    /// customer services' conversions (UX, POS7, Ensemble, Fendatra) name them, its addresses and
    /// its loyalty points as compositions. It maps no table (EdmName is empty): customers are
    /// read from and sent to the customer service through OnSearchingReplacement and the service's
    /// Insert and Update.
    /// </summary>
    [Serializable]
    [DataContract(IsReference=false, Name="Cliente")]
    [BeltaroPublicationView(PrimaryKeys="Cliente.EntityUniqueKey", IsUpdatable=false, EdmName="")]
    public partial class Cliente
    {
        private List<ClienteEndereco> _ClienteEnderecoList = new List<ClienteEndereco>();
        private IEnumerable<FidelidadeIxrano> _FidelidadeIxranoList = new List<FidelidadeIxrano>();
        private string _changeState = "N";

        /// <summary>The entities to save: this one and its addresses.</summary>
        public virtual List<object> GetFlatEntities()
        {
            List<object> result = new List<object> { this };
            result.AddRange(this.ClienteEnderecoList);
            return result;
        }

        public virtual void ResetDetails()
        {
            this.ClienteEnderecoList = new List<ClienteEndereco>();
            this.FidelidadeIxranoList = new List<FidelidadeIxrano>();
        }

        public virtual void ResetChangeState()
        {
            this.ChangeState = "N";
        }

        [DataMember(Name="Bairro", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        [Display(Name="Bairro", Order=1, AutoGenerateField=true)]
        public string Bairro { get; set; }

        [DataMember(Name="CartaoFidelidade", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        [Display(Name="CartaoFidelidade", Order=2, AutoGenerateField=true)]
        public string CartaoFidelidade { get; set; }

        [DataMember(Name="Celular", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        [Display(Name="Celular", Order=3, AutoGenerateField=true)]
        public string Celular { get; set; }

        [DataMember(Name="Cep", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        [Display(Name="Cep", Order=4, AutoGenerateField=true)]
        public string Cep { get; set; }

        [DataMember(Name="Cidade", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        [Display(Name="Cidade", Order=5, AutoGenerateField=true)]
        public string Cidade { get; set; }

        [DataMember(Name="ClienteBloqueado", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        [Display(Name="ClienteBloqueado", Order=6, AutoGenerateField=true)]
        public bool ClienteBloqueado { get; set; }

        [DataMember(Name="CnpjCpf", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        [Display(Name="CnpjCpf", Order=7, AutoGenerateField=true)]
        public string CnpjCpf { get; set; }

        [DataMember(Name="CodBandeiraRede", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        [Display(Name="CodBandeiraRede", Order=8, AutoGenerateField=true)]
        public string CodBandeiraRede { get; set; }

        [DataMember(Name="CodFilial", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        [Display(Name="CodFilial", Order=9, AutoGenerateField=true)]
        public string CodFilial { get; set; }

        [DataMember(Name="CodigoPfj", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        [Key()]
        [Display(Name="CodigoPfj", Order=10, AutoGenerateField=true)]
        public string CodigoPfj { get; set; }

        [DataMember(Name="CodLoja", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        [Display(Name="CodLoja", Order=11, AutoGenerateField=true)]
        public string CodLoja { get; set; }

        [DataMember(Name="Complemento", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        [Display(Name="Complemento", Order=12, AutoGenerateField=true)]
        public string Complemento { get; set; }

        [DataMember(Name="CpfOperCaixa", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        [Display(Name="CpfOperCaixa", Order=13, AutoGenerateField=true)]
        public string CpfOperCaixa { get; set; }

        [DataMember(Name="DataCadastro", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        [Display(Name="DataCadastro", Order=14, AutoGenerateField=true)]
        public DateTime DataCadastro { get; set; }

        [DataMember(Name="DataNascimento", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        [Display(Name="DataNascimento", Order=15, AutoGenerateField=true)]
        public DateTime? DataNascimento { get; set; }

        [DataMember(Name="Ddd", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        [Display(Name="Ddd", Order=16, AutoGenerateField=true)]
        public string Ddd { get; set; }

        [DataMember(Name="DddCelular", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        [Display(Name="DddCelular", Order=17, AutoGenerateField=true)]
        public string DddCelular { get; set; }

        [DataMember(Name="DescontoVenda", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        [Display(Name="DescontoVenda", Order=18, AutoGenerateField=true)]
        public decimal? DescontoVenda { get; set; }

        [DataMember(Name="Email", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        [Display(Name="Email", Order=19, AutoGenerateField=true)]
        public string Email { get; set; }

        [DataMember(Name="ErrorInfo", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        [Display(Name="ErrorInfo", Order=20, AutoGenerateField=true)]
        public string ErrorInfo { get; set; }

        [DataMember(Name="Filial", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        [Display(Name="Filial", Order=21, AutoGenerateField=true)]
        public string Filial { get; set; }

        [DataMember(Name="IdBandeiraRede", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        [Display(Name="IdBandeiraRede", Order=22, AutoGenerateField=true)]
        public int? IdBandeiraRede { get; set; }

        [DataMember(Name="IdCrmPfj", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        [Display(Name="IdCrmPfj", Order=23, AutoGenerateField=true)]
        public long? IdCrmPfj { get; set; }

        [DataMember(Name="IndicaLoyalty", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        [Display(Name="IndicaLoyalty", Order=24, AutoGenerateField=true)]
        public bool IndicaLoyalty { get; set; }

        [DataMember(Name="JsonCliente", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        [Display(Name="JsonCliente", Order=25, AutoGenerateField=true)]
        public string JsonCliente { get; set; }

        [DataMember(Name="Logradouro", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        [Display(Name="Logradouro", Order=26, AutoGenerateField=true)]
        public string Logradouro { get; set; }

        [DataMember(Name="Loja", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        [Display(Name="Loja", Order=27, AutoGenerateField=true)]
        public string Loja { get; set; }

        [DataMember(Name="LxSexo", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        [Display(Name="LxSexo", Order=28, AutoGenerateField=true)]
        public string LxSexo { get; set; }

        [DataMember(Name="NomeCliente", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        [Display(Name="NomeCliente", Order=29, AutoGenerateField=true)]
        public string NomeCliente { get; set; }

        [DataMember(Name="Numero", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        [Display(Name="Numero", Order=30, AutoGenerateField=true)]
        public string Numero { get; set; }

        [DataMember(Name="Obs", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        [Display(Name="Obs", Order=31, AutoGenerateField=true)]
        public string Obs { get; set; }

        [DataMember(Name="Pais", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        [Display(Name="Pais", Order=32, AutoGenerateField=true)]
        public string Pais { get; set; }

        [DataMember(Name="PermiteAlterarNaLoja", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        [Display(Name="PermiteAlterarNaLoja", Order=33, AutoGenerateField=true)]
        public bool PermiteAlterarNaLoja { get; set; }

        [DataMember(Name="PfPj", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        [Display(Name="PfPj", Order=34, AutoGenerateField=true)]
        public bool PfPj { get; set; }

        [DataMember(Name="IxranoMaximos", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        [Display(Name="IxranoMaximos", Order=35, AutoGenerateField=true)]
        public decimal? IxranoMaximos { get; set; }

        [DataMember(Name="RgIe", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        [Display(Name="RgIe", Order=36, AutoGenerateField=true)]
        public string RgIe { get; set; }

        [DataMember(Name="SaldoIxrano", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        [Display(Name="SaldoIxrano", Order=37, AutoGenerateField=true)]
        public decimal? SaldoIxrano { get; set; }

        [DataMember(Name="Telefone", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        [Display(Name="Telefone", Order=38, AutoGenerateField=true)]
        public string Telefone { get; set; }

        [DataMember(Name="TipoLogradouro", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        [Display(Name="TipoLogradouro", Order=39, AutoGenerateField=true)]
        public string TipoLogradouro { get; set; }

        [DataMember(Name="TipoTelefone", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        [Display(Name="TipoTelefone", Order=40, AutoGenerateField=true)]
        public string TipoTelefone { get; set; }

        [DataMember(Name="TipoVarejo", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        [Display(Name="TipoVarejo", Order=41, AutoGenerateField=true)]
        public string TipoVarejo { get; set; }

        [DataMember(Name="Uf", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        [Display(Name="Uf", Order=42, AutoGenerateField=true)]
        public string Uf { get; set; }

        [DataMember(Name="UltimaCompra", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        [Display(Name="UltimaCompra", Order=43, AutoGenerateField=true)]
        public DateTime? UltimaCompra { get; set; }

        [DataMember(Name="VlrMaximoDesconto", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        [Display(Name="VlrMaximoDesconto", Order=44, AutoGenerateField=true)]
        public decimal? VlrMaximoDesconto { get; set; }

        [DataMember(Name="VlrMultiplicidade", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        [Display(Name="VlrMultiplicidade", Order=45, AutoGenerateField=true)]
        public decimal? VlrMultiplicidade { get; set; }

        [DataMember(Name="VlrParidadeResgate", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        [Display(Name="VlrParidadeResgate", Order=46, AutoGenerateField=true)]
        public decimal? VlrParidadeResgate { get; set; }

        [DataMember(Name="VlrPercentualMaximoDesconto", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        [Display(Name="VlrPercentualMaximoDesconto", Order=47, AutoGenerateField=true)]
        public decimal? VlrPercentualMaximoDesconto { get; set; }

        [DataMember(Name="LxTipoLogradouro", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        [Display(Name="LxTipoLogradouro", Order=48, AutoGenerateField=true)]
        public int? LxTipoLogradouro { get; set; }

        [DataMember(Name="IdLoja", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        [Display(Name="IdLoja", Order=49, AutoGenerateField=true)]
        public int? IdLoja { get; set; }

        [DataMember(Name="UnicoJsonCliente", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        [Display(Name="UnicoJsonCliente", Order=50, AutoGenerateField=true)]
        public string UnicoJsonCliente { get; set; }

        [DataMember(Name="FidIntencaoAderir", EmitDefaultValue=true)]
        [Display(Name="FidIntencaoAderir", AutoGenerateField=true)]
        public bool FidIntencaoAderir { get; set; }

        [DataMember(Name="ClienteEnderecoList", EmitDefaultValue=true)]
        [Include]
        [Display(AutoGenerateField=false)]
        [Association("FK_Cliente_ClienteEndereco", "CodigoPfj", "CodigoPfj")]
        public List<ClienteEndereco> ClienteEnderecoList
        {
            get { return this._ClienteEnderecoList ?? (this._ClienteEnderecoList = new List<ClienteEndereco>()); }
            set { this._ClienteEnderecoList = value; }
        }

        [DataMember(Name="FidelidadeIxranoList", EmitDefaultValue=true)]
        [Include]
        [Display(AutoGenerateField=false)]
        [Association("FK_Cliente_FidelidadeIxrano", "CnpjCpf", "CnpjCpf")]
        public IEnumerable<FidelidadeIxrano> FidelidadeIxranoList
        {
            get { return this._FidelidadeIxranoList ?? (this._FidelidadeIxranoList = new List<FidelidadeIxrano>()); }
            set { this._FidelidadeIxranoList = value; }
        }

        [DataMember]
        public string ChangeState
        {
            get { return this._changeState; }
            set { this._changeState = value; }
        }
    }
}
