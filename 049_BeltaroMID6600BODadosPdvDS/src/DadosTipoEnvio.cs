/*
 * Pairs an integer situacaoServico, which is the key, with an indicaAssincrono flag as a
 * data-contract and XML-attribute entity. Unlike the other classes in this namespace it is not
 * partial, so no other partial declaration can add members to it. Both members are non-nullable
 * and default to 0 and false.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Beltaro.Data;
using Beltaro.Tools;
using System.Web;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.MID6600.BO;
using System.ServiceModel.DomainServices.EntityFramework;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.MID6600.BO.DadosPdvDS
{
    using System;
    [Serializable]
    [DataContract(IsReference = false, Name = "DadosTipoEnvio")]
    public class DadosTipoEnvio
    {
        /// <summary>
        /// situacaoServico is the [Key] member; any int is accepted, and an unset value of 0 cannot
        /// be told apart from an explicit 0.
        /// </summary>
        private int _situacaoServico;
        [Key]
        [DataMember(Name = "situacaoServico", EmitDefaultValue = true )]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [XmlAttribute]
        public int situacaoServico
        {
            get { return _situacaoServico;}
            set { _situacaoServico = value;}
        }
        
        /// <summary>
        /// indicaAssincrono is a plain bool, so omitting it is the same as sending false.
        /// </summary>
        private bool _indicaAssincrono;
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [XmlAttribute]
        [DataMember(Name = "indicaAssincrono", EmitDefaultValue = true )]
        [Editable(true)]
        public bool indicaAssincrono
        {
            get { return _indicaAssincrono;}
            set { _indicaAssincrono = value;}
        }
    }
}
