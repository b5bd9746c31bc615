/*
 * Client-side entity for looking up a file group by short code, description and numeric id. Each
 * of the three setters runs the same steps in the same order: return early on an equal value,
 * announce the change, validate the value against the property's annotations, assign the field,
 * and announce completion. As a result, the base Entity sees both edges of every real edit. The
 * numeric id is the only key and is what GetIdentity hands back.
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
    /// The 'LookUpTcsArquivoGrupo' entity class.
    /// </summary>
    [FunctionalPoint(@"ClassDescription[Look Up TCS_ARQUIVO_GRUPO];DisplayName[Grupo de Arquivo];Height[0];Width[0];Entities[TCS_ARQUIVO_GRUPO:IdArquivoGrupo];EdmEntityName[TCS_ARQUIVO_GRUPO]")]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.BO.TcsLayoutArquivo")]
    public sealed class LookUpTcsArquivoGrupo : Entity
    {
        
        /// <summary>
        /// Only the setters write these fields, and bypassing them skips validation and change
        /// tracking.
        /// </summary>
        private string _codArquivoGrupo;
        private string _descArquivoGrupo;
        private int _idArquivoGrupo;

        [XmlAttribute]
        [DataMember]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[TCS_ARQUIVO_GRUPO.COD_ARQUIVO_GRUPO]")]
        [StringLength(10)]
        [Editable(true)]
        [Display(AutoGenerateField = true, Name = "Código", Order = 0)]
        public string CodArquivoGrupo
        {
            get
            {
                return this._codArquivoGrupo;
            }
            set
            {
                // String comparison is by value, so reassigning identical text raises no
                // notifications.
                if ((this._codArquivoGrupo != value))
                {
                    this.RaiseDataMemberChanging("CodArquivoGrupo");
                    // Checks the value against StringLength(10) while the field still holds the
                    // old code, so an 11-character code fails here.
                    this.ValidateProperty("CodArquivoGrupo", value);
                    this._codArquivoGrupo = value;
                    this.RaiseDataMemberChanged("CodArquivoGrupo");
                }
            }
        }
        
        [XmlAttribute]
        [DataMember]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[TCS_ARQUIVO_GRUPO.DESC_ARQUIVO_GRUPO]")]
        [StringLength(90)]
        [Editable(true)]
        [Display(AutoGenerateField = true, Name = "Descrição", Order = 1)]
        public string DescArquivoGrupo
        {
            get
            {
                return this._descArquivoGrupo;
            }
            set
            {
                if ((this._descArquivoGrupo != value))
                {
                    this.RaiseDataMemberChanging("DescArquivoGrupo");
                    // Here the limit is StringLength(90): a 90-character description passes and
                    // one of 91 characters fails.
                    this.ValidateProperty("DescArquivoGrupo", value);
                    this._descArquivoGrupo = value;
                    this.RaiseDataMemberChanged("DescArquivoGrupo");
                }
            }
        }
        
        /// <summary>
        /// [Key] with [RoundtripOriginal]: the original id travels with updates, and this id is the
        /// identity returned below.
        /// </summary>
        [XmlAttribute]
        [DataMember]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[TCS_ARQUIVO_GRUPO.ID_ARQUIVO_GRUPO]")]
        [Editable(true)]
        [Key]
        [RoundtripOriginal]
        [Display(AutoGenerateField = true, Name = "ID", Order = 2)]
        public int IdArquivoGrupo
        {
            get
            {
                return this._idArquivoGrupo;
            }
            set
            {
                // This is a plain int compare, so writing 0 over a default 0 raises no
                // notifications.
                if ((this._idArquivoGrupo != value))
                {
                    this.RaiseDataMemberChanging("IdArquivoGrupo");
                    this.ValidateProperty("IdArquivoGrupo", value);
                    this._idArquivoGrupo = value;
                    this.RaiseDataMemberChanged("IdArquivoGrupo");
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
            // Returns the boxed key alone, so instances sharing an IdArquivoGrupo are treated as
            // the same entity.
            return this._idArquivoGrupo;
        }
    }
}
