/*
 * Represents one company row of the EMPRESA entity for a selection lookup. It has three
 * properties: branch code, company description and company number. Each property is backed by a
 * private field and marked for both DataContractSerializer and XmlSerializer, with XmlSerializer
 * writing it as an XML attribute. The class has no behavior of its own. Length limits, the key,
 * field order and labels are carried only in attributes, for consumers that read them.
 */
using System;
using System.Runtime.Serialization;
using Beltaro.Tools;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.POS9502.BO.LjEtlMonitor
{
    /// <summary>
    /// <para>
    /// Classe de informações de negócio da entidade EMPRESA.
    /// </para>
    /// </summary>
    [Serializable, DataContract(IsReference = false)]
    [FunctionalPoint(@"ClassDescription[Consulta de Empresa];DisplayName[Seleção de Empresa];Height[0];Width[0];Entities[EMPRESA:Empresa];EdmEntityName[EMPRESA]")]
    public class LookUpEmpresa
    {
        #region Atributos
    
        private string _CodFilial;
        private string _DescEmpresa;
        /// <summary>
        /// This is an int, so a company number that is never assigned reads as 0, not null. This
        /// field backs the property marked as Key.
        /// </summary>
        private int _Empresa;
        #endregion

        #region Propriedades
        /// <summary>
        /// <para>
        /// Código da filial.
        /// </para>
        /// </summary>
        [DataMember]
        [StringLength(6)]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[EMPRESA.COD_FILIAL]")]
        [XmlAttribute]
        [Editable( true )]
		  [Display( Name = @"Código da Filial", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        public string CodFilial
        {
            get
            {
                return _CodFilial;
            }

            // The setter does no length check. StringLength(6) applies only when DataAnnotations
            // validation runs, so a 7-character code is stored as given and fails only at
            // validation.
            set
            {
                // The setter assigns only when the value differs. String != compares contents, so
                // an equal string is skipped, while null and empty count as different. Nothing
                // else happens here, so the outcome is the same as a plain assignment.
                if (_CodFilial != value)
                {
                    _CodFilial = value;
                }
            }
        }


        /// <summary>
        /// <para>
        /// Descrição da empresa.
        /// </para>
        /// </summary>
        [DataMember]
        [StringLength(25)]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[EMPRESA.DESC_EMPRESA]")]
        [XmlAttribute]
        [Editable( true )]
		  [Display( Name = @"Descrição da Empresa", Description = @"", Order = 1, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        public string DescEmpresa
        {
            get
            {
                return _DescEmpresa;
            }

            set
            {
                if (_DescEmpresa != value)
                {
                    _DescEmpresa = value;
                }
            }
        }


        /// <summary>
        /// <para>
        /// Número da empresa.
        /// </para>
        /// </summary>
        [Key]
        [DataMember]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[EMPRESA.EMPRESA1]")]
        [XmlAttribute]
        [Editable( true )]
		  [Display( Name = @"Código da Empresa", Description = @"", Order = 2, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        public int Empresa
        {
            get
            {
                return _Empresa;
            }

            set
            {
                if (_Empresa != value)
                {
                    _Empresa = value;
                }
            }
        }
        #endregion
    }
}
