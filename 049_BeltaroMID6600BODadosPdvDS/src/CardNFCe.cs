/*
 * Holds four values as an entity that is both a data contract and XML-attribute serializable: the
 * keyed CNPJ string plus tBand, cAut and tpIntegra. Every property wraps its field directly except
 * CNPJ, whose getter normalizes the backing field before returning it, so serializers that read
 * through the getter see the normalized value.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Beltaro.Data;
using System.Web;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.EntityFramework;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.MID6600.BO;
using Beltaro.Tools;

namespace Beltaro.MID6600.BO.DadosPdvDS
{
    using System;
    [Serializable]
    [DataContract(IsReference = false, Name = "CardNFCe")]
    public partial class CardNFCe
    {
        private string _CNPJ;
        /// <summary>
        /// [Key] makes CNPJ the entity identity for the domain-service layer, and it is the only
        /// keyed member in this class.
        /// </summary>
        [Editable(true)]
        [Display(Name = "CNPJ", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Key]
        [DataMember(Name = "CNPJ", EmitDefaultValue = true )]
        [XmlAttribute]
        public string CNPJ
        {
            get
            {
                // When IsNullOrEmpty reports true, the field is overwritten with string.Empty and
                // that value is returned, so a read changes stored state. A null assigned through
                // the setter is therefore replaced on the next get, and XmlSerializer, which reads
                // through this getter, writes an empty CNPJ attribute instead of leaving it out.
                if (_CNPJ.IsNullOrEmpty()) _CNPJ = string.Empty;
                return _CNPJ;
            }
            set { _CNPJ = value;}
        }
        
        /// <summary>
        /// tBand is a non-nullable int, so an unset value reads and serializes as 0 and cannot be
        /// told apart from an explicit 0.
        /// </summary>
        private int _tBand;
        [Display(Name = "tBand", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "tBand", EmitDefaultValue = true )]
        [Editable(true)]
        [XmlAttribute]
        public int tBand
        {
            get { return _tBand;}
            set { _tBand = value;}
        }

        private string _cAut;
        [Editable(true)]
        [DataMember(Name = "cAut", EmitDefaultValue = true )]
        [Display(Name = "cAut", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [XmlAttribute]
        public string cAut
        {
            get { return _cAut;}
            set { _cAut = value;}
        }

        private string _tpIntegra;
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "tpIntegra", EmitDefaultValue = true )]
        [XmlAttribute]
        public string tpIntegra
        {
            get { return _tpIntegra;}
            set { _tpIntegra = value;}
        }
    }
}
