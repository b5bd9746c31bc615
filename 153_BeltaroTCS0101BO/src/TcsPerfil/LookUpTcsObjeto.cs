/*
 * Describes one lookup record with three values: a description of at most 60 characters, a byte
 * type code and a Guid key. Each value sits in a private field behind a property whose attributes
 * drive data-contract and XML serialization and DataAnnotations display and validation.
 * GetLxTipoObjetoValues returns the key/value pairs that TipoObjeto supplies for the byte code.
 */
namespace Beltaro.TCS0101.BO.TcsPerfil
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using Beltaro.Tools;
    using Beltaro.TCS0101.BO.Domains;
    using System.Xml.Serialization;

    /// <summary>
    /// IsReference = false makes the data-contract serializer write each instance inline, with no
    /// object-identity tracking. Serializable also lets runtime formatters serialize the private
    /// backing fields.
    /// </summary>
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up TCS_OBJETO];DisplayName[Look Up TCS_OBJETO];Height[0];Width[0];Entities[TCS_OBJETO:UidObjeto];EdmEntityName[TCS_OBJETO]")]
    [Serializable]
    public class LookUpTcsObjeto
    {
		/// <summary>
		/// Null until it is set. StringLength(60) is checked only when DataAnnotations validation
		/// runs, never by the setter.
		/// </summary>
		private string _DescObjeto;
		
        /// <summary>
		/// Gets or sets DescObjeto
		/// </summary>
		[DataMember()]
        [XmlAttribute(AttributeName="DescObjeto")]
        [Display(Name="Desc Objeto", AutoGenerateField = true, Description="", GroupName="", Order=0, ResourceType=null )]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TCS_OBJETO.DESC_OBJETO]")]
        [Editable(true)]
        [StringLength(60)]
        public string DescObjeto
        {
            get 
			{
				return _DescObjeto; 
			}
            set
            {
                // The equality test only skips rewriting an identical value, so null or an
                // over-long string is stored as given.
                if (_DescObjeto != value)
                {
                    _DescObjeto = value;
                }
            }
        }
		
        /// <summary>
        /// Gets a key/value pair of possible Lx Tipo Objeto values.
        /// </summary>
        public Dictionary<string, string> GetLxTipoObjetoValues()
        {
            // Nothing is cached here; every call returns whatever TipoObjeto.GetValues returns.
            return TipoObjeto.GetValues();
        }
		
		/// <summary>
		/// Defaults to 0. AutoGenerateField = false keeps this property out of generated forms and
		/// grids, unlike the other two.
		/// </summary>
		private byte _LxTipoObjeto;
		
        /// <summary>
		/// Gets or sets LxTipoObjeto
		/// </summary>
		[DataMember()]
        [XmlAttribute(AttributeName="LxTipoObjeto")]
        [Display(Name="Lx Tipo Objeto", AutoGenerateField = false, Description="", GroupName="", Order=1, ResourceType=null )]
        [FunctionalPoint("IsEditable[false];ObjectClass[ComboBox];FilterDataKey[TCS_OBJETO.LX_TIPO_OBJETO]")]
        [Editable(true)]
        public byte LxTipoObjeto
        {
            get 
			{
				return _LxTipoObjeto; 
			}
            set
            {
                if (_LxTipoObjeto != value)
                {
                    _LxTipoObjeto = value;
                }
            }
        }

		/// <summary>
		/// Defaults to Guid.Empty. The Key attribute makes this value the record's identity.
		/// </summary>
		private System.Guid _UidObjeto;
		
        /// <summary>
		/// Gets or sets UidObjeto
		/// </summary>
		[DataMember()]
        [Key]
        [XmlAttribute(AttributeName="UidObjeto")]
        [Display(Name="Uid Objeto", AutoGenerateField = true, Description="", GroupName="", Order=2, ResourceType=null )]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TCS_OBJETO.UID_OBJETO]")]
        [Editable(true)]
        public System.Guid UidObjeto
        {
            get 
			{
				return _UidObjeto; 
			}
            set
            {
                if (_UidObjeto != value)
                {
                    _UidObjeto = value;
                }
            }
        }
    }
}
