using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Beltaro.NFCe.FoxPro
{
    /// <summary>
    /// Reply of the MIDe client to an authorization, cancellation or query (its RetornoPadrao): access key,
    /// SEFAZ status, protocol and the DANFE as base64 text. The five status fields are not part of the reply:
    /// the callers fill them from the SEFAZ status table (SQLTools.PesquisarPorStatus).
    /// </summary>
    [DataContract, ClassInterface(ClassInterfaceType.AutoDual)]
    public class RetornoNFCe : BindableBase
    {
        private string _chNFe;
        private string _cStat;
        private string _nProt;
        private string _Danfe;
        private string _CodStatusSefaz;
        private string _DescStatusSefaz;
        private string _Autorizacao;
        private string _CancInut;
        private string _ConsultaNFCE;

        [DataMember(EmitDefaultValue = false)]
        public string chNFe
        {
            get => _chNFe;
            set => SetProperty(ref _chNFe, value);
        }

        [DataMember(EmitDefaultValue = false)]
        public string cStat
        {
            get => _cStat;
            set => SetProperty(ref _cStat, value);
        }

        [DataMember(EmitDefaultValue = false)]
        public string nProt
        {
            get => _nProt;
            set => SetProperty(ref _nProt, value);
        }

        [DataMember(EmitDefaultValue = false)]
        public string Danfe
        {
            get => _Danfe;
            set => SetProperty(ref _Danfe, value);
        }

        [IgnoreDataMember]
        public string CodStatusSefaz
        {
            get => _CodStatusSefaz;
            set => SetProperty(ref _CodStatusSefaz, value);
        }

        [IgnoreDataMember]
        public string DescStatusSefaz
        {
            get => _DescStatusSefaz;
            set => SetProperty(ref _DescStatusSefaz, value);
        }

        [IgnoreDataMember]
        public string Autorizacao
        {
            get => _Autorizacao;
            set => SetProperty(ref _Autorizacao, value);
        }

        [IgnoreDataMember]
        public string CancInut
        {
            get => _CancInut;
            set => SetProperty(ref _CancInut, value);
        }

        [IgnoreDataMember]
        public string ConsultaNFCE
        {
            get => _ConsultaNFCE;
            set => SetProperty(ref _ConsultaNFCE, value);
        }
    }
}
