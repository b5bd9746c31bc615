/*
 * Carries DANFe lookup data: a schema version, the DANFe URL, a consultation URL and a QR code
 * version. All four are strings stored without validation, so URLs are not checked for format and
 * versions are not parsed; callers read them as given. Each is written as an XML attribute and
 * always emitted by the data contract serializer, even when null.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.MID6600.BO.DadosPdvDS
{
    /// <summary>
    /// Dados para consulta da DANFe
    /// </summary>
    [Serializable, DataContractAttribute()]
    public class URLDanfe
    {
        private string _VersaoSchema;
        /// <summary>
        /// The property UrlDanfe differs from the class URLDanfe only in letter case; C# treats
        /// them as distinct names, so the member does not clash with its enclosing type.
        /// </summary>
        private string _UrlDanfe;
        private string _UrlDanfeConsulta;
        /// <summary>
        /// Version text kept separate from VersaoSchema; the class does not link or compare the
        /// two.
        /// </summary>
        private string _VersaoQRCode;

        [XmlAttribute, Editable(true), Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null), DataMemberAttribute(EmitDefaultValue = true)]
        public string VersaoSchema
        {
            get
            {
                return this._VersaoSchema;
            }
            set
            {
                this._VersaoSchema = value;
            }
        }

        [XmlAttribute, Editable(true), Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null), DataMemberAttribute(EmitDefaultValue = true)]
        public string UrlDanfe
        {
            get
            {
                return this._UrlDanfe;
            }
            set
            {
                this._UrlDanfe = value;
            }
        }

        [XmlAttribute, Editable(true), Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null), DataMemberAttribute(EmitDefaultValue = true)]
        public string UrlDanfeConsulta
        {
            get
            {
                return this._UrlDanfeConsulta;
            }
            set
            {
                this._UrlDanfeConsulta = value;
            }
        }

        [XmlAttribute, Editable(true), Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null), DataMemberAttribute(EmitDefaultValue = true)]
        public string VersaoQRCode
        {
            get
            {
                return this._VersaoQRCode;
            }
            set
            {
                this._VersaoQRCode = value;
            }
        }
    }

}
