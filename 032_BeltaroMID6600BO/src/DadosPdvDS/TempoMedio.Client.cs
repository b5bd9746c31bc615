/*
 * Holds one timing record: several identifiers, a start and end DateTime pair, a success flag,
 * free text and an optional flag. Each property stores what it is given, and nothing computes
 * elapsed time or checks that DataFim is later than DataInicio. A consumer deriving a duration
 * must do it, for example 10:00:00 to 10:00:05 gives 5 seconds, while a reversed pair gives a
 * negative span. The optional flag is a bool? without XmlAttribute, so XmlSerializer writes it as
 * an element. A null there means unset, whereas the other members always hold a value.
 */
namespace Beltaro.MID6600.BO.DadosPdvDS
{
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    using System;

    /// <summary>
    /// Tempo Médio de emissão e autorização de nota Fiscal
    /// </summary>
    [DataContract(Name = @"TempoMedioClient", IsReference = false)]
    [Serializable]
    public class TempoMedioClient
    {
        /// <summary>
        /// IdProduto and IdNotaClient are ints defaulting to 0, so an unset id and an id of 0
        /// serialize the same way.
        /// </summary>
        [DataMember(Name = @"IdProduto", EmitDefaultValue = true), XmlAttribute, Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        public int IdProduto
        {
            get
            {
                return this._IdProduto;
            }

            set
            {
                this._IdProduto = value;
            }
        }
        private int _IdProduto;
       
        [DataMember(Name = @"CNPJ", EmitDefaultValue = true), XmlAttribute, Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        public string CNPJ
        {
            get
            {
                return this._CNPJ;
            }

            set
            {
                this._CNPJ = value;
            }
        }
        private string _CNPJ;
       
        /// <summary>
        /// NumeroNota is a long, unlike the int ids, so it can hold values above int.MaxValue
        /// (2,147,483,647), which an int copy of it could not.
        /// </summary>
        [DataMember(Name = @"NumeroNota", EmitDefaultValue = true), XmlAttribute, Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        public long NumeroNota
        {
            get
            {
                return this._NumeroNota;
            }

            set
            {
                this._NumeroNota = value;
            }
        }
        private long _NumeroNota;
       
        /// <summary>
        /// Serie is a string, so leading zeros or letters are kept exactly as given; no formatting
        /// is applied.
        /// </summary>
        [DataMember(Name = @"Serie", EmitDefaultValue = true), XmlAttribute, Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        public string Serie
        {
            get
            {
                return this._Serie;
            }

            set
            {
                this._Serie = value;
            }
        }
        private string _Serie;
       
        /// <summary>
        /// DateTime is a value type, so an unset DataInicio serializes as DateTime.MinValue rather
        /// than being left out. Its Kind is not normalised here, so local and UTC values pass
        /// through as they were set.
        /// </summary>
        [DataMember(Name = @"DataInicio", EmitDefaultValue = true), XmlAttribute, Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        public System.DateTime DataInicio
        {
            get
            {
                return this._DataInicio;
            }

            set
            {
                this._DataInicio = value;
            }
        }
        private System.DateTime _DataInicio;
       
        /// <summary>
        /// As with DataInicio, XmlSerializer writes this value as an attribute in xs:dateTime text
        /// form.
        /// </summary>
        [DataMember(Name = @"DataFim", EmitDefaultValue = true), XmlAttribute, Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        public System.DateTime DataFim
        {
            get
            {
                return this._DataFim;
            }

            set
            {
                this._DataFim = value;
            }
        }
        private System.DateTime _DataFim;
       
        /// <summary>
        /// Sucesso defaults to false, so a record that was never marked reads as unsuccessful. Obs
        /// is independent and may be null even when Sucesso is false.
        /// </summary>
        [DataMember(Name = @"Sucesso", EmitDefaultValue = true), XmlAttribute, Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        public bool Sucesso
        {
            get
            {
                return this._Sucesso;
            }

            set
            {
                this._Sucesso = value;
            }
        }
        private bool _Sucesso;
       
        [DataMember(Name = @"Obs", EmitDefaultValue = true), XmlAttribute, Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        public string Obs
        {
            get
            {
                return this._Obs;
            }

            set
            {
                this._Obs = value;
            }
        }
        private string _Obs;
        
        [DataMember(Name = @"IdNotaClient", EmitDefaultValue = true), XmlAttribute, Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        public int IdNotaClient
        {
            get
            {
                return this._IdNotaClient;
            }

            set
            {
                this._IdNotaClient = value;
            }
        }
        private int _IdNotaClient;

        /// <summary>Set when the note's times are only recorded at the central (168's SalvaTempoMedioClient, SomenteCentral).</summary>
        [DataMember(Name = "SomenteCentral", EmitDefaultValue = true)]
        public bool? SomenteCentral { get; set; }
       }
}
