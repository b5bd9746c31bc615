/*
 * Client-side entity for looking up a parent file item. It carries the parent item's id, a second
 * id and the item's tag text. Every property setter follows one sequence: skip when the value is
 * unchanged, raise the changing notification, validate the incoming value, store it, then raise
 * the changed notification. This lets the base Entity track edits and validation results.
 * GetIdentity returns only IdArquivoItemPai, so instances sharing that id count as one entity.
 */
#pragma warning disable 1591

namespace Beltaro.TCS0101.BO.TcsLayoutArquivo
{
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;
    using Beltaro.Tools;


    /// <summary>
    /// The 'LookUpArquivoItemPai' entity class.
    /// </summary>
    [FunctionalPoint(@"ClassDescription[Look Up TCS_ARQUIVO_ITEM];DisplayName[Look Up TCS_ARQUIVO_ITEM];Height[0];Width[0];Entities[TCS_ARQUIVO_ITEM:IdArquivoItemPai];EdmEntityName[TCS_ARQUIVO_ITEM]")]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.BO.TcsLayoutArquivo")]
    public sealed class LookUpArquivoItemPai : Entity
    {
        
        /// <summary>
        /// These fields are written only by the setters, so assigning them directly would skip both
        /// notifications and validation.
        /// </summary>
        private int _idArquivoFk;
        private int _idArquivoItemPai;
        private string _tagItemPai;

        [XmlAttribute]
        [DataMember]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[TCS_ARQUIVO_ITEM.ID_ARQUIVO_FK]")]
        [Editable(true)]
        [Display(AutoGenerateField = false, Name = "Id Arquivo Fk", Order = 2)]
        public int IdArquivoFk
        {
            get
            {
                return this._idArquivoFk;
            }
            set
            {
                // Setting an equal value, e.g. 7 over 7, leaves everything untouched: no
                // notifications are raised and no change is recorded.
                if ((this._idArquivoFk != value))
                {
                    this.RaiseDataMemberChanging("IdArquivoFk");
                    // Validation sees the new value while the old one is still in the field, so
                    // the check happens before the assignment.
                    this.ValidateProperty("IdArquivoFk", value);
                    this._idArquivoFk = value;
                    this.RaiseDataMemberChanged("IdArquivoFk");
                }
            }
        }
        
        /// <summary>
        /// As the single [Key], this value alone forms the entity's identity, so changing it on a
        /// tracked instance changes which entity it is.
        /// </summary>
        [XmlAttribute]
        [DataMember]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[TCS_ARQUIVO_ITEM.ID_ARQUIVO_ITEM]")]
        [Editable(true)]
        [Key]
        [RoundtripOriginal]
        [Display(AutoGenerateField = true, Name = "ID Elemento Pai", Order = 0)]
        public int IdArquivoItemPai
        {
            get
            {
                return this._idArquivoItemPai;
            }
            set
            {
                if ((this._idArquivoItemPai != value))
                {
                    this.RaiseDataMemberChanging("IdArquivoItemPai");
                    this.ValidateProperty("IdArquivoItemPai", value);
                    this._idArquivoItemPai = value;
                    this.RaiseDataMemberChanged("IdArquivoItemPai");
                }
            }
        }
        
        [XmlAttribute]
        [DataMember]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[TCS_ARQUIVO_ITEM.TAG_ITEM]")]
        [StringLength(40)]
        [Editable(true)]
        [Display(AutoGenerateField = true, Name = "Elemento Pai", Order = 1)]
        public string TagItemPai
        {
            get
            {
                return this._tagItemPai;
            }
            set
            {
                // String != compares text, so null versus an empty string counts as a change,
                // while an equal string does not.
                if ((this._tagItemPai != value))
                {
                    this.RaiseDataMemberChanging("TagItemPai");
                    // This is where the StringLength(40) limit is checked, so a 41-character tag
                    // fails it.
                    this.ValidateProperty("TagItemPai", value);
                    this._tagItemPai = value;
                    this.RaiseDataMemberChanged("TagItemPai");
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key properties to uniquely identify this entity instance.
        /// <see cref="Entity.GetIdentity"/>
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity()
        {
            // The int key is boxed and returned as is, since a single key property needs no
            // composite identity object.
            return this._idArquivoItemPai;
        }
    }
}
