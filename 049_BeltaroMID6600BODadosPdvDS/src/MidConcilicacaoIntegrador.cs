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
    /// Reconciliation entry linking an integrator payment to a fiscal note. The DataContract name
    /// is spelled exactly as the class name; peers match on that string.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=false, Name="MidConcilicacaoIntegrador")]
    public class MidConcilicacaoIntegrador {
        #region Attributes
        /// <summary>
        /// All ids here are int, while RetornoIntegrador uses long for the matching ids.
        /// </summary>
        int _IdReferencia;
        string _ChaveAcessoNota;
        int _IdPagamento;
        int _IdFila;
        /// <summary>
        /// A plain int with no null state, so an unset value and a reply of 0 look the same.
        /// </summary>
        int _RetornoRespostaFiscal;
        #endregion

        #region Properties
        [Editable(true)]
        [Display(Description="", Name="", GroupName="", AutoGenerateField=true, Order=0, ResourceType=null)]
        [BeltaroPublicationField(EdmKey="", LookUpInfo = "", IsSuggestion=false)]
        [XmlAttribute()]
        [DataMember(Name="IdReferencia", EmitDefaultValue=true)]
        public int IdReferencia {
            get { return _IdReferencia; }
            set {
                _IdReferencia = value;
            }
        }

        [Editable(true)]
        [Display(Description="", Name="", GroupName="", AutoGenerateField=true, Order=0, ResourceType=null)]
        [BeltaroPublicationField(EdmKey="", LookUpInfo = "", IsSuggestion=false)]
        [XmlAttribute()]
        [DataMember(Name="ChaveAcessoNota", EmitDefaultValue=true)]
        public string ChaveAcessoNota {
            get { return _ChaveAcessoNota; }
            set {
                _ChaveAcessoNota = value;
            }
        }

        [Editable(true)]
        [Display(Description="", Name="", GroupName="", AutoGenerateField=true, Order=0, ResourceType=null)]
        [BeltaroPublicationField(EdmKey="", LookUpInfo = "", IsSuggestion=false)]
        [XmlAttribute()]
        [DataMember(Name="IdPagamento", EmitDefaultValue=true)]
        public int IdPagamento {
            get { return _IdPagamento; }
            set {
                _IdPagamento = value;
            }
        }

        [Editable(true)]
        [Display(Description="", Name="", GroupName="", AutoGenerateField=true, Order=0, ResourceType=null)]
        [BeltaroPublicationField(EdmKey="", LookUpInfo = "", IsSuggestion=false)]
        [XmlAttribute()]
        [DataMember(Name="IdFila", EmitDefaultValue=true)]
        public int IdFila {
            get { return _IdFila; }
            set {
                _IdFila = value;
            }
        }

        [Editable(true)]
        [Display(Description="", Name="", GroupName="", AutoGenerateField=true, Order=0, ResourceType=null)]
        [BeltaroPublicationField(EdmKey="", LookUpInfo = "", IsSuggestion=false)]
        [XmlAttribute()]
        [DataMember(Name="RetornoRespostaFiscal", EmitDefaultValue=true)]
        public int RetornoRespostaFiscal {
            get { return _RetornoRespostaFiscal; }
            set {
                _RetornoRespostaFiscal = value;
            }
        }

        #endregion
    }
}
