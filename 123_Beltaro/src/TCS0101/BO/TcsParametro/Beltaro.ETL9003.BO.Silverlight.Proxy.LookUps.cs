/*
 * Defines three client-side lookup entities: a group lookup keyed by a short identifier, and two
 * table lookups keyed by a Guid, the second adding a ClasseNome column. Each property setter skips
 * an unchanged value, then announces the change, validates against the property's attributes,
 * stores the value and announces completion. Each class reports its key field from GetIdentity.
 * The members carry DataMember attributes and standard StringLength limits but no required
 * attributes. Since StringLength accepts null, a null string passes their validation.
 */
namespace Beltaro.TCS0101.BO.TcsParametro
{
    
    
    /// <summary>
    /// Group lookup whose metadata names TCS_PARAMETRO_GRUPO. Both visible columns share the
    /// display name Grupo and differ only by order 0 and 1.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace=@"http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.BO.TcsParametro")]
    [Beltaro.Tools.FunctionalPoint("ClassDescription[Look Up TCS_PARAMETRO_GRUPO];DisplayName[Look Up TCS_PARAMETRO_GRUPO" +
        "];Height[0];Width[0];EdmEntityName[TCS_PARAMETRO_GRUPO]")]
    public sealed class LookUpTcsParametroGrupo : global::System.ServiceModel.DomainServices.Client.Entity
    {
        
        private string _descGrupoParametro;
        
        /// <summary>
        /// A 16-bit key, so group ids range from -32768 to 32767. A new instance holds 0.
        /// </summary>
        private short _idGrupoParametro;
        
        public LookUpTcsParametroGrupo()
        {
        }
        
