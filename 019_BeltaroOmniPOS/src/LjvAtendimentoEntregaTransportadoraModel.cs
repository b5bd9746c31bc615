using System;
using SQLite;

namespace Beltaro.OmniPOS
{
    [Table("LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA")]
    public class LjvAtendimentoEntregaTransportadoraModel : ModelBase<LjvAtendimentoEntregaTransportadoraModel>
    {
        private Guid _IdAtendimentoEntregaTransportadora;
        [PrimaryKey]
        [AutoIncrement]
        [Column("ID_ATENDIMENTO_ENTREGA_TRANSPORTADORA")]
        public Guid IdAtendimentoEntregaTransportadora { get => _IdAtendimentoEntregaTransportadora; set => SetProperty(ref _IdAtendimentoEntregaTransportadora, value, nameof(IdAtendimentoEntregaTransportadora)); }
        private Guid _IdAtendimentoEntrega;
        [Column("ID_ATENDIMENTO_ENTREGA")]
        public Guid IdAtendimentoEntrega { get => _IdAtendimentoEntrega; set => SetProperty(ref _IdAtendimentoEntrega, value, nameof(IdAtendimentoEntrega)); }
    }
}
