/*
 * Serializable data contract carrying one string key, NomeTecnico, whose getter replaces a flagged
 * backing value with string.Empty before returning it.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;
using System.Net.Http;
using System.Net.Http.Formatting;

namespace Beltaro.UpdateVersion.BV.WebApi
{
    [Serializable]
    [DataContract(IsReference=false, Name="AplicativoTerminal")]
    public class AplicativoTerminal
    {
        #region Variáveis internas
        private string _NomeTecnico;
        #endregion

        #region Construtores
        public AplicativoTerminal()
        {
        }
        #endregion

        #region Propriedades
        [DataMember(Name = "NomeTecnico", EmitDefaultValue = true)]
        [XmlAttribute()]
        // ATTRIBUTES DataMemberAttribute
        // ATTRIBUTES XmlAttribute
        [Editable(true)]
        // ATTRIBUTES EditableAttribute
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Key]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")] public string NomeTecnico
        {
            // When the tools extension IsNullOrEmpty reports true, the getter writes string.Empty
            // back into the field and returns it, so a read changes state: after it, the field
            // holds string.Empty instead of its earlier value.
            get { return this._NomeTecnico.IsNullOrEmpty() ? _NomeTecnico = string.Empty : _NomeTecnico; }
            set { this._NomeTecnico = value; }
        }
        #endregion
    }
}
