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
        private int _IdTransportadora;
        [Column("ID_TRANSPORTADORA")]
        public int IdTransportadora { get => _IdTransportadora; set => SetProperty(ref _IdTransportadora, value, nameof(IdTransportadora)); }
        private string _Transportadora;
        [Column("TRANSPORTADORA")]
        public string Transportadora { get => _Transportadora; set => SetProperty(ref _Transportadora, value, nameof(Transportadora)); }
        private decimal _ValorFrete;
        [Column("VALOR_FRETE")]
        public decimal ValorFrete { get => _ValorFrete; set => SetProperty(ref _ValorFrete, value, nameof(ValorFrete)); }
        private int? _Pagamento;
        [Column("PAGAMENTO")]
        public int? Pagamento { get => _Pagamento; set => SetProperty(ref _Pagamento, value, nameof(Pagamento)); }
    }
}
