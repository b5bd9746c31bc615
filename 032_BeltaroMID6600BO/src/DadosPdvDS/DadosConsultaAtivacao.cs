/*
 * Bundles the query filter for DadosConsultaAtivacao: a start and an end date held as strings,
 * plus two integer selectors, TipoData and Produto. Nothing here parses or compares the dates.
 * Their format, and whether the start falls before the end, are left to whoever builds or reads
 * the object. Both integers are 0 on a new instance and are serialized at that value.
 */
using Beltaro.Tools;
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.MID6600.BO.DadosPdvDS
{
    [Serializable()]
    [DataContract(IsReference=false, Name="DadosConsultaAtivacao")]
    public class DadosConsultaAtivacao {
        
        /// <summary>
        /// Text rather than DateTime, so any format passes through unchanged, and null or an empty
        /// string is possible. For example, "abc" is stored and serialized without complaint.
        /// </summary>
        private string _DataInicial;
        
        /// <summary>
        /// Same rules as DataInicial, and the two are not checked against each other. A DataFinal
        /// earlier than DataInicial is kept as given.
        /// </summary>
        private string _DataFinal;
        
        /// <summary>
        /// No range is enforced. Any int, including 0 from an instance that was never filled in,
        /// reaches the consumer as is.
        /// </summary>
        private int _TipoData;
        
        /// <summary>
        /// Same as TipoData: an unchecked integer that is serialized even when it is 0.
        /// </summary>
        private int _Produto;

        [XmlAttribute()]
        [DataMemberAttribute(Name="DataInicial", EmitDefaultValue=true)]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string DataInicial {
            get {
                return this._DataInicial;
            }
            set {
                this._DataInicial = value;
            }
        }
        
        [XmlAttribute()]
        [DataMemberAttribute(Name="DataFinal", EmitDefaultValue=true)]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string DataFinal {
            get {
                return this._DataFinal;
            }
            set {
                this._DataFinal = value;
            }
        }
        
        [XmlAttribute()]
        [DataMemberAttribute(Name="TipoData", EmitDefaultValue=true)]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public int TipoData {
            get {
                return this._TipoData;
            }
            set {
                this._TipoData = value;
            }
        }
        
        [XmlAttribute()]
        [DataMemberAttribute(Name="Produto", EmitDefaultValue=true)]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public int Produto {
            get {
                return this._Produto;
            }
            set {
                this._Produto = value;
            }
        }
    }
}
