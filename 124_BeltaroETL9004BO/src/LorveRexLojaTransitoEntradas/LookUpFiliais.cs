/*
 * Carries one filial code as a serializable lookup row, marked for WCF data contract, XML
 * serialization and display metadata; the FunctionalPoint strings tie it to the FILIAIS entity and
 * its COD_FILIAL key.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Security.Permissions;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;

namespace Beltaro.ETL9004.BO.LorveRexLojaTransitoEntradas
{
    // Classe LookUpFiliais
    
    [DataContract(IsReference=false)]
    [FunctionalPoint("ClassDescription[Look Up FILIAIS];DisplayName[Look Up FILIAIS];Height[0];Width[0];EdmEntityName[FILIAIS]")]
    [Serializable]
    public class LookUpFiliais
    {
        
        //Definições de LookUpFiliais
        
        #region Declaração do campo CodFilial
        
        private string _CodFilial;
        
        /// <summary>
        /// StringLength limits the code to six characters when DataAnnotations validation runs, and
        /// XmlAttribute writes the value as an attribute rather than an element.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Cod Filial", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [StringLength(6)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[FILIAIS.COD_FILIAL]")]
        public string CodFilial
        {
            get
            {
                return _CodFilial;
            }
            set
            {
                // The equality guard only skips an identical assignment; no change notification
                // follows either way.
                if ((_CodFilial != value))
                {
                    _CodFilial = value;
                }
            }
        }
        
        #endregion
    }
}
