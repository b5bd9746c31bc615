/*
 * Holds one record made of a boolean flag and sixteen text values. Each value sits in a private
 * field and is exposed through a public get/set property that does no checking, so the properties
 * can be set in any order and none depends on another. The attributes control how the record is
 * written out. DataContractSerializer reads the DataMember properties, XmlSerializer writes each
 * property as an attribute of a single element, and the Serializable mark lets field-based
 * formatters copy the private fields. The DataAnnotations marks give UI or scaffolding tools a
 * label, an editable flag and, on Retirada, a key.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.MID6600.BO.DadosPdvDS
{
    /// <summary>
    /// With IsReference false, the serializer writes an instance's full contents wherever it is
    /// referenced, with no id/ref pair. If two parents hold the same Entrega, reading them back
    /// yields two separate objects. Because DataMember sets the names explicitly, renaming a
    /// property leaves DataContract output unchanged. The XmlAttribute marks set no name, though,
    /// so renaming a property renames its XML attribute.
    /// </summary>
    [DataContract(IsReference = false, Name = "Entrega")]
    [Serializable()]
    public class Entrega
    {
        #region Atributos

        /// <summary>
        /// Retirada defaults to false. Being a bool it is never absent, so XmlSerializer always
        /// writes it, and EmitDefaultValue true makes DataContractSerializer write false as well.
        /// </summary>
        private bool _Retirada;
        /// <summary>
        /// Every string field starts null and stays null until its setter runs. XmlSerializer omits
        /// a null attribute entirely, while DataContractSerializer, because EmitDefaultValue is
        /// true, still writes the member and marks it nil.
        /// </summary>
        private string _CNPJ;
        private string _CPF;
        private string _xNome;
        private string _xCpl;
        private string _nro;
        private string _cMun;
        private string _xMun;
        private string _UF;
        private string _CEP;
        private string _cPais;
        private string _xPais;
        private string _fone;
        private string _email;
        private string _IE;
        private string _xLgr;
        private string _xBairro;

        #endregion Atributos

        /// Gets and sets the Retirada property value.
        [DataMember(Name = "Retirada", EmitDefaultValue = true), XmlAttribute, System.ComponentModel.DataAnnotations.Key]
        [System.ComponentModel.DataAnnotations.Display(Name = "tPag", Description = "", Order = 0, GroupName = "", AutoGenerateField = true)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public bool Retirada
        {
            // Retirada is the only member carrying the Key attribute, so tools that read
            // DataAnnotations treat this flag as the record's identifying value.
            get
            {
                return _Retirada;
            }
            set
            {
                _Retirada = value;
            }
        }

        /// Gets and sets the CNPJ property value.
        [DataMember(Name = "CNPJ", EmitDefaultValue = true), XmlAttribute]
        [System.ComponentModel.DataAnnotations.Display(Name = "vPag", Description = "", Order = 0, GroupName = "", AutoGenerateField = true)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public string CNPJ
        {
            get
            {
                return _CNPJ;
            }
            // The value is stored exactly as given, with no trimming and no digit or length check.
            // Punctuation, an empty string or null passes straight into the serialized output.
            set
            {
                _CNPJ = value;
            }
        }

        /// Gets and sets the CPF property value.
        [DataMember(Name = "CPF", EmitDefaultValue = true), XmlAttribute]
        [System.ComponentModel.DataAnnotations.Display(Name = "Código da Credenciadora", Description = "", Order = 0, GroupName = "", AutoGenerateField = true)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public string CPF
        {
            get
            {
                return _CPF;
            }
            // Nothing ties CPF to CNPJ, so both, either or neither may be filled, and no setter
            // clears the other value.
            set
            {
                _CPF = value;
            }
        }

        /// Gets and sets the xNome property value.
        [DataMember(Name = "xNome", EmitDefaultValue = true), XmlAttribute]
        [System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, GroupName = "", AutoGenerateField = true)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public string xNome
        {
            get
            {
                return _xNome;
            }
            set
            {
                _xNome = value;
            }
        }

        /// Gets and sets the xCpl property value.
        [DataMember(Name = "xCpl", EmitDefaultValue = true), XmlAttribute]
        [System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, GroupName = "", AutoGenerateField = true)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public string xCpl
        {
            get
            {
                return _xCpl;
            }
            set
            {
                _xCpl = value;
            }
        }

        /// Gets and sets the nro property value.
        [DataMember(Name = "nro", EmitDefaultValue = true), XmlAttribute]
        [System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, GroupName = "", AutoGenerateField = true)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public string nro
        {
            get
            {
                return _nro;
            }
            // Because nro is held as text, a value with letters or a slash is kept as typed and is
            // not parsed.
            set
            {
                _nro = value;
            }
        }

        /// Gets and sets the cMun property value.
        [DataMember(Name = "cMun", EmitDefaultValue = true), XmlAttribute]
        [System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, GroupName = "", AutoGenerateField = true)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public string cMun
        {
            // cMun is kept as a string and compared as one, so "123" and "0123" are different
            // values here even if they name the same number.
            get
            {
                return _cMun;
            }
            set
            {
                _cMun = value;
            }
        }

        /// Gets and sets the xMun property value.
        [DataMember(Name = "xMun", EmitDefaultValue = true), XmlAttribute]
        [System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, GroupName = "", AutoGenerateField = true)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public string xMun
        {
            get
            {
                return _xMun;
            }
            set
            {
                _xMun = value;
            }
        }

        /// Gets and sets the UF property value.
        [DataMember(Name = "UF", EmitDefaultValue = true), XmlAttribute]
        [System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, GroupName = "", AutoGenerateField = true)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public string UF
        {
            get
            {
                return _UF;
            }
            set
            {
                _UF = value;
            }
        }

        /// Gets and sets the CEP property value.
        [DataMember(Name = "CEP", EmitDefaultValue = true), XmlAttribute]
        [System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, GroupName = "", AutoGenerateField = true)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public string CEP
        {
            get
            {
                return _CEP;
            }
            // Storing CEP as a string preserves leading zeros: "0123" stays four characters,
            // whereas a numeric type would reduce it to 123.
            set
            {
                _CEP = value;
            }
        }

        /// Gets and sets the cPais property value.
        [DataMember(Name = "cPais", EmitDefaultValue = true), XmlAttribute]
        [System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, GroupName = "", AutoGenerateField = true)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public string cPais
        {
            get
            {
                return _cPais;
            }
            // Setting cPais does not update xPais, and setting cMun does not update xMun, so a
            // code and its text can disagree unless the caller sets both.
            set
            {
                _cPais = value;
            }
        }

        /// Gets and sets the xPais property value.
        [DataMember(Name = "xPais", EmitDefaultValue = true), XmlAttribute]
        [System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, GroupName = "", AutoGenerateField = true)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public string xPais
        {
            get
            {
                return _xPais;
            }
            set
            {
                _xPais = value;
            }
        }

        /// Gets and sets the fone property value.
        [DataMember(Name = "fone", EmitDefaultValue = true), XmlAttribute]
        [System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, GroupName = "", AutoGenerateField = true)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public string fone
        {
            get
            {
                return _fone;
            }
            set
            {
                _fone = value;
            }
        }

        /// Gets and sets the email property value.
        [DataMember(Name = "email", EmitDefaultValue = true), XmlAttribute]
        [System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, GroupName = "", AutoGenerateField = true)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public string email
        {
            get
            {
                return _email;
            }
            // email is stored without any format check, so an empty or malformed value passes
            // through unchanged.
            set
            {
                _email = value;
            }
        }

        /// Gets and sets the IE property value.
        [DataMember(Name = "IE", EmitDefaultValue = true), XmlAttribute]
        [System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, GroupName = "", AutoGenerateField = true)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public string IE
        {
            get
            {
                return _IE;
            }
            set
            {
                _IE = value;
            }
        }

        /// Gets and sets the xLgr property value.
        [DataMember(Name = "xLgr", EmitDefaultValue = true), XmlAttribute]
        [System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, GroupName = "", AutoGenerateField = true)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public string xLgr
        {
            get
            {
                return _xLgr;
            }
            // Any text fits, including an empty string. Empty is distinct from null in XML output:
            // an empty string is written as an empty attribute, while null is omitted.
            set
            {
                _xLgr = value;
            }
        }

        /// Gets and sets the xBairro property value.
        [DataMember(Name = "xBairro", EmitDefaultValue = true), XmlAttribute]
        [System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, GroupName = "", AutoGenerateField = true)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public string xBairro
        {
            get
            {
                return _xBairro;
            }
            // A new member needs both DataMember and XmlAttribute to appear in both formats.
            // DataContractSerializer writes members that have no Order sorted by name in ordinal
            // order, so uppercase names such as CEP and UF come before lowercase ones such as cMun
            // and xBairro, whatever their order in this class.
            set
            {
                _xBairro = value;
            }
        }
    }
}
