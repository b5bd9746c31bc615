using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.MID6600.BO.NFSe
{
    /// <summary>
    /// Beltaro.MID6600.BO.NFSe.BeltaroEnviarLoteRpsEnvio
    /// </summary>
    [GeneratedCode("xsd", "2.0.50727.3038")]
    [Serializable]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    [XmlType(AnonymousType = true, Namespace = "http://www.nfse-provider.example/nfse_ext.xsd")]
    [XmlRoot(Namespace = "http://www.nfse-provider.example/nfse_ext.xsd", IsNullable = false)]
    [BeltaroPublicationView(PrimaryKeys = "BeltaroEnviarLoteRpsEnvio.EntityUniqueKey", IsUpdatable = false, EdmName = "")]
    [DataContract(IsReference = false, Name = "BeltaroEnviarLoteRpsEnvio")]
    public class BeltaroEnviarLoteRpsEnvio
    {

        private EnviarLoteRpsEnvio enviarLoteRpsEnvioField;

        private tcCredenciais credenciaisField;

        private string ambienteField;

        private string arquivoField;

        private tcComplementoLote complementoLoteField;

        private tcComplementoRps[] complementoRpsField;

        private tcComplementoServico[] complementoServicosField;

        /// <summary>
        /// Beltaro.MID6600.BO.NFSe.BeltaroEnviarLoteRpsEnvio.EnviarLoteRpsEnvio
        /// </summary>
        [XmlElement(Namespace = "http://www.abrasf.org.br/nfse.xsd")]
        public EnviarLoteRpsEnvio EnviarLoteRpsEnvio
        {
            get
            {
                return this.enviarLoteRpsEnvioField;
            }
            set
            {
                this.enviarLoteRpsEnvioField = value;
            }
        }

        /// <summary>
        /// Beltaro.MID6600.BO.NFSe.BeltaroEnviarLoteRpsEnvio.Credenciais
        /// </summary>
        public tcCredenciais Credenciais
        {
            get
            {
                return this.credenciaisField;
            }
            set
            {
                this.credenciaisField = value;
            }
        }

        /// <summary>
        /// Beltaro.MID6600.BO.NFSe.BeltaroEnviarLoteRpsEnvio.Ambiente
        /// </summary>
        public string Ambiente
        {
            get
            {
                return this.ambienteField;
            }
            set
            {
                this.ambienteField = value;
            }
        }

        /// <summary>
        /// Beltaro.MID6600.BO.NFSe.BeltaroEnviarLoteRpsEnvio.Arquivo
        /// </summary>
        public string Arquivo
        {
            get
            {
                return this.arquivoField;
            }
            set
            {
                this.arquivoField = value;
            }
        }
        /// <summary>
        /// Beltaro.MID6600.BO.NFSe.BeltaroEnviarLoteRpsEnvio.ComplementoLote
        /// </summary>
        public tcComplementoLote ComplementoLote
        {
            get
            {
                return this.complementoLoteField;
            }
            set
            {
                this.complementoLoteField = value;
            }
        }

        /// <summary>
        /// Beltaro.MID6600.BO.NFSe.BeltaroEnviarLoteRpsEnvio.ComplementoRps
        /// </summary>
        [XmlElement("ComplementoRps")]
        public tcComplementoRps[] ComplementoRps
        {
            get
            {
                return this.complementoRpsField;
            }
            set
            {
                this.complementoRpsField = value;
            }
        }

        /// <summary>
        /// Beltaro.MID6600.BO.NFSe.BeltaroEnviarLoteRpsEnvio.ComplementoServicos
        /// </summary>
        [XmlElement("ComplementoServicos")]
        public tcComplementoServico[] ComplementoServicos
        {
            get
            {
                return this.complementoServicosField;
            }
            set
            {
                this.complementoServicosField = value;
            }
        }
    }
}
