using System;
using SQLite;

namespace Beltaro.OmniPOS
{
    /// <summary>The loyalty points a sale credits and debits in a program (LJV_ATENDIMENTO_FIDELIDADE; key: the sale and the program).</summary>
    [Table("LJV_ATENDIMENTO_FIDELIDADE")]
    public class LjvAtendimentoFidelidadeModel : ModelBase<LjvAtendimentoFidelidadeModel>
    {
        private Guid _IdAtendimento;
        [PrimaryKey]
        [Column("ID_ATENDIMENTO")]
        public Guid IdAtendimento { get => _IdAtendimento; set => SetProperty(ref _IdAtendimento, value, nameof(IdAtendimento)); }
        private short _IdFidelidadePrograma;
        [PrimaryKey]
        [Column("ID_FIDELIDADE_PROGRAMA")]
        public short IdFidelidadePrograma { get => _IdFidelidadePrograma; set => SetProperty(ref _IdFidelidadePrograma, value, nameof(IdFidelidadePrograma)); }
        private int _IdBeltaro;
        [Column("ID_BELTARO")]
        public int IdBeltaro { get => _IdBeltaro; set => SetProperty(ref _IdBeltaro, value, nameof(IdBeltaro)); }
        private decimal _CreditoIxrano;
        [Column("CREDITO_IXRANO")]
        public decimal CreditoIxrano { get => _CreditoIxrano; set => SetProperty(ref _CreditoIxrano, value, nameof(CreditoIxrano)); }
        private DateTime? _CreditoDataHora;
        [Column("CREDITO_DATA_HORA")]
        public DateTime? CreditoDataHora { get => _CreditoDataHora; set => SetProperty(ref _CreditoDataHora, value, nameof(CreditoDataHora)); }
        private string _CreditoNsu;
        [Column("CREDITO_NSU")]
        public string CreditoNsu { get => _CreditoNsu; set => SetProperty(ref _CreditoNsu, value, nameof(CreditoNsu)); }
        private decimal _DebitoIxrano;
        [Column("DEBITO_IXRANO")]
        public decimal DebitoIxrano { get => _DebitoIxrano; set => SetProperty(ref _DebitoIxrano, value, nameof(DebitoIxrano)); }
        private DateTime? _DebitoDataHora;
        [Column("DEBITO_DATA_HORA")]
        public DateTime? DebitoDataHora { get => _DebitoDataHora; set => SetProperty(ref _DebitoDataHora, value, nameof(DebitoDataHora)); }
        private string _DebitoNsu;
        [Column("DEBITO_NSU")]
        public string DebitoNsu { get => _DebitoNsu; set => SetProperty(ref _DebitoNsu, value, nameof(DebitoNsu)); }
    }
}
