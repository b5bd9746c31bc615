using System;
using SQLite;

namespace Beltaro.OmniPOS
{
    [Table("LJV_ATENDIMENTO_ENTREGA_ENDERECO")]
    public class LjvAtendimentoEntregaEnderecoModel : ModelBase<LjvAtendimentoEntregaEnderecoModel>
    {
        private Guid _IdAtendimentoEntregaEndereco;
        [PrimaryKey]
        [AutoIncrement]
        [Column("ID_ATENDIMENTO_ENTREGA_ENDERECO")]
        public Guid IdAtendimentoEntregaEndereco { get => _IdAtendimentoEntregaEndereco; set => SetProperty(ref _IdAtendimentoEntregaEndereco, value, nameof(IdAtendimentoEntregaEndereco)); }
        private Guid _IdAtendimentoEntrega;
        [Column("ID_ATENDIMENTO_ENTREGA")]
        public Guid IdAtendimentoEntrega { get => _IdAtendimentoEntrega; set => SetProperty(ref _IdAtendimentoEntrega, value, nameof(IdAtendimentoEntrega)); }
        private string _Cep;
        [Column("CEP")]
        public string Cep { get => _Cep; set => SetProperty(ref _Cep, value, nameof(Cep)); }
        private string _Logradouro;
        [Column("LOGRADOURO")]
        public string Logradouro { get => _Logradouro; set => SetProperty(ref _Logradouro, value, nameof(Logradouro)); }
        private string _Numero;
        [Column("NUMERO")]
        public string Numero { get => _Numero; set => SetProperty(ref _Numero, value, nameof(Numero)); }
        private string _Complemento;
        [Column("COMPLEMENTO")]
        public string Complemento { get => _Complemento; set => SetProperty(ref _Complemento, value, nameof(Complemento)); }
        private string _Bairro;
        [Column("BAIRRO")]
        public string Bairro { get => _Bairro; set => SetProperty(ref _Bairro, value, nameof(Bairro)); }
        private string _Cidade;
        [Column("CIDADE")]
        public string Cidade { get => _Cidade; set => SetProperty(ref _Cidade, value, nameof(Cidade)); }
        private string _Uf;
        [Column("UF")]
        public string Uf { get => _Uf; set => SetProperty(ref _Uf, value, nameof(Uf)); }
        private string _Pais;
        [Column("PAIS")]
        public string Pais { get => _Pais; set => SetProperty(ref _Pais, value, nameof(Pais)); }
        private string _CodigoIBGE;
        [Column("CODIGO_IBGE")]
        public string CodigoIBGE { get => _CodigoIBGE; set => SetProperty(ref _CodigoIBGE, value, nameof(CodigoIBGE)); }
    }
}
