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
    }
}
