using System;
using System.Data.SqlClient;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;
using System.Xml;

namespace Beltaro.MID6600.BO.DadosPdvDS
{
    /// <summary>
    /// Query for an invoice-numbering cleanup. Unlike the classes above, its properties carry no
    /// BeltaroPublicationField attribute.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=false, Name="ConsultaLimpezaPDE")]
    public class ConsultaLimpezaPDE {
        #region Attributes
        string _CNPJ;
        string _Serie;
        /// <summary>
        /// NumeroInicial is required (long, default 0) while NumeroFinal may be null, so a range
        /// can be left open-ended.
        /// </summary>
        long _NumeroInicial;
        long? _NumeroFinal;
        int _IdNota;
        /// <summary>
        /// Status code fits 0..255 or null.
        /// </summary>
        byte? _LxStatusNota;
        int _IdProduto;
        string _ChaveNota;
        #endregion

        #region Properties
        [Editable(true)]
        [Display(Description="", Name="", GroupName="", AutoGenerateField=true, Order=0, ResourceType=null)]
        [XmlAttribute()]
        [DataMember(Name="CNPJ", EmitDefaultValue=true)]
        public string CNPJ {
            get { return _CNPJ; }
            set {
                _CNPJ = value;
            }
        }

        [Editable(true)]
        [Display(Description="", Name="", GroupName="", AutoGenerateField=true, Order=0, ResourceType=null)]
        [XmlAttribute()]
        [DataMember(Name="Serie", EmitDefaultValue=true)]
        public string Serie {
            get { return _Serie; }
            set {
                _Serie = value;
            }
        }

        [Editable(true)]
        [Display(Description="", Name="", GroupName="", AutoGenerateField=true, Order=0, ResourceType=null)]
        [XmlAttribute()]
        [DataMember(Name="NumeroInicial", EmitDefaultValue=true)]
        public long NumeroInicial {
            get { return _NumeroInicial; }
            set {
                _NumeroInicial = value;
            }
        }

        /// <summary>
        /// Null means no upper bound is sent. The class does not check that the value is at least
        /// NumeroInicial.
        /// </summary>
        [Editable(true)]
        [Display(Description="", Name="", GroupName="", AutoGenerateField=true, Order=0, ResourceType=null)]
        [XmlAttribute()]
        [DataMember(Name="NumeroFinal", EmitDefaultValue=true)]
        public long? NumeroFinal {
            get { return _NumeroFinal; }
            set {
                _NumeroFinal = value;
            }
        }

        [Editable(true)]
        [Display(Description="", Name="", GroupName="", AutoGenerateField=true, Order=0, ResourceType=null)]
        [XmlAttribute()]
        [DataMember(Name="IdNota", EmitDefaultValue=true)]
        public int IdNota {
            get { return _IdNota; }
            set {
                _IdNota = value;
            }
        }

        [Editable(true)]
        [Display(Description="", Name="", GroupName="", AutoGenerateField=true, Order=0, ResourceType=null)]
        [XmlAttribute()]
        [DataMember(Name="LxStatusNota", EmitDefaultValue=true)]
        public byte? LxStatusNota {
            get { return _LxStatusNota; }
            set {
                _LxStatusNota = value;
            }
        }

        [Editable(true)]
        [Display(Description="", Name="", GroupName="", AutoGenerateField=true, Order=0, ResourceType=null)]
        [XmlAttribute()]
        [DataMember(Name="IdProduto", EmitDefaultValue=true)]
        public int IdProduto {
            get { return _IdProduto; }
            set {
                _IdProduto = value;
            }
        }

        [Editable(true)]
        [Display(Description="", Name="", GroupName="", AutoGenerateField=true, Order=0, ResourceType=null)]
        [XmlAttribute()]
        [DataMember(Name="ChaveNota", EmitDefaultValue=true)]
        public string ChaveNota {
            get { return _ChaveNota; }
            set {
                _ChaveNota = value;
            }
        }
        #endregion
    }
}
