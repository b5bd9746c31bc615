/*
 * Holds a sale request with the same layout as DadosCancelamentoSAT: a payload, an iSession
 * integer and a json object, all plain pass-through members. Here the payload is a DadosNFCe
 * rather than a DadosEvento. The member name dadosVenda also appears in DadosTesteFimAFimSAT,
 * where it is a string instead.
 */
using Beltaro.Tools;

using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.MID6600.BO.DadosPdvDS {
    [Serializable()]
    [DataContract(IsReference=false, Name="DadosVendaSAT")]
    public class DadosVendaSAT {
        
        /// <summary>
        /// Holds its type's default until assigned. No copy or check is made when it is stored or
        /// read back.
        /// </summary>
        private DadosNFCe _dadosVenda;
        
        /// <summary>
        /// 0 on a new instance and still serialized at 0, so an unset session cannot be told apart
        /// from a session numbered 0.
        /// </summary>
        private int _iSession;
        
        /// <summary>
        /// Its type's default is emitted when unassigned, because EmitDefaultValue is true.
        /// </summary>
        private json _json;
        
        [XmlAttribute()]
        [DataMemberAttribute(Name="dadosVenda", EmitDefaultValue=true)]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public DadosNFCe dadosVenda {
            get {
                return this._dadosVenda;
            }
            set {
                this._dadosVenda = value;
            }
        }
        
        [XmlAttribute()]
        [DataMemberAttribute(Name="iSession", EmitDefaultValue=true)]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public int iSession {
            get {
                return this._iSession;
            }
            set {
                this._iSession = value;
            }
        }

        [XmlAttribute()]
        [DataMemberAttribute(Name = "json", EmitDefaultValue=true)]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public json json {
            get {
                return this._json;
            }
            set {
                this._json = value;
            }
        }
    }
}