        /// <summary>
        /// Up to 60 characters, checked by the standard StringLength attribute rather than
        /// BeltaroStringLength.
        /// </summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Name="Grupo", Order=0)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TCS_PARAMETRO_GRUPO.DESC_GRUPO_PARAM" +
            "ETRO]")]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(60)]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string DescGrupoParametro
        {
            get
            {
                return this._descGrupoParametro;
            }
            set
            {
                // Equal strings short-circuit with no events. Otherwise the changing notice
                // precedes validation, so the 60-character limit is checked before the field is
                // overwritten.
                if ((this._descGrupoParametro != value))
                {
                    this.RaiseDataMemberChanging("DescGrupoParametro");
                    this.ValidateProperty("DescGrupoParametro", value);
                    this._descGrupoParametro = value;
                    this.RaiseDataMemberChanged("DescGrupoParametro");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Name="Grupo", Order=1)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TCS_PARAMETRO_GRUPO.ID_GRUPO_PARAM" +
            "ETRO]")]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public short IdGrupoParametro
        {
            get
            {
                return this._idGrupoParametro;
            }
            set
            {
                // Compared by value, so assigning the current id, including 0 on a new instance,
                // is a no-op.
                if ((this._idGrupoParametro != value))
                {
                    this.RaiseDataMemberChanging("IdGrupoParametro");
                    this.ValidateProperty("IdGrupoParametro", value);
                    this._idGrupoParametro = value;
                    this.RaiseDataMemberChanged("IdGrupoParametro");
                }
            }
        }
        
        /// <summary>
        /// Returns the short key boxed. Two instances with the same id therefore yield identities
        /// that compare equal under Equals.
        /// </summary>
        public override object GetIdentity()
        {
            return _idGrupoParametro;
        }
    }
    
    /// <summary>
    /// Table lookup keyed by UidTabela. Its metadata names no entity and lists UidTabela as the
    /// entity key, and the filter keys of its text columns are empty.
    /// </summary>
    [Beltaro.Tools.FunctionalPoint("ClassDescription[];DisplayName[];Height[0];Width[0];Entities[:UidTabela];EdmEntityNam" +
        "e[]")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace=@"http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.BO.TcsParametro")]
    public sealed class LookupTcsTabelaAutorizacao : global::System.ServiceModel.DomainServices.Client.Entity
    {
        
        /// <summary>
        /// Up to 8 characters, while _nomeTabela allows 25.
        /// </summary>
        private string _descTabela;
        
        private string _nomeTabela;
        
        private System.Guid _uidTabela;
        
        public LookupTcsTabelaAutorizacao()
        {
        }
        
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Name="Descrição", Order=1)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey['']")]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(8)]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string DescTabela
        {
            get
            {
                return this._descTabela;
            }
            set
            {
                // StringLength caps this at 8 characters; a null value passes because no required
                // attribute is present.
                if ((this._descTabela != value))
                {
                    this.RaiseDataMemberChanging("DescTabela");
                    this.ValidateProperty("DescTabela", value);
                    this._descTabela = value;
                    this.RaiseDataMemberChanged("DescTabela");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Name="Nome Tabela", Order=2)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey['']")]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(25)]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string NomeTabela
        {
            get
            {
                return this._nomeTabela;
            }
            set
            {
                // Same guarded sequence; StringLength allows up to 25 characters.
                if ((this._nomeTabela != value))
                {
                    this.RaiseDataMemberChanging("NomeTabela");
                    this.ValidateProperty("NomeTabela", value);
                    this._nomeTabela = value;
                    this.RaiseDataMemberChanged("NomeTabela");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false, Order=0)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[Guid.Empty]")]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public System.Guid UidTabela
        {
            get
            {
                return this._uidTabela;
            }
            set
            {
                // Hidden key column at order 0. A new instance holds Guid.Empty, so assigning
                // Guid.Empty first is a no-op.
                if ((this._uidTabela != value))
                {
                    this.RaiseDataMemberChanging("UidTabela");
                    this.ValidateProperty("UidTabela", value);
                    this._uidTabela = value;
                    this.RaiseDataMemberChanged("UidTabela");
                }
            }
        }
        
        /// <summary>
        /// Returns the Guid key boxed; every instance reports Guid.Empty until UidTabela is set.
        /// </summary>
        public override object GetIdentity()
        {
            return _uidTabela;
        }
    }
    
    /// <summary>
    /// Same members, limits and metadata as LookupTcsTabelaAutorizacao, plus ClasseNome, shown
    /// third under the label Código Transação.
    /// </summary>
    [Beltaro.Tools.FunctionalPoint("ClassDescription[];DisplayName[];Height[0];Width[0];Entities[:UidTabela];EdmEntityNam" +
        "e[]")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace=@"http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.BO.TcsParametro")]
    public sealed class LookUpTcsTabelaAutorizacaoB : global::System.ServiceModel.DomainServices.Client.Entity
    {
        
        /// <summary>
        /// Up to 4 characters, the shortest limit among these lookups.
        /// </summary>
        private string _classeNome;
        
        private string _descTabela;
        
        private string _nomeTabela;
        
        private System.Guid _uidTabela;
        
        public LookUpTcsTabelaAutorizacaoB()
        {
        }
        
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Name="Código Transação", Order=3)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey['']")]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(4)]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string ClasseNome
        {
            get
            {
                return this._classeNome;
            }
            set
            {
                // StringLength allows 4 characters; for example "ABCD" passes and "ABCDE" exceeds
                // the limit at validation.
                if ((this._classeNome != value))
                {
                    this.RaiseDataMemberChanging("ClasseNome");
                    this.ValidateProperty("ClasseNome", value);
                    this._classeNome = value;
                    this.RaiseDataMemberChanged("ClasseNome");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Name="Descrição", Order=1)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey['']")]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(8)]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string DescTabela
        {
            get
            {
                return this._descTabela;
            }
            set
            {
                // Same 8-character limit as the other table lookup's DescTabela.
                if ((this._descTabela != value))
                {
                    this.RaiseDataMemberChanging("DescTabela");
                    this.ValidateProperty("DescTabela", value);
                    this._descTabela = value;
                    this.RaiseDataMemberChanged("DescTabela");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Name="Nome Tabela", Order=2)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey['']")]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(25)]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string NomeTabela
        {
            get
            {
                return this._nomeTabela;
            }
            set
            {
                // Same 25-character limit as the other table lookup's NomeTabela.
                if ((this._nomeTabela != value))
                {
                    this.RaiseDataMemberChanging("NomeTabela");
                    this.ValidateProperty("NomeTabela", value);
                    this._nomeTabela = value;
                    this.RaiseDataMemberChanged("NomeTabela");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false, Order=0)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[Guid.Empty]")]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public System.Guid UidTabela
        {
            get
            {
                return this._uidTabela;
            }
            set
            {
                // Key member: a change here changes this instance's identity.
                if ((this._uidTabela != value))
                {
                    this.RaiseDataMemberChanging("UidTabela");
                    this.ValidateProperty("UidTabela", value);
                    this._uidTabela = value;
                    this.RaiseDataMemberChanged("UidTabela");
                }
            }
        }
        
        /// <summary>
        /// Returns the Guid key boxed, read straight from the field.
        /// </summary>
        public override object GetIdentity()
        {
            return _uidTabela;
        }
    }
}
