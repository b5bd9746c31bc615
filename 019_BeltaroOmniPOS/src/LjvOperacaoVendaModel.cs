using System;
using SQLite;

namespace Beltaro.OmniPOS
{
    [Table("LJV_OPERACAO_VENDA")]
    public class LjvOperacaoVendaModel : ModelBase<LjvOperacaoVendaModel>
    {
        private int _IdOperacaoVenda;
        [PrimaryKey]
        [Column("ID_OPERACAO_VENDA")]
        public int IdOperacaoVenda { get => _IdOperacaoVenda; set => SetProperty(ref _IdOperacaoVenda, value, nameof(IdOperacaoVenda)); }
        private string _DescOperacaoVenda;
        [Column("DESC_OPERACAO_VENDA")]
        public string DescOperacaoVenda { get => _DescOperacaoVenda; set => SetProperty(ref _DescOperacaoVenda, value, nameof(DescOperacaoVenda)); }
        private string _DescOperacao;
        [Column("DESC_OPERACAO")]
        public string DescOperacao { get => _DescOperacao; set => SetProperty(ref _DescOperacao, value, nameof(DescOperacao)); }
        private int? _IdTabPreco;
        [Column("ID_TAB_PRECO")]
        public int? IdTabPreco { get => _IdTabPreco; set => SetProperty(ref _IdTabPreco, value, nameof(IdTabPreco)); }
        private string _DescTabelaPreco;
        [Column("DESC_TABELA_PRECO")]
        public string DescTabelaPreco { get => _DescTabelaPreco; set => SetProperty(ref _DescTabelaPreco, value, nameof(DescTabelaPreco)); }
        // The price table's code, as the database update adds the column and the sale screen reads it.
        private string _CodTabelaPreco;
        [Column("COD_TABELA_PRECO")]
        public string CodTabelaPreco { get => _CodTabelaPreco; set => SetProperty(ref _CodTabelaPreco, value, nameof(CodTabelaPreco)); }
    }
}
