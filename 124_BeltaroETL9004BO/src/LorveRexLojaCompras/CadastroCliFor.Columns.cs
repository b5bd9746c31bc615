namespace Beltaro.ETL9004.BO.LorveRexLojaCompras
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Beltaro.Tools;

    /// <summary>
    /// The column properties of CadastroCliFor (CADASTRO_CLI_FOR) that its generated files declare a field for, or that the
    /// service reads, but whose property is not in the tree: written in the generated shape of its others.
    /// </summary>
    public partial class CadastroCliFor
    {
        /// <summary>
        /// Column CADASTRO_CLI_FOR.CC_AGENCIA.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"CcAgencia")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="CADASTRO_CLI_FOR.CC_AGENCIA")]
        [DisplayAttribute(Name="CcAgencia", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[CADASTRO_CLI_FOR.CC_AGENCIA]")]
        public string CcAgencia
        {
            get { return this._CcAgencia; }
            set
            {
                if (this._CcAgencia != value)
                {
                    this.ValidateProperty("CcAgencia", value);
                    this.RaiseDataMemberChanging("CcAgencia");
                    this._CcAgencia = value;
                    this.RaiseDataMemberChanged("CcAgencia");
                }
            }
        }

        /// <summary>
        /// Column CADASTRO_CLI_FOR.CC_CONTA.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"CcConta")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="CADASTRO_CLI_FOR.CC_CONTA")]
        [DisplayAttribute(Name="CcConta", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[CADASTRO_CLI_FOR.CC_CONTA]")]
        public string CcConta
        {
            get { return this._CcConta; }
            set
            {
                if (this._CcConta != value)
                {
                    this.ValidateProperty("CcConta", value);
                    this.RaiseDataMemberChanging("CcConta");
                    this._CcConta = value;
                    this.RaiseDataMemberChanged("CcConta");
                }
            }
        }

        /// <summary>
        /// Column CADASTRO_CLI_FOR.CC_NOME_AGENCIA.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"CcNomeAgencia")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="CADASTRO_CLI_FOR.CC_NOME_AGENCIA")]
        [DisplayAttribute(Name="CcNomeAgencia", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[CADASTRO_CLI_FOR.CC_NOME_AGENCIA]")]
        public string CcNomeAgencia
        {
            get { return this._CcNomeAgencia; }
            set
            {
                if (this._CcNomeAgencia != value)
                {
                    this.ValidateProperty("CcNomeAgencia", value);
                    this.RaiseDataMemberChanging("CcNomeAgencia");
                    this._CcNomeAgencia = value;
                    this.RaiseDataMemberChanged("CcNomeAgencia");
                }
            }
        }

        /// <summary>
        /// Column CADASTRO_CLI_FOR.CEP.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Cep")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="CADASTRO_CLI_FOR.CEP")]
        [DisplayAttribute(Name="Cep", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[CADASTRO_CLI_FOR.CEP]")]
        public string Cep
        {
            get { return this._Cep; }
            set
            {
                if (this._Cep != value)
                {
                    this.ValidateProperty("Cep", value);
                    this.RaiseDataMemberChanging("Cep");
                    this._Cep = value;
                    this.RaiseDataMemberChanged("Cep");
                }
            }
        }

        /// <summary>
        /// Column CADASTRO_CLI_FOR.CGC_CPF.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(IsRequired = true, Name = @"CgcCpf")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="CADASTRO_CLI_FOR.CGC_CPF")]
        [DisplayAttribute(Name="CgcCpf", Description="", GroupName="", AutoGenerateField=true)]
        [BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint(@"IsNull[false];FilterDataKey[CADASTRO_CLI_FOR.CGC_CPF]")]
        public string CgcCpf
        {
            get { return this._CgcCpf; }
            set
            {
                if (this._CgcCpf != value)
                {
                    this.ValidateProperty("CgcCpf", value);
                    this.RaiseDataMemberChanging("CgcCpf");
                    this._CgcCpf = value;
                    this.RaiseDataMemberChanged("CgcCpf");
                }
            }
        }

        /// <summary>
        /// Column CADASTRO_CLI_FOR.CIDADE.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Cidade")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="CADASTRO_CLI_FOR.CIDADE")]
        [DisplayAttribute(Name="Cidade", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[CADASTRO_CLI_FOR.CIDADE]")]
        public string Cidade
        {
            get { return this._Cidade; }
            set
            {
                if (this._Cidade != value)
                {
                    this.ValidateProperty("Cidade", value);
                    this.RaiseDataMemberChanging("Cidade");
                    this._Cidade = value;
                    this.RaiseDataMemberChanged("Cidade");
                }
            }
        }

        /// <summary>
        /// Column CADASTRO_CLI_FOR.CLIFOR.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(IsRequired = true, Name = @"Clifor")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="CADASTRO_CLI_FOR.CLIFOR")]
        [DisplayAttribute(Name="Clifor", Description="", GroupName="", AutoGenerateField=true)]
        [BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint(@"IsNull[false];FilterDataKey[CADASTRO_CLI_FOR.CLIFOR]")]
        public string Clifor
        {
            get { return this._Clifor; }
            set
            {
                if (this._Clifor != value)
                {
                    this.ValidateProperty("Clifor", value);
                    this.RaiseDataMemberChanging("Clifor");
                    this._Clifor = value;
                    this.RaiseDataMemberChanged("Clifor");
                }
            }
        }

        /// <summary>
        /// Column CADASTRO_CLI_FOR.CNAE.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Cnae")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="CADASTRO_CLI_FOR.CNAE")]
        [DisplayAttribute(Name="Cnae", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[CADASTRO_CLI_FOR.CNAE]")]
        public string Cnae
        {
            get { return this._Cnae; }
            set
            {
                if (this._Cnae != value)
                {
                    this.ValidateProperty("Cnae", value);
                    this.RaiseDataMemberChanging("Cnae");
                    this._Cnae = value;
                    this.RaiseDataMemberChanged("Cnae");
                }
            }
        }

        /// <summary>
        /// Column CADASTRO_CLI_FOR.COBRANCA_BAIRRO.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"CobrancaBairro")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="CADASTRO_CLI_FOR.COBRANCA_BAIRRO")]
        [DisplayAttribute(Name="CobrancaBairro", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[CADASTRO_CLI_FOR.COBRANCA_BAIRRO]")]
        public string CobrancaBairro
        {
            get { return this._CobrancaBairro; }
            set
            {
                if (this._CobrancaBairro != value)
                {
                    this.ValidateProperty("CobrancaBairro", value);
                    this.RaiseDataMemberChanging("CobrancaBairro");
                    this._CobrancaBairro = value;
                    this.RaiseDataMemberChanged("CobrancaBairro");
                }
            }
        }

        /// <summary>
        /// Column CADASTRO_CLI_FOR.COBRANCA_CEP.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"CobrancaCep")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="CADASTRO_CLI_FOR.COBRANCA_CEP")]
        [DisplayAttribute(Name="CobrancaCep", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[CADASTRO_CLI_FOR.COBRANCA_CEP]")]
        public string CobrancaCep
        {
            get { return this._CobrancaCep; }
            set
            {
                if (this._CobrancaCep != value)
                {
                    this.ValidateProperty("CobrancaCep", value);
                    this.RaiseDataMemberChanging("CobrancaCep");
                    this._CobrancaCep = value;
                    this.RaiseDataMemberChanged("CobrancaCep");
                }
            }
        }

        /// <summary>
        /// Column CADASTRO_CLI_FOR.COBRANCA_CGC.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(IsRequired = true, Name = @"CobrancaCgc")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="CADASTRO_CLI_FOR.COBRANCA_CGC")]
        [DisplayAttribute(Name="CobrancaCgc", Description="", GroupName="", AutoGenerateField=true)]
        [BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint(@"IsNull[false];FilterDataKey[CADASTRO_CLI_FOR.COBRANCA_CGC]")]
        public string CobrancaCgc
        {
            get { return this._CobrancaCgc; }
            set
            {
                if (this._CobrancaCgc != value)
                {
                    this.ValidateProperty("CobrancaCgc", value);
                    this.RaiseDataMemberChanging("CobrancaCgc");
                    this._CobrancaCgc = value;
                    this.RaiseDataMemberChanged("CobrancaCgc");
                }
            }
        }

        /// <summary>
        /// Column CADASTRO_CLI_FOR.COBRANCA_CIDADE.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"CobrancaCidade")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="CADASTRO_CLI_FOR.COBRANCA_CIDADE")]
        [DisplayAttribute(Name="CobrancaCidade", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[CADASTRO_CLI_FOR.COBRANCA_CIDADE]")]
        public string CobrancaCidade
        {
            get { return this._CobrancaCidade; }
            set
            {
                if (this._CobrancaCidade != value)
                {
                    this.ValidateProperty("CobrancaCidade", value);
                    this.RaiseDataMemberChanging("CobrancaCidade");
                    this._CobrancaCidade = value;
                    this.RaiseDataMemberChanged("CobrancaCidade");
                }
            }
        }

        /// <summary>
        /// Column CADASTRO_CLI_FOR.COBRANCA_COMPLEMENTO.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"CobrancaComplemento")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="CADASTRO_CLI_FOR.COBRANCA_COMPLEMENTO")]
        [DisplayAttribute(Name="CobrancaComplemento", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[CADASTRO_CLI_FOR.COBRANCA_COMPLEMENTO]")]
        public string CobrancaComplemento
        {
            get { return this._CobrancaComplemento; }
            set
            {
                if (this._CobrancaComplemento != value)
                {
                    this.ValidateProperty("CobrancaComplemento", value);
                    this.RaiseDataMemberChanging("CobrancaComplemento");
                    this._CobrancaComplemento = value;
                    this.RaiseDataMemberChanged("CobrancaComplemento");
                }
            }
        }

        /// <summary>
        /// Column CADASTRO_CLI_FOR.COBRANCA_DDD.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"CobrancaDdd")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="CADASTRO_CLI_FOR.COBRANCA_DDD")]
        [DisplayAttribute(Name="CobrancaDdd", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[CADASTRO_CLI_FOR.COBRANCA_DDD]")]
        public string CobrancaDdd
        {
            get { return this._CobrancaDdd; }
            set
            {
                if (this._CobrancaDdd != value)
                {
                    this.ValidateProperty("CobrancaDdd", value);
                    this.RaiseDataMemberChanging("CobrancaDdd");
                    this._CobrancaDdd = value;
                    this.RaiseDataMemberChanged("CobrancaDdd");
                }
            }
        }

        /// <summary>
        /// Column CADASTRO_CLI_FOR.COBRANCA_DDI.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"CobrancaDdi")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="CADASTRO_CLI_FOR.COBRANCA_DDI")]
        [DisplayAttribute(Name="CobrancaDdi", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[CADASTRO_CLI_FOR.COBRANCA_DDI]")]
        public string CobrancaDdi
        {
            get { return this._CobrancaDdi; }
            set
            {
                if (this._CobrancaDdi != value)
                {
                    this.ValidateProperty("CobrancaDdi", value);
                    this.RaiseDataMemberChanging("CobrancaDdi");
                    this._CobrancaDdi = value;
                    this.RaiseDataMemberChanged("CobrancaDdi");
                }
            }
        }

        /// <summary>
        /// Column CADASTRO_CLI_FOR.COBRANCA_ENDERECO.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"CobrancaEndereco")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="CADASTRO_CLI_FOR.COBRANCA_ENDERECO")]
        [DisplayAttribute(Name="CobrancaEndereco", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[CADASTRO_CLI_FOR.COBRANCA_ENDERECO]")]
        public string CobrancaEndereco
        {
            get { return this._CobrancaEndereco; }
            set
            {
                if (this._CobrancaEndereco != value)
                {
                    this.ValidateProperty("CobrancaEndereco", value);
                    this.RaiseDataMemberChanging("CobrancaEndereco");
                    this._CobrancaEndereco = value;
                    this.RaiseDataMemberChanged("CobrancaEndereco");
                }
            }
        }

        /// <summary>
        /// Column CADASTRO_CLI_FOR.COBRANCA_IE.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(IsRequired = true, Name = @"CobrancaIe")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="CADASTRO_CLI_FOR.COBRANCA_IE")]
        [DisplayAttribute(Name="CobrancaIe", Description="", GroupName="", AutoGenerateField=true)]
        [BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint(@"IsNull[false];FilterDataKey[CADASTRO_CLI_FOR.COBRANCA_IE]")]
        public string CobrancaIe
        {
            get { return this._CobrancaIe; }
            set
            {
                if (this._CobrancaIe != value)
                {
                    this.ValidateProperty("CobrancaIe", value);
                    this.RaiseDataMemberChanging("CobrancaIe");
                    this._CobrancaIe = value;
                    this.RaiseDataMemberChanged("CobrancaIe");
                }
            }
        }

        /// <summary>
        /// Column CADASTRO_CLI_FOR.COBRANCA_NUMERO.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"CobrancaNumero")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="CADASTRO_CLI_FOR.COBRANCA_NUMERO")]
        [DisplayAttribute(Name="CobrancaNumero", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[CADASTRO_CLI_FOR.COBRANCA_NUMERO]")]
        public string CobrancaNumero
        {
            get { return this._CobrancaNumero; }
            set
            {
                if (this._CobrancaNumero != value)
                {
                    this.ValidateProperty("CobrancaNumero", value);
                    this.RaiseDataMemberChanging("CobrancaNumero");
                    this._CobrancaNumero = value;
                    this.RaiseDataMemberChanged("CobrancaNumero");
                }
            }
        }

        /// <summary>
        /// Column CADASTRO_CLI_FOR.ENTREGA_PAIS.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"EntregaPais")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="CADASTRO_CLI_FOR.ENTREGA_PAIS")]
        [DisplayAttribute(Name="EntregaPais", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[CADASTRO_CLI_FOR.ENTREGA_PAIS]")]
        public string EntregaPais
        {
            get { return this._EntregaPais; }
            set
            {
                if (this._EntregaPais != value)
                {
                    this.ValidateProperty("EntregaPais", value);
                    this.RaiseDataMemberChanging("EntregaPais");
                    this._EntregaPais = value;
                    this.RaiseDataMemberChanged("EntregaPais");
                }
            }
        }

        /// <summary>
        /// Column CADASTRO_CLI_FOR.ENTREGA_RAZAO_SOCIAL.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"EntregaRazaoSocial")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="CADASTRO_CLI_FOR.ENTREGA_RAZAO_SOCIAL")]
        [DisplayAttribute(Name="EntregaRazaoSocial", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[CADASTRO_CLI_FOR.ENTREGA_RAZAO_SOCIAL]")]
        public string EntregaRazaoSocial
        {
            get { return this._EntregaRazaoSocial; }
            set
            {
                if (this._EntregaRazaoSocial != value)
                {
                    this.ValidateProperty("EntregaRazaoSocial", value);
                    this.RaiseDataMemberChanging("EntregaRazaoSocial");
                    this._EntregaRazaoSocial = value;
                    this.RaiseDataMemberChanged("EntregaRazaoSocial");
                }
            }
        }

        /// <summary>
        /// Column CADASTRO_CLI_FOR.ENTREGA_TELEFONE.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"EntregaTelefone")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="CADASTRO_CLI_FOR.ENTREGA_TELEFONE")]
        [DisplayAttribute(Name="EntregaTelefone", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[CADASTRO_CLI_FOR.ENTREGA_TELEFONE]")]
        public string EntregaTelefone
        {
            get { return this._EntregaTelefone; }
            set
            {
                if (this._EntregaTelefone != value)
                {
                    this.ValidateProperty("EntregaTelefone", value);
                    this.RaiseDataMemberChanging("EntregaTelefone");
                    this._EntregaTelefone = value;
                    this.RaiseDataMemberChanged("EntregaTelefone");
                }
            }
        }

        /// <summary>
        /// Column CADASTRO_CLI_FOR.ENTREGA_UF.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(IsRequired = true, Name = @"EntregaUf")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="CADASTRO_CLI_FOR.ENTREGA_UF")]
        [DisplayAttribute(Name="EntregaUf", Description="", GroupName="", AutoGenerateField=true)]
        [BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint(@"IsNull[false];FilterDataKey[CADASTRO_CLI_FOR.ENTREGA_UF]")]
        public string EntregaUf
        {
            get { return this._EntregaUf; }
            set
            {
                if (this._EntregaUf != value)
                {
                    this.ValidateProperty("EntregaUf", value);
                    this.RaiseDataMemberChanging("EntregaUf");
                    this._EntregaUf = value;
                    this.RaiseDataMemberChanged("EntregaUf");
                }
            }
        }

        /// <summary>
        /// Column CADASTRO_CLI_FOR.ENVIADO_SPC.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(IsRequired = true, Name = @"EnviadoSpc")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="CADASTRO_CLI_FOR.ENVIADO_SPC")]
        [DisplayAttribute(Name="EnviadoSpc", Description="", GroupName="", AutoGenerateField=true)]
        [BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint(@"IsNull[false];FilterDataKey[CADASTRO_CLI_FOR.ENVIADO_SPC]")]
        public bool EnviadoSpc
        {
            get { return this._EnviadoSpc; }
            set
            {
                if (this._EnviadoSpc != value)
                {
                    this.ValidateProperty("EnviadoSpc", value);
                    this.RaiseDataMemberChanging("EnviadoSpc");
                    this._EnviadoSpc = value;
                    this.RaiseDataMemberChanged("EnviadoSpc");
                }
            }
        }

        /// <summary>
        /// Column CADASTRO_CLI_FOR.FAX.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Fax")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="CADASTRO_CLI_FOR.FAX")]
        [DisplayAttribute(Name="Fax", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[CADASTRO_CLI_FOR.FAX]")]
        public string Fax
        {
            get { return this._Fax; }
            set
            {
                if (this._Fax != value)
                {
                    this.ValidateProperty("Fax", value);
                    this.RaiseDataMemberChanging("Fax");
                    this._Fax = value;
                    this.RaiseDataMemberChanged("Fax");
                }
            }
        }

        /// <summary>
        /// Column CADASTRO_CLI_FOR.ID_CLASIF_CLIFOR.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"IdClasifClifor")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="CADASTRO_CLI_FOR.ID_CLASIF_CLIFOR")]
        [DisplayAttribute(Name="IdClasifClifor", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[CADASTRO_CLI_FOR.ID_CLASIF_CLIFOR]")]
        public Nullable<int> IdClasifClifor
        {
            get { return this._IdClasifClifor; }
            set
            {
                if (this._IdClasifClifor != value)
                {
                    this.ValidateProperty("IdClasifClifor", value);
                    this.RaiseDataMemberChanging("IdClasifClifor");
                    this._IdClasifClifor = value;
                    this.RaiseDataMemberChanged("IdClasifClifor");
                }
            }
        }

        /// <summary>
        /// Column CADASTRO_CLI_FOR.ID_EXCECAO_GRUPO.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"IdExcecaoGrupo")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="CADASTRO_CLI_FOR.ID_EXCECAO_GRUPO")]
        [DisplayAttribute(Name="IdExcecaoGrupo", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[CADASTRO_CLI_FOR.ID_EXCECAO_GRUPO]")]
        public Nullable<int> IdExcecaoGrupo
        {
            get { return this._IdExcecaoGrupo; }
            set
            {
                if (this._IdExcecaoGrupo != value)
                {
                    this.ValidateProperty("IdExcecaoGrupo", value);
                    this.RaiseDataMemberChanging("IdExcecaoGrupo");
                    this._IdExcecaoGrupo = value;
                    this.RaiseDataMemberChanged("IdExcecaoGrupo");
                }
            }
        }

        /// <summary>
        /// Column CADASTRO_CLI_FOR.IM.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Im")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="CADASTRO_CLI_FOR.IM")]
        [DisplayAttribute(Name="Im", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[CADASTRO_CLI_FOR.IM]")]
        public string Im
        {
            get { return this._Im; }
            set
            {
                if (this._Im != value)
                {
                    this.ValidateProperty("Im", value);
                    this.RaiseDataMemberChanging("Im");
                    this._Im = value;
                    this.RaiseDataMemberChanged("Im");
                }
            }
        }

        /// <summary>
        /// Column CADASTRO_CLI_FOR.IM_COBRANCA.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"ImCobranca")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="CADASTRO_CLI_FOR.IM_COBRANCA")]
        [DisplayAttribute(Name="ImCobranca", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[CADASTRO_CLI_FOR.IM_COBRANCA]")]
        public string ImCobranca
        {
            get { return this._ImCobranca; }
            set
            {
                if (this._ImCobranca != value)
                {
                    this.ValidateProperty("ImCobranca", value);
                    this.RaiseDataMemberChanging("ImCobranca");
                    this._ImCobranca = value;
                    this.RaiseDataMemberChanged("ImCobranca");
                }
            }
        }

        /// <summary>
        /// Column CADASTRO_CLI_FOR.IM_ENTREGA.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"ImEntrega")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="CADASTRO_CLI_FOR.IM_ENTREGA")]
        [DisplayAttribute(Name="ImEntrega", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[CADASTRO_CLI_FOR.IM_ENTREGA]")]
        public string ImEntrega
        {
            get { return this._ImEntrega; }
            set
            {
                if (this._ImEntrega != value)
                {
                    this.ValidateProperty("ImEntrega", value);
                    this.RaiseDataMemberChanging("ImEntrega");
                    this._ImEntrega = value;
                    this.RaiseDataMemberChanged("ImEntrega");
                }
            }
        }

        /// <summary>
        /// Column CADASTRO_CLI_FOR.INATIVO.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(IsRequired = true, Name = @"Inativo")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="CADASTRO_CLI_FOR.INATIVO")]
        [DisplayAttribute(Name="Inativo", Description="", GroupName="", AutoGenerateField=true)]
        [BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint(@"IsNull[false];FilterDataKey[CADASTRO_CLI_FOR.INATIVO]")]
        public bool Inativo
        {
            get { return this._Inativo; }
            set
            {
                if (this._Inativo != value)
                {
                    this.ValidateProperty("Inativo", value);
                    this.RaiseDataMemberChanging("Inativo");
                    this._Inativo = value;
                    this.RaiseDataMemberChanged("Inativo");
                }
            }
        }

        /// <summary>
        /// Column CADASTRO_CLI_FOR.INCL_AUTO_GRP_ECON.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(IsRequired = true, Name = @"InclAutoGrpEcon")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="CADASTRO_CLI_FOR.INCL_AUTO_GRP_ECON")]
        [DisplayAttribute(Name="InclAutoGrpEcon", Description="", GroupName="", AutoGenerateField=true)]
        [BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint(@"IsNull[false];FilterDataKey[CADASTRO_CLI_FOR.INCL_AUTO_GRP_ECON]")]
        public bool InclAutoGrpEcon
        {
            get { return this._InclAutoGrpEcon; }
            set
            {
                if (this._InclAutoGrpEcon != value)
                {
                    this.ValidateProperty("InclAutoGrpEcon", value);
                    this.RaiseDataMemberChanging("InclAutoGrpEcon");
                    this._InclAutoGrpEcon = value;
                    this.RaiseDataMemberChanged("InclAutoGrpEcon");
                }
            }
        }

        /// <summary>
        /// Column CADASTRO_CLI_FOR.INDICA_CLIENTE.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(IsRequired = true, Name = @"IndicaCliente")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="CADASTRO_CLI_FOR.INDICA_CLIENTE")]
        [DisplayAttribute(Name="IndicaCliente", Description="", GroupName="", AutoGenerateField=true)]
        [BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint(@"IsNull[false];FilterDataKey[CADASTRO_CLI_FOR.INDICA_CLIENTE]")]
        public bool IndicaCliente
        {
            get { return this._IndicaCliente; }
            set
            {
                if (this._IndicaCliente != value)
                {
                    this.ValidateProperty("IndicaCliente", value);
                    this.RaiseDataMemberChanging("IndicaCliente");
                    this._IndicaCliente = value;
                    this.RaiseDataMemberChanged("IndicaCliente");
                }
            }
        }

        /// <summary>
        /// Column CADASTRO_CLI_FOR.INDICA_CPRB.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(IsRequired = true, Name = @"IndicaCprb")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="CADASTRO_CLI_FOR.INDICA_CPRB")]
        [DisplayAttribute(Name="IndicaCprb", Description="", GroupName="", AutoGenerateField=true)]
        [BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint(@"IsNull[false];FilterDataKey[CADASTRO_CLI_FOR.INDICA_CPRB]")]
        public bool IndicaCprb
        {
            get { return this._IndicaCprb; }
            set
            {
                if (this._IndicaCprb != value)
                {
                    this.ValidateProperty("IndicaCprb", value);
                    this.RaiseDataMemberChanging("IndicaCprb");
                    this._IndicaCprb = value;
                    this.RaiseDataMemberChanged("IndicaCprb");
                }
            }
        }

        /// <summary>
        /// Column CADASTRO_CLI_FOR.INDICA_FILIAL.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(IsRequired = true, Name = @"IndicaFilial")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="CADASTRO_CLI_FOR.INDICA_FILIAL")]
        [DisplayAttribute(Name="IndicaFilial", Description="", GroupName="", AutoGenerateField=true)]
        [BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint(@"IsNull[false];FilterDataKey[CADASTRO_CLI_FOR.INDICA_FILIAL]")]
        public bool IndicaFilial
        {
            get { return this._IndicaFilial; }
            set
            {
                if (this._IndicaFilial != value)
                {
                    this.ValidateProperty("IndicaFilial", value);
                    this.RaiseDataMemberChanging("IndicaFilial");
                    this._IndicaFilial = value;
                    this.RaiseDataMemberChanged("IndicaFilial");
                }
            }
        }

        /// <summary>
        /// Column CADASTRO_CLI_FOR.INDICADOR_FISCAL_TERCEIRO.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"IndicadorFiscalTerceiro")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="CADASTRO_CLI_FOR.INDICADOR_FISCAL_TERCEIRO")]
        [DisplayAttribute(Name="IndicadorFiscalTerceiro", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[CADASTRO_CLI_FOR.INDICADOR_FISCAL_TERCEIRO]")]
        public Nullable<byte> IndicadorFiscalTerceiro
        {
            get { return this._IndicadorFiscalTerceiro; }
            set
            {
                if (this._IndicadorFiscalTerceiro != value)
                {
                    this.ValidateProperty("IndicadorFiscalTerceiro", value);
                    this.RaiseDataMemberChanging("IndicadorFiscalTerceiro");
                    this._IndicadorFiscalTerceiro = value;
                    this.RaiseDataMemberChanged("IndicadorFiscalTerceiro");
                }
            }
        }
    }
}
