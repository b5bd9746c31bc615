using System;
using SQLite;

namespace Beltaro.OmniPOS
{
    [Table("LJ_LX_ETL_TIPO")]
    public class LjLxEtlTipoModel : ModelBase<LjLxEtlTipoModel>
    {
        private short _IdEtlTipo;
        [PrimaryKey]
        [Column("ID_ETL_TIPO")]
        public short IdEtlTipo { get => _IdEtlTipo; set => SetProperty(ref _IdEtlTipo, value, nameof(IdEtlTipo)); }
        private string _DescEtlTipo;
        [Column("DESC_ETL_TIPO")]
        public string DescEtlTipo { get => _DescEtlTipo; set => SetProperty(ref _DescEtlTipo, value, nameof(DescEtlTipo)); }
        private string _DescEad;
        [Column("DESC_EAD")]
        public string DescEad { get => _DescEad; set => SetProperty(ref _DescEad, value, nameof(DescEad)); }
        private bool _Inativo;
        [Column("INATIVO")]
        public bool Inativo { get => _Inativo; set => SetProperty(ref _Inativo, value, nameof(Inativo)); }
        private int _Ordem;
        [Column("ORDEM")]
        public int Ordem { get => _Ordem; set => SetProperty(ref _Ordem, value, nameof(Ordem)); }
    }
}
