using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel;
using Beltaro.Data;
using Beltaro.Tools;
using System.Xml.Serialization;
namespace Beltaro.ETL9002.BO.LjEtlLojaVendedores
{
	/// <summary>
	/// Classe para manipulação da entidade 'WEtlLojaVendedores'
	/// </summary>
	[Serializable]
	[DataContract(IsReference = false, Name = "WEtlLojaVendedores")]
	[BeltaroPublicationView(PrimaryKeys = "W_ETL_LOJA_VENDEDORES.VENDEDOR", IsUpdatable = false, EdmName = "Beltaro.POS9522.EDM.POS9522")]
	[FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[WEtlLojaVendedores];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[W_ETL_LOJA_VENDEDORES];EdmParentEntityName[];IsIQueryable[true]")]
	[InjectClientsideCode("GetIdentity",@"
            if (_vendedor == null) _vendedor =  String.Empty;")]
	public partial class WEtlLojaVendedores : Entity
	{
		#region Propriedades de Modelo (Overrides)
		/// <summary>
		/// Builds the map from view properties to columns of POS9522.W_ETL_LOJA_VENDEDORES on top
		/// of the base maps. Source is the property name and Target the column name. Renaming
		/// either side without the other breaks the mapping.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
            {
                var metaList = base.CreateMetaDataMaps();
                // An entry already supplied by the base class is reused rather than added again,
                // so the list never holds two entries for this entity set.
                EdmEntityMetaData mainEntity = metaList.Where(e => e.QualifiedEntitySetName == "POS9522" + "." +
                        "W_ETL_LOJA_VENDEDORES").FirstOrDefault();
                if (mainEntity == null)
                {
                    // CheckExistence is false for this entry. The view is declared not updatable
                    // in its BeltaroPublicationView attribute.
                    mainEntity = new EdmEntityMetaData()
                        {
                            CheckExistence = false,
                            EdmEntityType = typeof(Beltaro.POS9522.EDM.W_ETL_LOJA_VENDEDORES),
                            QualifiedEntitySetName = "POS9522" + "." + "W_ETL_LOJA_VENDEDORES"
                        };

                metaList.Add(mainEntity);
                }
                // Each call appends these property maps to mainEntity. When the base class already
                // supplied the entry, the maps are added on top of whatever it holds.
                mainEntity.PropertiesMap.Add(new EdmEntityPropertydMap()
                    {
                        Source = "Rg",
                        Target = "RG",
                        IsKey = false,
                        IsFK = false,
                        QualifiedEntitySetName = "POS9522.W_ETL_LOJA_VENDEDORES",
                        RelationPropertyName = "W_ETL_LOJA_VENDEDORES"
                    });
                mainEntity.PropertiesMap.Add(new EdmEntityPropertydMap()
                    {
                        Source = "Uf",
                        Target = "UF",
                        IsKey = false,
                        IsFK = false,
                        QualifiedEntitySetName = "POS9522.W_ETL_LOJA_VENDEDORES",
                        RelationPropertyName = "W_ETL_LOJA_VENDEDORES"
                    });
                mainEntity.PropertiesMap.Add(new EdmEntityPropertydMap()
                    {
                        Source = "Cep",
                        Target = "CEP",
                        IsKey = false,
                        IsFK = false,
                        QualifiedEntitySetName = "POS9522.W_ETL_LOJA_VENDEDORES",
                        RelationPropertyName = "W_ETL_LOJA_VENDEDORES"
                    });
                mainEntity.PropertiesMap.Add(new EdmEntityPropertydMap()
                    {
                        Source = "Cpf",
                        Target = "CPF",
                        IsKey = false,
                        IsFK = false,
                        QualifiedEntitySetName = "POS9522.W_ETL_LOJA_VENDEDORES",
                        RelationPropertyName = "W_ETL_LOJA_VENDEDORES"
                    });
                mainEntity.PropertiesMap.Add(new EdmEntityPropertydMap()
                    {
                        Source = "Senha",
                        Target = "SENHA",
                        IsKey = false,
                        IsFK = false,
                        QualifiedEntitySetName = "POS9522.W_ETL_LOJA_VENDEDORES",
                        RelationPropertyName = "W_ETL_LOJA_VENDEDORES"
                    });
                mainEntity.PropertiesMap.Add(new EdmEntityPropertydMap()
                    {
                        Source = "Cidade",
                        Target = "CIDADE",
                        IsKey = false,
                        IsFK = false,
                        QualifiedEntitySetName = "POS9522.W_ETL_LOJA_VENDEDORES",
                        RelationPropertyName = "W_ETL_LOJA_VENDEDORES"
                    });
                mainEntity.PropertiesMap.Add(new EdmEntityPropertydMap()
                    {
                        Source = "Gerente",
                        Target = "GERENTE",
                        IsKey = false,
                        IsFK = false,
                        QualifiedEntitySetName = "POS9522.W_ETL_LOJA_VENDEDORES",
                        RelationPropertyName = "W_ETL_LOJA_VENDEDORES"
                    });
                mainEntity.PropertiesMap.Add(new EdmEntityPropertydMap()
                    {
                        Source = "Checksum",
                        Target = "CHECKSUM",
                        IsKey = false,
                        IsFK = false,
                        QualifiedEntitySetName = "POS9522.W_ETL_LOJA_VENDEDORES",
                        RelationPropertyName = "W_ETL_LOJA_VENDEDORES"
                    });
                mainEntity.PropertiesMap.Add(new EdmEntityPropertydMap()
                    {
                        Source = "Comissao",
                        Target = "COMISSAO",
                        IsKey = false,
                        IsFK = false,
                        QualifiedEntitySetName = "POS9522.W_ETL_LOJA_VENDEDORES",
                        RelationPropertyName = "W_ETL_LOJA_VENDEDORES"
                    });
                mainEntity.PropertiesMap.Add(new EdmEntityPropertydMap()
                    {
                        Source = "Endereco",
                        Target = "ENDERECO",
                        IsKey = false,
                        IsFK = false,
                        QualifiedEntitySetName = "POS9522.W_ETL_LOJA_VENDEDORES",
                        RelationPropertyName = "W_ETL_LOJA_VENDEDORES"
                    });
                mainEntity.PropertiesMap.Add(new EdmEntityPropertydMap()
                    {
                        Source = "Telefone",
                        Target = "TELEFONE",
                        IsKey = false,
                        IsFK = false,
                        QualifiedEntitySetName = "POS9522.W_ETL_LOJA_VENDEDORES",
                        RelationPropertyName = "W_ETL_LOJA_VENDEDORES"
                    });
                // Vendedor is the only key. This must agree with PrimaryKeys
                // "W_ETL_LOJA_VENDEDORES.VENDEDOR" on the class and with the [Key] attribute on
                // the property.
                mainEntity.PropertiesMap.Add(new EdmEntityPropertydMap()
                    {
                        Source = "Vendedor",
                        Target = "VENDEDOR",
                        TargetKeyName = "",
                        IsKey = true,
                        IsFK = false,
                        QualifiedEntitySetName = "POS9522.W_ETL_LOJA_VENDEDORES",
                        RelationPropertyName = "W_ETL_LOJA_VENDEDORES"
                    });
                mainEntity.PropertiesMap.Add(new EdmEntityPropertydMap()
                    {
                        Source = "IdPerfil",
                        Target = "ID_PERFIL",
                        IsKey = false,
                        IsFK = false,
                        QualifiedEntitySetName = "POS9522.W_ETL_LOJA_VENDEDORES",
                        RelationPropertyName = "W_ETL_LOJA_VENDEDORES"
                    });
                mainEntity.PropertiesMap.Add(new EdmEntityPropertydMap()
                    {
                        Source = "DescCargo",
                        Target = "DESC_CARGO",
                        IsKey = false,
                        IsFK = false,
                        QualifiedEntitySetName = "POS9522.W_ETL_LOJA_VENDEDORES",
                        RelationPropertyName = "W_ETL_LOJA_VENDEDORES"
                    });
                mainEntity.PropertiesMap.Add(new EdmEntityPropertydMap()
                    {
                        Source = "Complemento",
                        Target = "COMPLEMENTO",
                        IsKey = false,
                        IsFK = false,
                        QualifiedEntitySetName = "POS9522.W_ETL_LOJA_VENDEDORES",
                        RelationPropertyName = "W_ETL_LOJA_VENDEDORES"
                    });
                mainEntity.PropertiesMap.Add(new EdmEntityPropertydMap()
                    {
                        Source = "OperaCaixa",
                        Target = "OPERA_CAIXA",
                        IsKey = false,
                        IsFK = false,
                        QualifiedEntitySetName = "POS9522.W_ETL_LOJA_VENDEDORES",
                        RelationPropertyName = "W_ETL_LOJA_VENDEDORES"
                    });
                mainEntity.PropertiesMap.Add(new EdmEntityPropertydMap()
                    {
                        Source = "CodigoFilial",
                        Target = "CODIGO_FILIAL",
                        IsKey = false,
                        IsFK = false,
                        QualifiedEntitySetName = "POS9522.W_ETL_LOJA_VENDEDORES",
                        RelationPropertyName = "W_ETL_LOJA_VENDEDORES"
                    });
                mainEntity.PropertiesMap.Add(new EdmEntityPropertydMap()
                    {
                        Source = "DataAtivacao",
                        Target = "DATA_ATIVACAO",
                        IsKey = false,
                        IsFK = false,
                        QualifiedEntitySetName = "POS9522.W_ETL_LOJA_VENDEDORES",
                        RelationPropertyName = "W_ETL_LOJA_VENDEDORES"
                    });
                mainEntity.PropertiesMap.Add(new EdmEntityPropertydMap()
                    {
                        Source = "NomeVendedor",
                        Target = "NOME_VENDEDOR",
                        IsKey = false,
                        IsFK = false,
                        QualifiedEntitySetName = "POS9522.W_ETL_LOJA_VENDEDORES",
                        RelationPropertyName = "W_ETL_LOJA_VENDEDORES"
                    });
                mainEntity.PropertiesMap.Add(new EdmEntityPropertydMap()
                    {
                        Source = "AcessoGerencial",
                        Target = "ACESSO_GERENCIAL",
                        IsKey = false,
                        IsFK = false,
                        QualifiedEntitySetName = "POS9522.W_ETL_LOJA_VENDEDORES",
                        RelationPropertyName = "W_ETL_LOJA_VENDEDORES"
                    });
                mainEntity.PropertiesMap.Add(new EdmEntityPropertydMap()
                    {
                        Source = "DataDesativacao",
                        Target = "DATA_DESATIVACAO",
                        IsKey = false,
                        IsFK = false,
                        QualifiedEntitySetName = "POS9522.W_ETL_LOJA_VENDEDORES",
                        RelationPropertyName = "W_ETL_LOJA_VENDEDORES"
                    });
                mainEntity.PropertiesMap.Add(new EdmEntityPropertydMap()
                    {
                        Source = "VendedorApelido",
                        Target = "VENDEDOR_APELIDO",
                        IsKey = false,
                        IsFK = false,
                        QualifiedEntitySetName = "POS9522.W_ETL_LOJA_VENDEDORES",
                        RelationPropertyName = "W_ETL_LOJA_VENDEDORES"
                    });
                mainEntity.PropertiesMap.Add(new EdmEntityPropertydMap()
                    {
                        Source = "DataParaTransferencia",
                        Target = "DATA_PARA_TRANSFERENCIA",
                        IsKey = false,
                        IsFK = false,
                        QualifiedEntitySetName = "POS9522.W_ETL_LOJA_VENDEDORES",
                        RelationPropertyName = "W_ETL_LOJA_VENDEDORES"
                    });
                mainEntity.PropertiesMap.Add(new EdmEntityPropertydMap()
                    {
                        Source = "ComissaoClienteAusente",
                        Target = "COMISSAO_CLIENTE_AUSENTE",
                        IsKey = false,
                        IsFK = false,
                        QualifiedEntitySetName = "POS9522.W_ETL_LOJA_VENDEDORES",
                        RelationPropertyName = "W_ETL_LOJA_VENDEDORES"
                    });


                // FiltroRep and TabelaRep have no column map here. Their values come from the
                // EdmKey expressions on their properties.
                return metaList;
            }
		
			/// <summary>
            /// Método executado quando uma propriedade do objeto é setada
            /// </summary>
            /// <param name="e">argumentos de mudança</param>
            protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
            {
                // There is no extra handling here. Change notification is left entirely to the
                // base entity.
                base.OnPropertyChanged(e);

            }
		#endregion Propriedades de Modelo (Overrides)

		#region Funções do Manager
		public void OnAfterAdd()
            {

            }

            public void OnBeforeDelete()
            {

            }

            #endregion Funções do Manager

        #region  Métodos e Propriedades do BusinessControl
		[XmlIgnore]
        [IgnoreDataMember]
        public IBusinessContextControl BusinessControl
        {
            get                
            {
                // This view always returns null here, so callers must not expect a business
                // context from it.
                return null;
            }
        }
     
		#endregion Métodos e Propriedades do BusinessControl

        #region Propriedades de ViewModel

						#region [AcessoGerencial]
		/// <summary>
		/// Acesso a funções gerenciais do sistema
		/// </summary>
		[Display(Name = "Acesso Gerencial", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[DataMember(IsRequired = true, Name = "AcessoGerencial", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[RoundtripOriginal]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_VENDEDORES.ACESSO_GERENCIAL]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"W_ETL_LOJA_VENDEDORES.ACESSO_GERENCIAL")]
				public bool AcessoGerencial
        {
            get
            {
                return this._AcessoGerencial;
            }

            set
            {
				// The setter does nothing when the value is unchanged, so no validation or change
				// events run for a repeated assignment. This same pattern holds for every data
				// property below.
				if (this._AcessoGerencial != value)
                {
                    // Validation runs before the field is written. If it throws, the old value
                    // stays and no change events are raised.
                    this.ValidateProperty("AcessoGerencial", value);
                    // Changing is raised before the write and Changed after it, so listeners can
                    // read both the old value and the new one.
                    this.RaiseDataMemberChanging("AcessoGerencial");
                    this._AcessoGerencial = value;
                    this.RaiseDataMemberChanged("AcessoGerencial");
				}
            }
        }
		private bool _AcessoGerencial;
                
				#endregion [AcessoGerencial]
				#region [Cep]
		/// <summary>
		/// CEP
		/// </summary>
		[DataMember(Name = "Cep", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Cep", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
        [FunctionalPoint(@"Precision[9:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_VENDEDORES.CEP]")]
		[BeltaroStringLength(9)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"W_ETL_LOJA_VENDEDORES.CEP")]
				public string Cep
        {
            get
            {
                return this._Cep;
            }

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
		private string _Cep;
                
				#endregion [Cep]
				#region [Checksum]
		/// <summary>
		/// Campo destinado à identificação da alteração de um registro, o mesmo estará em constante alteração pela variação do checksum MD5. Caso este campo esteja vazio, deve ser calculado.
		/// </summary>
		[DataMember(Name = "Checksum", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Checksum", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
        [FunctionalPoint(@"Precision[128:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_VENDEDORES.CHECKSUM]")]
		[BeltaroStringLength(128)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"W_ETL_LOJA_VENDEDORES.CHECKSUM")]
				public string Checksum
        {
            get
            {
                return this._Checksum;
            }

            set
            {
				if (this._Checksum != value)
                {
                    this.ValidateProperty("Checksum", value);
                    this.RaiseDataMemberChanging("Checksum");
                    this._Checksum = value;
                    this.RaiseDataMemberChanged("Checksum");
				}
            }
        }
		private string _Checksum;
                
				#endregion [Checksum]
				#region [Cidade]
		/// <summary>
		/// Cidade na qual o vendedor está localizado
		/// </summary>
		[DataMember(Name = "Cidade", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Cidade", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
        [FunctionalPoint(@"Precision[35:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_VENDEDORES.CIDADE]")]
		[BeltaroStringLength(35)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"W_ETL_LOJA_VENDEDORES.CIDADE")]
				public string Cidade
        {
            get
            {
                return this._Cidade;
            }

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
		private string _Cidade;
                
				#endregion [Cidade]
				#region [CodigoFilial]
		/// <summary>
		/// campo utilizado para integração com o antigo sistema 9344 BELTARO X-1, identificava a loja na qual os receptivos(clientes e contas a receber) estavam ligados, informação também mantida em todos os documentos lançados para o cliente. Este campo nunca foi trabalhado no X-1, entretanto, deverá ser mantido devido a futuras integrações com outro sistemas.
		/// </summary>
		[BeltaroStringLength(6)]
		[DataMember(IsRequired = true, Name = "CodigoFilial", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Codigo Filial", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_VENDEDORES.CODIGO_FILIAL]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"W_ETL_LOJA_VENDEDORES.CODIGO_FILIAL")]
				public string CodigoFilial
        {
            get
            {
                return this._CodigoFilial;
            }

            set
            {
				if (this._CodigoFilial != value)
                {
                    this.ValidateProperty("CodigoFilial", value);
                    this.RaiseDataMemberChanging("CodigoFilial");
                    this._CodigoFilial = value;
                    this.RaiseDataMemberChanged("CodigoFilial");
				}
            }
        }
		private string _CodigoFilial;
                
				#endregion [CodigoFilial]
				#region [Comissao]
		/// <summary>
		/// paramêtro - Comissão do Vendedor
		/// </summary>
		[DataMember(Name = "Comissao", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Comissao", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
        [FunctionalPoint(@"Precision[8:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_VENDEDORES.COMISSAO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"W_ETL_LOJA_VENDEDORES.COMISSAO")]
				public decimal? Comissao
        {
            get
            {
                return this._Comissao;
            }

            set
            {
				if (this._Comissao != value)
                {
                    this.ValidateProperty("Comissao", value);
                    this.RaiseDataMemberChanging("Comissao");
                    this._Comissao = value;
                    this.RaiseDataMemberChanged("Comissao");
				}
            }
        }
		private decimal? _Comissao;
                
				#endregion [Comissao]
				#region [ComissaoClienteAusente]
		/// <summary>
		/// paramêtro - Comissão do cliente ausente
		/// </summary>
		[DataMember(Name = "ComissaoClienteAusente", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Comissao Cliente Ausente", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
        [FunctionalPoint(@"Precision[8:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_VENDEDORES.COMISSAO_CLIENTE_AUSENTE]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"W_ETL_LOJA_VENDEDORES.COMISSAO_CLIENTE_AUSENTE")]
				public decimal? ComissaoClienteAusente
        {
            get
            {
                return this._ComissaoClienteAusente;
            }

            set
            {
				if (this._ComissaoClienteAusente != value)
                {
                    this.ValidateProperty("ComissaoClienteAusente", value);
                    this.RaiseDataMemberChanging("ComissaoClienteAusente");
                    this._ComissaoClienteAusente = value;
                    this.RaiseDataMemberChanged("ComissaoClienteAusente");
				}
            }
        }
		private decimal? _ComissaoClienteAusente;
                
				#endregion [ComissaoClienteAusente]
				#region [Complemento]
		/// <summary>
		/// Complemento do endereço do vendedor
		/// </summary>
		[DataMember(Name = "Complemento", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Complemento", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_VENDEDORES.COMPLEMENTO]")]
		[BeltaroStringLength(10)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"W_ETL_LOJA_VENDEDORES.COMPLEMENTO")]
				public string Complemento
        {
            get
            {
                return this._Complemento;
            }

            set
            {
				if (this._Complemento != value)
                {
                    this.ValidateProperty("Complemento", value);
                    this.RaiseDataMemberChanging("Complemento");
                    this._Complemento = value;
                    this.RaiseDataMemberChanged("Complemento");
				}
            }
        }
		private string _Complemento;
                
				#endregion [Complemento]
				#region [Cpf]
		/// <summary>
		/// CPF do vendedor
		/// </summary>
		[DataMember(Name = "Cpf", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Cpf", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
        [FunctionalPoint(@"Precision[19:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_VENDEDORES.CPF]")]
		[BeltaroStringLength(19)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"W_ETL_LOJA_VENDEDORES.CPF")]
				public string Cpf
        {
            get
            {
                return this._Cpf;
            }

            set
            {
				if (this._Cpf != value)
                {
                    this.ValidateProperty("Cpf", value);
                    this.RaiseDataMemberChanging("Cpf");
                    this._Cpf = value;
                    this.RaiseDataMemberChanged("Cpf");
				}
            }
        }
		private string _Cpf;
                
				#endregion [Cpf]
				#region [DataAtivacao]
		/// <summary>
		/// DataHoraAtivacao
		/// </summary>
		[DataMember(Name = "DataAtivacao", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Data Ativacao", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_VENDEDORES.DATA_ATIVACAO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"W_ETL_LOJA_VENDEDORES.DATA_ATIVACAO")]
				public DateTime? DataAtivacao
        {
            get
            {
                return this._DataAtivacao;
            }

            set
            {
				if (this._DataAtivacao != value)
                {
                    this.ValidateProperty("DataAtivacao", value);
                    this.RaiseDataMemberChanging("DataAtivacao");
                    this._DataAtivacao = value;
                    this.RaiseDataMemberChanged("DataAtivacao");
				}
            }
        }
		private DateTime? _DataAtivacao;
                
				#endregion [DataAtivacao]
				#region [DataDesativacao]
		/// <summary>
		/// DataHoraDesativacao
		/// </summary>
		[DataMember(Name = "DataDesativacao", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Data Desativacao", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_VENDEDORES.DATA_DESATIVACAO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"W_ETL_LOJA_VENDEDORES.DATA_DESATIVACAO")]
				public DateTime? DataDesativacao
        {
            get
            {
                return this._DataDesativacao;
            }

            set
            {
				if (this._DataDesativacao != value)
                {
                    this.ValidateProperty("DataDesativacao", value);
                    this.RaiseDataMemberChanging("DataDesativacao");
                    this._DataDesativacao = value;
                    this.RaiseDataMemberChanged("DataDesativacao");
				}
            }
        }
		private DateTime? _DataDesativacao;
                
				#endregion [DataDesativacao]
				#region [DataParaTransferencia]
		/// <summary>
		/// DataParaTransferencia
		/// </summary>
		[DataMember(Name = "DataParaTransferencia", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Data Para Transferencia", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_VENDEDORES.DATA_PARA_TRANSFERENCIA]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"W_ETL_LOJA_VENDEDORES.DATA_PARA_TRANSFERENCIA")]
				public DateTime? DataParaTransferencia
        {
            get
            {
                return this._DataParaTransferencia;
            }

            set
            {
				if (this._DataParaTransferencia != value)
                {
                    this.ValidateProperty("DataParaTransferencia", value);
                    this.RaiseDataMemberChanging("DataParaTransferencia");
                    this._DataParaTransferencia = value;
                    this.RaiseDataMemberChanged("DataParaTransferencia");
				}
            }
        }
		private DateTime? _DataParaTransferencia;
                
				#endregion [DataParaTransferencia]
				#region [DescCargo]
		/// <summary>
		/// Descrição cargo
		/// </summary>
		[DataMember(Name = "DescCargo", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Desc Cargo", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
        [FunctionalPoint(@"Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_VENDEDORES.DESC_CARGO]")]
		[BeltaroStringLength(20)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"W_ETL_LOJA_VENDEDORES.DESC_CARGO")]
				public string DescCargo
        {
            get
            {
                return this._DescCargo;
            }

            set
            {
				if (this._DescCargo != value)
                {
                    this.ValidateProperty("DescCargo", value);
                    this.RaiseDataMemberChanging("DescCargo");
                    this._DescCargo = value;
                    this.RaiseDataMemberChanged("DescCargo");
				}
            }
        }
		private string _DescCargo;
                
				#endregion [DescCargo]
				#region [Endereco]
		/// <summary>
		/// Endereço de locação do vendedor
		/// </summary>
		[DataMember(Name = "Endereco", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Endereco", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
        [FunctionalPoint(@"Precision[90:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_VENDEDORES.ENDERECO]")]
		[BeltaroStringLength(90)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"W_ETL_LOJA_VENDEDORES.ENDERECO")]
				public string Endereco
        {
            get
            {
                return this._Endereco;
            }

            set
            {
				if (this._Endereco != value)
                {
                    this.ValidateProperty("Endereco", value);
                    this.RaiseDataMemberChanging("Endereco");
                    this._Endereco = value;
                    this.RaiseDataMemberChanged("Endereco");
				}
            }
        }
		private string _Endereco;
                
				#endregion [Endereco]
				#region [Gerente]
		/// <summary>
		/// Indicador de Gerente (1= Sim; 2=não)
		/// </summary>
		[BeltaroStringLength(1)]
		[DataMember(Name = "Gerente", EmitDefaultValue = true)]
		[Display(Name = "Gerente", Description = "", Order = 16, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute]
		[Editable(true)]
		[RoundtripOriginal]
        [FunctionalPoint(@"Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_VENDEDORES.GERENTE]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"W_ETL_LOJA_VENDEDORES.GERENTE")]
				public string Gerente
        {
            get
            {
                return this._Gerente;
                 
            }

            set
            {
				if (this._Gerente != value)
                {
                    this.ValidateProperty("Gerente", value);
                    this.RaiseDataMemberChanging("Gerente");
                    this._Gerente = value;
                    this.RaiseDataMemberChanged("Gerente");
				}
            }
        }
		private string _Gerente;
                
				#endregion [Gerente]
				#region [IdPerfil]
		/// <summary>
		/// Perfil do usuário para acesso a funções gerenciais no ECF
		/// </summary>
		[DataMember(Name = "IdPerfil", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Id Perfil", Description = "", Order = 17, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_VENDEDORES.ID_PERFIL]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"W_ETL_LOJA_VENDEDORES.ID_PERFIL")]
				public int? IdPerfil
        {
            get
            {
                return this._IdPerfil;
            }

            set
            {
				if (this._IdPerfil != value)
                {
                    this.ValidateProperty("IdPerfil", value);
                    this.RaiseDataMemberChanging("IdPerfil");
                    this._IdPerfil = value;
                    this.RaiseDataMemberChanged("IdPerfil");
				}
            }
        }
		private int? _IdPerfil;
                
				#endregion [IdPerfil]
				#region [NomeVendedor]
		/// <summary>
		/// Nome do vendedor
		/// </summary>
		[DataMember(IsRequired = true, Name = "NomeVendedor", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Nome Vendedor", Description = "", Order = 20, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint(@"Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_VENDEDORES.NOME_VENDEDOR]")]
		[BeltaroStringLength(40)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"W_ETL_LOJA_VENDEDORES.NOME_VENDEDOR")]
				public string NomeVendedor
        {
            get
            {
                return this._NomeVendedor;
            }

            set
            {
				if (this._NomeVendedor != value)
                {
                    this.ValidateProperty("NomeVendedor", value);
                    this.RaiseDataMemberChanging("NomeVendedor");
                    this._NomeVendedor = value;
                    this.RaiseDataMemberChanged("NomeVendedor");
				}
            }
        }
		private string _NomeVendedor;
                
				#endregion [NomeVendedor]
				#region [OperaCaixa]
		/// <summary>
		/// Indica se o vendedor opera caixa (para determinar se utiliza a função 4 do ECF)
		/// </summary>
		[DataMember(IsRequired = true, Name = "OperaCaixa", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Opera Caixa", Description = "", Order = 21, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_VENDEDORES.OPERA_CAIXA]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"W_ETL_LOJA_VENDEDORES.OPERA_CAIXA")]
				public bool OperaCaixa
        {
            get
            {
                return this._OperaCaixa;
            }

            set
            {
				if (this._OperaCaixa != value)
                {
                    this.ValidateProperty("OperaCaixa", value);
                    this.RaiseDataMemberChanging("OperaCaixa");
                    this._OperaCaixa = value;
                    this.RaiseDataMemberChanged("OperaCaixa");
				}
            }
        }
		private bool _OperaCaixa;
                
				#endregion [OperaCaixa]
				#region [Rg]
		/// <summary>
		/// RG do vendedor
		/// </summary>
		[DataMember(Name = "Rg", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Rg", Description = "", Order = 22, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
        [FunctionalPoint(@"Precision[19:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_VENDEDORES.RG]")]
		[BeltaroStringLength(19)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"W_ETL_LOJA_VENDEDORES.RG")]
				public string Rg
        {
            get
            {
                return this._Rg;
            }

            set
            {
				if (this._Rg != value)
                {
                    this.ValidateProperty("Rg", value);
                    this.RaiseDataMemberChanging("Rg");
                    this._Rg = value;
                    this.RaiseDataMemberChanged("Rg");
				}
            }
        }
		private string _Rg;
                
				#endregion [Rg]
				#region [Senha]
		/// <summary>
		/// Senha de acesso para funções gerenciais
		/// </summary>
		[DataMember(Name = "Senha", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Senha", Description = "", Order = 23, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
        [FunctionalPoint(@"Precision[256:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_VENDEDORES.SENHA]")]
		[BeltaroStringLength(256)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"W_ETL_LOJA_VENDEDORES.SENHA")]
				public string Senha
        {
            get
            {
                return this._Senha;
            }

            set
            {
				if (this._Senha != value)
                {
                    this.ValidateProperty("Senha", value);
                    this.RaiseDataMemberChanging("Senha");
                    this._Senha = value;
                    this.RaiseDataMemberChanged("Senha");
				}
            }
        }
		private string _Senha;
                
				#endregion [Senha]
				#region [Telefone]
		/// <summary>
		/// Telefone do vendedor
		/// </summary>
		[DataMember(Name = "Telefone", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Telefone", Description = "", Order = 24, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_VENDEDORES.TELEFONE]")]
		[BeltaroStringLength(10)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"W_ETL_LOJA_VENDEDORES.TELEFONE")]
				public string Telefone
        {
            get
            {
                return this._Telefone;
            }

            set
            {
				if (this._Telefone != value)
                {
                    this.ValidateProperty("Telefone", value);
                    this.RaiseDataMemberChanging("Telefone");
                    this._Telefone = value;
                    this.RaiseDataMemberChanged("Telefone");
				}
            }
        }
		private string _Telefone;
                
				#endregion [Telefone]
				#region [Uf]
		/// <summary>
		/// nome estado
		/// </summary>
		[DataMember(Name = "Uf", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Uf", Description = "", Order = 25, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
        [FunctionalPoint(@"Precision[18:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_VENDEDORES.UF]")]
		[BeltaroStringLength(18)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"W_ETL_LOJA_VENDEDORES.UF")]
				public string Uf
        {
            get
            {
                return this._Uf;
            }

            set
            {
				if (this._Uf != value)
                {
                    this.ValidateProperty("Uf", value);
                    this.RaiseDataMemberChanging("Uf");
                    this._Uf = value;
                    this.RaiseDataMemberChanged("Uf");
				}
            }
        }
		private string _Uf;
                
				#endregion [Uf]
				#region [Vendedor]
		/// <summary>
		/// Identificador único para o vendedor
		/// </summary>
		[DataMember(IsRequired = true, Name = "Vendedor", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Vendedor", Description = "", Order = 26, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Key]
		[RoundtripOriginal]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint(@"Precision[4:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_VENDEDORES.VENDEDOR]")]
		[BeltaroStringLength(4)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"W_ETL_LOJA_VENDEDORES.VENDEDOR")]
				public string Vendedor
        {
            get
            {
						// Reading Vendedor turns a null or empty key into String.Empty, matching
						// the client-side code injected for GetIdentity. The key is therefore
						// never null when it is read. The setter still stores null as it is given.
						if (this._Vendedor.IsNullOrEmpty())
						{
						  this._Vendedor = String.Empty;
						}
                return this._Vendedor;
                 
            }

            set
            {
				if (this._Vendedor != value)
                {
                    this.ValidateProperty("Vendedor", value);
                    this.RaiseDataMemberChanging("Vendedor");
                    this._Vendedor = value;
                    this.RaiseDataMemberChanged("Vendedor");
				}
            }
        }
		private string _Vendedor;
                
				#endregion [Vendedor]
				#region [VendedorApelido]
		/// <summary>
		/// Apelido do Vendedor
		/// </summary>
		[DataMember(IsRequired = true, Name = "VendedorApelido", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Vendedor Apelido", Description = "", Order = 27, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint(@"Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_VENDEDORES.VENDEDOR_APELIDO]")]
		[BeltaroStringLength(25)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"W_ETL_LOJA_VENDEDORES.VENDEDOR_APELIDO")]
				public string VendedorApelido
        {
            get
            {
                return this._VendedorApelido;
            }

            set
            {
				if (this._VendedorApelido != value)
                {
                    this.ValidateProperty("VendedorApelido", value);
                    this.RaiseDataMemberChanging("VendedorApelido");
                    this._VendedorApelido = value;
                    this.RaiseDataMemberChanged("VendedorApelido");
				}
            }
        }
		private string _VendedorApelido;
                
				#endregion [VendedorApelido]
				#region [FiltroRep]
		/// <summary>
		/// Filtro chave de replicação
		/// </summary>
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[DataMember(IsRequired = true, Name = "FiltroRep", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['VENDEDOR=' + W_ETL_LOJA_VENDEDORES.VENDEDOR]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"""VENDEDOR="" + W_ETL_LOJA_VENDEDORES.VENDEDOR")]
				public string FiltroRep
        {
            get
            {
                return this._FiltroRep;
                 
            }

            set
            {
				if (this._FiltroRep != value)
                {
                    this.ValidateProperty("FiltroRep", value);
                    this.RaiseDataMemberChanging("FiltroRep");
                    this._FiltroRep = value;
                    this.RaiseDataMemberChanged("FiltroRep");
				}
            }
        }
		private string _FiltroRep;
                
				#endregion [FiltroRep]
				#region [TabelaRep]
		/// <summary>
		/// Nome da tabela chave de replicação
		/// </summary>
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[DataMember(IsRequired = true, Name = "TabelaRep", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['LOJA_VENDEDORES']")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"""LOJA_VENDEDORES""")]
				public string TabelaRep
        {
            get
            {
                return this._TabelaRep;
                 
            }

            set
            {
				if (this._TabelaRep != value)
                {
                    this.ValidateProperty("TabelaRep", value);
                    this.RaiseDataMemberChanging("TabelaRep");
                    this._TabelaRep = value;
                    this.RaiseDataMemberChanged("TabelaRep");
				}
            }
        }
		private string _TabelaRep;
                
				#endregion [TabelaRep]
				#endregion Propriedades de ViewModel

		#region Construtor Default
		#endregion Construtor Default 

		#region StateRules
		#region [AcessoGerencialStateRule]
		/// <summary>
		/// The state rules are marked XmlIgnore and IgnoreDataMember, so they are never serialized.
		/// They raise RaisePropertyChanged rather than the data member events, so setting one does
		/// not count as a data change. The same holds for every state rule below.
		/// </summary>
		[XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule AcessoGerencialStateRule
        {
            get
            {
            return this._AcessoGerencialStateRule;
			}
            set
            {
				// Reassigning the same rule instance raises no notification.
				if (this._AcessoGerencialStateRule != value)
                {
				this._AcessoGerencialStateRule = value;
				RaisePropertyChanged("AcessoGerencialStateRule");
				}
			}
		}
		private VisualStateRule _AcessoGerencialStateRule;
		#endregion [AcessoGerencialStateRule]
		#region [CepStateRule]
		[XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule CepStateRule
        {
            get
            {
            return this._CepStateRule;
			}
            set
            {
				if (this._CepStateRule != value)
                {
				this._CepStateRule = value;
				RaisePropertyChanged("CepStateRule");
				}
			}
		}
		private VisualStateRule _CepStateRule;
		#endregion [CepStateRule]
		#region [ChecksumStateRule]
		[XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule ChecksumStateRule
        {
            get
            {
            return this._ChecksumStateRule;
			}
            set
            {
				if (this._ChecksumStateRule != value)
                {
				this._ChecksumStateRule = value;
				RaisePropertyChanged("ChecksumStateRule");
				}
			}
		}
		private VisualStateRule _ChecksumStateRule;
		#endregion [ChecksumStateRule]
		#region [CidadeStateRule]
		[XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule CidadeStateRule
        {
            get
            {
            return this._CidadeStateRule;
			}
            set
            {
				if (this._CidadeStateRule != value)
                {
				this._CidadeStateRule = value;
				RaisePropertyChanged("CidadeStateRule");
				}
			}
		}
		private VisualStateRule _CidadeStateRule;
		#endregion [CidadeStateRule]
		#region [CodigoFilialStateRule]
		[XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule CodigoFilialStateRule
        {
            get
            {
            return this._CodigoFilialStateRule;
			}
            set
            {
				if (this._CodigoFilialStateRule != value)
                {
				this._CodigoFilialStateRule = value;
				RaisePropertyChanged("CodigoFilialStateRule");
				}
			}
		}
		private VisualStateRule _CodigoFilialStateRule;
		#endregion [CodigoFilialStateRule]
		#region [ComissaoStateRule]
		[XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule ComissaoStateRule
        {
            get
            {
            return this._ComissaoStateRule;
			}
            set
            {
				if (this._ComissaoStateRule != value)
                {
				this._ComissaoStateRule = value;
				RaisePropertyChanged("ComissaoStateRule");
				}
			}
		}
		private VisualStateRule _ComissaoStateRule;
		#endregion [ComissaoStateRule]
		#region [ComissaoClienteAusenteStateRule]
		[XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule ComissaoClienteAusenteStateRule
        {
            get
            {
            return this._ComissaoClienteAusenteStateRule;
			}
            set
            {
				if (this._ComissaoClienteAusenteStateRule != value)
                {
				this._ComissaoClienteAusenteStateRule = value;
				RaisePropertyChanged("ComissaoClienteAusenteStateRule");
				}
			}
		}
		private VisualStateRule _ComissaoClienteAusenteStateRule;
		#endregion [ComissaoClienteAusenteStateRule]
		#region [ComplementoStateRule]
		[XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule ComplementoStateRule
        {
            get
            {
            return this._ComplementoStateRule;
			}
            set
            {
				if (this._ComplementoStateRule != value)
                {
				this._ComplementoStateRule = value;
				RaisePropertyChanged("ComplementoStateRule");
				}
			}
		}
		private VisualStateRule _ComplementoStateRule;
		#endregion [ComplementoStateRule]
		#region [CpfStateRule]
		[XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule CpfStateRule
        {
            get
            {
            return this._CpfStateRule;
			}
            set
            {
				if (this._CpfStateRule != value)
                {
				this._CpfStateRule = value;
				RaisePropertyChanged("CpfStateRule");
				}
			}
		}
		private VisualStateRule _CpfStateRule;
		#endregion [CpfStateRule]
		#region [DataAtivacaoStateRule]
		[XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule DataAtivacaoStateRule
        {
            get
            {
            return this._DataAtivacaoStateRule;
			}
            set
            {
				if (this._DataAtivacaoStateRule != value)
                {
				this._DataAtivacaoStateRule = value;
				RaisePropertyChanged("DataAtivacaoStateRule");
				}
			}
		}
		private VisualStateRule _DataAtivacaoStateRule;
		#endregion [DataAtivacaoStateRule]
		#region [DataDesativacaoStateRule]
		[XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule DataDesativacaoStateRule
        {
            get
            {
            return this._DataDesativacaoStateRule;
			}
            set
            {
				if (this._DataDesativacaoStateRule != value)
                {
				this._DataDesativacaoStateRule = value;
				RaisePropertyChanged("DataDesativacaoStateRule");
				}
			}
		}
		private VisualStateRule _DataDesativacaoStateRule;
		#endregion [DataDesativacaoStateRule]
		#region [DataParaTransferenciaStateRule]
		[XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule DataParaTransferenciaStateRule
        {
            get
            {
            return this._DataParaTransferenciaStateRule;
			}
            set
            {
				if (this._DataParaTransferenciaStateRule != value)
                {
				this._DataParaTransferenciaStateRule = value;
				RaisePropertyChanged("DataParaTransferenciaStateRule");
				}
			}
		}
		private VisualStateRule _DataParaTransferenciaStateRule;
		#endregion [DataParaTransferenciaStateRule]
		#region [DescCargoStateRule]
		[XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule DescCargoStateRule
        {
            get
            {
            return this._DescCargoStateRule;
			}
            set
            {
				if (this._DescCargoStateRule != value)
                {
				this._DescCargoStateRule = value;
				RaisePropertyChanged("DescCargoStateRule");
				}
			}
		}
		private VisualStateRule _DescCargoStateRule;
		#endregion [DescCargoStateRule]
		#region [EnderecoStateRule]
		[XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule EnderecoStateRule
        {
            get
            {
            return this._EnderecoStateRule;
			}
            set
            {
				if (this._EnderecoStateRule != value)
                {
				this._EnderecoStateRule = value;
				RaisePropertyChanged("EnderecoStateRule");
				}
			}
		}
		private VisualStateRule _EnderecoStateRule;
		#endregion [EnderecoStateRule]
		#region [GerenteStateRule]
		[XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule GerenteStateRule
        {
            get
            {
            return this._GerenteStateRule;
			}
            set
            {
				if (this._GerenteStateRule != value)
                {
				this._GerenteStateRule = value;
				RaisePropertyChanged("GerenteStateRule");
				}
			}
		}
		private VisualStateRule _GerenteStateRule;
		#endregion [GerenteStateRule]
		#region [IdPerfilStateRule]
		[XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule IdPerfilStateRule
        {
            get
            {
            return this._IdPerfilStateRule;
			}
            set
            {
				if (this._IdPerfilStateRule != value)
                {
				this._IdPerfilStateRule = value;
				RaisePropertyChanged("IdPerfilStateRule");
				}
			}
		}
		private VisualStateRule _IdPerfilStateRule;
		#endregion [IdPerfilStateRule]
		#region [NomeVendedorStateRule]
		[XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule NomeVendedorStateRule
        {
            get
            {
            return this._NomeVendedorStateRule;
			}
            set
            {
				if (this._NomeVendedorStateRule != value)
                {
				this._NomeVendedorStateRule = value;
				RaisePropertyChanged("NomeVendedorStateRule");
				}
			}
		}
		private VisualStateRule _NomeVendedorStateRule;
		#endregion [NomeVendedorStateRule]
		#region [OperaCaixaStateRule]
		[XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule OperaCaixaStateRule
        {
            get
            {
            return this._OperaCaixaStateRule;
			}
            set
            {
				if (this._OperaCaixaStateRule != value)
                {
				this._OperaCaixaStateRule = value;
				RaisePropertyChanged("OperaCaixaStateRule");
				}
			}
		}
		private VisualStateRule _OperaCaixaStateRule;
		#endregion [OperaCaixaStateRule]
		#region [RgStateRule]
		[XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule RgStateRule
        {
            get
            {
            return this._RgStateRule;
			}
            set
            {
				if (this._RgStateRule != value)
                {
				this._RgStateRule = value;
				RaisePropertyChanged("RgStateRule");
				}
			}
		}
		private VisualStateRule _RgStateRule;
		#endregion [RgStateRule]
		#region [SenhaStateRule]
		[XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule SenhaStateRule
        {
            get
            {
            return this._SenhaStateRule;
			}
            set
            {
				if (this._SenhaStateRule != value)
                {
				this._SenhaStateRule = value;
				RaisePropertyChanged("SenhaStateRule");
				}
			}
		}
		private VisualStateRule _SenhaStateRule;
		#endregion [SenhaStateRule]
		#region [TelefoneStateRule]
		[XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule TelefoneStateRule
        {
            get
            {
            return this._TelefoneStateRule;
			}
            set
            {
				if (this._TelefoneStateRule != value)
                {
				this._TelefoneStateRule = value;
				RaisePropertyChanged("TelefoneStateRule");
				}
			}
		}
		private VisualStateRule _TelefoneStateRule;
		#endregion [TelefoneStateRule]
		#region [UfStateRule]
		[XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule UfStateRule
        {
            get
            {
            return this._UfStateRule;
			}
            set
            {
				if (this._UfStateRule != value)
                {
				this._UfStateRule = value;
				RaisePropertyChanged("UfStateRule");
				}
			}
		}
		private VisualStateRule _UfStateRule;
		#endregion [UfStateRule]
		#region [VendedorStateRule]
		[XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule VendedorStateRule
        {
            get
            {
            return this._VendedorStateRule;
			}
            set
            {
				if (this._VendedorStateRule != value)
                {
				this._VendedorStateRule = value;
				RaisePropertyChanged("VendedorStateRule");
				}
			}
		}
		private VisualStateRule _VendedorStateRule;
		#endregion [VendedorStateRule]
		#region [VendedorApelidoStateRule]
		[XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule VendedorApelidoStateRule
        {
            get
            {
            return this._VendedorApelidoStateRule;
			}
            set
            {
				if (this._VendedorApelidoStateRule != value)
                {
				this._VendedorApelidoStateRule = value;
				RaisePropertyChanged("VendedorApelidoStateRule");
				}
			}
		}
		private VisualStateRule _VendedorApelidoStateRule;
		#endregion [VendedorApelidoStateRule]
		#region [FiltroRepStateRule]
		[XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule FiltroRepStateRule
        {
            get
            {
            return this._FiltroRepStateRule;
			}
            set
            {
				if (this._FiltroRepStateRule != value)
                {
				this._FiltroRepStateRule = value;
				RaisePropertyChanged("FiltroRepStateRule");
				}
			}
		}
		private VisualStateRule _FiltroRepStateRule;
		#endregion [FiltroRepStateRule]
		#region [TabelaRepStateRule]
		[XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule TabelaRepStateRule
        {
            get
            {
            return this._TabelaRepStateRule;
			}
            set
            {
				if (this._TabelaRepStateRule != value)
                {
				this._TabelaRepStateRule = value;
				RaisePropertyChanged("TabelaRepStateRule");
				}
			}
		}
		private VisualStateRule _TabelaRepStateRule;
		#endregion [TabelaRepStateRule]
		#endregion StateRules
        #region Extended Methods		
		                               	
         /// <summary>
         /// Narrows an export query to the salespeople named in the change log. When no "Exporting"
         /// entry is in searchList, or when it asks for a full load (CARGA true), the query is left
         /// as it was and every row of the view goes out. Otherwise the query is replaced by a join
         /// against the log, so only salespeople with log entries are returned.
         /// </summary>
         public static void OnSearching(ref IQueryable<WEtlLojaVendedores> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
            {
                // ctx is only dereferenced on the incremental path. If the query's Context is not
                // an ExtendedPOS9522, the cast gives null and that path fails with a
                // NullReferenceException rather than returning an unfiltered result.
                var ctx = searchDefinition.GetPropertyValue("Context") as Beltaro.POS9522.EDM.ExtendedPOS9522;
                // Only the first entry named "Exporting" is used. Any further ones are ignored.
                var p = searchList.Where(e => e.EntityName == "Exporting").FirstOrDefault();
                bool carga = false;
                // This stays 0 only when no "Exporting" entry exists. In that case it is never
                // used, because the filtering branch is skipped.
                int maxRegistroPacoteReplicacao = 0;
                if (!p.IsNullOrEmpty())
                {
                    // These direct casts throw if the entry lacks the expression or holds another
                    // type. CARGA must be a bool and PAGINACAO_TAKE an int.
                    carga = (bool)p.GetExpressionValue("CARGA", 1);
                    maxRegistroPacoteReplicacao = (int)p.GetExpressionValue("PAGINACAO_TAKE", 1);
                }

                // The change log is consulted only for incremental runs. A full load relies on the
                // unfiltered view.
                if (!p.IsNullOrEmpty() && !carga)
                {
					// The read time caps which log entries count. Entries created after it are
					// left for a later run, so rows changed during an export are not lost between
					// batches.
					var dtHrLeituraRepositorio = (DateTime)p.GetExpressionValue("DATA_HORA_CRIACAO", 1);
                    var versao = (string)p.GetExpressionValue("VERSAO", 1);

                    // Log rows must match this table's name, the read time and the exact version
                    // string. A null or different VERSAO matches nothing, and the export is then
                    // empty.
                    var repositorio = ctx.LJ_ETL_REPOSITORIO
                                          .Where(entityA0 => entityA0.TABELA == "LOJA_VENDEDORES" &&
                                                             entityA0.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio &&
                                                             entityA0.VERSAO == versao)
                                          .OrderBy(entityA0 => entityA0.ID)
                                          .GroupBy(entityA0 => new
                                                  {
                                                      FiltroRep = entityA0.FILTRO,
                                                      TabelaRep = entityA0.TABELA
                                                  })
                                          .Select(rg0 => new
                                                    {
                                                        FILTRO = rg0.Key.FiltroRep,
                                                        TABELA = rg0.Key.TabelaRep
                                                    })
                                          .Take(maxRegistroPacoteReplicacao);

                    // The join key pairs FiltroRep with FILTRO and TabelaRep with TABELA.
                    // FiltroRep comes from the publication expression "VENDEDOR=" + VENDEDOR, so
                    // Vendedor "0012" gives "VENDEDOR=0012". TabelaRep is always
                    // "LOJA_VENDEDORES". A log FILTRO written in any other form matches no row.
                    searchDefinition = searchDefinition
                                          .Join(repositorio,
                                                entity0 => new
                                                    {
                                                        FiltroRep = entity0.FiltroRep,
                                                        TabelaRep = entity0.TabelaRep
                                                    },
                                                entity1 => new
                                                    {
                                                        FiltroRep = entity1.FILTRO,
                                                        TabelaRep = entity1.TABELA
                                                    },
                                                (entity0, entity1) => entity0);
                }
            }
                    #endregion

    }
}
