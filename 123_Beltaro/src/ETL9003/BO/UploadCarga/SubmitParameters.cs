/*
 * Client-side entity carrying Conteudo bytes plus the EnderecoCarga, NomeArquivo, PrefixoErpOrigem
 * and Usuario strings. Only NomeArquivo is marked as the key and round-tripped with its original
 * value, and GetIdentity returns it directly, so the file name alone identifies an instance. Every
 * setter acts only on a changed value and then announces, validates, stores and announces
 * completion, in that order.
 */
namespace Beltaro.ETL9003.BO.UploadCarga
{
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.Runtime.Serialization;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// The 'SubmitParameters' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/Beltaro.ETL9003.BO.UploadCarga", Name="SubmitParameters")]
    public sealed class SubmitParameters : Entity
    {
        /// <summary>
        /// Raw content bytes. The setter compares array references rather than contents.
        /// </summary>
        private byte[] _conteudo;
        private string _enderecoCarga;
        
        private string _nomeArquivo;
        
        private string _prefixoErpOrigem;
        
        private string _usuario;
        
        /// <summary>
        /// Initializes a new instance of the SubmitParameters class.
        /// </summary>
        public SubmitParameters()
        {
        }
        
        /// <summary>
        /// Gets or sets the 'Conteudo' value.
        /// </summary>
        [Editable(true)]
        [XmlAttribute()]
        [Display(AutoGenerateField=true, Order=0)]
        public byte[] Conteudo
        {
            get
            {
                return this._conteudo;
            }
            set
            {
                // For byte[], != compares references, so assigning a different array with
                // identical bytes still raises events and validation, while editing bytes inside
                // the stored array raises nothing.
                if ((this._conteudo != value))
                {
                    this.RaiseDataMemberChanging("Conteudo");
                    this.ValidateProperty("Conteudo", value);
                    this._conteudo = value;
                    this.RaiseDataMemberChanged("Conteudo");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'EnderecoCarga' value.
        /// </summary>
        [Editable(true)]
        [XmlAttribute()]
        [Display(AutoGenerateField=true, Order=0)]
        public string EnderecoCarga
        {
            get
            {
                return this._enderecoCarga;
            }
            set
            {
                if ((this._enderecoCarga != value))
                {
                    this.RaiseDataMemberChanging("EnderecoCarga");
                    this.ValidateProperty("EnderecoCarga", value);
                    this._enderecoCarga = value;
                    this.RaiseDataMemberChanged("EnderecoCarga");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'NomeArquivo' value.
        /// </summary>
        [Editable(true)]
        [Key()]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [Display(AutoGenerateField=true, Order=0)]
        public string NomeArquivo
        {
            get
            {
                return this._nomeArquivo;
            }
            set
            {
                // NomeArquivo is the only key member and the only one round-tripped with its
                // original value, so changing it changes what GetIdentity returns.
                if ((this._nomeArquivo != value))
                {
                    this.RaiseDataMemberChanging("NomeArquivo");
                    this.ValidateProperty("NomeArquivo", value);
                    this._nomeArquivo = value;
                    this.RaiseDataMemberChanged("NomeArquivo");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'PrefixoErpOrigem' value.
        /// </summary>
        [Editable(true)]
        [XmlAttribute()]
        [Display(AutoGenerateField=true, Order=0)]
        public string PrefixoErpOrigem
        {
            get
            {
                return this._prefixoErpOrigem;
            }
            set
            {
                // Unlike PrefixoErpOrigem on LjEtlArquivo, this one has no required rule and no
                // length limit, so validation accepts null or a string of any length.
                if ((this._prefixoErpOrigem != value))
                {
                    this.RaiseDataMemberChanging("PrefixoErpOrigem");
                    this.ValidateProperty("PrefixoErpOrigem", value);
                    this._prefixoErpOrigem = value;
                    this.RaiseDataMemberChanged("PrefixoErpOrigem");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Usuario' value.
        /// </summary>
        [Editable(true)]
        [XmlAttribute()]
        [Display(AutoGenerateField=true, Order=0)]
        public string Usuario
        {
            get
            {
                return this._usuario;
            }
            set
            {
                if ((this._usuario != value))
                {
                    // Usuario is neither a key nor round-tripped here, whereas in SubmitDelete it
                    // is part of the key.
                    this.RaiseDataMemberChanging("Usuario");
                    this.ValidateProperty("Usuario", value);
                    this._usuario = value;
                    this.RaiseDataMemberChanged("Usuario");
                }
            }
        }
        
        /// <summary>
        /// Returns the file name string itself, or null until it is set. Usuario plays no part, so
        /// two instances with the same name but different users share identity.
        /// </summary>
        public override object GetIdentity()
        {
            return _nomeArquivo;
        }
        
        /// <summary>
        /// Returns this instance only for an exact, case-sensitive match on its own class name; any
        /// other name returns null.
        /// </summary>
        public Entity GetEntityInstanceByName(string entityName)
        {
            Entity __guiGeneratedEntity_ = null;
			switch (entityName) {
				case "SubmitParameters":
					__guiGeneratedEntity_ = this;
					break;
			}
			return __guiGeneratedEntity_;
		}
    }
}
