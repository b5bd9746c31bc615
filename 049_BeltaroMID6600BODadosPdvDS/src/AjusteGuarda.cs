/*
 * Represents one row of a publication view marked not updatable, made of ten flat fields: several
 * int identifiers, a year and a month, a quantity, and text columns. Every property carries the
 * same BeltaroPublicationField, DataMember, XmlAttribute, Display and Editable attributes. As a
 * result, data-contract, XML and binary serialization all see the same set of values. No setter
 * validates, compares or raises events, so assignment order does not matter and nothing is
 * notified when a value changes.
 */
#pragma warning disable 1591

namespace Beltaro.MID6600.BO.DadosPdvDS
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Objects.DataClasses;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using Beltaro.Tools;

    /// <summary>
    /// IsReference = false makes the data-contract serializer write each instance by value, without
    /// object ids. An instance referenced twice in a graph is written twice and read back as two
    /// separate objects.
    /// </summary>
    [DataContract(Name = @"AjusteGuarda", IsReference = false)]
    [BeltaroPublicationView(PrimaryKeys = @"AjusteGuarda.EntityUniqueKey", IsUpdatable = false, EdmName = @"")]
    [Serializable]
    public class AjusteGuarda
    {
        #region Primitive Properties
    
        /// <summary>
        /// Ano and Mes are independent ints with no range check. An unset value is 0 and is still
        /// emitted because EmitDefaultValue is true. A month such as 0 or 13 is stored exactly as
        /// given.
        /// </summary>
        private int _Ano;

        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"")]
        [DataMember(Name = @"Ano", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [Editable(true)]
        public int Ano
        {
            get
            {
                return _Ano;
            }
            set
            {
                _Ano = value;
            }
        }
    
        /// <summary>
        /// Cnpj is kept as text, so leading zeros and any punctuation survive exactly as supplied.
        /// Nothing here checks its length or content, and null is accepted.
        /// </summary>
        private string _Cnpj;

        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"")]
        [DataMember(Name = @"Cnpj", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [Editable(true)]
        public string Cnpj
        {
            get
            {
                return _Cnpj;
            }
            set
            {
                _Cnpj = value;
            }
        }
    
        /// <summary>
        /// IdFatGrupoMov, IdFatGrupoMovProduto and IdProduto are non-nullable ints. After
        /// deserialization, an identifier that was never set cannot be told apart from the value 0.
        /// </summary>
        private int _IdFatGrupoMov;

        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"")]
        [DataMember(Name = @"IdFatGrupoMov", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [Editable(true)]
        public int IdFatGrupoMov
        {
            get
            {
                return _IdFatGrupoMov;
            }
            set
            {
                _IdFatGrupoMov = value;
            }
        }
    
        private int _IdFatGrupoMovProduto;

        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"")]
        [DataMember(Name = @"IdFatGrupoMovProduto", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [Editable(true)]
        public int IdFatGrupoMovProduto
        {
            get
            {
                return _IdFatGrupoMovProduto;
            }
            set
            {
                _IdFatGrupoMovProduto = value;
            }
        }
    
        private int _IdProduto;

        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"")]
        [DataMember(Name = @"IdProduto", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [Editable(true)]
        public int IdProduto
        {
            get
            {
                return _IdProduto;
            }
            set
            {
                _IdProduto = value;
            }
        }
    
        private int _Mes;

        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"")]
        [DataMember(Name = @"Mes", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [Editable(true)]
        public int Mes
        {
            get
            {
                return _Mes;
            }
            set
            {
                _Mes = value;
            }
        }
    
        /// <summary>
        /// Ordem is a string, not a number. Any ordering on it is textual, so "10" sorts before
        /// "9".
        /// </summary>
        private string _Ordem;

        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"")]
        [DataMember(Name = @"Ordem", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [Editable(true)]
        public string Ordem
        {
            get
            {
                return _Ordem;
            }
            set
            {
                _Ordem = value;
            }
        }
    
        /// <summary>
        /// Qtde accepts any int, including zero and negative values; no lower or upper bound is
        /// enforced at this level.
        /// </summary>
        private int _Qtde;

        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"")]
        [DataMember(Name = @"Qtde", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [Editable(true)]
        public int Qtde
        {
            get
            {
                return _Qtde;
            }
            set
            {
                _Qtde = value;
            }
        }
    
        /// <summary>
        /// RazaoSocial may be null. The data-contract serializer still emits it as a nil element,
        /// while the XML serializer omits a null attribute.
        /// </summary>
        private string _RazaoSocial;

        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"")]
        [DataMember(Name = @"RazaoSocial", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [Editable(true)]
        public string RazaoSocial
        {
            get
            {
                return _RazaoSocial;
            }
            set
            {
                _RazaoSocial = value;
            }
        }
    
        /// <summary>
        /// IdMidPfj follows the same pass-through pattern as the other ids, so its unset value is
        /// also 0.
        /// </summary>
        private int _IdMidPfj;

        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"")]
        [DataMember(Name = @"IdMidPfj", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [Editable(true)]
        public int IdMidPfj
        {
            get
            {
                return _IdMidPfj;
            }
            set
            {
                _IdMidPfj = value;
            }
        }
    
        #endregion

        #region Metadata properties

        #endregion
    }
}

#pragma warning restore 1591
