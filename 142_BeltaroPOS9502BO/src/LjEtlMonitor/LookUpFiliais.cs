/*
 * Represents one branch row of the FILIAIS entity for a selection lookup, with each value held in
 * a private field behind a property. Every property is both a DataMember and an XmlAttribute, so a
 * branch serializes as a flat set of attributes under either serializer. Display Order values 0 to
 * 5 fix the field sequence for consumers that honor it. The Key attribute sits on the branch name
 * rather than on the branch code. The class holds data only; all setters just store the value.
 */
namespace Beltaro.POS9502.BO.LjEtlMonitor
{
    using System;
    using System.Runtime.Serialization;
    using Beltaro.Tools;
    using System.Xml.Serialization;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.CompilerServices;

    
/// <summary>
/// <para>
/// Classe de informações de negócio da entidade FILIAIS.
/// </para>
/// <para>
/// Entidade de consulta das filiais.
/// </para>
/// </summary>
    [FunctionalPoint(@"ClassDescription[Consulta de Filiais];DisplayName[Seleção de Filiais];Height[0];Width[0];EdmEntityName[FILIAIS]")]
    [Serializable, DataContract(IsReference=false)]
    public class LookUpFiliais
    {
        #region Atributos
    
        private string _Clifor;
        private string _CodigoFilial;
        private string _Filial;
        private string _TipoFilial;
        private int _Empresa;
        private string _UfFilial;
        #endregion

        #region Propriedades

        /// <summary>
        /// <para>
        /// CNPJ ou CPF da filial.
        /// </para>
        /// </summary>
        [DataMember]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[FILIAIS.CLIFOR]")]
        [XmlAttribute]
        [Editable( true )]
        [Display( Name = @"Clifor", Description = @"", Order = 0, AutoGenerateField = false, GroupName = @"", ResourceType = null)]
        [StringLength(6)]
        public string Clifor
        {
            // Display sets AutoGenerateField to false here and nowhere else in this class.
            // Generators that honor it leave Clifor out of auto-built fields, while it is still
            // serialized like the others.
            get
            {
                return _Clifor;
            }

            set
            {
                if (_Clifor != value)
                {
                    _Clifor = value;
                }
            }
        }


        /// <summary>
        /// <para>
        /// Código da filial.
        /// </para>
        /// </summary>
        [XmlAttribute]
        [DataMember]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[FILIAIS.COD_FILIAL]")]
        [Editable( true )]
        [Display( Name = @"Código Filial", Description = @"", Order = 1, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [StringLength(6)]
        public string CodigoFilial
        {
            get
            {
                return _CodigoFilial;
            }

            // StringLength(6) is checked only by DataAnnotations validation. The setter stores any
            // length unchanged, so a 7-character code is accepted here and fails only when
            // validated.
            set
            {
                if (_CodigoFilial != value)
                {
                    _CodigoFilial = value;
                }
            }
        }


        /// <summary>
        /// <para>
        /// Nome da filial.
        /// </para>
        /// </summary>
        [DataMember]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[FILIAIS.FILIAL]")]
        [Key]
        [XmlAttribute]
        [Editable( true )]
        [Display( Name = @"Filial", Description = @"", Order = 2, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [StringLength(25)]
        public string Filial
        {
            // Key marks Filial, the name, rather than CodigoFilial. Key-based consumers therefore
            // identify a branch by this string, which StringLength limits to 25 characters under
            // validation.
            get
            {
                return _Filial;
            }

            set
            {
                // String != compares by content, so assigning an equal name is a no-op, while
                // switching between null and empty still counts as a change.
                if (_Filial != value)
                {
                    _Filial = value;
                }
            }
        }


        /// <summary>
        /// <para>
        /// Tipo filial 2 Matriz 3 Filial 4 Loja 6 Franquias
        /// </para>
        /// </summary>
        [DataMember]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[FILIAIS.TIPO_FILIAL]")]
        [XmlAttribute]
        [Editable( true )]
        [Display( Name = @"Tipo Filial", Description = @"", Order = 3, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [StringLength(25)]
        public string TipoFilial
        {
            get
            {
                return _TipoFilial;
            }

            // The branch type is kept as a string, not a number, so codes compare as text. The
            // setter accepts any string, with only the validation limit of 25 characters.
            set
            {
                if (_TipoFilial != value)
                {
                    _TipoFilial = value;
                }
            }
        }


        /// <summary>
        /// <para>
        /// Número da empresa da filial.
        /// </para>
        /// </summary>
        [DataMember]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[FILIAIS.EMPRESA]")]
        [XmlAttribute]
        [Editable( true )]
        [Display( Name = @"Empresa", Description = @"", Order = 4, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        public int Empresa
        {
            get
            {
                return _Empresa;
            }

            // This is an int, so an unset company number reads as 0. The != guard skips equal
            // values, and with no other setter logic the result equals a plain assignment.
            set
            {
                if (_Empresa != value)
                {
                    _Empresa = value;
                }
            }
        }


        /// <summary>
        /// Unlike the other string properties, UfFilial has no StringLength, so validation places
        /// no length limit on it.
        /// </summary>
        [DataMember]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey['']")]
        [XmlAttribute]
        [Editable( true )]
        [Display( Name = @"Uf Filial", Description = @"", Order = 5, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        public string UfFilial
        {
            get
            {
                return _UfFilial;
            }

            set
            {
                if (_UfFilial != value)
                {
                    _UfFilial = value;
                }
            }
        }
        #endregion
    }
}
