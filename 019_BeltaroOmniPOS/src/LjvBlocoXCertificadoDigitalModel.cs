using System;
using SQLite;

namespace Beltaro.OmniPOS
{
    /// <summary>
    /// A store's digital certificate for the BLOCO X files, with its validity.
    /// </summary>
    [Table("LJV_BLOCOX_CERTIFICADO_DIGITAL")]
    public class LjvBlocoXCertificadoDigitalModel : ModelBase<LjvBlocoXCertificadoDigitalModel>
    {
        private int _IdCertificadoDigital;
        [PrimaryKey]
        [Column("ID")]
        public int IdCertificadoDigital { get => _IdCertificadoDigital; set => SetProperty(ref _IdCertificadoDigital, value, nameof(IdCertificadoDigital)); }

        private int? _IdLoja;
        [Column("ID_LOJA")]
        public int? IdLoja { get => _IdLoja; set => SetProperty(ref _IdLoja, value, nameof(IdLoja)); }

        /// <summary>The certificate (PKCS#12 with its private key) in Base64.</summary>
        private string _Certificado;
        [Column("CERTIFICADO")]
        public string Certificado { get => _Certificado; set => SetProperty(ref _Certificado, value, nameof(Certificado)); }

        private DateTime? _DataIniValidade;
        [Column("DATA_INI_VALIDADE")]
        public DateTime? DataIniValidade { get => _DataIniValidade; set => SetProperty(ref _DataIniValidade, value, nameof(DataIniValidade)); }

        private DateTime? _DataFimValidade;
        [Column("DATA_FIM_VALIDADE")]
        public DateTime? DataFimValidade { get => _DataFimValidade; set => SetProperty(ref _DataFimValidade, value, nameof(DataFimValidade)); }

        private bool _Inativo;
        [Column("INATIVO")]
        public bool Inativo { get => _Inativo; set => SetProperty(ref _Inativo, value, nameof(Inativo)); }
    }
}
