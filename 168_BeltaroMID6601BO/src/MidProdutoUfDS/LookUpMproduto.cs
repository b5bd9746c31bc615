/*
 * Holds one row of the product lookup (MID_PRODUTO) as a serializable object with a description
 * and an int key. It uses the same XML-attribute, data-contract and display metadata as the UF
 * lookup, and its Entities entry links the lookup to MID_PRODUTO through IdProduto.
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
    /// Classe de metadados para Look Up MID_PRODUTO
    /// </summary>
    [Serializable]
    [DataContract(IsReference=false)]
    [FunctionalPoint("ClassDescription[Look Up MID_PRODUTO];DisplayName[Produto];Height[0];Width[0];Entities[MID_PRODUTO:IdProduto];EdmEntityName[MID_PRODUTO]")]
    public class LookUpMproduto
    {
        #region Default constructor
        public LookUpMproduto()
        {
        }
        #endregion
        //Atributos publicos
        private string _DescrProduto;
        [XmlAttribute]
        [DataMember()]
        [Editable(true)]
        [Display(Name="Descrição do Produto",Description="",Order=0,AutoGenerateField=true,GroupName="",ResourceType = null)]
        [StringLength(90)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_PRODUTO.DESCR_PRODUTO]")]
        public string DescrProduto { 
		    get { return _DescrProduto; } 
		    set
		    {
			    if (_DescrProduto != value) {
				    _DescrProduto = value; 
				}
			}
		}

        /// <summary>
        /// IdProduto is the key named in the class-level Entities entry. Unlike IdUf in the UF
        /// lookup, it stays visible in generated UI fields.
        /// </summary>
        private int _IdProduto;
        [XmlAttribute]
        [DataMember()]
        [Key()]
        [Editable(true)]
        [Display(Name="Id. Produto",Description="",Order=1,AutoGenerateField=true,GroupName="",ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_PRODUTO.ID_PRODUTO]")]
        public int IdProduto { 
		    get { return _IdProduto; } 
		    set
		    {
			    if (_IdProduto != value) {
				    _IdProduto = value; 
				}
			}
		}


    }
}
