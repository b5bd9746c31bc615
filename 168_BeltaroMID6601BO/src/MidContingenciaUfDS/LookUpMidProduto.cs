/*
 * Holds one row of the MID_PRODUTO table for look-up lists: an integer product id and its
 * description. The attributes on the class and its properties tell data contracts and XML to
 * serialize both values, and tell data annotations how to label and check them. The getters return
 * the backing fields as they are. The setters only compare and store, so nothing else runs when a
 * value changes.
 */
namespace Beltaro.MID6601.BO.MidContingenciaUfDS
{
    using System;
    using System.Linq.Expressions;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.ServiceModel.DomainServices.Server.ApplicationServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ComponentModel.DataAnnotations;
    using System.Xml;
    using System.Xml.Serialization;
    using System.Security;
    using Beltaro.Business.Tools;
    using Beltaro.Tools;
    using Beltaro.MID6601.BO;

    /// <summary>
    /// Classe de registro para consulta em look-up de objetos do model no banco de dados assossiada a tabela 'MID_PRODUTO'.
    /// <para>Nome da tabela no modelo (EdmEntityName): MID_PRODUTO</para>
    /// <para>Chave(s) estrangeira(s): </para>
    /// </summary>
    [System.Serializable()]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[];DisplayName[];Height[0];Width[0];Entities[MID_PRODUTO:IdProduto];EdmEntityName[MID_PRODUTO]")]
    public class LookUpMidProduto
    {
        #region Campos
        /// <summary>
        /// Holds the product description. The setter stores a string of any length, and null as
        /// well; the 90-character limit from StringLength is applied only where data annotations
        /// are validated.
        /// </summary>
        private String _DescrProduto;
        /// <summary>
        /// Holds the product id, which the Key attribute marks as the record's identity; it stays 0
        /// until it is set.
        /// </summary>
        private Int32 _IdProduto;
        #endregion

        #region Propriedades
        /// <summary> Propriedade correspondente ao campo 'DESCR_PRODUTO' da tabela 'MID_PRODUTO'.</summary>
        /// <value>Não há</value>
        [System.ComponentModel.DataAnnotations.Display(Name = "Descr Produto", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.StringLength(90)]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_PRODUTO.DESCR_PRODUTO]")]
        [DataMember]
        public String DescrProduto
        {
            get 
            {
                return this._DescrProduto; 
            }
            set
            {
                // C# compares strings by value, so assigning an equal string keeps the reference
                // already held. Null differs from any non-null string, so null is stored.
                if (this._DescrProduto != value)
                {
                    this._DescrProduto = value;
                }
            }
        }

        /// <summary> Propriedade correspondente ao campo 'ID_PRODUTO' da tabela 'MID_PRODUTO'.</summary>
        /// <value>Não há</value>
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_PRODUTO.ID_PRODUTO]")]
        [DataMember]
        [System.ComponentModel.DataAnnotations.Key()]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Id Produto", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public Int32 IdProduto
        {
            get 
            {
                return this._IdProduto; 
            }
            set
            {
                // No change event is raised, so this check only skips rewriting an equal value;
                // the outcome is the same as a plain assignment.
                if (this._IdProduto != value)
                {
                    this._IdProduto = value;
                }
            }
        }
        #endregion

    }
}
