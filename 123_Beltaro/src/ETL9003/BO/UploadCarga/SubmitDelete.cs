/*
 * Client-side entity holding a file name and a user, both marked as key members, and no other
 * data. Each setter acts only on a changed value and runs, in order, the changing notice,
 * validation, the store and the changed notice. GetIdentity combines the two values into one
 * composite key and reports no identity until both are set.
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
    /// The 'SubmitDelete' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/Beltaro.ETL9003.BO.UploadCarga", Name="SubmitDelete")]
    public sealed class SubmitDelete : Entity
    {
        private string _nomeArquivo;
        
        private string _usuario;
        
        /// <summary>
        /// Initializes a new instance of the SubmitDelete class.
        /// </summary>
        public SubmitDelete()
        {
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
        /// Gets or sets the 'Usuario' value.
        /// </summary>
        [Editable(true)]
        [Key()]
        [XmlAttribute()]
        [RoundtripOriginal()]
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
                    this.RaiseDataMemberChanging("Usuario");
                    this.ValidateProperty("Usuario", value);
                    this._usuario = value;
                    this.RaiseDataMemberChanged("Usuario");
                }
            }
        }
        
        /// <summary>
        /// Returns null while either part is null, so an entity with one part missing has no
        /// identity; an empty string still counts as set.
        /// </summary>
        public override object GetIdentity()
        {
            if (_nomeArquivo == null || 
				_usuario == null)
            {
                return null;
            }
            // EntityKey.Create builds a composite key from the file name and then the user, so two
            // instances with the same pair share identity.
            return EntityKey.Create(_nomeArquivo, _usuario);
        }
        
        /// <summary>
        /// Returns this instance only for an exact, case-sensitive match on its own class name; any
        /// other name returns null.
        /// </summary>
        public Entity GetEntityInstanceByName(string entityName)
        {
            Entity __guiGeneratedEntity_ = null;
			switch (entityName) {
				case "SubmitDelete":
					__guiGeneratedEntity_ = this;
					break;
			}
			return __guiGeneratedEntity_;
		}
    }
}
