/*
 * Holds one lookup row for MID_SERVICO_DETALHE, flattening fields of the detail and of two related
 * entities into a single serializable object. The FunctionalPoint filter keys show where each
 * value comes from. Dotted paths such as MID_SERVICO_DETALHE.MSERVICO_TIPO.DESCR_SERVICO_TIPO
 * reach through the related MSERVICO and MSERVICO_TIPO entities, while IdServicoDetalhe and
 * VersaoSchema come from the detail row itself. Display Order 0 to 5 fixes the column sequence.
 * Only IdServicoDetalhe is marked as the key, so rows that share a service type stay distinct.
 */
namespace Beltaro.MID6601.BO.MidNotaNfeLogDS
{
    using ObjectSan = System.Object;

    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.ComponentModel.DataAnnotations;
    using Beltaro.Tools;
    
    
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=false), Serializable()]
    [FunctionalPoint(@"ClassDescription[Look Up MID_SERVICO_DETALHE];DisplayName[Detalhe do Serviço];Height[0];Width[0];Entities[MID_SERVICO_DETALHE:IdServicoDetalhe];EdmEntityName[MID_SERVICO_DETALHE]")]
    public class LookUpMservicoDetalhe
    {
        #region Primitive Properties

        /// <summary>
        /// The filter key reaches the description through the MSERVICO navigation; the StringLength
        /// of 90 is a validation hint that the setter does not enforce.
        /// </summary>
        private string _DescrServico;
        [XmlAttribute()]
        [DataMemberAttribute()]
        [Display(Name = @"Descr Servico", Order = 0, AutoGenerateField = true, Description = @"", GroupName = @"", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_SERVICO_DETALHE.MSERVICO.DESCR_SERVICO]")]
        [Editable(true)]
        [StringLength(90)]
        public string DescrServico
        {
            get
            {
                return this._DescrServico;
            }
            set
            {
                // String inequality compares by value, so assigning an equal string held in a
                // different instance does not replace the stored reference.
                if (this._DescrServico != value)
                {
                    this._DescrServico = value;
                }
            }
        }
    
        /// <summary>
        /// Comes from the related MSERVICO_TIPO entity rather than from the detail row, and carries
        /// the same 90-character limit.
        /// </summary>
        private string _DescrServicoTipo;
        [XmlAttribute()]
        [DataMemberAttribute()]
        [Display(Name = @"Descr Servico Tipo", Order = 1, AutoGenerateField = true, Description = @"", GroupName = @"", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_SERVICO_DETALHE.MSERVICO_TIPO.DESCR_SERVICO_TIPO]")]
        [Editable(true)]
        [StringLength(90)]
        public string DescrServicoTipo
        {
            get
            {
                return this._DescrServicoTipo;
            }
            set
            {
                if (this._DescrServicoTipo != value)
                {
                    this._DescrServicoTipo = value;
                }
            }
        }
    
        /// <summary>
        /// The sole key of this lookup; as a non-nullable int it reads 0 until assigned.
        /// </summary>
        private int _IdServicoDetalhe;
        [XmlAttribute()]
        [DataMemberAttribute()]
        [Display(Name = @"Id Servico Detalhe", Order = 2, AutoGenerateField = true, Description = @"", GroupName = @"", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_SERVICO_DETALHE.ID_SERVICO_DETALHE]")]
        [Key()]
        [Editable(true)]
        public int IdServicoDetalhe
        {
            get
            {
                return this._IdServicoDetalhe;
            }
            set
            {
                if (this._IdServicoDetalhe != value)
                {
                    this._IdServicoDetalhe = value;
                }
            }
        }
    
        /// <summary>
        /// Copied from the related service type and not a key here, so many detail rows may carry
        /// the same value.
        /// </summary>
        private int _IdServicoTipo;
        [XmlAttribute()]
        [DataMemberAttribute()]
        [Display(Name = @"Id Servico Tipo", Order = 3, AutoGenerateField = true, Description = @"", GroupName = @"", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_SERVICO_DETALHE.MSERVICO_TIPO.ID_SERVICO_TIPO]")]
        [Editable(true)]
        public int IdServicoTipo
        {
            get
            {
                return this._IdServicoTipo;
            }
            set
            {
                if (this._IdServicoTipo != value)
                {
                    this._IdServicoTipo = value;
                }
            }
        }
    
        /// <summary>
        /// Stored as a byte, so it holds values 0 to 255; a larger int needs an explicit cast
        /// before assignment and wraps around in an unchecked context.
        /// </summary>
        private byte _LxGrupoServico;
        [XmlAttribute()]
        [DataMemberAttribute()]
        [Display(Name = @"Lx Grupo Servico", Order = 4, AutoGenerateField = true, Description = @"", GroupName = @"", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_SERVICO_DETALHE.MSERVICO_TIPO.LX_GRUPO_SERVICO]")]
        [Editable(true)]
        public byte LxGrupoServico
        {
            get
            {
                return this._LxGrupoServico;
            }
            set
            {
                if (this._LxGrupoServico != value)
                {
                    this._LxGrupoServico = value;
                }
            }
        }
    
        /// <summary>
        /// Read from the detail row itself; StringLength limits it to 5 characters during
        /// validation.
        /// </summary>
        private string _VersaoSchema;
        [XmlAttribute()]
        [DataMemberAttribute()]
        [Display(Name = @"Versao Schema", Order = 5, AutoGenerateField = true, Description = @"", GroupName = @"", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_SERVICO_DETALHE.VERSAO_SCHEMA]")]
        [Editable(true)]
        [StringLength(5)]
        public string VersaoSchema
        {
            get
            {
                return this._VersaoSchema;
            }
            set
            {
                if (this._VersaoSchema != value)
                {
                    this._VersaoSchema = value;
                }
            }
        }

        #endregion
    }
}
