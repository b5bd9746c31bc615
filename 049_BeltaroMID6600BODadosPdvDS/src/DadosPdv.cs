/*
 * Holds data transfer types for serialization. TempoMedioClient is a plain record whose nine
 * private fields are exposed through get/set properties. Each property is tagged so XmlSerializer
 * writes it as an XML attribute, DataContractSerializer writes it under the same name even when it
 * holds its default value, and DataAnnotations marks it editable. DadosNFe adds nothing to
 * DadosNFCe except its own contract name.
 */
using System;
using Beltaro.MID6601.BO;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Business.Tools;

namespace Beltaro.MID6600.BO.DadosPdvDS
{


    /// <summary>
    /// The contract name is fixed, so renaming the class does not change the serialized name.
    /// IsReference false means a shared instance is written out in full wherever it appears, with
    /// no reference ids.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false, Name = "TempoMedioClient")]
    public class TempoMedioClient
    {
        /// <summary>
        /// Each field is read and written only through its property. Setters store values as given,
        /// without checks, so any range or format rule has to be kept by callers.
        /// </summary>
        private int _IdProduto;
        private string _CNPJ;
        private long _NumeroNota;
        private string _Serie;
        /// <summary>
        /// Dates that are never set stay at DateTime.MinValue. Both serializers still write that
        /// value out, since EmitDefaultValue is true.
        /// </summary>
        private DateTime _DataInicio;
        private DateTime _DataFim;
        private bool _Sucesso;
        private string _Obs;
        private int _IdNotaClient;
        /// <summary>
        /// The order of the attributes differs from property to property but has no effect. With
        /// EmitDefaultValue true, a zero IdProduto is still written by DataContractSerializer.
        /// </summary>
        [XmlAttribute()]
        [Editable(true)]
        [DataMember(Name = "IdProduto", EmitDefaultValue = (true))]
        [Display(Description = "", Name = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public int IdProduto
        {
            get { return _IdProduto; }
            set
            {
                _IdProduto = value;
            }
        }
        
        [XmlAttribute()]
        [Editable(true)]
        [DataMember(Name = "CNPJ", EmitDefaultValue = (true))]
        [Display(Description = "", Name = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public string CNPJ
        {
            get { return _CNPJ; }
            set
            {
                _CNPJ = value;
            }
        }
        
        [Editable(true)]
        [DataMember(Name = "NumeroNota", EmitDefaultValue = (true))]
        [XmlAttribute()]
        [Display(Description = "", Name = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public long NumeroNota
        {
            get { return _NumeroNota; }
            set
            {
                _NumeroNota = value;
            }
        }
        
        [XmlAttribute()]
        [Editable(true)]
        [DataMember(Name = "Serie", EmitDefaultValue = (true))]
        [Display(Description = "", Name = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public string Serie
        {
            get { return _Serie; }
            set
            {
                _Serie = value;
            }
        }
        
        [Editable(true)]
        [DataMember(Name = "DataInicio", EmitDefaultValue = (true))]
        [XmlAttribute()]
        [Display(Description = "", Name = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public DateTime DataInicio
        {
            get { return _DataInicio; }
            set
            {
                _DataInicio = value;
            }
        }
        
        [XmlAttribute()]
        [Editable(true)]
        [DataMember(Name = "DataFim", EmitDefaultValue = (true))]
        [Display(Description = "", Name = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public DateTime DataFim
        {
            get { return _DataFim; }
            set
            {
                _DataFim = value;
            }
        }
        
        /// <summary>
        /// A false Sucesso is written out like any other value, so readers see an explicit false
        /// rather than a missing member.
        /// </summary>
        [Editable(true)]
        [DataMember(Name = "Sucesso", EmitDefaultValue = (true))]
        [XmlAttribute()]
        [Display(Description = "", Name = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public bool Sucesso
        {
            get { return _Sucesso; }
            set
            {
                _Sucesso = value;
            }
        }
        
        /// <summary>
        /// When Obs is null, XmlSerializer leaves the attribute out, while DataContractSerializer
        /// writes it as a nil element.
        /// </summary>
        [Editable(true)]
        [DataMember(Name = "Obs", EmitDefaultValue = (true))]
        [XmlAttribute()]
        [Display(Description = "", Name = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public string Obs
        {
            get { return _Obs; }
            set
            {
                _Obs = value;
            }
        }
        
        [Editable(true)]
        [DataMember(Name = "IdNotaClient", EmitDefaultValue = (true))]
        [XmlAttribute()]
        [Display(Description = "", Name = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public int IdNotaClient
        {
            get { return _IdNotaClient; }
            set
            {
                _IdNotaClient = value;
            }
        }
    }

    /// <summary>
    /// The empty body means DadosNFe carries only what it inherits. Its distinct contract name is
    /// what tells it apart from its base on the wire.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false, Name = "DadosNFe")]
    public class DadosNFe : DadosNFCe
    {
    }
}
