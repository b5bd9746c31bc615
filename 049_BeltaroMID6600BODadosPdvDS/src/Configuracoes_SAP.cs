/*
 * Carries six values between tiers as a plain data object with no behavior: four strings (CNPJ,
 * Endereco, Usuario, Senha), a Sucesso bool and an Erro string. Each property only reads and
 * writes its own private field. The same members are offered to three serializers at once: the
 * data contract serializer through DataMember, XmlSerializer through XmlAttribute, and binary
 * formatting through Serializable, which copies the private fields themselves.
 */
namespace Beltaro.MID6600.BO.DadosPdvDS
{
    #region Directives

    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    #endregion Directives

    /// <summary>
    /// IsReference = false means an instance shared by two owners is written out in full at each
    /// place, with no id or ref links. The DataMember names equal the property names, so renaming a
    /// property changes the wire contract.
    /// </summary>
    [DataContract(Name = "Configuracoes_SAP", IsReference = false)]
    [Serializable()]
    public class Configuracoes_SAP
    {
        #region Fields

        /// <summary>
        /// Every field starts null or false, and nothing here validates, trims or defaults them, so
        /// callers must check for null before use.
        /// </summary>
        private string _CNPJ;
        private string _Endereco;
        private string _Usuario;
        private string _Senha;
        private bool _Sucesso;
        private string _Erro;

        #endregion Fields

        #region Properties

        [XmlAttribute]
        [DataMember(Name = "CNPJ", EmitDefaultValue = true)]
        [Display(AutoGenerateField = true, Description = "", Name = "", Order = 0, ResourceType = null, GroupName = "")]
        [Editable(true)]
        public string CNPJ
        {
            get { return _CNPJ; }
            set { _CNPJ = value; }
        }

        [XmlAttribute]
        [DataMember(Name = "Endereco", EmitDefaultValue = true)]
        [Display(AutoGenerateField = true, Description = "", Name = "", Order = 0, ResourceType = null, GroupName = "")]
        [Editable(true)]
        public string Endereco
        {
            get { return _Endereco; }
            set { _Endereco = value; }
        }

        [XmlAttribute]
        [DataMember(Name = "Usuario", EmitDefaultValue = true)]
        [Display(AutoGenerateField = true, Description = "", Name = "", Order = 0, ResourceType = null, GroupName = "")]
        [Editable(true)]
        public string Usuario
        {
            get { return _Usuario; }
            set { _Usuario = value; }
        }

        /// <summary>
        /// Stored and serialized as plain text like every other member, and EmitDefaultValue = true
        /// writes it even when it is null.
        /// </summary>
        [XmlAttribute]
        [DataMember(Name = "Senha", EmitDefaultValue = true)]
        [Display(AutoGenerateField = true, Description = "", Name = "", Order = 0, ResourceType = null, GroupName = "")]
        [Editable(true)]
        public string Senha
        {
            get { return _Senha; }
            set { _Senha = value; }
        }

        /// <summary>
        /// A bool defaults to false and EmitDefaultValue is true, so an object whose Sucesso was
        /// never set still serializes as false. A reader cannot tell that apart from an explicit
        /// false.
        /// </summary>
        [XmlAttribute]
        [DataMember(Name = "Sucesso", EmitDefaultValue = true)]
        [Display(AutoGenerateField = true, Description = "", Name = "", Order = 0, ResourceType = null, GroupName = "")]
        [Editable(true)]
        public bool Sucesso
        {
            get { return _Sucesso; }
            set { _Sucesso = value; }
        }

        [XmlAttribute]
        [DataMember(Name = "Erro", EmitDefaultValue = true)]
        [Display(AutoGenerateField = true, Description = "", Name = "", Order = 0, ResourceType = null, GroupName = "")]
        [Editable(true)]
        public string Erro
        {
            get { return _Erro; }
            set { _Erro = value; }
        }
        #endregion Properties
    }
}
