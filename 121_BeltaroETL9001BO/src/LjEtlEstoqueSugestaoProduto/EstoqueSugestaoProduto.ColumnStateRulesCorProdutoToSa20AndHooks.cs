/*
 * Adds export and import hooks and per-column VisualStateRule properties to the
 * EstoqueSugestaoProduto entity. OnSearching narrows the search query during an incremental
 * export. It keeps only rows whose filter and table pair appears in LJ_ETL_REPOSITORIO for the
 * current version and read time. A full load, or a search with no Exporting entry, leaves the
 * query as given. OnReplicationImporting runs per imported row and creates and saves the parent
 * ESTOQUE_SUGESTAO_TRANSFERENCIA record when none matches. The rest are empty lifecycle hooks and
 * rule properties that notify on change and stay out of serialization.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Security.Cryptography;
using System.ServiceModel;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Server.ApplicationServices;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.ETL9001.BO;
using Beltaro.POS9531.EDM;

namespace Beltaro.ETL9001.BO.LjEtlEstoqueSugestaoProduto
{
	public partial class EstoqueSugestaoProduto : Entity
	{


		#region IBO
		#region Events
		#region OnSearching
		/// <summary>
		/// The query is passed by ref, so the narrowed query replaces the caller's one. The
		/// noAssociations flag is not read here.
		/// </summary>
		public static void OnSearching(ref IQueryable<EstoqueSugestaoProduto> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
		{

			// The context is read from the query's own Context property, so the repository log
			// join runs in the same context as the entity query. The as cast yields null if that
			// value is not an ExtendedPOS9531.
			ExtendedPOS9531 context = searchDefinition.GetPropertyValue("Context") as ExtendedPOS9531;
			// The null-conditional makes a null searchList give null instead of throwing. Only the
			// first entry named Exporting is used, and later duplicates are ignored.
			var searchExporting = searchList?.Where(e => e.EntityName == "Exporting").FirstOrDefault();

			bool carga = false;
			int paginacaoTake = 0;
			// CARGA and PAGINACAO_TAKE are unboxed with direct casts. An Exporting entry that
			// lacks them, or holds other types, throws NullReferenceException or
			// InvalidCastException.
			if (!searchExporting.IsNullOrEmpty()){
				carga = (bool)searchExporting.GetExpressionValue("CARGA");
				paginacaoTake = (int)searchExporting.GetExpressionValue("PAGINACAO_TAKE");
			}

			// Only an incremental export (CARGA false) is narrowed. With CARGA true, every row the
			// query already selects is exported.
			if (!searchExporting.IsNullOrEmpty() && !carga)
			{
				// DATA_HORA_CRIACAO is the read cutoff, so log entries created after it wait for a
				// later run. VERSAO must match exactly, so entries written under another version
				// are not picked up here.
				var dtHrLeituraRepositorio = (DateTime)searchExporting.GetExpressionValue("DATA_HORA_CRIACAO");
                var versao = (string)searchExporting.GetExpressionValue("VERSAO");

					// Keeps only log entries for this table that were created at or before the
					// read time and match the export version. They are grouped by filter and
					// table, so repeated entries collapse into one. At most PAGINACAO_TAKE groups
					// are used, and a value of 0 yields no rows. Entities are joined on FiltroRep
					// and TabelaRep, so an entity whose pair is not among the kept groups is not
					// exported.
					searchDefinition =
                        searchDefinition
                            .Join(context.LJ_ETL_REPOSITORIO
                            .Where(
                                entityA0 =>
                                    (entityA0.TABELA == "ESTOQUE_SUGESTAO_PRODUTO") && (entityA0.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio) && (entityA0.VERSAO == versao))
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
                                  }).Take(paginacaoTake),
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
                                    (entity0,entity1) => entity0);

			}
		}
		#endregion
		#region OnReplicationImporting
		/// <summary>
		/// Called per imported entity. On every path it sets valResult to true and review to empty,
		/// and it returns the same entity it received. The entity must be an EstoqueSugestaoProduto
		/// with a non-null SugestaoTransferencia, because the code lookup dereferences it before
		/// the try.
		/// </summary>
		public Entity OnReplicationImporting(ExtendedPOS9531 context, Entity entity, out bool valResult, out string review)
		{
			valResult = true;
			review = string.Empty;
			var estoqueSugestaoProduto = entity as EstoqueSugestaoProduto;

			// Both this key and the stored column are trimmed at the end and upper-cased, so "st01
			// " matches "ST01". Leading spaces still count.
			var codigoSugestao = estoqueSugestaoProduto.SugestaoTransferencia.TrimEnd().ToUpper();
			var sugestoesBuscadas = context.ESTOQUE_SUGESTAO_TRANSFERENCIA.Where(e => e.SUGESTAO_TRANSFERENCIA.TrimEnd().ToUpper() == codigoSugestao).FirstOrDefault();
			// A parent is built only when no match exists. An existing parent is left untouched,
			// even if its fields differ from the incoming data.
			if(sugestoesBuscadas.IsNullOrEmpty()){
				try{
				// Every field comes from the first element of EstoqueSugestaoTransferenciaList,
				// including the code. The stored SUGESTAO_TRANSFERENCIA is therefore that
				// element's raw value, not the trimmed, upper-cased lookup key. An empty list
				// makes First throw, which falls into the catch below.
				var sugestao = new ESTOQUE_SUGESTAO_TRANSFERENCIA()
				                	{
				                		DATA_LIMITE_EFETIVACAO =
				                			estoqueSugestaoProduto.EstoqueSugestaoTransferenciaList.First().DataLimiteEfetivacao,
				                		DESC_SUGESTAO =
				                			estoqueSugestaoProduto.EstoqueSugestaoTransferenciaList.First().DescSugestao,
				                		EMISSAO =
				                			estoqueSugestaoProduto.EstoqueSugestaoTransferenciaList.First().Emissao,
				                		OBS = estoqueSugestaoProduto.EstoqueSugestaoTransferenciaList.First().Obs,
				                		RESPONSAVEL =
				                			estoqueSugestaoProduto.EstoqueSugestaoTransferenciaList.First().Responsavel,
				                		STATUS_SUGESTAO =
				                			estoqueSugestaoProduto.EstoqueSugestaoTransferenciaList.First().StatusSugestao,
				                		SUGESTAO_TRANSFERENCIA =
				                			estoqueSugestaoProduto.EstoqueSugestaoTransferenciaList.First().
				                			SugestaoTransferencia
				                	};
				
				
					// The parent is committed in its own SaveChanges call within this hook. A
					// later lookup of the same code then finds it and does not add it again.
					context.AddToESTOQUE_SUGESTAO_TRANSFERENCIA(sugestao);
					context.SaveChanges();
					context.AcceptAllChanges();
				}catch {
					// Any exception from building or saving the parent ends here. The caller still
					// gets the entity, with valResult true and an empty review.
					valResult = true;
					return entity;
				}
			}
			return entity;
		}
		#endregion
		#region OnPropertyChanged
		/// <summary>
		/// Only forwards to the base Entity handler, so change behaviour is whatever the base class
		/// provides.
		/// </summary>
		protected override void OnPropertyChanged(PropertyChangedEventArgs e)
		{
			base.OnPropertyChanged(e);
		}
		#endregion
		#region OnAfterAdd
		/// <summary>
		/// Hook with no work; nothing extra runs after an entity is added.
		/// </summary>
		public void OnAfterAdd()
		{
		}
		#endregion
		#region OnBeforeDelete
		public void OnBeforeDelete()
		{
			//Podemos só confirmar o método, sem fazer nada dentro dele
		}
		#endregion
		#endregion
		#region Properties
		#region BusinessControl
		/// <summary>
		/// Always returns null, so code reading BusinessControl on this entity must handle null.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public IBusinessContextControl BusinessControl { get { return null; } }
		#endregion
		#region Messages
		#region CorProdutoStateRule
		/// <summary>
		/// Each StateRule property holds one VisualStateRule. The setter compares with != and calls
		/// RaisePropertyChanged with the property name only on a change, so assigning the same rule
		/// again fires nothing. XmlIgnore and IgnoreDataMember keep these rules out of XML and
		/// data-contract serialization, so they are not carried with exported or imported data.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule CorProdutoStateRule
		{
			get { return _CorProdutoStateRule;}
			set
			{if (_CorProdutoStateRule != value)
			{_CorProdutoStateRule = value;RaisePropertyChanged("CorProdutoStateRule");}
			}
		}
		#endregion
		#region DataParaTransferenciaStateRule
		/// <summary>
		/// Same change-only notification as CorProdutoStateRule, under the name
		/// DataParaTransferenciaStateRule.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule DataParaTransferenciaStateRule
		{
			get { return _DataParaTransferenciaStateRule;}
			set
			{if (_DataParaTransferenciaStateRule != value)
			{_DataParaTransferenciaStateRule = value;RaisePropertyChanged("DataParaTransferenciaStateRule");}
			}
		}
		#endregion
		#region FilialStateRule
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule FilialStateRule
		{
			get { return _FilialStateRule;}
			set
			{if (_FilialStateRule != value)
			{_FilialStateRule = value;RaisePropertyChanged("FilialStateRule");}
			}
		}
		#endregion
		#region FilialDestinoStateRule
		/// <summary>
		/// Same pattern; the literal passed to RaisePropertyChanged must equal the property name,
		/// or listeners bound to it will not see the change.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule FilialDestinoStateRule
		{
			get { return _FilialDestinoStateRule;}
			set
			{if (_FilialDestinoStateRule != value)
			{_FilialDestinoStateRule = value;RaisePropertyChanged("FilialDestinoStateRule");}
			}
		}
		#endregion
		#region ProdutoStateRule
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule ProdutoStateRule
		{
			get { return _ProdutoStateRule;}
			set
			{if (_ProdutoStateRule != value)
			{_ProdutoStateRule = value;RaisePropertyChanged("ProdutoStateRule");}
			}
		}
		#endregion
		#region QtdeStateRule
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule QtdeStateRule
		{
			get { return _QtdeStateRule;}
			set
			{if (_QtdeStateRule != value)
			{_QtdeStateRule = value;RaisePropertyChanged("QtdeStateRule");}
			}
		}
		#endregion
		#region Sa1StateRule
		/// <summary>
		/// The Sa rules repeat the same setter. Each raises its own name, so a change to one does
		/// not notify listeners of another.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule Sa1StateRule
		{
			get { return _Sa1StateRule;}
			set
			{if (_Sa1StateRule != value)
			{_Sa1StateRule = value;RaisePropertyChanged("Sa1StateRule");}
			}
		}
		#endregion
		#region Sa10StateRule
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule Sa10StateRule
		{
			get { return _Sa10StateRule;}
			set
			{if (_Sa10StateRule != value)
			{_Sa10StateRule = value;RaisePropertyChanged("Sa10StateRule");}
			}
		}
		#endregion
		#region Sa11StateRule
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule Sa11StateRule
		{
			get { return _Sa11StateRule;}
			set
			{if (_Sa11StateRule != value)
			{_Sa11StateRule = value;RaisePropertyChanged("Sa11StateRule");}
			}
		}
		#endregion
		#region Sa12StateRule
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule Sa12StateRule
		{
			get { return _Sa12StateRule;}
			set
			{if (_Sa12StateRule != value)
			{_Sa12StateRule = value;RaisePropertyChanged("Sa12StateRule");}
			}
		}
		#endregion
		#region Sa13StateRule
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule Sa13StateRule
		{
			get { return _Sa13StateRule;}
			set
			{if (_Sa13StateRule != value)
			{_Sa13StateRule = value;RaisePropertyChanged("Sa13StateRule");}
			}
		}
		#endregion
		#region Sa14StateRule
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule Sa14StateRule
		{
			get { return _Sa14StateRule;}
			set
			{if (_Sa14StateRule != value)
			{_Sa14StateRule = value;RaisePropertyChanged("Sa14StateRule");}
			}
		}
		#endregion
		#region Sa15StateRule
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule Sa15StateRule
		{
			get { return _Sa15StateRule;}
			set
			{if (_Sa15StateRule != value)
			{_Sa15StateRule = value;RaisePropertyChanged("Sa15StateRule");}
			}
		}
		#endregion
		#region Sa16StateRule
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule Sa16StateRule
		{
			get { return _Sa16StateRule;}
			set
			{if (_Sa16StateRule != value)
			{_Sa16StateRule = value;RaisePropertyChanged("Sa16StateRule");}
			}
		}
		#endregion
		#region Sa17StateRule
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule Sa17StateRule
		{
			get { return _Sa17StateRule;}
			set
			{if (_Sa17StateRule != value)
			{_Sa17StateRule = value;RaisePropertyChanged("Sa17StateRule");}
			}
		}
		#endregion
		#region Sa18StateRule
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule Sa18StateRule
		{
			get { return _Sa18StateRule;}
			set
			{if (_Sa18StateRule != value)
			{_Sa18StateRule = value;RaisePropertyChanged("Sa18StateRule");}
			}
		}
		#endregion
		#region Sa19StateRule
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule Sa19StateRule
		{
			get { return _Sa19StateRule;}
			set
			{if (_Sa19StateRule != value)
			{_Sa19StateRule = value;RaisePropertyChanged("Sa19StateRule");}
			}
		}
		#endregion
		#region Sa2StateRule
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule Sa2StateRule
		{
			get { return _Sa2StateRule;}
			set
			{if (_Sa2StateRule != value)
			{_Sa2StateRule = value;RaisePropertyChanged("Sa2StateRule");}
			}
		}
		#endregion
		#region Sa20StateRule
		/// <summary>
		/// Notification names are string literals, so renaming any of these properties means
		/// updating its RaisePropertyChanged argument too.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule Sa20StateRule
		{
			get { return _Sa20StateRule;}
			set
			{if (_Sa20StateRule != value)
			{_Sa20StateRule = value;RaisePropertyChanged("Sa20StateRule");}
			}
		}
		#endregion

		#endregion

		#endregion

		#endregion
	
	#region Sub classes
	#endregion
	}
}
