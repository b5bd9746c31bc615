using System;
using SQLite;

namespace Beltaro.OmniPOS
{
    [Table("LJV_BLOCOX_CERTIFICADO_DIGITAL")]
    public class LjvBlocoXCertificadoDigitalModel : ModelBase<LjvBlocoXCertificadoDigitalModel>
    {
        private int _IdCertificadoDigital;
        [PrimaryKey]
        [Column("ID_CERTIFICADO_DIGITAL")]
        public int IdCertificadoDigital { get => _IdCertificadoDigital; set => SetProperty(ref _IdCertificadoDigital, value, nameof(IdCertificadoDigital)); }
    }
}
