/*
 * Holds one status record as six string members: a cStat code, a description, three indicator
 * fields and the date of the last query. Every member, including the code and the date, is text,
 * so nothing here parses, compares or validates. A numeric-looking cStat or a date in any format
 * is stored exactly as given. A new instance has all six set to null, and because EmitDefaultValue
 * is true, the data-contract serializer writes each null member instead of omitting it.
 */
using Beltaro.Tools;

using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.MID6600.BO.DadosPdvDS
{
    [Serializable()]
    [DataContract(IsReference=false, Name="StatusSefaz")]
    public class StatusSefaz
    {
        
        /// <summary>
        /// A string, so leading zeros survive, and comparing it with a number needs an explicit
        /// conversion by the caller. For example, "0107" and "107" are different values here.
        /// </summary>
        private string _cStat;
        
        /// <summary>
        /// Stored as given, with no length limit and no link to cStat. Changing the code does not
        /// update the description.
        /// </summary>
        private string _Descricao;
        
        /// <summary>
        /// The three Indicador_ fields share one shape: free text with no fixed set of values
        /// checked here, so any string, empty or null passes through.
        /// </summary>
        private string _Indicador_Autorizacao;
        
        /// <summary>
        /// Independent of Indicador_Autorizacao and Indicador_Consulta. Setting one never changes
        /// the others.
        /// </summary>
        private string _Indicador_Canc_Inut;
        
        private string _Indicador_Consulta;
        
        /// <summary>
        /// Kept as a string rather than DateTime, so no time zone or culture conversion happens,
        /// and an unparseable value is not rejected.
        /// </summary>
        private string _Data_Ultima_Consulta;
        
        /// <summary>
        /// XmlAttribute makes XmlSerializer write each member as an attribute. A null member is
        /// left out of XML output, even though the data-contract form still emits it.
        /// </summary>
        [XmlAttribute()]
        [DataMemberAttribute(Name="cStat", EmitDefaultValue=true)]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string cStat {
            get {
                return this._cStat;
            }
            set {
                this._cStat = value;
            }
        }
        
        [XmlAttribute()]
        [DataMemberAttribute(Name="Descricao", EmitDefaultValue=true)]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string Descricao {
            get {
                return this._Descricao;
            }
            set {
                this._Descricao = value;
            }
        }
        
        [XmlAttribute()]
        [DataMemberAttribute(Name="Indicador_Autorizacao", EmitDefaultValue=true)]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string Indicador_Autorizacao {
            get {
                return this._Indicador_Autorizacao;
            }
            set {
                this._Indicador_Autorizacao = value;
            }
        }
        
        [XmlAttribute()]
        [DataMemberAttribute(Name="Indicador_Canc_Inut", EmitDefaultValue=true)]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string Indicador_Canc_Inut {
            get {
                return this._Indicador_Canc_Inut;
            }
            set {
                this._Indicador_Canc_Inut = value;
            }
        }
        
        [XmlAttribute()]
        [DataMemberAttribute(Name="Indicador_Consulta", EmitDefaultValue=true)]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string Indicador_Consulta {
            get {
                return this._Indicador_Consulta;
            }
            set {
                this._Indicador_Consulta = value;
            }
        }
        
        [XmlAttribute()]
        [DataMemberAttribute(Name="Data_Ultima_Consulta", EmitDefaultValue=true)]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string Data_Ultima_Consulta {
            get {
                return this._Data_Ultima_Consulta;
            }
            set {
                this._Data_Ultima_Consulta = value;
            }
        }
    }
}
