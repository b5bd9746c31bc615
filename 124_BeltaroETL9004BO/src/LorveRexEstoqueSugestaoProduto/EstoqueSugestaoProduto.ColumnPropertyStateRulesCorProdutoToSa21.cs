/*
 * Holds part of the EstoqueSugestaoProduto entity used by replication. It has per-column visual
 * state rules that notify listeners when they are replaced, a search hook that can narrow
 * replication reads, and an import hook. OnSearching leaves the query unchanged unless the search
 * list has an Exporting filter whose CARGA flag is false. In that case it joins the query to
 * grouped LJ_ETL_REPOSITORIO entries. OnReplicationImporting runs with an imported entity and the
 * POS9508 context. It inserts the parent ESTOQUE_SUGESTAO_TRANSFERENCIA row when none matches the
 * entity's suggestion code, saves it at once, and returns the same entity.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Xml.Serialization;
using System.Data.Objects;
using System.Runtime.Serialization;
using System.Collections.Generic;
using Beltaro.Tools;
using EXTENSOR = Beltaro.Tools.ObjectExtension;
using Beltaro.Data;
namespace Beltaro.ETL9004.BO.LorveRexEstoqueSugestaoProduto
{
	[Serializable]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LorveRexEstoqueSugestaoProdutoDomainService:LxStatusRegistro];CompositionHierarchy[EstoqueSugestaoProduto,EstoqueSugestaoProduto.EstoqueSugestaoTransferencia];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[ESTOQUE_SUGESTAO_PRODUTO];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "EstoqueSugestaoProduto")]
    [InjectClientsideCode("GetIdentity", @"
            if (_corProduto == null) _corProduto =  String.Empty;
            if (_filial == null) _filial =  String.Empty;
            if (_filialDestino == null) _filialDestino =  String.Empty;
            if (_produto == null) _produto =  String.Empty;
            if (_sugestaoTransferencia == null) _sugestaoTransferencia =  String.Empty;")]
    [BeltaroPublicationView(PrimaryKeys = "ESTOQUE_SUGESTAO_PRODUTO.COR_PRODUTO,ESTOQUE_SUGESTAO_PRODUTO.FILIAL,ESTOQUE_SUGESTAO_PRODUTO.FILIAL_DESTINO,ESTOQUE_SUGESTAO_PRODUTO.PRODUTO,ESTOQUE_SUGESTAO_PRODUTO.SUGESTAO_TRANSFERENCIA", IsUpdatable = false, EdmName = "Beltaro.POS9508.EDM.POS9508")]
    public partial class EstoqueSugestaoProduto: Entity
    {
		#region [ Propriedades de Controle Visual (Cada propriedade representa uma regra de alterar o estado visual de campos que estao relacionadas a sua propria entidade) ]
		/// <summary>
		/// Each StateRule property below follows one pattern. The getter returns its backing field.
		/// The setter stores a new rule and raises PropertyChanged with the property's own name
		/// only when the value differs, so assigning the same rule twice raises no event. XmlIgnore
		/// and IgnoreDataMember keep these rules out of XML and data-contract serialization, so
		/// they are not carried with the entity's data.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule CorProdutoStateRule 
		{
			get
			{
				return _CorProdutoStateRule;
			}
			set
			{
				// The inequality uses the != operator for VisualStateRule, which compares
				// references unless that type overloads it. It suppresses redundant notifications.
				if (_CorProdutoStateRule != value)
				{
					_CorProdutoStateRule = value;
					// The string passed must match the property name exactly, or listeners that
					// bind by name miss the change.
					RaisePropertyChanged("CorProdutoStateRule");
				}
			}
		}

		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule DataParaTransferenciaStateRule 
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
					RaisePropertyChanged("DataParaTransferenciaStateRule");
				}
			}
		}

		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule FilialStateRule 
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
					RaisePropertyChanged("FilialStateRule");
				}
			}
		}

		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule FilialDestinoStateRule 
		{
			get
			{
				return _FilialDestinoStateRule;
			}
			set
			{
				if (_FilialDestinoStateRule != value)
				{
					_FilialDestinoStateRule = value;
					RaisePropertyChanged("FilialDestinoStateRule");
				}
			}
		}

		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule ProdutoStateRule 
		{
			get
			{
				return _ProdutoStateRule;
			}
			set
			{
				if (_ProdutoStateRule != value)
				{
					_ProdutoStateRule = value;
					RaisePropertyChanged("ProdutoStateRule");
				}
			}
		}

		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule QtdeStateRule 
		{
			get
			{
				return _QtdeStateRule;
			}
			set
			{
				if (_QtdeStateRule != value)
				{
					_QtdeStateRule = value;
					RaisePropertyChanged("QtdeStateRule");
				}
			}
		}

		/// <summary>
		/// The Sa-numbered rules are declared in text order (1, 10 to 19, 2, 20, 21), not numeric
		/// order. Each one is independent, so the order carries no meaning.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule Sa1StateRule 
		{
			get
			{
				return _Sa1StateRule;
			}
			set
			{
				if (_Sa1StateRule != value)
				{
					_Sa1StateRule = value;
					RaisePropertyChanged("Sa1StateRule");
				}
			}
		}

		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule Sa10StateRule 
		{
			get
			{
				return _Sa10StateRule;
			}
			set
			{
				if (_Sa10StateRule != value)
				{
					_Sa10StateRule = value;
					RaisePropertyChanged("Sa10StateRule");
				}
			}
		}

		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule Sa11StateRule 
		{
			get
			{
				return _Sa11StateRule;
			}
			set
			{
				if (_Sa11StateRule != value)
				{
					_Sa11StateRule = value;
					RaisePropertyChanged("Sa11StateRule");
				}
			}
		}

		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule Sa12StateRule 
		{
			get
			{
				return _Sa12StateRule;
			}
			set
			{
				if (_Sa12StateRule != value)
				{
					_Sa12StateRule = value;
					RaisePropertyChanged("Sa12StateRule");
				}
			}
		}

		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule Sa13StateRule 
		{
			get
			{
				return _Sa13StateRule;
			}
			set
			{
				if (_Sa13StateRule != value)
				{
					_Sa13StateRule = value;
					RaisePropertyChanged("Sa13StateRule");
				}
			}
		}

		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule Sa14StateRule 
		{
			get
			{
				return _Sa14StateRule;
			}
			set
			{
				if (_Sa14StateRule != value)
				{
					_Sa14StateRule = value;
					RaisePropertyChanged("Sa14StateRule");
				}
			}
		}

		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule Sa15StateRule 
		{
			get
			{
				return _Sa15StateRule;
			}
			set
			{
				if (_Sa15StateRule != value)
				{
					_Sa15StateRule = value;
					RaisePropertyChanged("Sa15StateRule");
				}
			}
		}

		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule Sa16StateRule 
		{
			get
			{
				return _Sa16StateRule;
			}
			set
			{
				if (_Sa16StateRule != value)
				{
					_Sa16StateRule = value;
					RaisePropertyChanged("Sa16StateRule");
				}
			}
		}

		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule Sa17StateRule 
		{
			get
			{
				return _Sa17StateRule;
			}
			set
			{
				if (_Sa17StateRule != value)
				{
					_Sa17StateRule = value;
					RaisePropertyChanged("Sa17StateRule");
				}
			}
		}

		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule Sa18StateRule 
		{
			get
			{
				return _Sa18StateRule;
			}
			set
			{
				if (_Sa18StateRule != value)
				{
					_Sa18StateRule = value;
					RaisePropertyChanged("Sa18StateRule");
				}
			}
		}

		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule Sa19StateRule 
		{
			get
			{
				return _Sa19StateRule;
			}
			set
			{
				if (_Sa19StateRule != value)
				{
					_Sa19StateRule = value;
					RaisePropertyChanged("Sa19StateRule");
				}
			}
		}

		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule Sa2StateRule 
		{
			get
			{
				return _Sa2StateRule;
			}
			set
			{
				if (_Sa2StateRule != value)
				{
					_Sa2StateRule = value;
					RaisePropertyChanged("Sa2StateRule");
				}
			}
		}

		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule Sa20StateRule 
		{
			get
			{
				return _Sa20StateRule;
			}
			set
			{
				if (_Sa20StateRule != value)
				{
					_Sa20StateRule = value;
					RaisePropertyChanged("Sa20StateRule");
				}
			}
		}

		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule Sa21StateRule 
		{
			get
			{
				return _Sa21StateRule;
			}
			set
			{
				if (_Sa21StateRule != value)
				{
					_Sa21StateRule = value;
					RaisePropertyChanged("Sa21StateRule");
				}
			}
		}
		#endregion

		#region [ Propriedades do tipo [EntityControl] (Responsaveis por funcionalidades de controle diverso, principalmente de ambiente) ]
		
		/// <summary>
		/// EntityControl definido apenas para a geracao do vinculo com o ObjectSet quando e gerado o respectivo EDM. Nao acessado ou utilizado em codigos de arquitetura ou de customizacao
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public IBusinessContextControl BusinessControl { get { return null; } }
		#endregion

        public String StatusSugestao { get; set; }
        /// <summary>
        /// This is the key of the parent suggestion. OnReplicationImporting trims and upper-cases
        /// it to look up ESTOQUE_SUGESTAO_TRANSFERENCIA, and a null value there throws before any
        /// lookup.
        /// </summary>
        public String SugestaoTransferencia { get; set; }
		//
		// Methods
		//
		
		

		public static void OnSearching(ref IQueryable<EstoqueSugestaoProduto> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
		{
		    // Contexto externo para a execução da query de replicação
		    var context = searchDefinition.GetPropertyValue("Context") as Beltaro.POS9508.EDM.ExtendedPOS9508;
            // Pesquisa pelo filtro do exporting
		    var exportingFilter = (searchList ?? new List<EntitySearch>()).Where(e => e.EntityName == "Exporting").FirstOrDefault();

		    // Without an Exporting filter these defaults stand and the rewrite below is skipped,
		    // so the query passes through unchanged.
		    bool exportingDadosCarregados = false;
		    // This is the upper bound on repository groups joined, and it is replaced by the
		    // filter's PAGINACAO_TAKE value. A value of zero makes Take yield no groups, so the
		    // join returns no rows.
		    int numeroTasks = 4;

		    if (! exportingFilter.IsNullOrEmpty())
		    {
		        // These are unboxing casts. If the filter's CARGA or PAGINACAO_TAKE value is null
		        // or is not exactly a bool or an int, the cast throws instead of falling back to
		        // the defaults.
		        exportingDadosCarregados = (bool)exportingFilter.GetExpressionValue("CARGA");
		        numeroTasks = (int)exportingFilter.GetExpressionValue("PAGINACAO_TAKE");
		    }

		    // O método "OnSearching" é chamado em dois momento no repositório, na carga e no incremental, ou seja, utilizamos o parâmetro 
		    // CARGA como flag para aplicar modificações na query de replicação
		    if (! exportingFilter.IsNullOrEmpty() && ! exportingDadosCarregados)
		    {
                // Only repository entries of the same VERSAO created at or before this read time
                // are joined, so entries added later wait for a following pass. The context comes
                // from the query's Context property. If that is not an ExtendedPOS9508, the
                // context is null and building the join throws. The join keeps only the entity
                // side, so the query stays IQueryable<EstoqueSugestaoProduto>. Rows whose
                // FiltroRep and TabelaRep match none of the taken groups drop out.
                var dtHrLeituraRepositorio = (DateTime)exportingFilter.GetExpressionValue("DATA_HORA_CRIACAO");
                // Each (FILTRO, TABELA) group counts as one batch, so
                // Take(numeroTasks) limits distinct groups rather than rows. With numeroTasks 4,
                // at most four groups are joined even if each holds many entries. The join key
                // is the group key, so an entity row matches once.
                var versao = (string)exportingFilter.GetExpressionValue("VERSAO");
                // Alteração da expressão de leitura com JOIN sobre a entidade
                searchDefinition = searchDefinition.Join(
                                context.LJ_ETL_REPOSITORIO.Where(entityA0 =>
                                    entityA0.TABELA == "ESTOQUE_SUGESTAO_PRODUTO" &&
                                    entityA0.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio &&
                                    entityA0.VERSAO == versao
                                )
                                .OrderBy(entityA0 => entityA0.ID)
                                .GroupBy(entityA0 => new { FiltroRep = entityA0.FILTRO, TabelaRep = entityA0.TABELA })
                                .Select(rg0 => new { FILTRO = rg0.Key.FiltroRep, TABELA = rg0.Key.TabelaRep })
                                .Take(numeroTasks),
                                entity0 => new { entity0.FiltroRep, entity0.TabelaRep },
                                entity1 => new { FiltroRep = entity1.FILTRO, TabelaRep = entity1.TABELA },
                                (entity0, entity1) => entity0
                            );
		    }
		}

		#region [ Métodos de replicacao ]

        /// <summary>
        /// Método responsável por inserir a sugestão de transferência caso não exista.
        /// </summary>
        /// <param name="context">Contexto dos EDMs horizontais</param>
        /// <param name="entity">Entidade a ser importada</param>
        /// <param name="valResult">Parametros de validação</param>
        /// <param name="review">Mensagens de validação</param>
        /// <returns>Entidade, original do parametro</returns>
        public Entity OnReplicationImporting(Beltaro.POS9508.EDM.ExtendedPOS9508 context, Entity entity, out bool valResult, out String review)
        {
            // On every path shown, valResult stays true and review stays empty, so this hook never
            // rejects an entity.
            valResult = true;
            review = string.Empty;
            // The as cast gives null for any other Entity type, and the next line then throws
            // outside the try.
            var estoqueSugestaoProduto = entity as EstoqueSugestaoProduto;

            // TrimEnd with an empty array trims trailing whitespace. Trimming and upper-casing
            // both sides lets codes that differ only by trailing blanks or letter case match, for
            // example "st01 " and "ST01". The comparison runs inside the query against the
            // context.
            var codigoSugestao = estoqueSugestaoProduto.SugestaoTransferencia.TrimEnd(new char[] { }).ToUpper();
            var existe = context.ESTOQUE_SUGESTAO_TRANSFERENCIA.Where(it => it.SUGESTAO_TRANSFERENCIA.TrimEnd(new char[] { }).ToUpper() == codigoSugestao).FirstOrDefault();

            // A match means the parent row already exists and nothing is written. Only the first
            // match is read.
            if (existe.IsNullOrEmpty())
            {
                // Every header field is copied from the first entry of
                // EstoqueSugestaoTransferenciaList, including the inserted key, so the new row's
                // SUGESTAO_TRANSFERENCIA comes from that entry and not from codigoSugestao. An
                // empty list makes First throw, which the catch absorbs, so no parent row is
                // added.
                try
                {
                    // Caso não exista, insere na ESTOQUE_SUGESTAO_TRANSFERENCIA
                    var estoqueSugestaoTransferencia = new Beltaro.POS9508.EDM.ESTOQUE_SUGESTAO_TRANSFERENCIA()
                    {
                        DATA_LIMITE_EFETIVACAO = estoqueSugestaoProduto.EstoqueSugestaoTransferenciaList.First().DataLimiteEfetivacao,
                        DESC_SUGESTAO = estoqueSugestaoProduto.EstoqueSugestaoTransferenciaList.First().DescSugestao,
                        EMISSAO = estoqueSugestaoProduto.EstoqueSugestaoTransferenciaList.First().Emissao,
                        OBS = estoqueSugestaoProduto.EstoqueSugestaoTransferenciaList.First().Obs,
                        RESPONSAVEL = estoqueSugestaoProduto.EstoqueSugestaoTransferenciaList.First().Responsavel,
                        STATUS_SUGESTAO = estoqueSugestaoProduto.EstoqueSugestaoTransferenciaList.First().StatusSugestao,
                        SUGESTAO_TRANSFERENCIA = estoqueSugestaoProduto.EstoqueSugestaoTransferenciaList.First().SugestaoTransferencia
                    };

                    context.AddToESTOQUE_SUGESTAO_TRANSFERENCIA(estoqueSugestaoTransferencia);

                    // Saving at once writes the parent to the database. A later lookup for the
                    // same suggestion code, made while importing another product row with this
                    // context, then finds it, so the parent is inserted once instead of once per
                    // row.
                    context.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
                    context.AcceptAllChanges();
                }
                catch
                {
                    // Any failure while building or saving the parent is swallowed here. The
                    // entity is returned with valResult still true and review still empty.
                    valResult = true;
                    return entity;
                }
            }

            // The same instance that came in is returned in every case, and no field of it is
            // changed here.
            return entity;
        }
        #endregion
    }
}
