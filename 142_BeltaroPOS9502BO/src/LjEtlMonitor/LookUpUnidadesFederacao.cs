/*
 * Represents one federative unit (UF) row of the UNIDADES_FEDERACAO entity for a selection lookup.
 * It holds a description and an abbreviation, each in a private field exposed through properties
 * marked DataMember and XmlAttribute. The abbreviation carries the Key attribute, and Display
 * order puts the description first.
 */
using System;
using System.Runtime.Serialization;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;

namespace Beltaro.POS9502.BO.LjEtlMonitor
{
    [Serializable, DataContract(IsReference = false)]
    [FunctionalPoint(@"ClassDescription[];DisplayName[Seleção de Unidades de Federação];Height[0];Width[0];EdmEntityName[UNIDADES_FEDERACAO]")]
	 public class LookUpUnidadesFederacao
    {
        #region Atributos
    
        private string _DescUf;
        private string _Uf;
        #endregion

        #region Propriedades

        /// <summary>
        /// <para>
        /// Descrição da UF.
        /// </para>
        /// </summary>
        [DataMember]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[UNIDADES_FEDERACAO.DESC_UF]")]
        [XmlAttribute]
        [Editable( true )]
		  [Display( Name = @"Descrição Uf", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [StringLength(25)]
        public string DescUf
        {
            get
            {
                return _DescUf;
            }

            // The description allows up to 25 characters, but only when DataAnnotations validation
            // runs. Order 0 puts it before Uf.
            set
            {
                if (_DescUf != value)
                {
                    _DescUf = value;
                }
            }
        }


        /// <summary>
        /// <para>
        /// Sigla UF.
        /// </para>
        /// </summary>
        [Key]
        [Editable( true )]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[UNIDADES_FEDERACAO.UF]")]
        [XmlAttribute]
        [DataMember]
		  [Display( Name = @"Uf", Description = @"", Order = 1, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [StringLength(2)]
        public string Uf
        {
            get
            {
                return _Uf;
            }

            // StringLength(2) limits the abbreviation only under validation. The setter stores a
            // longer value unchanged and skips assignment when the new string equals the current
            // one.
            set
            {
                if (_Uf != value)
                {
                    _Uf = value;
                }
            }
        }
        #endregion
    }
}
