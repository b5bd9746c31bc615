/*
 * Holds one row of a lookup with two strings, a six-character key and a 25-character text. The
 * data contract and XML attribute markings let it be serialized either as a WCF data contract or
 * as XML attributes. Validation reads the StringLength limits from the markings; the setters
 * themselves accept any length and null.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Security.Principal;
using Beltaro.Tools;

namespace Beltaro.ETL9003.BO.AssistenteCriacaoLojaEtl
{
    /// <summary>
    /// Data model for the entity LookUpLojasVarejo.
    /// </summary>
    [Serializable]
    [FunctionalPoint("ClassDescription[];DisplayName[Seleção de Lojas Varejo];Height[0];Width[0];EdmEntityName[LOJAS_VAREJO]")]
    [DataContract(IsReference = false)]	
    public class LookUpLojasVarejo
    {
        #region Declaration of variables
        /// <summary>
        /// Backing field for the Key property, so this value identifies the row.
        /// </summary>
        private string _CodigoFilial;
    	/// <summary>
    	/// Backing field for Filial; unlike CodigoFilial, it is not part of the key.
    	/// </summary>
    	private string _Filial;
        #endregion Declaration of variables

        #region Declarations of methods to get and set values ​​of all properties

        /// <summary>
        /// Source File: LOJAS_VAREJO
        /// RelationShip Information : 
        /// Description  : 
        /// Data type    : nvarchar
        /// </summary>
        [XmlAttribute()]
        [Key]
        [Editable(true)]
		[Display(Name = "Codigo Filial", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(6)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LOJAS_VAREJO.CODIGO_FILIAL]")]
		[DataMember] 
        public string CodigoFilial
        {
            get
            {
                return this._CodigoFilial;
            }

            set
            {
                // String == compares contents by ordinal value, so an equal string held in another
                // instance is not stored; null is accepted and stored.
                if (this._CodigoFilial != value)
                {
                    this._CodigoFilial = value;
                }
            }
        }
		
		
        /// <summary>
        /// Source File: LOJAS_VAREJO
        /// RelationShip Information : 
        /// Description  : 
        /// Data type    : nvarchar
        /// </summary>
        [XmlAttribute()]
        [Editable(true)]
		[Display(Name = "Filial", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(25)]
		[DataMember] 
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LOJAS_VAREJO.FILIAL]")]
        public string Filial
        {
            get
            {
                return this._Filial;
            }

            set
            {
                // Same rule as CodigoFilial: values over 25 characters pass here and are caught
                // only by validation that reads StringLength.
                if (this._Filial != value)
                {
                    this._Filial = value;
                }
            }
        }
 		 
 
        #endregion Declarations of methods to get and set values ​​of all properties
    }    
}
