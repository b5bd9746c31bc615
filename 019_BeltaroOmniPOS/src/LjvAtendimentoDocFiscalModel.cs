using System;
using SQLite;

namespace Beltaro.OmniPOS
{
    [Table("LJV_ATENDIMENTO_DOC_FISCAL")]
    public class LjvAtendimentoDocFiscalModel : ModelBase<LjvAtendimentoDocFiscalModel>
    {
        private Guid _IdAtendimentoDocFiscal;
        [PrimaryKey]
        [AutoIncrement]
        [Column("ID_ATENDIMENTO_DOC_FISCAL")]
        public Guid IdAtendimentoDocFiscal { get => _IdAtendimentoDocFiscal; set => SetProperty(ref _IdAtendimentoDocFiscal, value, nameof(IdAtendimentoDocFiscal)); }
        private Guid _IdAtendimento;
        [Column("ID_ATENDIMENTO")]
        public Guid IdAtendimento { get => _IdAtendimento; set => SetProperty(ref _IdAtendimento, value, nameof(IdAtendimento)); }
    }
}
