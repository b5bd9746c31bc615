/*
 * Carries issuer data for NFC-e: the certificate's expiry date, a homologation-environment flag
 * and a DANFE query URL, each set through the SetProperty of BindableBase.
 */
using Newtonsoft.Json;
using System;
using System.Runtime.Serialization;

namespace Beltaro.OmniPOS.Invoice.NFCe
{
    /// <summary>
    /// Classe com os dados do emissor de NFC-e.
    /// </summary>
    [DataContract]
    public class DadosEmissorNFCe : BindableBase
    {
        /// <summary>
        /// Retorna a data de validade do certificado do emissor.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public DateTime ValidadeCertificado
        {
            get { return _ValidadeCertificado; }
            set { SetProperty(ref _ValidadeCertificado, value); }
        }
        private DateTime _ValidadeCertificado;

        /// <summary>
        /// With EmitDefaultValue false, a false flag, like a DateTime.MinValue date or a null URL,
        /// is left out when the object is serialized, so a reader must treat a missing member as
        /// its default.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public bool Ambiente_Homologacao
        {
            get { return _Ambiente_Homologacao; }
            set { SetProperty(ref _Ambiente_Homologacao, value); }
        }
        private bool _Ambiente_Homologacao;

        [DataMember(EmitDefaultValue = false)]
        public String UrlDanfeConsulta
        {
            get { return _UrlDanfeConsulta; }
            set { SetProperty(ref _UrlDanfeConsulta, value); }
        }
        private string _UrlDanfeConsulta;
    }
}
