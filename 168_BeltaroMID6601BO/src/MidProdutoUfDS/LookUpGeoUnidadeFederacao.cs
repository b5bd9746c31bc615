/*
 * Holds one row of the UF lookup (GEO_UNIDADE_FEDERACAO) as a plain serializable object with a
 * description, a numeric key and an abbreviation. Its attributes let the object travel as XML
 * attributes or as a data contract, and they give display order, length limits and filter keys to
 * the UI and to Beltaro.Tools.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Web;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;

using Beltaro.Tools;

namespace Beltaro.MID6601.BO.MidProdutoUfDS
{
    /// <summary>
    /// Classe de metadados para Look Up GEO_UNIDADE_FEDERACAO
    /// </summary>
    [Serializable]
    [DataContract(IsReference=false)]
    [FunctionalPoint("ClassDescription[Look Up GEO_UNIDADE_FEDERACAO];DisplayName[UF];Height[0];Width[0];EdmEntityName[GEO_UNIDADE_FEDERACAO]")]
    public class LookUpGeoUnidadeFederacao
    {
        #region Default constructor
        /// <summary>
        /// XmlSerializer needs a public parameterless constructor to rebuild the object.
        /// </summary>
        public LookUpGeoUnidadeFederacao()
        {
        }
        #endregion
        //Atributos publicos
        private string _DescUf;
        [XmlAttribute]
        [DataMember()]
        [Editable(true)]
        [Display(Name="Desc Uf",Description="",Order=0,AutoGenerateField=true,GroupName="",ResourceType = null)]
        [StringLength(60)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_UNIDADE_FEDERACAO.DESC_UF]")]
        public string DescUf { 
		    get { return _DescUf; } 
		    set
		    {
			    // String == compares text, so writing the same value, or null over null, changes
			    // nothing, and no event is raised in either case.
			    if (_DescUf != value) {
				    _DescUf = value; 
				}
			}
		}

        /// <summary>
        /// IdUf is the [Key]. Unlike the two text properties, it is left out of generated UI fields
        /// (AutoGenerateField=false), and a short holds only -32768 to 32767.
        /// </summary>
        private short _IdUf;
        [XmlAttribute]
        [DataMember()]
        [Key()]
        [Editable(true)]
        [Display(Name="Id Uf",Description="",Order=1,AutoGenerateField=false,GroupName="",ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_UNIDADE_FEDERACAO.ID_UF]")]
        public short IdUf { 
		    get { return _IdUf; } 
		    set
		    {
			    if (_IdUf != value) {
				    _IdUf = value; 
				}
			}
		}

        private string _SiglaUf;
        [XmlAttribute]
        [DataMember()]
        [Editable(true)]
        [Display(Name="UF",Description="",Order=2,AutoGenerateField=true,GroupName="",ResourceType = null)]
        [StringLength(10)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_UNIDADE_FEDERACAO.SIGLA_UF]")]
        public string SiglaUf { 
		    get { return _SiglaUf; } 
		    set
		    {
			    if (_SiglaUf != value) {
				    _SiglaUf = value; 
				}
			}
		}


    }
}
