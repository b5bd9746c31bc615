namespace Beltaro.ETL9002.BO.LjEtlLojaNotaFiscal
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.Tools;

    /// <summary>
    /// The fiscal note's data members whose fields stand in LojaNotaFiscal.cs and no slice holds, in the shape of the
    /// members beside them, typed from their fields; their columns are the ones its metadata (LojaNotaFiscal.ConfigurationMetaDataAndPropertyChanged.cs) maps.
    /// </summary>
    public partial class LojaNotaFiscal : Entity
    {
        [XmlAttribute()]
        [BeltaroPublicationField(EdmKey = "LOJA_NOTA_FISCAL.CODIGO_FILIAL", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "CodigoFilial")]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "Codigo Filial", ResourceType = null)]
        [Editable(true)]
        [Key()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("IsEditable[true];IsNull[false];FilterDataKey[LOJA_NOTA_FISCAL.CODIGO_FILIAL]")]
        [RoundtripOriginal()]
        public string CodigoFilial
        {
            get
            {
                if (this._CodigoFilial.IsNullOrEmpty())
                {
                    this._CodigoFilial = String.Empty;
                }
                return this._CodigoFilial;
            }
            set
            {
                if ((this._CodigoFilial != value))
                {
                    ValidateProperty("CodigoFilial", value);
                    this.RaiseDataMemberChanging("CodigoFilial");
                    this._CodigoFilial = value;
                    this.RaiseDataMemberChanged("CodigoFilial");
                }
            }
        }

        [XmlAttribute()]
        [BeltaroPublicationField(EdmKey = "LOJA_NOTA_FISCAL.NF_NUMERO", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "NfNumero")]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "Nf Numero", ResourceType = null)]
        [Editable(true)]
        [Key()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("IsEditable[true];IsNull[false];FilterDataKey[LOJA_NOTA_FISCAL.NF_NUMERO]")]
        [RoundtripOriginal()]
        public string NfNumero
        {
            get
            {
                if (this._NfNumero.IsNullOrEmpty())
                {
                    this._NfNumero = String.Empty;
                }
                return this._NfNumero;
            }
            set
            {
                if ((this._NfNumero != value))
                {
                    ValidateProperty("NfNumero", value);
                    this.RaiseDataMemberChanging("NfNumero");
                    this._NfNumero = value;
                    this.RaiseDataMemberChanged("NfNumero");
                }
            }
        }

        [XmlAttribute()]
        [BeltaroPublicationField(EdmKey = "LOJA_NOTA_FISCAL.DATA_PARA_TRANSFERENCIA", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "DataParaTransferencia")]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "Data Para Transferencia", ResourceType = null)]
        [Editable(true)]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_NOTA_FISCAL.DATA_PARA_TRANSFERENCIA]")]
        [RoundtripOriginal()]
        public Nullable<DateTime> DataParaTransferencia
        {
            get
            {
                return this._DataParaTransferencia;
            }
            set
            {
                if ((this._DataParaTransferencia != value))
                {
                    ValidateProperty("DataParaTransferencia", value);
                    this.RaiseDataMemberChanging("DataParaTransferencia");
                    this._DataParaTransferencia = value;
                    this.RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }

        [XmlAttribute()]
        [BeltaroPublicationField(EdmKey = "LOJA_NOTA_FISCAL.DATA_AUTORIZACAO_NFE", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "DataAutorizacaoNfe")]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "Data Autorizacao Nfe", ResourceType = null)]
        [Editable(true)]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_NOTA_FISCAL.DATA_AUTORIZACAO_NFE]")]
        [RoundtripOriginal()]
        public Nullable<DateTime> DataAutorizacaoNfe
        {
            get
            {
                return this._DataAutorizacaoNfe;
            }
            set
            {
                if ((this._DataAutorizacaoNfe != value))
                {
                    ValidateProperty("DataAutorizacaoNfe", value);
                    this.RaiseDataMemberChanging("DataAutorizacaoNfe");
                    this._DataAutorizacaoNfe = value;
                    this.RaiseDataMemberChanged("DataAutorizacaoNfe");
                }
            }
        }

        [XmlAttribute()]
        [BeltaroPublicationField(EdmKey = "LOJA_NOTA_FISCAL.DATA_CANCELAMENTO", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "DataCancelamento")]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "Data Cancelamento", ResourceType = null)]
        [Editable(true)]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_NOTA_FISCAL.DATA_CANCELAMENTO]")]
        [RoundtripOriginal()]
        public Nullable<DateTime> DataCancelamento
        {
            get
            {
                return this._DataCancelamento;
            }
            set
            {
                if ((this._DataCancelamento != value))
                {
                    ValidateProperty("DataCancelamento", value);
                    this.RaiseDataMemberChanging("DataCancelamento");
                    this._DataCancelamento = value;
                    this.RaiseDataMemberChanged("DataCancelamento");
                }
            }
        }

        [XmlAttribute()]
        [BeltaroPublicationField(EdmKey = "LOJA_NOTA_FISCAL.DATA_CONTINGENCIA", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "DataContingencia")]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "Data Contingencia", ResourceType = null)]
        [Editable(true)]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_NOTA_FISCAL.DATA_CONTINGENCIA]")]
        [RoundtripOriginal()]
        public Nullable<DateTime> DataContingencia
        {
            get
            {
                return this._DataContingencia;
            }
            set
            {
                if ((this._DataContingencia != value))
                {
                    ValidateProperty("DataContingencia", value);
                    this.RaiseDataMemberChanging("DataContingencia");
                    this._DataContingencia = value;
                    this.RaiseDataMemberChanged("DataContingencia");
                }
            }
        }

        [XmlAttribute()]
        [BeltaroPublicationField(EdmKey = "LOJA_NOTA_FISCAL.DATA_HORA_EMISSAO", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "DataHoraEmissao")]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "Data Hora Emissao", ResourceType = null)]
        [Editable(true)]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_NOTA_FISCAL.DATA_HORA_EMISSAO]")]
        [RoundtripOriginal()]
        public Nullable<DateTime> DataHoraEmissao
        {
            get
            {
                return this._DataHoraEmissao;
            }
            set
            {
                if ((this._DataHoraEmissao != value))
                {
                    ValidateProperty("DataHoraEmissao", value);
                    this.RaiseDataMemberChanging("DataHoraEmissao");
                    this._DataHoraEmissao = value;
                    this.RaiseDataMemberChanged("DataHoraEmissao");
                }
            }
        }

        [XmlAttribute()]
        [BeltaroPublicationField(EdmKey = "LOJA_NOTA_FISCAL.DATA_HORA_SAIDA", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "DataHoraSaida")]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "Data Hora Saida", ResourceType = null)]
        [Editable(true)]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_NOTA_FISCAL.DATA_HORA_SAIDA]")]
        [RoundtripOriginal()]
        public Nullable<DateTime> DataHoraSaida
        {
            get
            {
                return this._DataHoraSaida;
            }
            set
            {
                if ((this._DataHoraSaida != value))
                {
                    ValidateProperty("DataHoraSaida", value);
                    this.RaiseDataMemberChanging("DataHoraSaida");
                    this._DataHoraSaida = value;
                    this.RaiseDataMemberChanged("DataHoraSaida");
                }
            }
        }

        [XmlAttribute()]
        [BeltaroPublicationField(EdmKey = "LOJA_NOTA_FISCAL.DATA_REGISTRO_DPEC", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "DataRegistroDpec")]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "Data Registro Dpec", ResourceType = null)]
        [Editable(true)]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_NOTA_FISCAL.DATA_REGISTRO_DPEC]")]
        [RoundtripOriginal()]
        public Nullable<DateTime> DataRegistroDpec
        {
            get
            {
                return this._DataRegistroDpec;
            }
            set
            {
                if ((this._DataRegistroDpec != value))
                {
                    ValidateProperty("DataRegistroDpec", value);
                    this.RaiseDataMemberChanging("DataRegistroDpec");
                    this._DataRegistroDpec = value;
                    this.RaiseDataMemberChanged("DataRegistroDpec");
                }
            }
        }

        [XmlAttribute()]
        [BeltaroPublicationField(EdmKey = "LOJA_NOTA_FISCAL.DATA_SAIDA", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "DataSaida")]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "Data Saida", ResourceType = null)]
        [Editable(true)]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_NOTA_FISCAL.DATA_SAIDA]")]
        [RoundtripOriginal()]
        public Nullable<DateTime> DataSaida
        {
            get
            {
                return this._DataSaida;
            }
            set
            {
                if ((this._DataSaida != value))
                {
                    ValidateProperty("DataSaida", value);
                    this.RaiseDataMemberChanging("DataSaida");
                    this._DataSaida = value;
                    this.RaiseDataMemberChanged("DataSaida");
                }
            }
        }

        [XmlAttribute()]
        [BeltaroPublicationField(EdmKey = "LOJA_NOTA_FISCAL.DESCONTO", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "Desconto")]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "Desconto", ResourceType = null)]
        [Editable(true)]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_NOTA_FISCAL.DESCONTO]")]
        [RoundtripOriginal()]
        public Nullable<decimal> Desconto
        {
            get
            {
                return this._Desconto;
            }
            set
            {
                if ((this._Desconto != value))
                {
                    ValidateProperty("Desconto", value);
                    this.RaiseDataMemberChanging("Desconto");
                    this._Desconto = value;
                    this.RaiseDataMemberChanged("Desconto");
                }
            }
        }

        [XmlAttribute()]
        [BeltaroPublicationField(EdmKey = "LOJA_NOTA_FISCAL.EMISSAO", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "Emissao")]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "Emissao", ResourceType = null)]
        [Editable(true)]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_NOTA_FISCAL.EMISSAO]")]
        [RoundtripOriginal()]
        public Nullable<DateTime> Emissao
        {
            get
            {
                return this._Emissao;
            }
            set
            {
                if ((this._Emissao != value))
                {
                    ValidateProperty("Emissao", value);
                    this.RaiseDataMemberChanging("Emissao");
                    this._Emissao = value;
                    this.RaiseDataMemberChanged("Emissao");
                }
            }
        }

        [XmlAttribute()]
        [BeltaroPublicationField(EdmKey = "LOJA_NOTA_FISCAL.EMPRESA", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "Empresa")]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "Empresa", ResourceType = null)]
        [Editable(true)]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_NOTA_FISCAL.EMPRESA]")]
        [RoundtripOriginal()]
        public Nullable<int> Empresa
        {
            get
            {
                return this._Empresa;
            }
            set
            {
                if ((this._Empresa != value))
                {
                    ValidateProperty("Empresa", value);
                    this.RaiseDataMemberChanging("Empresa");
                    this._Empresa = value;
                    this.RaiseDataMemberChanged("Empresa");
                }
            }
        }

        [XmlAttribute()]
        [BeltaroPublicationField(EdmKey = "LOJA_NOTA_FISCAL.ENCARGO", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "Encargo")]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "Encargo", ResourceType = null)]
        [Editable(true)]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_NOTA_FISCAL.ENCARGO]")]
        [RoundtripOriginal()]
        public Nullable<decimal> Encargo
        {
            get
            {
                return this._Encargo;
            }
            set
            {
                if ((this._Encargo != value))
                {
                    ValidateProperty("Encargo", value);
                    this.RaiseDataMemberChanging("Encargo");
                    this._Encargo = value;
                    this.RaiseDataMemberChanged("Encargo");
                }
            }
        }

        [XmlAttribute()]
        [BeltaroPublicationField(EdmKey = "LOJA_NOTA_FISCAL.FIN_EMISSAO_NFE", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "FinEmissaoNfe")]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "Fin Emissao Nfe", ResourceType = null)]
        [Editable(true)]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_NOTA_FISCAL.FIN_EMISSAO_NFE]")]
        [RoundtripOriginal()]
        public Nullable<byte> FinEmissaoNfe
        {
            get
            {
                return this._FinEmissaoNfe;
            }
            set
            {
                if ((this._FinEmissaoNfe != value))
                {
                    ValidateProperty("FinEmissaoNfe", value);
                    this.RaiseDataMemberChanging("FinEmissaoNfe");
                    this._FinEmissaoNfe = value;
                    this.RaiseDataMemberChanged("FinEmissaoNfe");
                }
            }
        }

        [XmlAttribute()]
        [BeltaroPublicationField(EdmKey = "LOJA_NOTA_FISCAL.FRETE", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "Frete")]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "Frete", ResourceType = null)]
        [Editable(true)]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_NOTA_FISCAL.FRETE]")]
        [RoundtripOriginal()]
        public Nullable<decimal> Frete
        {
            get
            {
                return this._Frete;
            }
            set
            {
                if ((this._Frete != value))
                {
                    ValidateProperty("Frete", value);
                    this.RaiseDataMemberChanging("Frete");
                    this._Frete = value;
                    this.RaiseDataMemberChanged("Frete");
                }
            }
        }

        [XmlAttribute()]
        [BeltaroPublicationField(EdmKey = "LOJA_NOTA_FISCAL.FRETE_A_PAGAR", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "FreteAPagar")]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "Frete A Pagar", ResourceType = null)]
        [Editable(true)]
        [FunctionalPoint("IsEditable[true];IsNull[false];FilterDataKey[LOJA_NOTA_FISCAL.FRETE_A_PAGAR]")]
        [RoundtripOriginal()]
        public byte FreteAPagar
        {
            get
            {
                return this._FreteAPagar;
            }
            set
            {
                if ((this._FreteAPagar != value))
                {
                    ValidateProperty("FreteAPagar", value);
                    this.RaiseDataMemberChanging("FreteAPagar");
                    this._FreteAPagar = value;
                    this.RaiseDataMemberChanged("FreteAPagar");
                }
            }
        }

        [XmlAttribute()]
        [BeltaroPublicationField(EdmKey = "LOJA_NOTA_FISCAL.GERAR_AUTOMATICO", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "GerarAutomatico")]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "Gerar Automatico", ResourceType = null)]
        [Editable(true)]
        [FunctionalPoint("IsEditable[true];IsNull[false];FilterDataKey[LOJA_NOTA_FISCAL.GERAR_AUTOMATICO]")]
        [RoundtripOriginal()]
        public bool GerarAutomatico
        {
            get
            {
                return this._GerarAutomatico;
            }
            set
            {
                if ((this._GerarAutomatico != value))
                {
                    ValidateProperty("GerarAutomatico", value);
                    this.RaiseDataMemberChanging("GerarAutomatico");
                    this._GerarAutomatico = value;
                    this.RaiseDataMemberChanged("GerarAutomatico");
                }
            }
        }

        [XmlAttribute()]
        [BeltaroPublicationField(EdmKey = "LOJA_NOTA_FISCAL.ID_INTERMEDIADOR", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "IdIntermediador")]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "Id Intermediador", ResourceType = null)]
        [Editable(true)]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_NOTA_FISCAL.ID_INTERMEDIADOR]")]
        [RoundtripOriginal()]
        public Nullable<int> IdIntermediador
        {
            get
            {
                return this._IdIntermediador;
            }
            set
            {
                if ((this._IdIntermediador != value))
                {
                    ValidateProperty("IdIntermediador", value);
                    this.RaiseDataMemberChanging("IdIntermediador");
                    this._IdIntermediador = value;
                    this.RaiseDataMemberChanged("IdIntermediador");
                }
            }
        }

        [XmlAttribute()]
        [BeltaroPublicationField(EdmKey = "LOJA_NOTA_FISCAL.INDICA_CONSUMIDOR_FINAL", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "IndicaConsumidorFinal")]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "Indica Consumidor Final", ResourceType = null)]
        [Editable(true)]
        [FunctionalPoint("IsEditable[true];IsNull[false];FilterDataKey[LOJA_NOTA_FISCAL.INDICA_CONSUMIDOR_FINAL]")]
        [RoundtripOriginal()]
        public bool IndicaConsumidorFinal
        {
            get
            {
                return this._IndicaConsumidorFinal;
            }
            set
            {
                if ((this._IndicaConsumidorFinal != value))
                {
                    ValidateProperty("IndicaConsumidorFinal", value);
                    this.RaiseDataMemberChanging("IndicaConsumidorFinal");
                    this._IndicaConsumidorFinal = value;
                    this.RaiseDataMemberChanged("IndicaConsumidorFinal");
                }
            }
        }

        [XmlAttribute()]
        [BeltaroPublicationField(EdmKey = "LOJA_NOTA_FISCAL.INDICA_PRESENCA_COMPRADOR", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "IndicaPresencaComprador")]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "Indica Presenca Comprador", ResourceType = null)]
        [Editable(true)]
        [FunctionalPoint("IsEditable[true];IsNull[false];FilterDataKey[LOJA_NOTA_FISCAL.INDICA_PRESENCA_COMPRADOR]")]
        [RoundtripOriginal()]
        public byte IndicaPresencaComprador
        {
            get
            {
                return this._IndicaPresencaComprador;
            }
            set
            {
                if ((this._IndicaPresencaComprador != value))
                {
                    ValidateProperty("IndicaPresencaComprador", value);
                    this.RaiseDataMemberChanging("IndicaPresencaComprador");
                    this._IndicaPresencaComprador = value;
                    this.RaiseDataMemberChanged("IndicaPresencaComprador");
                }
            }
        }

        [XmlAttribute()]
        [BeltaroPublicationField(EdmKey = "LOJA_NOTA_FISCAL.INFORMACAO_COMPLEMENTAR", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "InformacaoComplementar")]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "Informacao Complementar", ResourceType = null)]
        [Editable(true)]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_NOTA_FISCAL.INFORMACAO_COMPLEMENTAR]")]
        [RoundtripOriginal()]
        public string InformacaoComplementar
        {
            get
            {
                return this._InformacaoComplementar;
            }
            set
            {
                if ((this._InformacaoComplementar != value))
                {
                    ValidateProperty("InformacaoComplementar", value);
                    this.RaiseDataMemberChanging("InformacaoComplementar");
                    this._InformacaoComplementar = value;
                    this.RaiseDataMemberChanged("InformacaoComplementar");
                }
            }
        }

        [XmlAttribute()]
        [BeltaroPublicationField(EdmKey = "LOJA_NOTA_FISCAL.JUSTIFICATIVA_CONTINGENCIA", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "JustificativaContingencia")]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "Justificativa Contingencia", ResourceType = null)]
        [Editable(true)]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_NOTA_FISCAL.JUSTIFICATIVA_CONTINGENCIA]")]
        [RoundtripOriginal()]
        public string JustificativaContingencia
        {
            get
            {
                return this._JustificativaContingencia;
            }
            set
            {
                if ((this._JustificativaContingencia != value))
                {
                    ValidateProperty("JustificativaContingencia", value);
                    this.RaiseDataMemberChanging("JustificativaContingencia");
                    this._JustificativaContingencia = value;
                    this.RaiseDataMemberChanged("JustificativaContingencia");
                }
            }
        }

        [XmlAttribute()]
        [BeltaroPublicationField(EdmKey = "LOJA_NOTA_FISCAL.LOG_STATUS_NFE", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "LogStatusNfe")]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "Log Status Nfe", ResourceType = null)]
        [Editable(true)]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_NOTA_FISCAL.LOG_STATUS_NFE]")]
        [RoundtripOriginal()]
        public Nullable<short> LogStatusNfe
        {
            get
            {
                return this._LogStatusNfe;
            }
            set
            {
                if ((this._LogStatusNfe != value))
                {
                    ValidateProperty("LogStatusNfe", value);
                    this.RaiseDataMemberChanging("LogStatusNfe");
                    this._LogStatusNfe = value;
                    this.RaiseDataMemberChanged("LogStatusNfe");
                }
            }
        }

        [XmlAttribute()]
        [BeltaroPublicationField(EdmKey = "LOJA_NOTA_FISCAL.MARCA_VOLUME", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "MarcaVolume")]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "Marca Volume", ResourceType = null)]
        [Editable(true)]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_NOTA_FISCAL.MARCA_VOLUME]")]
        [RoundtripOriginal()]
        public string MarcaVolume
        {
            get
            {
                return this._MarcaVolume;
            }
            set
            {
                if ((this._MarcaVolume != value))
                {
                    ValidateProperty("MarcaVolume", value);
                    this.RaiseDataMemberChanging("MarcaVolume");
                    this._MarcaVolume = value;
                    this.RaiseDataMemberChanged("MarcaVolume");
                }
            }
        }

        [XmlAttribute()]
        [BeltaroPublicationField(EdmKey = "LOJA_NOTA_FISCAL.MOTIVO_CANCELAMENTO_NFE", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "MotivoCancelamentoNfe")]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "Motivo Cancelamento Nfe", ResourceType = null)]
        [Editable(true)]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_NOTA_FISCAL.MOTIVO_CANCELAMENTO_NFE]")]
        [RoundtripOriginal()]
        public string MotivoCancelamentoNfe
        {
            get
            {
                return this._MotivoCancelamentoNfe;
            }
            set
            {
                if ((this._MotivoCancelamentoNfe != value))
                {
                    ValidateProperty("MotivoCancelamentoNfe", value);
                    this.RaiseDataMemberChanging("MotivoCancelamentoNfe");
                    this._MotivoCancelamentoNfe = value;
                    this.RaiseDataMemberChanged("MotivoCancelamentoNfe");
                }
            }
        }

        [XmlAttribute()]
        [BeltaroPublicationField(EdmKey = "LOJA_NOTA_FISCAL.NATUREZA_OPERACAO_CODIGO", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "NaturezaOperacaoCodigo")]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "Natureza Operacao Codigo", ResourceType = null)]
        [Editable(true)]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_NOTA_FISCAL.NATUREZA_OPERACAO_CODIGO]")]
        [RoundtripOriginal()]
        public string NaturezaOperacaoCodigo
        {
            get
            {
                return this._NaturezaOperacaoCodigo;
            }
            set
            {
                if ((this._NaturezaOperacaoCodigo != value))
                {
                    ValidateProperty("NaturezaOperacaoCodigo", value);
                    this.RaiseDataMemberChanging("NaturezaOperacaoCodigo");
                    this._NaturezaOperacaoCodigo = value;
                    this.RaiseDataMemberChanged("NaturezaOperacaoCodigo");
                }
            }
        }

        [XmlAttribute()]
        [BeltaroPublicationField(EdmKey = "LOJA_NOTA_FISCAL.NF_NUMERO_REFERENCIADA", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "NfNumeroReferenciada")]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "Nf Numero Referenciada", ResourceType = null)]
        [Editable(true)]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_NOTA_FISCAL.NF_NUMERO_REFERENCIADA]")]
        [RoundtripOriginal()]
        public string NfNumeroReferenciada
        {
            get
            {
                return this._NfNumeroReferenciada;
            }
            set
            {
                if ((this._NfNumeroReferenciada != value))
                {
                    ValidateProperty("NfNumeroReferenciada", value);
                    this.RaiseDataMemberChanging("NfNumeroReferenciada");
                    this._NfNumeroReferenciada = value;
                    this.RaiseDataMemberChanged("NfNumeroReferenciada");
                }
            }
        }

        [XmlAttribute()]
        [BeltaroPublicationField(EdmKey = "LOJA_NOTA_FISCAL.NOTA_CANCELADA", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "NotaCancelada")]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "Nota Cancelada", ResourceType = null)]
        [Editable(true)]
        [FunctionalPoint("IsEditable[true];IsNull[false];FilterDataKey[LOJA_NOTA_FISCAL.NOTA_CANCELADA]")]
        [RoundtripOriginal()]
        public bool NotaCancelada
        {
            get
            {
                return this._NotaCancelada;
            }
            set
            {
                if ((this._NotaCancelada != value))
                {
                    ValidateProperty("NotaCancelada", value);
                    this.RaiseDataMemberChanging("NotaCancelada");
                    this._NotaCancelada = value;
                    this.RaiseDataMemberChanged("NotaCancelada");
                }
            }
        }

        [XmlAttribute()]
        [BeltaroPublicationField(EdmKey = "LOJA_NOTA_FISCAL.NOTA_IMPRESSA", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "NotaImpressa")]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "Nota Impressa", ResourceType = null)]
        [Editable(true)]
        [FunctionalPoint("IsEditable[true];IsNull[false];FilterDataKey[LOJA_NOTA_FISCAL.NOTA_IMPRESSA]")]
        [RoundtripOriginal()]
        public bool NotaImpressa
        {
            get
            {
                return this._NotaImpressa;
            }
            set
            {
                if ((this._NotaImpressa != value))
                {
                    ValidateProperty("NotaImpressa", value);
                    this.RaiseDataMemberChanging("NotaImpressa");
                    this._NotaImpressa = value;
                    this.RaiseDataMemberChanged("NotaImpressa");
                }
            }
        }

        [XmlAttribute()]
        [BeltaroPublicationField(EdmKey = "LOJA_NOTA_FISCAL.OBS", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "Obs")]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "Obs", ResourceType = null)]
        [Editable(true)]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_NOTA_FISCAL.OBS]")]
        [RoundtripOriginal()]
        public string Obs
        {
            get
            {
                return this._Obs;
            }
            set
            {
                if ((this._Obs != value))
                {
                    ValidateProperty("Obs", value);
                    this.RaiseDataMemberChanging("Obs");
                    this._Obs = value;
                    this.RaiseDataMemberChanged("Obs");
                }
            }
        }

        [XmlAttribute()]
        [BeltaroPublicationField(EdmKey = "LOJA_NOTA_FISCAL.OBS_INTERESSE_FISCO", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "ObsInteresseFisco")]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "Obs Interesse Fisco", ResourceType = null)]
        [Editable(true)]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_NOTA_FISCAL.OBS_INTERESSE_FISCO]")]
        [RoundtripOriginal()]
        public string ObsInteresseFisco
        {
            get
            {
                return this._ObsInteresseFisco;
            }
            set
            {
                if ((this._ObsInteresseFisco != value))
                {
                    ValidateProperty("ObsInteresseFisco", value);
                    this.RaiseDataMemberChanging("ObsInteresseFisco");
                    this._ObsInteresseFisco = value;
                    this.RaiseDataMemberChanged("ObsInteresseFisco");
                }
            }
        }

        [XmlAttribute()]
        [BeltaroPublicationField(EdmKey = "LOJA_NOTA_FISCAL.PESO_BRUTO", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "PesoBruto")]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "Peso Bruto", ResourceType = null)]
        [Editable(true)]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_NOTA_FISCAL.PESO_BRUTO]")]
        [RoundtripOriginal()]
        public Nullable<decimal> PesoBruto
        {
            get
            {
                return this._PesoBruto;
            }
            set
            {
                if ((this._PesoBruto != value))
                {
                    ValidateProperty("PesoBruto", value);
                    this.RaiseDataMemberChanging("PesoBruto");
                    this._PesoBruto = value;
                    this.RaiseDataMemberChanged("PesoBruto");
                }
            }
        }

        [XmlAttribute()]
        [BeltaroPublicationField(EdmKey = "LOJA_NOTA_FISCAL.PESO_LIQUIDO", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "PesoLiquido")]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "Peso Liquido", ResourceType = null)]
        [Editable(true)]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_NOTA_FISCAL.PESO_LIQUIDO]")]
        [RoundtripOriginal()]
        public Nullable<decimal> PesoLiquido
        {
            get
            {
                return this._PesoLiquido;
            }
            set
            {
                if ((this._PesoLiquido != value))
                {
                    ValidateProperty("PesoLiquido", value);
                    this.RaiseDataMemberChanging("PesoLiquido");
                    this._PesoLiquido = value;
                    this.RaiseDataMemberChanged("PesoLiquido");
                }
            }
        }

        [XmlAttribute()]
        [BeltaroPublicationField(EdmKey = "LOJA_NOTA_FISCAL.PGTO_INTERMEDIADOR", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "PgtoIntermediador")]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "Pgto Intermediador", ResourceType = null)]
        [Editable(true)]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_NOTA_FISCAL.PGTO_INTERMEDIADOR]")]
        [RoundtripOriginal()]
        public Nullable<bool> PgtoIntermediador
        {
            get
            {
                return this._PgtoIntermediador;
            }
            set
            {
                if ((this._PgtoIntermediador != value))
                {
                    ValidateProperty("PgtoIntermediador", value);
                    this.RaiseDataMemberChanging("PgtoIntermediador");
                    this._PgtoIntermediador = value;
                    this.RaiseDataMemberChanged("PgtoIntermediador");
                }
            }
        }

        [XmlAttribute()]
        [BeltaroPublicationField(EdmKey = "LOJA_NOTA_FISCAL.PIN", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "Pin")]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "Pin", ResourceType = null)]
        [Editable(true)]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_NOTA_FISCAL.PIN]")]
        [RoundtripOriginal()]
        public string Pin
        {
            get
            {
                return this._Pin;
            }
            set
            {
                if ((this._Pin != value))
                {
                    ValidateProperty("Pin", value);
                    this.RaiseDataMemberChanging("Pin");
                    this._Pin = value;
                    this.RaiseDataMemberChanged("Pin");
                }
            }
        }

        [XmlAttribute()]
        [BeltaroPublicationField(EdmKey = "LOJA_NOTA_FISCAL.PRIORIZACAO", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "Priorizacao")]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "Priorizacao", ResourceType = null)]
        [Editable(true)]
        [FunctionalPoint("IsEditable[true];IsNull[false];FilterDataKey[LOJA_NOTA_FISCAL.PRIORIZACAO]")]
        [RoundtripOriginal()]
        public bool Priorizacao
        {
            get
            {
                return this._Priorizacao;
            }
            set
            {
                if ((this._Priorizacao != value))
                {
                    ValidateProperty("Priorizacao", value);
                    this.RaiseDataMemberChanging("Priorizacao");
                    this._Priorizacao = value;
                    this.RaiseDataMemberChanged("Priorizacao");
                }
            }
        }

        [XmlAttribute()]
        [BeltaroPublicationField(EdmKey = "LOJA_NOTA_FISCAL.PROTOCOLO_AUTORIZACAO_NFE", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "ProtocoloAutorizacaoNfe")]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "Protocolo Autorizacao Nfe", ResourceType = null)]
        [Editable(true)]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_NOTA_FISCAL.PROTOCOLO_AUTORIZACAO_NFE]")]
        [RoundtripOriginal()]
        public string ProtocoloAutorizacaoNfe
        {
            get
            {
                return this._ProtocoloAutorizacaoNfe;
            }
            set
            {
                if ((this._ProtocoloAutorizacaoNfe != value))
                {
                    ValidateProperty("ProtocoloAutorizacaoNfe", value);
                    this.RaiseDataMemberChanging("ProtocoloAutorizacaoNfe");
                    this._ProtocoloAutorizacaoNfe = value;
                    this.RaiseDataMemberChanged("ProtocoloAutorizacaoNfe");
                }
            }
        }

        [XmlAttribute()]
        [BeltaroPublicationField(EdmKey = "LOJA_NOTA_FISCAL.PROTOCOLO_CANCELAMENTO_NFE", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "ProtocoloCancelamentoNfe")]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "Protocolo Cancelamento Nfe", ResourceType = null)]
        [Editable(true)]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_NOTA_FISCAL.PROTOCOLO_CANCELAMENTO_NFE]")]
        [RoundtripOriginal()]
        public string ProtocoloCancelamentoNfe
        {
            get
            {
                return this._ProtocoloCancelamentoNfe;
            }
            set
            {
                if ((this._ProtocoloCancelamentoNfe != value))
                {
                    ValidateProperty("ProtocoloCancelamentoNfe", value);
                    this.RaiseDataMemberChanging("ProtocoloCancelamentoNfe");
                    this._ProtocoloCancelamentoNfe = value;
                    this.RaiseDataMemberChanged("ProtocoloCancelamentoNfe");
                }
            }
        }

        [XmlAttribute()]
        [BeltaroPublicationField(EdmKey = "LOJA_NOTA_FISCAL.QTDE_CANCELADA", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "QtdeCancelada")]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "Qtde Cancelada", ResourceType = null)]
        [Editable(true)]
        [FunctionalPoint("IsEditable[true];IsNull[false];FilterDataKey[LOJA_NOTA_FISCAL.QTDE_CANCELADA]")]
        [RoundtripOriginal()]
        public decimal QtdeCancelada
        {
            get
            {
                return this._QtdeCancelada;
            }
            set
            {
                if ((this._QtdeCancelada != value))
                {
                    ValidateProperty("QtdeCancelada", value);
                    this.RaiseDataMemberChanging("QtdeCancelada");
                    this._QtdeCancelada = value;
                    this.RaiseDataMemberChanged("QtdeCancelada");
                }
            }
        }

        [XmlAttribute()]
        [BeltaroPublicationField(EdmKey = "LOJA_NOTA_FISCAL.QTDE_TOTAL", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "QtdeTotal")]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "Qtde Total", ResourceType = null)]
        [Editable(true)]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_NOTA_FISCAL.QTDE_TOTAL]")]
        [RoundtripOriginal()]
        public Nullable<decimal> QtdeTotal
        {
            get
            {
                return this._QtdeTotal;
            }
            set
            {
                if ((this._QtdeTotal != value))
                {
                    ValidateProperty("QtdeTotal", value);
                    this.RaiseDataMemberChanging("QtdeTotal");
                    this._QtdeTotal = value;
                    this.RaiseDataMemberChanged("QtdeTotal");
                }
            }
        }

        [XmlAttribute()]
        [BeltaroPublicationField(EdmKey = "LOJA_NOTA_FISCAL.RECEBIMENTO", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "Recebimento")]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "Recebimento", ResourceType = null)]
        [Editable(true)]
        [FunctionalPoint("IsEditable[true];IsNull[false];FilterDataKey[LOJA_NOTA_FISCAL.RECEBIMENTO]")]
        [RoundtripOriginal()]
        public bool Recebimento
        {
            get
            {
                return this._Recebimento;
            }
            set
            {
                if ((this._Recebimento != value))
                {
                    ValidateProperty("Recebimento", value);
                    this.RaiseDataMemberChanging("Recebimento");
                    this._Recebimento = value;
                    this.RaiseDataMemberChanged("Recebimento");
                }
            }
        }

        [XmlAttribute()]
        [BeltaroPublicationField(EdmKey = "LOJA_NOTA_FISCAL.REDUTOR_COMPRA_GOVERNO", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "RedutorCompraGoverno")]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "Redutor Compra Governo", ResourceType = null)]
        [Editable(true)]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_NOTA_FISCAL.REDUTOR_COMPRA_GOVERNO]")]
        [RoundtripOriginal()]
        public Nullable<decimal> RedutorCompraGoverno
        {
            get
            {
                return this._RedutorCompraGoverno;
            }
            set
            {
                if ((this._RedutorCompraGoverno != value))
                {
                    ValidateProperty("RedutorCompraGoverno", value);
                    this.RaiseDataMemberChanging("RedutorCompraGoverno");
                    this._RedutorCompraGoverno = value;
                    this.RaiseDataMemberChanged("RedutorCompraGoverno");
                }
            }
        }

        [XmlAttribute()]
        [BeltaroPublicationField(EdmKey = "LOJA_NOTA_FISCAL.REGISTRO_DPEC", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "RegistroDpec")]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "Registro Dpec", ResourceType = null)]
        [Editable(true)]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_NOTA_FISCAL.REGISTRO_DPEC]")]
        [RoundtripOriginal()]
        public string RegistroDpec
        {
            get
            {
                return this._RegistroDpec;
            }
            set
            {
                if ((this._RegistroDpec != value))
                {
                    ValidateProperty("RegistroDpec", value);
                    this.RaiseDataMemberChanging("RegistroDpec");
                    this._RegistroDpec = value;
                    this.RaiseDataMemberChanged("RegistroDpec");
                }
            }
        }

        [XmlAttribute()]
        [BeltaroPublicationField(EdmKey = "LOJA_NOTA_FISCAL.SEGURO", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "Seguro")]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "Seguro", ResourceType = null)]
        [Editable(true)]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_NOTA_FISCAL.SEGURO]")]
        [RoundtripOriginal()]
        public Nullable<decimal> Seguro
        {
            get
            {
                return this._Seguro;
            }
            set
            {
                if ((this._Seguro != value))
                {
                    ValidateProperty("Seguro", value);
                    this.RaiseDataMemberChanging("Seguro");
                    this._Seguro = value;
                    this.RaiseDataMemberChanged("Seguro");
                }
            }
        }

        [XmlAttribute()]
        [BeltaroPublicationField(EdmKey = "LOJA_NOTA_FISCAL.SEQUENCIAL_UNICO", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "SequencialUnico")]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "Sequencial Unico", ResourceType = null)]
        [Editable(true)]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_NOTA_FISCAL.SEQUENCIAL_UNICO]")]
        [RoundtripOriginal()]
        public Nullable<int> SequencialUnico
        {
            get
            {
                return this._SequencialUnico;
            }
            set
            {
                if ((this._SequencialUnico != value))
                {
                    ValidateProperty("SequencialUnico", value);
                    this.RaiseDataMemberChanging("SequencialUnico");
                    this._SequencialUnico = value;
                    this.RaiseDataMemberChanged("SequencialUnico");
                }
            }
        }

        /// <summary>
        /// Hook the service runs for each note before the change set is saved. Nothing in the tree shows work for a
        /// note at this point (its export rules run in OnReplicationExported), so it does nothing, like the empty
        /// hooks of its lines.
        /// </summary>
        public void OnSavingChanges(LjEtlLojaNotaFiscalDomainService context, System.ServiceModel.DomainServices.Server.ChangeOperation changeOperation)
        {
        }
    }
}
