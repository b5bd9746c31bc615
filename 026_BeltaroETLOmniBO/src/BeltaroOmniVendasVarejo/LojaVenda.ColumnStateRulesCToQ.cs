#pragma warning disable 1591

namespace Beltaro.ETLOmni.BO.BeltaroOmniVendasVarejo
{
	using System;
	using System.Linq;
    using System.Collections.Generic;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	using Beltaro.Omni.Stage.ERP.EDM;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;
	using System.ServiceModel.DomainServices.EntityFramework;
	using Beltaro.Data;
	using Beltaro.Tools;

	[Beltaro.Tools.BeltaroPublicationView(PrimaryKeys = "LOJA_VENDA.CODIGO_FILIAL,LOJA_VENDA.DATA_VENDA,LOJA_VENDA.ID_BELTARO,LOJA_VENDA.TICKET", IsUpdatable = false, EdmName="Beltaro.Omni.Stage.ERP.EDM.Omni_Stage_ERP")]
    /// <summary>
    /// Classe que representa a entidade de negócio LojaVenda.
	/// </summary>
	/// <remarks>
	/// Documentação para esta entidade de negócio está definida nos metadados deste componente.
	/// </remarks>
	[DataContract(IsReference = false, Name = "LojaVenda")]
    [Beltaro.Tools.InjectClientsideCode("GetIdentity", @"
            if (_codigoFilial == null) _codigoFilial =  String.Empty;
            if (_ticket == null) _ticket =  String.Empty;")]
    [Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[BeltaroOmniVendasVarejoDomainService:LxStatusOmni];CompositionHierarchy[LojaVenda,LojaVenda.LojaVendaParcelas,LojaVenda.LojaVendaProduto,LojaVenda.LojaVendaTroca,LojaVenda.LojaVendaVendedores];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LOJA_VENDA];EdmParentEntityName[];IsIQueryable[true]")]
    [Serializable]
    public partial class LojaVenda : Beltaro.Data.Entity
    {
        /// <summary>
        /// Narrows the sales query to those with pending export-repository entries when the search
        /// list has an "Exporting" entry. The query is replaced through the ref parameter, so the
        /// caller keeps the narrowed query. Without that entry the query is left untouched and no
        /// export limits apply.
        /// </summary>
        public static void OnSearching(ref IQueryable<LojaVenda> searchDefinition, bool noAssociations, System.Collections.Generic.List<Beltaro.Tools.EntitySearch> searchList)
        {
            // The context is read by reflection from the query's "Context" property. It is only
            // dereferenced inside the export branch below, so a query from another context type
            // only matters when "Exporting" is present.
            Beltaro.Omni.Stage.ERP.EDM.ExtendedOmni_Stage_ERP context = searchDefinition.GetPropertyValue("Context") as Beltaro.Omni.Stage.ERP.EDM.ExtendedOmni_Stage_ERP;
            // Only the first search entry named "Exporting" is used; any further entries with that
            // name are ignored.
            var expSearch = searchList.Where(e => e.EntityName == "Exporting").FirstOrDefault();
            // Page size for the repository subquery. It keeps the value 0 only when there is no
            // export entry, and in that case no join is built, so it is never applied.
            int valTop = 0;

            // The page size is read in its own check before the filter is built, because the Take
            // below needs it.
            if (!expSearch.IsNullOrEmpty())
            {
                // The cast unboxes the expression value, so it must be stored as an int. A long or
                // a string here throws InvalidCastException, and a null throws
                // NullReferenceException.
                valTop = (int)expSearch.GetExpressionValue("PAGINACAO_TAKE", 1);
            }

            // Repeats the same presence check. Both blocks run under the same condition, so the
            // page size is always set before the join uses it.
            if (!expSearch.IsNullOrEmpty()) {

                // Unboxing to DateTime throws if the expression value is null or of another type,
                // so an export search must supply a creation time.
                var valDATA_HORA_CRIACAO = (DateTime) expSearch.GetExpressionValue("DATA_HORA_CRIACAO", 1);
                // The version is compared by plain equality below. A null here becomes an IS NULL
                // comparison in the SQL that Entity Framework generates, not a match-all.
                var valVERSAO = (String) expSearch.GetExpressionValue("VERSAO", 1);

                // Keeps only sales that have a matching repository row. The subquery takes rows
                // for table "OMNI_LOJA_VENDA" created at or before the cut-off time and carrying
                // the requested version. It groups them by filter and table, so one sale
                // with many pending rows of the same kind yields a single key. Take(valTop) then
                // limits the number of distinct groups, not the number of sales. For example, with
                // valTop = 50, at most 50 filters are joined, and each of them may match one or
                // more sales. The join key is FILTRO and TABELA, the same as the grouping, so a
                // sale appears at most once in the result. Only the sale entity
                // is projected out of the join, so the caller still gets IQueryable<LojaVenda>.
                searchDefinition = searchDefinition.Join(context.LJ_ETL_REPOSITORIO.Where(entityA0 => ((entityA0.TABELA == "OMNI_LOJA_VENDA") && (entityA0.DATA_HORA_CRIACAO <= valDATA_HORA_CRIACAO)) && (entityA0.VERSAO == valVERSAO)).OrderBy(entityA0 => entityA0.ID).GroupBy(entityA0 => new
                {
                    FiltroRep = entityA0.FILTRO,
                    TabelaRep = entityA0.TABELA
                }).Select(rg0 => new
                {
                    FILTRO = rg0.Key.FiltroRep,
                    TABELA = rg0.Key.TabelaRep
                }).Take(valTop),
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

        /// <summary>
		/// Método que é chamado depois da execução do método Add do contexto e antes do
	    /// método de save do contexto.
		/// </summary>
    	public void OnAfterAdd() {
            // Gives each new record a random, non-negative origin prefix taken from the first four
            // bytes of a new Guid. Example: bytes 0x9C,0xFF,0xFF,0xFF read little-endian give
            // -100, and masking off the sign bit turns that into 2147483548. The range is 0 to
            // int.MaxValue. Because the value is random, two records can get the same prefix,
            // though rarely.
            PrefixoErpOrigem = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
        }

        /// <summary>
		/// Método que é chamado antes da execução do método Delete do contexto.
		/// </summary>
    	public void OnBeforeDelete() {
        }

        #region sobreescrita do FieldState

        /// <summary>
        /// Obtém ou define a regra de estado do campo CodFidelidadePrograma.
        /// </summary>
		[IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule CodFidelidadeProgramaStateRule
        {
			// Each state rule below is kept out of data-contract and XML serialization, so it
			// exists only in the current process and never travels with the entity.
			get { return _CodFidelidadeProgramaStateRule; }
			// Change notification is raised only when the reference differs. Assigning the same
			// rule again does not notify bound views. The string passed must match the property
			// name exactly, or listeners will not see the change.
			set { if (_CodFidelidadeProgramaStateRule != value) { _CodFidelidadeProgramaStateRule = value; this.RaisePropertyChanged("CodFidelidadeProgramaStateRule"); } }
        }

        /// <summary>
        /// Obtém ou define a regra de estado do campo CodFidelidadeResgate.
        /// </summary>
		[IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule CodFidelidadeResgateStateRule
        {
			get { return _CodFidelidadeResgateStateRule; }
			set { if (_CodFidelidadeResgateStateRule != value) { _CodFidelidadeResgateStateRule = value; this.RaisePropertyChanged("CodFidelidadeResgateStateRule"); } }
        }

        /// <summary>
        /// Obtém ou define a regra de estado do campo CodigoCliente.
        /// </summary>
		[IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule CodigoClienteStateRule
        {
			get { return _CodigoClienteStateRule; }
			set { if (_CodigoClienteStateRule != value) { _CodigoClienteStateRule = value; this.RaisePropertyChanged("CodigoClienteStateRule"); } }
        }

        /// <summary>
        /// Obtém ou define a regra de estado do campo CodigoDesconto.
        /// </summary>
		[IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule CodigoDescontoStateRule
        {
			get { return _CodigoDescontoStateRule; }
			set { if (_CodigoDescontoStateRule != value) { _CodigoDescontoStateRule = value; this.RaisePropertyChanged("CodigoDescontoStateRule"); } }
        }

        /// <summary>
        /// Obtém ou define a regra de estado do campo CodigoFilial.
        /// </summary>
		[IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule CodigoFilialStateRule
        {
			get { return _CodigoFilialStateRule; }
			set { if (_CodigoFilialStateRule != value) { _CodigoFilialStateRule = value; this.RaisePropertyChanged("CodigoFilialStateRule"); } }
        }

        /// <summary>
        /// Obtém ou define a regra de estado do campo CodigoFilialPgto.
        /// </summary>
		[IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule CodigoFilialPgtoStateRule
        {
			get { return _CodigoFilialPgtoStateRule; }
			set { if (_CodigoFilialPgtoStateRule != value) { _CodigoFilialPgtoStateRule = value; this.RaisePropertyChanged("CodigoFilialPgtoStateRule"); } }
        }

        /// <summary>
        /// Obtém ou define a regra de estado do campo CodigoTabPreco.
        /// </summary>
		[IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule CodigoTabPrecoStateRule
        {
			get { return _CodigoTabPrecoStateRule; }
			set { if (_CodigoTabPrecoStateRule != value) { _CodigoTabPrecoStateRule = value; this.RaisePropertyChanged("CodigoTabPrecoStateRule"); } }
        }

        /// <summary>
        /// Obtém ou define a regra de estado do campo Comissao.
        /// </summary>
		[IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule ComissaoStateRule
        {
			get { return _ComissaoStateRule; }
			set { if (_ComissaoStateRule != value) { _ComissaoStateRule = value; this.RaisePropertyChanged("ComissaoStateRule"); } }
        }

        /// <summary>
        /// Obtém ou define a regra de estado do campo CpfCgcEcf.
        /// </summary>
		[IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule CpfCgcEcfStateRule
        {
			get { return _CpfCgcEcfStateRule; }
			set { if (_CpfCgcEcfStateRule != value) { _CpfCgcEcfStateRule = value; this.RaisePropertyChanged("CpfCgcEcfStateRule"); } }
        }

        /// <summary>
        /// Obtém ou define a regra de estado do campo DataDigitacao.
        /// </summary>
		[IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule DataDigitacaoStateRule
        {
			get { return _DataDigitacaoStateRule; }
			set { if (_DataDigitacaoStateRule != value) { _DataDigitacaoStateRule = value; this.RaisePropertyChanged("DataDigitacaoStateRule"); } }
        }

        /// <summary>
        /// Obtém ou define a regra de estado do campo DataHoraCancelamento.
        /// </summary>
		[IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule DataHoraCancelamentoStateRule
        {
			get { return _DataHoraCancelamentoStateRule; }
			set { if (_DataHoraCancelamentoStateRule != value) { _DataHoraCancelamentoStateRule = value; this.RaisePropertyChanged("DataHoraCancelamentoStateRule"); } }
        }

        /// <summary>
        /// Obtém ou define a regra de estado do campo DataParaTransferencia.
        /// </summary>
		[IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule DataParaTransferenciaStateRule
        {
			get { return _DataParaTransferenciaStateRule; }
			set { if (_DataParaTransferenciaStateRule != value) { _DataParaTransferenciaStateRule = value; this.RaisePropertyChanged("DataParaTransferenciaStateRule"); } }
        }

        /// <summary>
        /// Obtém ou define a regra de estado do campo DataVenda.
        /// </summary>
		[IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule DataVendaStateRule
        {
			get { return _DataVendaStateRule; }
			set { if (_DataVendaStateRule != value) { _DataVendaStateRule = value; this.RaisePropertyChanged("DataVendaStateRule"); } }
        }

        /// <summary>
        /// Obtém ou define a regra de estado do campo Desconto.
        /// </summary>
		[IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule DescontoStateRule
        {
			get { return _DescontoStateRule; }
			set { if (_DescontoStateRule != value) { _DescontoStateRule = value; this.RaisePropertyChanged("DescontoStateRule"); } }
        }

        /// <summary>
        /// Obtém ou define a regra de estado do campo Fator.
        /// </summary>
		[IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule FatorStateRule
        {
			get { return _FatorStateRule; }
			set { if (_FatorStateRule != value) { _FatorStateRule = value; this.RaisePropertyChanged("FatorStateRule"); } }
        }

        /// <summary>
        /// Obtém ou define a regra de estado do campo GerenteLoja.
        /// </summary>
		[IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule GerenteLojaStateRule
        {
			get { return _GerenteLojaStateRule; }
			set { if (_GerenteLojaStateRule != value) { _GerenteLojaStateRule = value; this.RaisePropertyChanged("GerenteLojaStateRule"); } }
        }

        /// <summary>
        /// Obtém ou define a regra de estado do campo GerentePeriodo.
        /// </summary>
		[IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule GerentePeriodoStateRule
        {
			get { return _GerentePeriodoStateRule; }
			set { if (_GerentePeriodoStateRule != value) { _GerentePeriodoStateRule = value; this.RaisePropertyChanged("GerentePeriodoStateRule"); } }
        }

        /// <summary>
        /// Obtém ou define a regra de estado do campo HoraAcumuloFidelidade.
        /// </summary>
		[IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule HoraAcumuloFidelidadeStateRule
        {
			get { return _HoraAcumuloFidelidadeStateRule; }
			set { if (_HoraAcumuloFidelidadeStateRule != value) { _HoraAcumuloFidelidadeStateRule = value; this.RaisePropertyChanged("HoraAcumuloFidelidadeStateRule"); } }
        }

        /// <summary>
        /// Obtém ou define a regra de estado do campo HoraResgateFidelidade.
        /// </summary>
		[IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule HoraResgateFidelidadeStateRule
        {
			get { return _HoraResgateFidelidadeStateRule; }
			set { if (_HoraResgateFidelidadeStateRule != value) { _HoraResgateFidelidadeStateRule = value; this.RaisePropertyChanged("HoraResgateFidelidadeStateRule"); } }
        }

        /// <summary>
        /// Obtém ou define a regra de estado do campo IdAcaoCampanha.
        /// </summary>
		[IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule IdAcaoCampanhaStateRule
        {
			get { return _IdAcaoCampanhaStateRule; }
			set { if (_IdAcaoCampanhaStateRule != value) { _IdAcaoCampanhaStateRule = value; this.RaisePropertyChanged("IdAcaoCampanhaStateRule"); } }
        }

        /// <summary>
        /// Obtém ou define a regra de estado do campo PrefixoErpOrigem.
        /// </summary>
		[IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule PrefixoErpOrigemStateRule
        {
			get { return _PrefixoErpOrigemStateRule; }
			set { if (_PrefixoErpOrigemStateRule != value) { _PrefixoErpOrigemStateRule = value; this.RaisePropertyChanged("PrefixoErpOrigemStateRule"); } }
        }

        /// <summary>
        /// Obtém ou define a regra de estado do campo IdMotivoDevolucao.
        /// </summary>
		[IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule IdMotivoDevolucaoStateRule
        {
			get { return _IdMotivoDevolucaoStateRule; }
			set { if (_IdMotivoDevolucaoStateRule != value) { _IdMotivoDevolucaoStateRule = value; this.RaisePropertyChanged("IdMotivoDevolucaoStateRule"); } }
        }

        /// <summary>
        /// Obtém ou define a regra de estado do campo LancamentoCaixa.
        /// </summary>
		[IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule LancamentoCaixaStateRule
        {
			get { return _LancamentoCaixaStateRule; }
			set { if (_LancamentoCaixaStateRule != value) { _LancamentoCaixaStateRule = value; this.RaisePropertyChanged("LancamentoCaixaStateRule"); } }
        }

        /// <summary>
        /// Obtém ou define a regra de estado do campo MotivoCancelamento.
        /// </summary>
		[IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule MotivoCancelamentoStateRule
        {
			get { return _MotivoCancelamentoStateRule; }
			set { if (_MotivoCancelamentoStateRule != value) { _MotivoCancelamentoStateRule = value; this.RaisePropertyChanged("MotivoCancelamentoStateRule"); } }
        }

        /// <summary>
        /// Obtém ou define a regra de estado do campo NsuAcumuloFidelidade.
        /// </summary>
		[IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule NsuAcumuloFidelidadeStateRule
        {
			get { return _NsuAcumuloFidelidadeStateRule; }
			set { if (_NsuAcumuloFidelidadeStateRule != value) { _NsuAcumuloFidelidadeStateRule = value; this.RaisePropertyChanged("NsuAcumuloFidelidadeStateRule"); } }
        }

        /// <summary>
        /// Obtém ou define a regra de estado do campo NsuResgateFidelidade.
        /// </summary>
		[IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule NsuResgateFidelidadeStateRule
        {
			get { return _NsuResgateFidelidadeStateRule; }
			set { if (_NsuResgateFidelidadeStateRule != value) { _NsuResgateFidelidadeStateRule = value; this.RaisePropertyChanged("NsuResgateFidelidadeStateRule"); } }
        }

        /// <summary>
        /// Obtém ou define a regra de estado do campo OperacaoVenda.
        /// </summary>
		[IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule OperacaoVendaStateRule
        {
			get { return _OperacaoVendaStateRule; }
			set { if (_OperacaoVendaStateRule != value) { _OperacaoVendaStateRule = value; this.RaisePropertyChanged("OperacaoVendaStateRule"); } }
        }

        /// <summary>
        /// Obtém ou define a regra de estado do campo Periodo.
        /// </summary>
		[IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule PeriodoStateRule
        {
			get { return _PeriodoStateRule; }
			set { if (_PeriodoStateRule != value) { _PeriodoStateRule = value; this.RaisePropertyChanged("PeriodoStateRule"); } }
        }

        /// <summary>
        /// Obtém ou define a regra de estado do campo PeriodoFechamento.
        /// </summary>
		[IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule PeriodoFechamentoStateRule
        {
			get { return _PeriodoFechamentoStateRule; }
			set { if (_PeriodoFechamentoStateRule != value) { _PeriodoFechamentoStateRule = value; this.RaisePropertyChanged("PeriodoFechamentoStateRule"); } }
        }

        /// <summary>
        /// Obtém ou define a regra de estado do campo QtdeItem.
        /// </summary>
		[IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule QtdeItemStateRule
        {
			get { return _QtdeItemStateRule; }
			set { if (_QtdeItemStateRule != value) { _QtdeItemStateRule = value; this.RaisePropertyChanged("QtdeItemStateRule"); } }
        }

        /// <summary>
        /// Obtém ou define a regra de estado do campo QtdeIxranoAcumulados.
        /// </summary>
		[IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule QtdeIxranoAcumuladosStateRule
        {
			get { return _QtdeIxranoAcumuladosStateRule; }
			set { if (_QtdeIxranoAcumuladosStateRule != value) { _QtdeIxranoAcumuladosStateRule = value; this.RaisePropertyChanged("QtdeIxranoAcumuladosStateRule"); } }
        }

        #endregion

		#region Business Control
        /// <summary>
        /// Not serialized, so no control object is sent with the entity.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.IBusinessContextControl BusinessControl {
            // Always returns null; there is no business control for this entity.
            get {
                return null;
            }
        }
        #endregion
    }
}
#pragma warning restore 1591
