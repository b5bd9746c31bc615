/*
 * Supplies server-side paged reads and counts for the client domain service, each taking its
 * filters as a serialized list of EntitySearch objects. Only the PosParametroLoja query reaches
 * the database: it turns the filters and an optional second expression into one string predicate
 * with bound parameters, then orders, projects and pages the rows. The Cliente query hands the
 * parsed filters to Cliente.OnSearchingReplacement, while the FidelidadeIxrano and ClienteEndereco
 * queries return empty lists and the three counting methods return the constant 1. Warning 1591,
 * the missing-XML-comment warning, is switched off for the whole file and restored after the
 * class.
 */
#pragma warning disable 1591

namespace Beltaro.AppCliente.BV.Cliente {
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using Beltaro.Data;
    using Beltaro.Tools;
    using Beltaro.AppCliente.BV;
    using Beltaro.LinqExtensions.Dynamic;


    public partial class ClienteDomainService : DomainService, IDataServiceContext {

        /// <summary>
        /// The Ignore attribute keeps this method out of the operations the domain service exposes
        /// to clients, so it is reached only by direct calls on the service object; the same holds
        /// for every method in this part of the class.
        /// </summary>
        [Ignore()]
        public IEnumerable<Cliente> GetPagedCliente(string serializedEntitySearch, int skip, int take, string jEntitySearch = "") {
            // An empty serialized string gives an empty filter list instead of being deserialized,
            // so the lines that follow always have a list to work on; a malformed string is passed
            // to SerializationManager as is.
            List<EntitySearch> entitySearchs = serializedEntitySearch.IsNullOrEmpty() ? new System.Collections.Generic.List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // filters holds the property names that GetValidProperties reports for the parsed
            // searches, and every pair of flags below is chosen by testing that array.
            string[] filters = EntitySearch.GetValidProperties(entitySearchs);
            // Each pair follows one rule: the plain flag takes _trueMetaCondition and the Not flag
            // takes _falseMetaCondition when there are no filters or when the named property is
            // among them, and they swap otherwise. For example, with filters equal to ["Cidade"],
            // this Bairro pair gets _falseMetaCondition and _trueMetaCondition, while the Cidade
            // pair below gets _trueMetaCondition and _falseMetaCondition. With no filters at all,
            // every plain flag is _trueMetaCondition.
            bool[] fakeMetaCondition = !(filters.Length > 0 && !filters.Contains("Bairro")) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] fakeNotMetaCondition = !(filters.Length > 0 && !filters.Contains("Bairro")) ? this._falseMetaCondition : this._trueMetaCondition;
            // Same rule as the Bairro pair, keyed on CartaoFidelidade; the numbered pairs down to
            // _49 repeat it for one more property name each.
            bool[] fakeMetaCondition_1 = !(filters.Length > 0 && !filters.Contains("CartaoFidelidade")) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] fakeNotMetaCondition_1 = !(filters.Length > 0 && !filters.Contains("CartaoFidelidade")) ? this._falseMetaCondition : this._trueMetaCondition;
            bool[] fakeMetaCondition_2 = !(filters.Length > 0 && !filters.Contains("Celular")) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] fakeNotMetaCondition_2 = !(filters.Length > 0 && !filters.Contains("Celular")) ? this._falseMetaCondition : this._trueMetaCondition;
            bool[] fakeMetaCondition_3 = !(filters.Length > 0 && !filters.Contains("Cep")) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] fakeNotMetaCondition_3 = !(filters.Length > 0 && !filters.Contains("Cep")) ? this._falseMetaCondition : this._trueMetaCondition;
            bool[] fakeMetaCondition_4 = !(filters.Length > 0 && !filters.Contains("Cidade")) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] fakeNotMetaCondition_4 = !(filters.Length > 0 && !filters.Contains("Cidade")) ? this._falseMetaCondition : this._trueMetaCondition;
            bool[] fakeMetaCondition_5 = !(filters.Length > 0 && !filters.Contains("ClienteBloqueado")) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] fakeNotMetaCondition_5 = !(filters.Length > 0 && !filters.Contains("ClienteBloqueado")) ? this._falseMetaCondition : this._trueMetaCondition;
            bool[] fakeMetaCondition_6 = !(filters.Length > 0 && !filters.Contains("CnpjCpf")) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] fakeNotMetaCondition_6 = !(filters.Length > 0 && !filters.Contains("CnpjCpf")) ? this._falseMetaCondition : this._trueMetaCondition;
            bool[] fakeMetaCondition_7 = !(filters.Length > 0 && !filters.Contains("CodBandeiraRede")) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] fakeNotMetaCondition_7 = !(filters.Length > 0 && !filters.Contains("CodBandeiraRede")) ? this._falseMetaCondition : this._trueMetaCondition;
            bool[] fakeMetaCondition_8 = !(filters.Length > 0 && !filters.Contains("CodFilial")) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] fakeNotMetaCondition_8 = !(filters.Length > 0 && !filters.Contains("CodFilial")) ? this._falseMetaCondition : this._trueMetaCondition;
            bool[] fakeMetaCondition_9 = !(filters.Length > 0 && !filters.Contains("CodigoPfj")) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] fakeNotMetaCondition_9 = !(filters.Length > 0 && !filters.Contains("CodigoPfj")) ? this._falseMetaCondition : this._trueMetaCondition;
            bool[] fakeMetaCondition_10 = !(filters.Length > 0 && !filters.Contains("CodLoja")) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] fakeNotMetaCondition_10 = !(filters.Length > 0 && !filters.Contains("CodLoja")) ? this._falseMetaCondition : this._trueMetaCondition;
            bool[] fakeMetaCondition_11 = !(filters.Length > 0 && !filters.Contains("Complemento")) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] fakeNotMetaCondition_11 = !(filters.Length > 0 && !filters.Contains("Complemento")) ? this._falseMetaCondition : this._trueMetaCondition;
            bool[] fakeMetaCondition_12 = !(filters.Length > 0 && !filters.Contains("CpfOperCaixa")) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] fakeNotMetaCondition_12 = !(filters.Length > 0 && !filters.Contains("CpfOperCaixa")) ? this._falseMetaCondition : this._trueMetaCondition;
            bool[] fakeMetaCondition_13 = !(filters.Length > 0 && !filters.Contains("DataCadastro")) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] fakeNotMetaCondition_13 = !(filters.Length > 0 && !filters.Contains("DataCadastro")) ? this._falseMetaCondition : this._trueMetaCondition;
            bool[] fakeMetaCondition_14 = !(filters.Length > 0 && !filters.Contains("DataNascimento")) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] fakeNotMetaCondition_14 = !(filters.Length > 0 && !filters.Contains("DataNascimento")) ? this._falseMetaCondition : this._trueMetaCondition;
            bool[] fakeMetaCondition_15 = !(filters.Length > 0 && !filters.Contains("Ddd")) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] fakeNotMetaCondition_15 = !(filters.Length > 0 && !filters.Contains("Ddd")) ? this._falseMetaCondition : this._trueMetaCondition;
            bool[] fakeMetaCondition_16 = !(filters.Length > 0 && !filters.Contains("DddCelular")) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] fakeNotMetaCondition_16 = !(filters.Length > 0 && !filters.Contains("DddCelular")) ? this._falseMetaCondition : this._trueMetaCondition;
            bool[] fakeMetaCondition_17 = !(filters.Length > 0 && !filters.Contains("DescontoVenda")) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] fakeNotMetaCondition_17 = !(filters.Length > 0 && !filters.Contains("DescontoVenda")) ? this._falseMetaCondition : this._trueMetaCondition;
            bool[] fakeMetaCondition_18 = !(filters.Length > 0 && !filters.Contains("Email")) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] fakeNotMetaCondition_18 = !(filters.Length > 0 && !filters.Contains("Email")) ? this._falseMetaCondition : this._trueMetaCondition;
            // ErrorInfo, JsonCliente and UnicoJsonCliente get pairs of flags like the data
            // columns, since the test only looks for the name in filters.
            bool[] fakeMetaCondition_19 = !(filters.Length > 0 && !filters.Contains("ErrorInfo")) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] fakeNotMetaCondition_19 = !(filters.Length > 0 && !filters.Contains("ErrorInfo")) ? this._falseMetaCondition : this._trueMetaCondition;
            bool[] fakeMetaCondition_20 = !(filters.Length > 0 && !filters.Contains("Filial")) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] fakeNotMetaCondition_20 = !(filters.Length > 0 && !filters.Contains("Filial")) ? this._falseMetaCondition : this._trueMetaCondition;
            bool[] fakeMetaCondition_21 = !(filters.Length > 0 && !filters.Contains("IdBandeiraRede")) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] fakeNotMetaCondition_21 = !(filters.Length > 0 && !filters.Contains("IdBandeiraRede")) ? this._falseMetaCondition : this._trueMetaCondition;
            bool[] fakeMetaCondition_22 = !(filters.Length > 0 && !filters.Contains("IdCrmPfj")) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] fakeNotMetaCondition_22 = !(filters.Length > 0 && !filters.Contains("IdCrmPfj")) ? this._falseMetaCondition : this._trueMetaCondition;
            bool[] fakeMetaCondition_23 = !(filters.Length > 0 && !filters.Contains("IndicaLoyalty")) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] fakeNotMetaCondition_23 = !(filters.Length > 0 && !filters.Contains("IndicaLoyalty")) ? this._falseMetaCondition : this._trueMetaCondition;
            bool[] fakeMetaCondition_24 = !(filters.Length > 0 && !filters.Contains("JsonCliente")) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] fakeNotMetaCondition_24 = !(filters.Length > 0 && !filters.Contains("JsonCliente")) ? this._falseMetaCondition : this._trueMetaCondition;
            bool[] fakeMetaCondition_25 = !(filters.Length > 0 && !filters.Contains("Logradouro")) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] fakeNotMetaCondition_25 = !(filters.Length > 0 && !filters.Contains("Logradouro")) ? this._falseMetaCondition : this._trueMetaCondition;
            bool[] fakeMetaCondition_26 = !(filters.Length > 0 && !filters.Contains("Loja")) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] fakeNotMetaCondition_26 = !(filters.Length > 0 && !filters.Contains("Loja")) ? this._falseMetaCondition : this._trueMetaCondition;
            bool[] fakeMetaCondition_27 = !(filters.Length > 0 && !filters.Contains("LxSexo")) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] fakeNotMetaCondition_27 = !(filters.Length > 0 && !filters.Contains("LxSexo")) ? this._falseMetaCondition : this._trueMetaCondition;
            bool[] fakeMetaCondition_28 = !(filters.Length > 0 && !filters.Contains("NomeCliente")) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] fakeNotMetaCondition_28 = !(filters.Length > 0 && !filters.Contains("NomeCliente")) ? this._falseMetaCondition : this._trueMetaCondition;
            bool[] fakeMetaCondition_29 = !(filters.Length > 0 && !filters.Contains("Numero")) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] fakeNotMetaCondition_29 = !(filters.Length > 0 && !filters.Contains("Numero")) ? this._falseMetaCondition : this._trueMetaCondition;
            bool[] fakeMetaCondition_30 = !(filters.Length > 0 && !filters.Contains("Obs")) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] fakeNotMetaCondition_30 = !(filters.Length > 0 && !filters.Contains("Obs")) ? this._falseMetaCondition : this._trueMetaCondition;
            bool[] fakeMetaCondition_31 = !(filters.Length > 0 && !filters.Contains("Pais")) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] fakeNotMetaCondition_31 = !(filters.Length > 0 && !filters.Contains("Pais")) ? this._falseMetaCondition : this._trueMetaCondition;
            bool[] fakeMetaCondition_32 = !(filters.Length > 0 && !filters.Contains("PermiteAlterarNaLoja")) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] fakeNotMetaCondition_32 = !(filters.Length > 0 && !filters.Contains("PermiteAlterarNaLoja")) ? this._falseMetaCondition : this._trueMetaCondition;
            bool[] fakeMetaCondition_33 = !(filters.Length > 0 && !filters.Contains("PfPj")) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] fakeNotMetaCondition_33 = !(filters.Length > 0 && !filters.Contains("PfPj")) ? this._falseMetaCondition : this._trueMetaCondition;
            // The string tested has to match the property name exactly as GetValidProperties
            // returns it, because Contains on a string array compares whole strings with case
            // taken into account.
            bool[] fakeMetaCondition_34 = !(filters.Length > 0 && !filters.Contains("IxranoMaximos")) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] fakeNotMetaCondition_34 = !(filters.Length > 0 && !filters.Contains("IxranoMaximos")) ? this._falseMetaCondition : this._trueMetaCondition;
            bool[] fakeMetaCondition_35 = !(filters.Length > 0 && !filters.Contains("RgIe")) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] fakeNotMetaCondition_35 = !(filters.Length > 0 && !filters.Contains("RgIe")) ? this._falseMetaCondition : this._trueMetaCondition;
            bool[] fakeMetaCondition_36 = !(filters.Length > 0 && !filters.Contains("SaldoIxrano")) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] fakeNotMetaCondition_36 = !(filters.Length > 0 && !filters.Contains("SaldoIxrano")) ? this._falseMetaCondition : this._trueMetaCondition;
            bool[] fakeMetaCondition_37 = !(filters.Length > 0 && !filters.Contains("Telefone")) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] fakeNotMetaCondition_37 = !(filters.Length > 0 && !filters.Contains("Telefone")) ? this._falseMetaCondition : this._trueMetaCondition;
            bool[] fakeMetaCondition_38 = !(filters.Length > 0 && !filters.Contains("TipoLogradouro")) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] fakeNotMetaCondition_38 = !(filters.Length > 0 && !filters.Contains("TipoLogradouro")) ? this._falseMetaCondition : this._trueMetaCondition;
            bool[] fakeMetaCondition_39 = !(filters.Length > 0 && !filters.Contains("TipoTelefone")) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] fakeNotMetaCondition_39 = !(filters.Length > 0 && !filters.Contains("TipoTelefone")) ? this._falseMetaCondition : this._trueMetaCondition;
            bool[] fakeMetaCondition_40 = !(filters.Length > 0 && !filters.Contains("TipoVarejo")) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] fakeNotMetaCondition_40 = !(filters.Length > 0 && !filters.Contains("TipoVarejo")) ? this._falseMetaCondition : this._trueMetaCondition;
            bool[] fakeMetaCondition_41 = !(filters.Length > 0 && !filters.Contains("Uf")) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] fakeNotMetaCondition_41 = !(filters.Length > 0 && !filters.Contains("Uf")) ? this._falseMetaCondition : this._trueMetaCondition;
            bool[] fakeMetaCondition_42 = !(filters.Length > 0 && !filters.Contains("UltimaCompra")) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] fakeNotMetaCondition_42 = !(filters.Length > 0 && !filters.Contains("UltimaCompra")) ? this._falseMetaCondition : this._trueMetaCondition;
            bool[] fakeMetaCondition_43 = !(filters.Length > 0 && !filters.Contains("VlrMaximoDesconto")) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] fakeNotMetaCondition_43 = !(filters.Length > 0 && !filters.Contains("VlrMaximoDesconto")) ? this._falseMetaCondition : this._trueMetaCondition;
            bool[] fakeMetaCondition_44 = !(filters.Length > 0 && !filters.Contains("VlrMultiplicidade")) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] fakeNotMetaCondition_44 = !(filters.Length > 0 && !filters.Contains("VlrMultiplicidade")) ? this._falseMetaCondition : this._trueMetaCondition;
            bool[] fakeMetaCondition_45 = !(filters.Length > 0 && !filters.Contains("VlrParidadeResgate")) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] fakeNotMetaCondition_45 = !(filters.Length > 0 && !filters.Contains("VlrParidadeResgate")) ? this._falseMetaCondition : this._trueMetaCondition;
            bool[] fakeMetaCondition_46 = !(filters.Length > 0 && !filters.Contains("VlrPercentualMaximoDesconto")) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] fakeNotMetaCondition_46 = !(filters.Length > 0 && !filters.Contains("VlrPercentualMaximoDesconto")) ? this._falseMetaCondition : this._trueMetaCondition;
            bool[] fakeMetaCondition_47 = !(filters.Length > 0 && !filters.Contains("LxTipoLogradouro")) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] fakeNotMetaCondition_47 = !(filters.Length > 0 && !filters.Contains("LxTipoLogradouro")) ? this._falseMetaCondition : this._trueMetaCondition;
            bool[] fakeMetaCondition_48 = !(filters.Length > 0 && !filters.Contains("IdLoja")) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] fakeNotMetaCondition_48 = !(filters.Length > 0 && !filters.Contains("IdLoja")) ? this._falseMetaCondition : this._trueMetaCondition;
            // Last pair; the flags reference the two shared arrays held by the instance rather
            // than building new ones.
            bool[] fakeMetaCondition_49 = !(filters.Length > 0 && !filters.Contains("UnicoJsonCliente")) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] fakeNotMetaCondition_49 = !(filters.Length > 0 && !filters.Contains("UnicoJsonCliente")) ? this._falseMetaCondition : this._trueMetaCondition;

            // The rows come entirely from Cliente.OnSearchingReplacement given the parsed filters,
            // and the Select is an identity projection. skip, take and jEntitySearch are not
            // passed on, so how many rows come back depends only on that method.
            return Cliente.OnSearchingReplacement(entitySearchs).Select(entity0 => entity0);
        }

        /// <summary>
        /// Takes the same arguments as the other paged queries, so callers can use one calling
        /// pattern for each entity type.
        /// </summary>
        [Ignore()]
        public IEnumerable<AppCliente.BV.Cliente.FidelidadeIxrano> GetPagedFidelidadeIxrano(string serializedEntitySearch, int skip, int take, string jEntitySearch = "") {
            // The filter string is deserialized with the same empty-string rule as above, which
            // means a malformed string still reaches the deserializer even though the list is not
            // used afterwards.
            List<Beltaro.Tools.EntitySearch> entitySearchs = serializedEntitySearch.IsNullOrEmpty() ? new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            // Always returns a new empty list, whatever the filters, skip or take.
            return new List<FidelidadeIxrano>();
        }

        [Ignore()]
        public IEnumerable<AppCliente.BV.Cliente.ClienteEndereco> GetPagedClienteEndereco(string serializedEntitySearch, int skip, int take, string jEntitySearch = "") {
            // Parses the filters exactly as GetPagedFidelidadeIxrano does.
            List<Beltaro.Tools.EntitySearch> entitySearchs = serializedEntitySearch.IsNullOrEmpty() ? new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            // Always returns a new empty list, so a caller that pages through ClienteEndereco gets
            // no rows on any page.
            return new List<ClienteEndereco>();
        }

        /// <summary>
        /// Returns 1 for every filter string, including null or empty, and does not check it
        /// against the rows that GetPagedCliente gives back.
        /// </summary>
        [Ignore()]
        public int GetClienteCounting(string serializedEntitySearch) {
            return 1;
        }

        [Ignore()]
        public int GetFidelidadeIxranoCounting(string serializedEntitySearch) {
            // Constant 1, not derived from the empty list that GetPagedFidelidadeIxrano returns.
            return 1;
        }

        [Ignore()]
        public int GetClienteEnderecoCounting(string serializedEntitySearch) {
            // Constant 1 as well, even though GetPagedClienteEndereco always yields zero rows.
            return 1;
        }

        /// <summary>
        /// Builds a filtered, ordered and paged query over the POS_PARAMETRO_LOJA set. Because it
        /// returns an IQueryable, nothing runs until the caller enumerates the result, and the
        /// caller can still compose further operators onto it.
        /// </summary>
        [Ignore()]
        public System.Linq.IQueryable<PosParametroLoja> GetPagedPosParametroLoja(string serializedEntitySearch, int skip, int take, string jEntitySearch = "") {
            // Parsed with the same empty-string rule as the other paged queries.
            List<EntitySearch> entitySearchs = serializedEntitySearch.IsNullOrEmpty() ? new System.Collections.Generic.List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // sqlExpression starts empty and is filled in through the ref argument below;
            // oParametersForSql collects the parameter values for every fragment added, so it must
            // be the same list at each step.
            string sqlExpression = string.Empty;
            List<ObjectParameter> oParametersForSql = new System.Collections.Generic.List<ObjectParameter>();

            // The filter list is passed together with the service's excluded filters; the result
            // is not assigned, so any effect falls on entitySearchs itself, and this has to happen
            // before the list is mapped on the next line.
            EntitySearch.AdjustExcludedFilters(entitySearchs, this.GetExcludedFilters());
            // Maps the search fields onto the filter keys of the PosParametroLoja type and
            // produces a separate list, spreadFilters, which is the one turned into the
            // expression.
            List<EntitySearch> spreadFilters = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(PosParametroLoja), true);

            // Writes the predicate for spreadFilters into sqlExpression, using the alias "it" for
            // the queried row, and appends its values to oParametersForSql; both fragments must
            // agree on that alias for the combined string to resolve.
            DbContextExtensions.GetEntityQueryExpression(spreadFilters, ref sqlExpression, oParametersForSql, string.Empty, "it", 0);
            // The optional jEntitySearch expression is converted against the model returned by
            // GetEDM and adds its own parameters to the same list, so both parts bind from one
            // array.
            if (!jEntitySearch.IsNullOrEmpty()) {
                string sqlJExpression = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, oParametersForSql);

                if (!sqlJExpression.IsNullOrEmpty()) {
                    // " And " is added only when the first part is non-empty. For example, a
                    // filter part A and a converted part B give "A And B", an empty filter part
                    // gives just "B", and an empty B leaves sqlExpression unchanged.
                    sqlExpression = sqlExpression + (sqlExpression.IsNullOrEmpty() ? "" : " And ") + sqlJExpression;
                }
            }

            // With no filters and no second expression the string would be empty, so it falls back
            // to "true", which lets Where run with a predicate that matches every row.
            if (sqlExpression.IsNullOrEmpty()) {
                sqlExpression = "true";
            }

            // Ordering by ID_PARAMETRO comes before Skip and Take because LINQ to Entities rejects
            // Skip on an unordered query, and it keeps the pages stable. For example, skip 20 and
            // take 10 return the 21st through 30th rows in ID_PARAMETRO order. Each row is
            // projected into a PosParametroLoja, mapping the upper-case columns onto its
            // properties.
            return this.DbContext.POS_PARAMETRO_LOJA.Where(sqlExpression, oParametersForSql.ToArray()).OrderBy(entity0 => entity0.ID_PARAMETRO).Select(entity0 => new PosParametroLoja {
                CodLoja = entity0.COD_LOJA,
                IdParametro = entity0.ID_PARAMETRO,
                Parametro = entity0.PARAMETRO,
                ValorParametro = entity0.VALOR_PARAMETRO
            }).Skip(skip).Take(take);
        }

    }
}

#pragma warning restore 1591
