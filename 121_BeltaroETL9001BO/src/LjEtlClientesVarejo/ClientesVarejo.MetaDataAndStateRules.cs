/*
 * Builds the column mapping that ties ClientesVarejo to the POS9531.CLIENTES_VAREJO entity set,
 * and holds one VisualStateRule value per field that raises a change notification when set.
 * CreateMetaDataMaps extends the list from the base class. It reuses or creates the metadata entry
 * for that set, then appends 44 property maps that turn PascalCase property names into upper-case
 * column names with underscores, with CodigoCliente as the only key. Every state rule property
 * follows one pattern: the setter stores into a backing field and calls RaisePropertyChanged with
 * the property's own name only when the value changes. Serializer attributes keep these properties
 * out of XML and data contract output. The two hooks and BusinessControl add no behavior of their
 * own.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using Beltaro.Data;
using SolsaDex.EDM;
using Beltaro.POS9502.EDM;
using Beltaro.POS9503.EDM;
using Beltaro.POS9522.EDM;
using Beltaro.POS9531.EDM;
using Beltaro.Tools;
using System.Xml.Serialization;
using System.ServiceModel;


namespace Beltaro.ETL9001.BO.LjEtlClientesVarejo
{
    public partial class ClientesVarejo: Entity
    {
        #region Mapeamento das propriedades

        ///<summary>
        /// Cria uma lista de mapeamento<para />
        /// - Utilizada para ajudar a desserializar grafos de entidades com propriedades de mesmo nome<para />
        /// - Utilizada para atualizacao de entidades vindas do cliente com atributo ReplicationView<para />
        /// - Deve ser sobrescrita caso a entidade tenha propriedade de mesmo nome<para />
        /// - Caso o mesmo NavigationProperty esteja mapeado 2 vezes sera gerado um erro
        ///</summary>
        public override System.Collections.Generic.List<EdmEntityMetaData> CreateMetaDataMaps()
        {
			
            // Starts from the base class's list, so any entries it already holds are kept; this
            // method only adds to that list and returns the same instance.
            var list = base.CreateMetaDataMaps();

            // Looks up an existing entry by its qualified set name. FirstOrDefault yields null
            // when nothing matches, and if several entries match, only the first one receives the
            // maps below.
            var result0 = list.Where(e => e.QualifiedEntitySetName == "POS9531.CLIENTES_VAREJO").FirstOrDefault();
            // Null means the base list had no entry for this set, so one is built here instead of
            // failing.
            if (result0 == null)
            {
                // The new entry ties the set name to the POS9531 CLIENTES_VAREJO type and sets
                // CheckExistence to false.
                result0 = new EdmEntityMetaData { EdmEntityType = typeof(global::Beltaro.POS9531.EDM.CLIENTES_VAREJO), QualifiedEntitySetName = "POS9531.CLIENTES_VAREJO", CheckExistence = false };
                // Adds the new entry so that the returned list includes the entry the maps below
                // are attached to.
                list.Add(result0);
            }
            // Each map pairs a Source property name with a Target column name, converting
            // PascalCase to upper case with an underscore at each word boundary; for example, Uf
            // becomes UF. Maps already on a found entry are not cleared, so these are appended
            // after them.
            result0.PropertiesMap.Add(new EdmEntityPropertydMap { QualifiedEntitySetName = "POS9531.CLIENTES_VAREJO", Source = "Uf", Target = "UF", RelationPropertyName = "CLIENTES_VAREJO", IsKey = false, IsFK = false});
			result0.PropertiesMap.Add(new EdmEntityPropertydMap { QualifiedEntitySetName = "POS9531.CLIENTES_VAREJO", Source = "Cep", Target = "CEP", RelationPropertyName = "CLIENTES_VAREJO", IsKey = false, IsFK = false});
			result0.PropertiesMap.Add(new EdmEntityPropertydMap { QualifiedEntitySetName = "POS9531.CLIENTES_VAREJO", Source = "Ddd", Target = "DDD", RelationPropertyName = "CLIENTES_VAREJO", IsKey = false, IsFK = false});
			result0.PropertiesMap.Add(new EdmEntityPropertydMap { QualifiedEntitySetName = "POS9531.CLIENTES_VAREJO", Source = "Fax", Target = "FAX", RelationPropertyName = "CLIENTES_VAREJO", IsKey = false, IsFK = false});
			result0.PropertiesMap.Add(new EdmEntityPropertydMap { QualifiedEntitySetName = "POS9531.CLIENTES_VAREJO", Source = "Obs", Target = "OBS", RelationPropertyName = "CLIENTES_VAREJO", IsKey = false, IsFK = false});
			result0.PropertiesMap.Add(new EdmEntityPropertydMap { QualifiedEntitySetName = "POS9531.CLIENTES_VAREJO", Source = "Pais", Target = "PAIS", RelationPropertyName = "CLIENTES_VAREJO", IsKey = false, IsFK = false});
			result0.PropertiesMap.Add(new EdmEntityPropertydMap { QualifiedEntitySetName = "POS9531.CLIENTES_VAREJO", Source = "Sexo", Target = "SEXO", RelationPropertyName = "CLIENTES_VAREJO", IsKey = false, IsFK = false});
			result0.PropertiesMap.Add(new EdmEntityPropertydMap { QualifiedEntitySetName = "POS9531.CLIENTES_VAREJO", Source = "Email", Target = "EMAIL", RelationPropertyName = "CLIENTES_VAREJO", IsKey = false, IsFK = false});
			// Word-boundary example: PfPj splits at its second capital into Pf and Pj, which gives
			// PF_PJ.
			result0.PropertiesMap.Add(new EdmEntityPropertydMap { QualifiedEntitySetName = "POS9531.CLIENTES_VAREJO", Source = "PfPj", Target = "PF_PJ", RelationPropertyName = "CLIENTES_VAREJO", IsKey = false, IsFK = false});
			result0.PropertiesMap.Add(new EdmEntityPropertydMap { QualifiedEntitySetName = "POS9531.CLIENTES_VAREJO", Source = "RgIe", Target = "RG_IE", RelationPropertyName = "CLIENTES_VAREJO", IsKey = false, IsFK = false});
			result0.PropertiesMap.Add(new EdmEntityPropertydMap { QualifiedEntitySetName = "POS9531.CLIENTES_VAREJO", Source = "Bairro", Target = "BAIRRO", RelationPropertyName = "CLIENTES_VAREJO", IsKey = false, IsFK = false});
			result0.PropertiesMap.Add(new EdmEntityPropertydMap { QualifiedEntitySetName = "POS9531.CLIENTES_VAREJO", Source = "Cidade", Target = "CIDADE", RelationPropertyName = "CLIENTES_VAREJO", IsKey = false, IsFK = false});
			result0.PropertiesMap.Add(new EdmEntityPropertydMap { QualifiedEntitySetName = "POS9531.CLIENTES_VAREJO", Source = "Filial", Target = "FILIAL", RelationPropertyName = "CLIENTES_VAREJO", IsKey = false, IsFK = false});
			result0.PropertiesMap.Add(new EdmEntityPropertydMap { QualifiedEntitySetName = "POS9531.CLIENTES_VAREJO", Source = "Numero", Target = "NUMERO", RelationPropertyName = "CLIENTES_VAREJO", IsKey = false, IsFK = false});
			result0.PropertiesMap.Add(new EdmEntityPropertydMap { QualifiedEntitySetName = "POS9531.CLIENTES_VAREJO", Source = "Status", Target = "STATUS", RelationPropertyName = "CLIENTES_VAREJO", IsKey = false, IsFK = false});
			result0.PropertiesMap.Add(new EdmEntityPropertydMap { QualifiedEntitySetName = "POS9531.CLIENTES_VAREJO", Source = "Apelido", Target = "APELIDO", RelationPropertyName = "CLIENTES_VAREJO", IsKey = false, IsFK = false});
			result0.PropertiesMap.Add(new EdmEntityPropertydMap { QualifiedEntitySetName = "POS9531.CLIENTES_VAREJO", Source = "Celular", Target = "CELULAR", RelationPropertyName = "CLIENTES_VAREJO", IsKey = false, IsFK = false});
			// Same split: Cpf plus Cgc gives CPF_CGC.
			result0.PropertiesMap.Add(new EdmEntityPropertydMap { QualifiedEntitySetName = "POS9531.CLIENTES_VAREJO", Source = "CpfCgc", Target = "CPF_CGC", RelationPropertyName = "CLIENTES_VAREJO", IsKey = false, IsFK = false});
			result0.PropertiesMap.Add(new EdmEntityPropertydMap { QualifiedEntitySetName = "POS9531.CLIENTES_VAREJO", Source = "Conceito", Target = "CONCEITO", RelationPropertyName = "CLIENTES_VAREJO", IsKey = false, IsFK = false});
			result0.PropertiesMap.Add(new EdmEntityPropertydMap { QualifiedEntitySetName = "POS9531.CLIENTES_VAREJO", Source = "Endereco", Target = "ENDERECO", RelationPropertyName = "CLIENTES_VAREJO", IsKey = false, IsFK = false});
			result0.PropertiesMap.Add(new EdmEntityPropertydMap { QualifiedEntitySetName = "POS9531.CLIENTES_VAREJO", Source = "Telefone", Target = "TELEFONE", RelationPropertyName = "CLIENTES_VAREJO", IsKey = false, IsFK = false});
			result0.PropertiesMap.Add(new EdmEntityPropertydMap { QualifiedEntitySetName = "POS9531.CLIENTES_VAREJO", Source = "Vendedor", Target = "VENDEDOR", RelationPropertyName = "CLIENTES_VAREJO", IsKey = false, IsFK = false});
			result0.PropertiesMap.Add(new EdmEntityPropertydMap { QualifiedEntitySetName = "POS9531.CLIENTES_VAREJO", Source = "Profissao", Target = "PROFISSAO", RelationPropertyName = "CLIENTES_VAREJO", IsKey = false, IsFK = false});
			// IdCrmPfj has three capitals and so three words, which gives two underscores:
			// ID_CRM_PFJ.
			result0.PropertiesMap.Add(new EdmEntityPropertydMap { QualifiedEntitySetName = "POS9531.CLIENTES_VAREJO", Source = "IdCrmPfj", Target = "ID_CRM_PFJ", RelationPropertyName = "CLIENTES_VAREJO", IsKey = false, IsFK = false});
			result0.PropertiesMap.Add(new EdmEntityPropertydMap { QualifiedEntitySetName = "POS9531.CLIENTES_VAREJO", Source = "Aniversario", Target = "ANIVERSARIO", RelationPropertyName = "CLIENTES_VAREJO", IsKey = false, IsFK = false});
			result0.PropertiesMap.Add(new EdmEntityPropertydMap { QualifiedEntitySetName = "POS9531.CLIENTES_VAREJO", Source = "Complemento", Target = "COMPLEMENTO", RelationPropertyName = "CLIENTES_VAREJO", IsKey = false, IsFK = false});
			// DddCelular splits into Ddd and Celular, giving DDD_CELULAR; it is a separate column
			// from the plain Ddd mapped above.
			result0.PropertiesMap.Add(new EdmEntityPropertydMap { QualifiedEntitySetName = "POS9531.CLIENTES_VAREJO", Source = "DddCelular", Target = "DDD_CELULAR", RelationPropertyName = "CLIENTES_VAREJO", IsKey = false, IsFK = false});
			result0.PropertiesMap.Add(new EdmEntityPropertydMap { QualifiedEntitySetName = "POS9531.CLIENTES_VAREJO", Source = "SemCredito", Target = "SEM_CREDITO", RelationPropertyName = "CLIENTES_VAREJO", IsKey = false, IsFK = false});
			result0.PropertiesMap.Add(new EdmEntityPropertydMap { QualifiedEntitySetName = "POS9531.CLIENTES_VAREJO", Source = "TipoVarejo", Target = "TIPO_VAREJO", RelationPropertyName = "CLIENTES_VAREJO", IsKey = false, IsFK = false});
			result0.PropertiesMap.Add(new EdmEntityPropertydMap { QualifiedEntitySetName = "POS9531.CLIENTES_VAREJO", Source = "EstadoCivil", Target = "ESTADO_CIVIL", RelationPropertyName = "CLIENTES_VAREJO", IsKey = false, IsFK = false});
			result0.PropertiesMap.Add(new EdmEntityPropertydMap { QualifiedEntitySetName = "POS9531.CLIENTES_VAREJO", Source = "Pontualidade", Target = "PONTUALIDADE", RelationPropertyName = "CLIENTES_VAREJO", IsKey = false, IsFK = false});
			result0.PropertiesMap.Add(new EdmEntityPropertydMap { QualifiedEntitySetName = "POS9531.CLIENTES_VAREJO", Source = "Cadastramento", Target = "CADASTRAMENTO", RelationPropertyName = "CLIENTES_VAREJO", IsKey = false, IsFK = false});
			result0.PropertiesMap.Add(new EdmEntityPropertydMap { QualifiedEntitySetName = "POS9531.CLIENTES_VAREJO", Source = "TipoBloqueio", Target = "TIPO_BLOQUEIO", RelationPropertyName = "CLIENTES_VAREJO", IsKey = false, IsFK = false});
			result0.PropertiesMap.Add(new EdmEntityPropertydMap { QualifiedEntitySetName = "POS9531.CLIENTES_VAREJO", Source = "TipoTelefone", Target = "TIPO_TELEFONE", RelationPropertyName = "CLIENTES_VAREJO", IsKey = false, IsFK = false});
			result0.PropertiesMap.Add(new EdmEntityPropertydMap { QualifiedEntitySetName = "POS9531.CLIENTES_VAREJO", Source = "UltimaCompra", Target = "ULTIMA_COMPRA", RelationPropertyName = "CLIENTES_VAREJO", IsKey = false, IsFK = false});
			// All 36 maps up to here set IsKey and IsFK to false, so none of them is flagged as a
			// key or a foreign key.
			result0.PropertiesMap.Add(new EdmEntityPropertydMap { QualifiedEntitySetName = "POS9531.CLIENTES_VAREJO", Source = "ClienteVarejo", Target = "CLIENTE_VAREJO", RelationPropertyName = "CLIENTES_VAREJO", IsKey = false, IsFK = false});

            // CodigoCliente to CODIGO_CLIENTE is the only map in this method with IsKey set to
            // true, which makes it the one column flagged as the key of the set. It is also the
            // only map here that sets TargetKeyName.
            result0.PropertiesMap.Add(new EdmEntityPropertydMap { QualifiedEntitySetName = "POS9531.CLIENTES_VAREJO", Source = "CodigoCliente", Target= "CODIGO_CLIENTE", TargetKeyName="", IsKey = true, RelationPropertyName = "CLIENTES_VAREJO", IsFK = false});
			result0.PropertiesMap.Add(new EdmEntityPropertydMap { QualifiedEntitySetName = "POS9531.CLIENTES_VAREJO", Source = "CodigoContato", Target = "CODIGO_CONTATO", RelationPropertyName = "CLIENTES_VAREJO", IsKey = false, IsFK = false});
			result0.PropertiesMap.Add(new EdmEntityPropertydMap { QualifiedEntitySetName = "POS9531.CLIENTES_VAREJO", Source = "LimiteCredito", Target = "LIMITE_CREDITO", RelationPropertyName = "CLIENTES_VAREJO", IsKey = false, IsFK = false});
			result0.PropertiesMap.Add(new EdmEntityPropertydMap { QualifiedEntitySetName = "POS9531.CLIENTES_VAREJO", Source = "TipoLogradouro", Target = "TIPO_LOGRADOURO", RelationPropertyName = "CLIENTES_VAREJO", IsKey = false, IsFK = false});
			result0.PropertiesMap.Add(new EdmEntityPropertydMap { QualifiedEntitySetName = "POS9531.CLIENTES_VAREJO", Source = "CartaoAfinidade", Target = "CARTAO_AFINIDADE", RelationPropertyName = "CLIENTES_VAREJO", IsKey = false, IsFK = false});
			result0.PropertiesMap.Add(new EdmEntityPropertydMap { QualifiedEntitySetName = "POS9531.CLIENTES_VAREJO", Source = "NaoConsultaCheque", Target = "NAO_CONSULTA_CHEQUE", RelationPropertyName = "CLIENTES_VAREJO", IsKey = false, IsFK = false});
			result0.PropertiesMap.Add(new EdmEntityPropertydMap { QualifiedEntitySetName = "POS9531.CLIENTES_VAREJO", Source = "LimiteCreditoTotal", Target = "LIMITE_CREDITO_TOTAL", RelationPropertyName = "CLIENTES_VAREJO", IsKey = false, IsFK = false});
			// DataParaTransferencia splits into three words, giving DATA_PARA_TRANSFERENCIA; this
			// is the last of the 44 maps, 43 of them non-key.
			result0.PropertiesMap.Add(new EdmEntityPropertydMap { QualifiedEntitySetName = "POS9531.CLIENTES_VAREJO", Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", RelationPropertyName = "CLIENTES_VAREJO", IsKey = false, IsFK = false});


				
            // Returns the base list with this entry added or extended, so callers see the
            // inherited entries and the CLIENTES_VAREJO maps together.
            return list;
        }

        #endregion

        #region Personalizaveis

        /// <summary>
        /// Passes each event straight to the base implementation and adds nothing, so change
        /// handling here is exactly Entity's.
        /// </summary>
        protected override void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
        }

        /// <summary>
        /// Empty hook; calling it has no effect.
        /// </summary>
        public void OnAfterAdd()
        { }        
        /// <summary>
        /// Empty like OnAfterAdd; nothing is checked or blocked here before a delete.
        /// </summary>
        public void OnBeforeDelete()
        { }

        #endregion

        #region Regras de Faces

		/// <summary>
		/// XmlIgnore and IgnoreDataMember leave this rule out when the entity is written with
		/// XmlSerializer or DataContractSerializer, so a copy read back through them starts with
		/// the backing field's default.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule AniversarioStateRule
        {
            get
            {
                // Returns the backing field as it is, with no lazy creation, so it reads the
                // field's default until a value is assigned.
                return _AniversarioStateRule; 
            }
            set
            {
                // The != guard means that assigning the value already held neither writes nor
                // notifies; assigning A and then A again raises one notification, not two.
                if (_AniversarioStateRule != value)
                {
                    _AniversarioStateRule = value;
                    // The string passed must match the property name exactly, because a listener
                    // that filters by name would miss the change if the two differed.
                    this.RaisePropertyChanged("AniversarioStateRule");
                }
            }
        }
				
		/// <summary>
		/// Same guarded setter as AniversarioStateRule; notifies under the name ApelidoStateRule
		/// and is excluded from both serializers.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule ApelidoStateRule
        {
            get
            {
                return _ApelidoStateRule; 
            }
            set
            {
                if (_ApelidoStateRule != value)
                {
                    _ApelidoStateRule = value;
                    this.RaisePropertyChanged("ApelidoStateRule");
                }
            }
        }
				
		/// <summary>
		/// Setting a different value and then the original one raises two notifications, one for
		/// each real change.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule BairroStateRule
        {
            get
            {
                return _BairroStateRule; 
            }
            set
            {
                if (_BairroStateRule != value)
                {
                    _BairroStateRule = value;
                    this.RaisePropertyChanged("BairroStateRule");
                }
            }
        }
				
		/// <summary>
		/// Each rule is stored separately, so changing this one leaves every other rule and its
		/// notifications untouched.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule CadastramentoStateRule
        {
            get
            {
                return _CadastramentoStateRule; 
            }
            set
            {
                if (_CadastramentoStateRule != value)
                {
                    _CadastramentoStateRule = value;
                    this.RaisePropertyChanged("CadastramentoStateRule");
                }
            }
        }
				
		/// <summary>
		/// The notification is raised only after the field has been written, so a listener reading
		/// CartaoAfinidadeStateRule in its handler sees the new value.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule CartaoAfinidadeStateRule
        {
            get
            {
                return _CartaoAfinidadeStateRule; 
            }
            set
            {
                if (_CartaoAfinidadeStateRule != value)
                {
                    _CartaoAfinidadeStateRule = value;
                    this.RaisePropertyChanged("CartaoAfinidadeStateRule");
                }
            }
        }
				
		/// <summary>
		/// Same pattern; a repeated assignment of the held value is silently ignored.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule CelularStateRule
        {
            get
            {
                return _CelularStateRule; 
            }
            set
            {
                if (_CelularStateRule != value)
                {
                    _CelularStateRule = value;
                    this.RaisePropertyChanged("CelularStateRule");
                }
            }
        }
				
		/// <summary>
		/// Not serialized through either serializer; state set here stays with this object
		/// instance.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule CepStateRule
        {
            get
            {
                return _CepStateRule; 
            }
            set
            {
                if (_CepStateRule != value)
                {
                    _CepStateRule = value;
                    this.RaisePropertyChanged("CepStateRule");
                }
            }
        }
				
		/// <summary>
		/// Same guard and notify order as the other rules: compare, write, then raise with the
		/// matching name.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule CidadeStateRule
        {
            get
            {
                return _CidadeStateRule; 
            }
            set
            {
                if (_CidadeStateRule != value)
                {
                    _CidadeStateRule = value;
                    this.RaisePropertyChanged("CidadeStateRule");
                }
            }
        }
				
		/// <summary>
		/// Equality is decided by the != operator of VisualStateRule, so what counts as a change
		/// follows that type's definition.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule ClienteVarejoStateRule
        {
            get
            {
                return _ClienteVarejoStateRule; 
            }
            set
            {
                if (_ClienteVarejoStateRule != value)
                {
                    _ClienteVarejoStateRule = value;
                    this.RaisePropertyChanged("ClienteVarejoStateRule");
                }
            }
        }
				
		/// <summary>
		/// Same pattern as the rest; the notification name CodigoClienteStateRule is what
		/// name-based listeners must match.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule CodigoClienteStateRule
        {
            get
            {
                return _CodigoClienteStateRule; 
            }
            set
            {
                if (_CodigoClienteStateRule != value)
                {
                    _CodigoClienteStateRule = value;
                    this.RaisePropertyChanged("CodigoClienteStateRule");
                }
            }
        }
				
		/// <summary>
		/// Same guarded setter; a no-op assignment leaves both the field and the listeners
		/// untouched.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule CodigoContatoStateRule
        {
            get
            {
                return _CodigoContatoStateRule; 
            }
            set
            {
                if (_CodigoContatoStateRule != value)
                {
                    _CodigoContatoStateRule = value;
                    this.RaisePropertyChanged("CodigoContatoStateRule");
                }
            }
        }
				
		/// <summary>
		/// Excluded from both serializers like every rule in this region.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule ComplementoStateRule
        {
            get
            {
                return _ComplementoStateRule; 
            }
            set
            {
                if (_ComplementoStateRule != value)
                {
                    _ComplementoStateRule = value;
                    this.RaisePropertyChanged("ComplementoStateRule");
                }
            }
        }
				
		/// <summary>
		/// Write happens before the notification, so handlers never observe the old value after
		/// being told of a change.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule ConceitoStateRule
        {
            get
            {
                return _ConceitoStateRule; 
            }
            set
            {
                if (_ConceitoStateRule != value)
                {
                    _ConceitoStateRule = value;
                    this.RaisePropertyChanged("ConceitoStateRule");
                }
            }
        }
				
		/// <summary>
		/// Same pattern; notifies as CpfCgcStateRule only when the value actually changes.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule CpfCgcStateRule
        {
            get
            {
                return _CpfCgcStateRule; 
            }
            set
            {
                if (_CpfCgcStateRule != value)
                {
                    _CpfCgcStateRule = value;
                    this.RaisePropertyChanged("CpfCgcStateRule");
                }
            }
        }
				
		/// <summary>
		/// Same guarded setter; repeated identical assignments cost one comparison and raise
		/// nothing.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule DataParaTransferenciaStateRule
        {
            get
            {
                return _DataParaTransferenciaStateRule; 
            }
            set
            {
                if (_DataParaTransferenciaStateRule != value)
                {
                    _DataParaTransferenciaStateRule = value;
                    this.RaisePropertyChanged("DataParaTransferenciaStateRule");
                }
            }
        }
				
		/// <summary>
		/// Same pattern as the other rules; notifies as DddStateRule.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule DddStateRule
        {
            get
            {
                return _DddStateRule; 
            }
            set
            {
                if (_DddStateRule != value)
                {
                    _DddStateRule = value;
                    this.RaisePropertyChanged("DddStateRule");
                }
            }
        }
				
		/// <summary>
		/// Separate from DddStateRule; each has its own field and its own notification name.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule DddCelularStateRule
        {
            get
            {
                return _DddCelularStateRule; 
            }
            set
            {
                if (_DddCelularStateRule != value)
                {
                    _DddCelularStateRule = value;
                    this.RaisePropertyChanged("DddCelularStateRule");
                }
            }
        }
				
		/// <summary>
		/// Same guarded setter; excluded from both serializers.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule EmailStateRule
        {
            get
            {
                return _EmailStateRule; 
            }
            set
            {
                if (_EmailStateRule != value)
                {
                    _EmailStateRule = value;
                    this.RaisePropertyChanged("EmailStateRule");
                }
            }
        }
				
		/// <summary>
		/// Same pattern; notifies under EmpresaStateRule only on a real change.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule EmpresaStateRule
        {
            get
            {
                return _EmpresaStateRule; 
            }
            set
            {
                if (_EmpresaStateRule != value)
                {
                    _EmpresaStateRule = value;
                    this.RaisePropertyChanged("EmpresaStateRule");
                }
            }
        }
				
		/// <summary>
		/// Same compare, write, notify order; the getter returns the stored value directly.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule EnderecoStateRule
        {
            get
            {
                return _EnderecoStateRule; 
            }
            set
            {
                if (_EnderecoStateRule != value)
                {
                    _EnderecoStateRule = value;
                    this.RaisePropertyChanged("EnderecoStateRule");
                }
            }
        }
				
		/// <summary>
		/// Same pattern; a value set here is not carried through XML or data contract
		/// serialization.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule EstadoCivilStateRule
        {
            get
            {
                return _EstadoCivilStateRule; 
            }
            set
            {
                if (_EstadoCivilStateRule != value)
                {
                    _EstadoCivilStateRule = value;
                    this.RaisePropertyChanged("EstadoCivilStateRule");
                }
            }
        }
				
		/// <summary>
		/// Same guarded setter as the other rules; notifies as FaxStateRule.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule FaxStateRule
        {
            get
            {
                return _FaxStateRule; 
            }
            set
            {
                if (_FaxStateRule != value)
                {
                    _FaxStateRule = value;
                    this.RaisePropertyChanged("FaxStateRule");
                }
            }
        }
				
		/// <summary>
		/// Same pattern; assigning the held value again raises no notification.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule FilialStateRule
        {
            get
            {
                return _FilialStateRule; 
            }
            set
            {
                if (_FilialStateRule != value)
                {
                    _FilialStateRule = value;
                    this.RaisePropertyChanged("FilialStateRule");
                }
            }
        }
				
		/// <summary>
		/// Same guarded setter; the notification name is IdCrmPfjStateRule.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule IdCrmPfjStateRule
        {
            get
            {
                return _IdCrmPfjStateRule; 
            }
            set
            {
                if (_IdCrmPfjStateRule != value)
                {
                    _IdCrmPfjStateRule = value;
                    this.RaisePropertyChanged("IdCrmPfjStateRule");
                }
            }
        }
				
		/// <summary>
		/// Separate from LimiteCreditoTotalStateRule below; each keeps its own field and
		/// notification.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule LimiteCreditoStateRule
        {
            get
            {
                return _LimiteCreditoStateRule; 
            }
            set
            {
                if (_LimiteCreditoStateRule != value)
                {
                    _LimiteCreditoStateRule = value;
                    this.RaisePropertyChanged("LimiteCreditoStateRule");
                }
            }
        }
				
		/// <summary>
		/// Same pattern; notifies as LimiteCreditoTotalStateRule only on change.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule LimiteCreditoTotalStateRule
        {
            get
            {
                return _LimiteCreditoTotalStateRule; 
            }
            set
            {
                if (_LimiteCreditoTotalStateRule != value)
                {
                    _LimiteCreditoTotalStateRule = value;
                    this.RaisePropertyChanged("LimiteCreditoTotalStateRule");
                }
            }
        }
				
		/// <summary>
		/// Same guarded setter; excluded from both serializers.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule NaoConsultaChequeStateRule
        {
            get
            {
                return _NaoConsultaChequeStateRule; 
            }
            set
            {
                if (_NaoConsultaChequeStateRule != value)
                {
                    _NaoConsultaChequeStateRule = value;
                    this.RaisePropertyChanged("NaoConsultaChequeStateRule");
                }
            }
        }
				
		/// <summary>
		/// Same compare, write, notify order as every other rule here.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule NumeroStateRule
        {
            get
            {
                return _NumeroStateRule; 
            }
            set
            {
                if (_NumeroStateRule != value)
                {
                    _NumeroStateRule = value;
                    this.RaisePropertyChanged("NumeroStateRule");
                }
            }
        }
				
		/// <summary>
		/// Same pattern; no notification is raised for an unchanged value.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule ObsStateRule
        {
            get
            {
                return _ObsStateRule; 
            }
            set
            {
                if (_ObsStateRule != value)
                {
                    _ObsStateRule = value;
                    this.RaisePropertyChanged("ObsStateRule");
                }
            }
        }
				
		/// <summary>
		/// Same guarded setter; notifies as PaisStateRule.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule PaisStateRule
        {
            get
            {
                return _PaisStateRule; 
            }
            set
            {
                if (_PaisStateRule != value)
                {
                    _PaisStateRule = value;
                    this.RaisePropertyChanged("PaisStateRule");
                }
            }
        }
				
		/// <summary>
		/// Same pattern; the state is held only on this instance and not serialized.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule PfPjStateRule
        {
            get
            {
                return _PfPjStateRule; 
            }
            set
            {
                if (_PfPjStateRule != value)
                {
                    _PfPjStateRule = value;
                    this.RaisePropertyChanged("PfPjStateRule");
                }
            }
        }
				
		/// <summary>
		/// Same guarded setter; notifies as PontualidadeStateRule after the field is written.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule PontualidadeStateRule
        {
            get
            {
                return _PontualidadeStateRule; 
            }
            set
            {
                if (_PontualidadeStateRule != value)
                {
                    _PontualidadeStateRule = value;
                    this.RaisePropertyChanged("PontualidadeStateRule");
                }
            }
        }
				
		/// <summary>
		/// Same pattern as the rest; notifies as ProfissaoStateRule.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule ProfissaoStateRule
        {
            get
            {
                return _ProfissaoStateRule; 
            }
            set
            {
                if (_ProfissaoStateRule != value)
                {
                    _ProfissaoStateRule = value;
                    this.RaisePropertyChanged("ProfissaoStateRule");
                }
            }
        }
				
		/// <summary>
		/// Same guarded setter; notifies under RedeLojasStateRule only on a real change.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule RedeLojasStateRule
        {
            get
            {
                return _RedeLojasStateRule; 
            }
            set
            {
                if (_RedeLojasStateRule != value)
                {
                    _RedeLojasStateRule = value;
                    this.RaisePropertyChanged("RedeLojasStateRule");
                }
            }
        }
				
		/// <summary>
		/// Same pattern; excluded from both serializers.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule RgIeStateRule
        {
            get
            {
                return _RgIeStateRule; 
            }
            set
            {
                if (_RgIeStateRule != value)
                {
                    _RgIeStateRule = value;
                    this.RaisePropertyChanged("RgIeStateRule");
                }
            }
        }
				
		/// <summary>
		/// Same guarded setter; assigning the held value again is a no-op.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule SemCreditoStateRule
        {
            get
            {
                return _SemCreditoStateRule; 
            }
            set
            {
                if (_SemCreditoStateRule != value)
                {
                    _SemCreditoStateRule = value;
                    this.RaisePropertyChanged("SemCreditoStateRule");
                }
            }
        }
				
		/// <summary>
		/// Last rule in the region; same compare, write, notify pattern, notifying as
		/// SexoStateRule.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule SexoStateRule
        {
            get
            {
                return _SexoStateRule; 
            }
            set
            {
                if (_SexoStateRule != value)
                {
                    _SexoStateRule = value;
                    this.RaisePropertyChanged("SexoStateRule");
                }
            }
        }


        #endregion

        #region Implementação IBusinessContextControl
        
        /// <summary>
        /// Excluded from both serializers, like the state rules.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.IBusinessContextControl BusinessControl
		{
			get
			{
				// Always returns null, so any caller reading BusinessControl from this entity gets
				// no control object and must handle null.
				return null;
			}
		}
        
        #endregion //Implementação IBusinessContextControl


        
    }
}
