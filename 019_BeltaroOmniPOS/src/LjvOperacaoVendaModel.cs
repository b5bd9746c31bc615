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
    }
}
