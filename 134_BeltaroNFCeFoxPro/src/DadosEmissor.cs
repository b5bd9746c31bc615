/*
 * Defines data classes for the issuer's DANFE links and print-message options, tax-authority
 * observation fields and client version data. Several members are marked DataMember with
 * EmitDefaultValue set to false. ObsFisco stores its values through SetProperty inherited from
 * BindableBase.
 */
using System.Runtime.Serialization;

namespace Beltaro.NFCe.FoxPro
{
    public class ObsFisco : BindableBase
    {
        string _xCampo;
        string _xTexto;

        [DataMember(EmitDefaultValue = false)]
        public string xCampo
        {
            get { return _xCampo; }
            // The property name passed to SetProperty matches the property itself.
            set { SetProperty(ref _xCampo, value, "xCampo"); }
        }

        [DataMember(EmitDefaultValue = false)]
        public string xTexto
        {
            get { return _xTexto; }
            set { SetProperty(ref _xTexto, value, "xTexto"); }
        }
    }

    public class DadosEmissor
    {
        [DataMember(EmitDefaultValue = false)]
        public string UrlDanfe { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public string UrlDanfeConsulta { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public Mensagemimpressao MensagemImpressao { get; set; }
    }

    public class Mensagemimpressao
    {
        /// <summary>
        /// Unlike the other classes here, these members carry no DataMember attributes.
        /// </summary>
        public string Codigo { get; set; }
        public bool ImprimeMensagem { get; set; }
        public bool GerarValoresItens { get; set; }
    }

    public class DadosMidEclient
    {
        [DataMember(EmitDefaultValue = false)]
        public string Versao_MIDe { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public string Indica_Acesso_Servidor { get; set; }
    }
}
