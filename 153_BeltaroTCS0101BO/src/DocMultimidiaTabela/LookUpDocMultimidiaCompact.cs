/*
 * Carries the five DOC_MULTIMIDIA columns a lookup needs as a serializable data contract: content,
 * thumbnail, description, URL and document key. Each property wraps its backing field. The
 * attributes supply display order, XML and WCF serialization, length validation and framework
 * metadata. No logic runs beyond the guarded assignment in each setter.
 */
namespace Beltaro.TCS0101.BO.DocMultimidiaTabela {
    using System;
    using System.Runtime.Serialization;
    using Beltaro.Tools;
    
    /// <summary>
    /// Look Up DOC_MULTIMIDIA
    /// </summary>
    [FunctionalPoint(@"ClassDescription[Look Up DOC_MULTIMIDIA];DisplayName[Look Up DOC_MULTIMIDIA];Height[0];Width[0];Entities[DOC_MULTIMIDIA:UidDocumento];EdmEntityName[DOC_MULTIMIDIA]")]
    [DataContract(IsReference = false)]
    [Serializable()]
    public class LookUpDocMultimidiaCompact {
        /// <summary>
        /// The backing fields hold the values directly. The arrays are stored by reference, so a
        /// caller that later mutates the array it passed in also changes this object's content.
        /// </summary>
        private byte[] _Conteudo;

        private string _DescDocumento;

        private byte[] _Thumbnail;

        private System.Guid _UidDocumento;

        private string _Url;


        /// <summary>
        /// Conteudo
        /// </summary>
        [DataMember()]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[DOC_MULTIMIDIA.CONTEUDO]")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Display(Name = "Conteudo", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public byte[] Conteudo {
            get {
                return this._Conteudo;
            }
            set {
                // For byte arrays, != compares references, so a different array with identical
                // bytes is still assigned. In every case the field ends up equal to value, and
                // null is accepted.
                if ((this._Conteudo != value)) {
                    this._Conteudo = value;
                }
            }
        }

        /// <summary>
        /// DescDocumento
        /// </summary>
        [DataMember()]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[DOC_MULTIMIDIA.DESC_DOCUMENTO]")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Display(Name = "DescDocumento", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.ComponentModel.DataAnnotations.StringLength(60)]
        public string DescDocumento {
            get {
                return this._DescDocumento;
            }
            set {
                // For strings, != compares contents. The StringLength(60) annotation is only
                // checked by validators, so this setter stores longer text unchanged.
                if ((this._DescDocumento != value)) {
                    this._DescDocumento = value;
                }
            }
        }

        /// <summary>
        /// Thumbnail
        /// </summary>
        [DataMember()]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[DOC_MULTIMIDIA.THUMBNAIL]")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Display(Name = "Thumbnail", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public byte[] Thumbnail {
            get {
                return this._Thumbnail;
            }
            set {
                if ((this._Thumbnail != value)) {
                    // Same reference check as Conteudo. Assigning null clears the thumbnail.
                    this._Thumbnail = value;
                }
            }
        }

        /// <summary>
        /// UidDocumento
        /// </summary>
        [DataMember()]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[DOC_MULTIMIDIA.UID_DOCUMENTO]")]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Display(Name = "UidDocumento", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public System.Guid UidDocumento {
            get {
                return this._UidDocumento;
            }
            set {
                // This property carries the Key attribute, so it identifies the entity. Guid is a
                // value type, so the comparison is by value, and an instance that was never set
                // holds Guid.Empty.
                if ((this._UidDocumento != value)) {
                    this._UidDocumento = value;
                }
            }
        }

        /// <summary>
        /// Url
        /// </summary>
        [DataMember()]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[DOC_MULTIMIDIA.URL]")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Display(Name = "Url", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.ComponentModel.DataAnnotations.StringLength(500)]
        public string Url {
            get {
                return this._Url;
            }
            set {
                // As with DescDocumento, the 500-character StringLength limit is not enforced
                // here, only by validators reading the annotation.
                if ((this._Url != value)) {
                    this._Url = value;
                }
            }
        }
    }
}
