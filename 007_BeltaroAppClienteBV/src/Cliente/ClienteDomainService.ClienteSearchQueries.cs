/*
 * Runs searches for a client domain service from a serialized list of search criteria. Each of the
 * three lookup methods takes a string holding a serialized List<EntitySearch>. A null or empty
 * string becomes an empty criteria list; any other string is deserialized. The customer lookup
 * also builds, for every customer property name, a pair of meta conditions from the shared
 * _trueMetaCondition and _falseMetaCondition fields, depending on whether the criteria name that
 * property. It then passes the criteria to Cliente.OnSearchingReplacement and returns what comes
 * back. The loyalty and address lookups parse their input the same way and then return new empty
 * lists.
 */
using Beltaro.Data;
using Beltaro.Entities;
using Beltaro.MobHelper;
using Beltaro.MobService.Service;
using Beltaro.Tools;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;



namespace Beltaro.AppCliente.BV.Cliente
{
    public partial class ClienteDomainService : DomainService, IDataServiceContext
    {
        #region [IDataServiceContext]

        #region IgnoreAttribute
        /// <summary>
        /// The RIA Services Ignore attribute stops the domain service from publishing this method
        /// to clients as a query operation. It is meant to be called from server-side code, and its
        /// signature differs from a standard RIA query.
        /// </summary>
        [Ignore]
        public IEnumerable<Cliente> GetClienteByEntitySearch(String serializedEntitySearch, String jEntitySearch = "")
        {
            // Null or empty input short-circuits to a new empty list, so SerializationManager is
            // not called and the search runs with no criteria. Any other input must deserialize as
            // a List<EntitySearch> for the method to go on. jEntitySearch defaults to an empty
            // string so callers may leave it out.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // validProperties is an array of the property names that
            // EntitySearch.GetValidProperties returns for these criteria. Every flag below tests
            // its Length first, so an empty array, including the one produced by empty input,
            // counts as a search that names no particular property.
            var validProperties = EntitySearch.GetValidProperties(entitySearch);
            // Replace takes _falseMetaCondition only when at least one valid property exists and
            // "Bairro" is not among them. For example, validProperties = ["Cidade"] gives
            // Bairro_ReplaceMetas = _falseMetaCondition and Bairro_PassMetas = _trueMetaCondition.
            // Both ["Bairro"] and an empty array give Bairro_ReplaceMetas = _trueMetaCondition and
            // Bairro_PassMetas = _falseMetaCondition.
            var Bairro_ReplaceMetas = validProperties.Length > 0 && !validProperties.Contains("Bairro") ? _falseMetaCondition : _trueMetaCondition;
            // Pass repeats the Replace test with the two branches swapped, so every pair always
            // holds opposite conditions. Edit both lines of a pair together, or the pair will no
            // longer mirror.
            var Bairro_PassMetas = validProperties.Length > 0 && !validProperties.Contains("Bairro") ? _trueMetaCondition : _falseMetaCondition;
            // The same Replace/Pass pattern repeats for each customer property below. Each string
            // literal must match, exactly, the name that would appear in validProperties. Array
            // Contains on strings uses default string equality, which is ordinal and
            // case-sensitive, so "cartaofidelidade" would not match "CartaoFidelidade".
            var CartaoFidelidade_ReplaceMetas = validProperties.Length > 0 && !validProperties.Contains("CartaoFidelidade") ? _falseMetaCondition : _trueMetaCondition;
            var CartaoFidelidade_PassMetas = validProperties.Length > 0 && !validProperties.Contains("CartaoFidelidade") ? _trueMetaCondition : _falseMetaCondition;
            var Celular_ReplaceMetas = validProperties.Length > 0 && !validProperties.Contains("Celular") ? _falseMetaCondition : _trueMetaCondition;
            var Celular_PassMetas = validProperties.Length > 0 && !validProperties.Contains("Celular") ? _trueMetaCondition : _falseMetaCondition;
            var Cep_ReplaceMetas = validProperties.Length > 0 && !validProperties.Contains("Cep") ? _falseMetaCondition : _trueMetaCondition;
            var Cep_PassMetas = validProperties.Length > 0 && !validProperties.Contains("Cep") ? _trueMetaCondition : _falseMetaCondition;
            var Cidade_ReplaceMetas = validProperties.Length > 0 && !validProperties.Contains("Cidade") ? _falseMetaCondition : _trueMetaCondition;
            var Cidade_PassMetas = validProperties.Length > 0 && !validProperties.Contains("Cidade") ? _trueMetaCondition : _falseMetaCondition;
            var ClienteBloqueado_ReplaceMetas = validProperties.Length > 0 && !validProperties.Contains("ClienteBloqueado") ? _falseMetaCondition : _trueMetaCondition;
            var ClienteBloqueado_PassMetas = validProperties.Length > 0 && !validProperties.Contains("ClienteBloqueado") ? _trueMetaCondition : _falseMetaCondition;
            var CnpjCpf_ReplaceMetas = validProperties.Length > 0 && !validProperties.Contains("CnpjCpf") ? _falseMetaCondition : _trueMetaCondition;
            var CnpjCpf_PassMetas = validProperties.Length > 0 && !validProperties.Contains("CnpjCpf") ? _trueMetaCondition : _falseMetaCondition;
            var CodBandeiraRede_ReplaceMetas = validProperties.Length > 0 && !validProperties.Contains("CodBandeiraRede") ? _falseMetaCondition : _trueMetaCondition;
            var CodBandeiraRede_PassMetas = validProperties.Length > 0 && !validProperties.Contains("CodBandeiraRede") ? _trueMetaCondition : _falseMetaCondition;
            var CodFilial_ReplaceMetas = validProperties.Length > 0 && !validProperties.Contains("CodFilial") ? _falseMetaCondition : _trueMetaCondition;
            var CodFilial_PassMetas = validProperties.Length > 0 && !validProperties.Contains("CodFilial") ? _trueMetaCondition : _falseMetaCondition;
            var CodigoPfj_ReplaceMetas = validProperties.Length > 0 && !validProperties.Contains("CodigoPfj") ? _falseMetaCondition : _trueMetaCondition;
            var CodigoPfj_PassMetas = validProperties.Length > 0 && !validProperties.Contains("CodigoPfj") ? _trueMetaCondition : _falseMetaCondition;
            var CodLoja_ReplaceMetas = validProperties.Length > 0 && !validProperties.Contains("CodLoja") ? _falseMetaCondition : _trueMetaCondition;
            var CodLoja_PassMetas = validProperties.Length > 0 && !validProperties.Contains("CodLoja") ? _trueMetaCondition : _falseMetaCondition;
            var Complemento_ReplaceMetas = validProperties.Length > 0 && !validProperties.Contains("Complemento") ? _falseMetaCondition : _trueMetaCondition;
            var Complemento_PassMetas = validProperties.Length > 0 && !validProperties.Contains("Complemento") ? _trueMetaCondition : _falseMetaCondition;
            var CpfOperCaixa_ReplaceMetas = validProperties.Length > 0 && !validProperties.Contains("CpfOperCaixa") ? _falseMetaCondition : _trueMetaCondition;
            var CpfOperCaixa_PassMetas = validProperties.Length > 0 && !validProperties.Contains("CpfOperCaixa") ? _trueMetaCondition : _falseMetaCondition;
            // Date properties follow the same rule as text ones. The flag depends only on whether
            // the name appears in validProperties, never on the value or operator in the matching
            // EntitySearch entry.
            var DataCadastro_ReplaceMetas = validProperties.Length > 0 && !validProperties.Contains("DataCadastro") ? _falseMetaCondition : _trueMetaCondition;
            var DataCadastro_PassMetas = validProperties.Length > 0 && !validProperties.Contains("DataCadastro") ? _trueMetaCondition : _falseMetaCondition;
            var DataNascimento_ReplaceMetas = validProperties.Length > 0 && !validProperties.Contains("DataNascimento") ? _falseMetaCondition : _trueMetaCondition;
            var DataNascimento_PassMetas = validProperties.Length > 0 && !validProperties.Contains("DataNascimento") ? _trueMetaCondition : _falseMetaCondition;
            var Ddd_ReplaceMetas = validProperties.Length > 0 && !validProperties.Contains("Ddd") ? _falseMetaCondition : _trueMetaCondition;
            var Ddd_PassMetas = validProperties.Length > 0 && !validProperties.Contains("Ddd") ? _trueMetaCondition : _falseMetaCondition;
            var DddCelular_ReplaceMetas = validProperties.Length > 0 && !validProperties.Contains("DddCelular") ? _falseMetaCondition : _trueMetaCondition;
            var DddCelular_PassMetas = validProperties.Length > 0 && !validProperties.Contains("DddCelular") ? _trueMetaCondition : _falseMetaCondition;
            var DescontoVenda_ReplaceMetas = validProperties.Length > 0 && !validProperties.Contains("DescontoVenda") ? _falseMetaCondition : _trueMetaCondition;
            var DescontoVenda_PassMetas = validProperties.Length > 0 && !validProperties.Contains("DescontoVenda") ? _trueMetaCondition : _falseMetaCondition;
            var Email_ReplaceMetas = validProperties.Length > 0 && !validProperties.Contains("Email") ? _falseMetaCondition : _trueMetaCondition;
            var Email_PassMetas = validProperties.Length > 0 && !validProperties.Contains("Email") ? _trueMetaCondition : _falseMetaCondition;
            var ErrorInfo_ReplaceMetas = validProperties.Length > 0 && !validProperties.Contains("ErrorInfo") ? _falseMetaCondition : _trueMetaCondition;
            var ErrorInfo_PassMetas = validProperties.Length > 0 && !validProperties.Contains("ErrorInfo") ? _trueMetaCondition : _falseMetaCondition;
            var Filial_ReplaceMetas = validProperties.Length > 0 && !validProperties.Contains("Filial") ? _falseMetaCondition : _trueMetaCondition;
            var Filial_PassMetas = validProperties.Length > 0 && !validProperties.Contains("Filial") ? _trueMetaCondition : _falseMetaCondition;
            var IdBandeiraRede_ReplaceMetas = validProperties.Length > 0 && !validProperties.Contains("IdBandeiraRede") ? _falseMetaCondition : _trueMetaCondition;
            var IdBandeiraRede_PassMetas = validProperties.Length > 0 && !validProperties.Contains("IdBandeiraRede") ? _trueMetaCondition : _falseMetaCondition;
            var IdCrmPfj_ReplaceMetas = validProperties.Length > 0 && !validProperties.Contains("IdCrmPfj") ? _falseMetaCondition : _trueMetaCondition;
            var IdCrmPfj_PassMetas = validProperties.Length > 0 && !validProperties.Contains("IdCrmPfj") ? _trueMetaCondition : _falseMetaCondition;
            var IndicaLoyalty_ReplaceMetas = validProperties.Length > 0 && !validProperties.Contains("IndicaLoyalty") ? _falseMetaCondition : _trueMetaCondition;
            var IndicaLoyalty_PassMetas = validProperties.Length > 0 && !validProperties.Contains("IndicaLoyalty") ? _trueMetaCondition : _falseMetaCondition;
            // Contains compares whole names, so "JsonCliente" in validProperties sets only this
            // pair. The separate UnicoJsonCliente pair further down is decided on its own. With
            // validProperties = ["JsonCliente"], UnicoJsonCliente_ReplaceMetas becomes
            // _falseMetaCondition.
            var JsonCliente_ReplaceMetas = validProperties.Length > 0 && !validProperties.Contains("JsonCliente") ? _falseMetaCondition : _trueMetaCondition;
            var JsonCliente_PassMetas = validProperties.Length > 0 && !validProperties.Contains("JsonCliente") ? _trueMetaCondition : _falseMetaCondition;
            var Logradouro_ReplaceMetas = validProperties.Length > 0 && !validProperties.Contains("Logradouro") ? _falseMetaCondition : _trueMetaCondition;
            var Logradouro_PassMetas = validProperties.Length > 0 && !validProperties.Contains("Logradouro") ? _trueMetaCondition : _falseMetaCondition;
            var Loja_ReplaceMetas = validProperties.Length > 0 && !validProperties.Contains("Loja") ? _falseMetaCondition : _trueMetaCondition;
            var Loja_PassMetas = validProperties.Length > 0 && !validProperties.Contains("Loja") ? _trueMetaCondition : _falseMetaCondition;
            var LxSexo_ReplaceMetas = validProperties.Length > 0 && !validProperties.Contains("LxSexo") ? _falseMetaCondition : _trueMetaCondition;
            var LxSexo_PassMetas = validProperties.Length > 0 && !validProperties.Contains("LxSexo") ? _trueMetaCondition : _falseMetaCondition;
            var NomeCliente_ReplaceMetas = validProperties.Length > 0 && !validProperties.Contains("NomeCliente") ? _falseMetaCondition : _trueMetaCondition;
            var NomeCliente_PassMetas = validProperties.Length > 0 && !validProperties.Contains("NomeCliente") ? _trueMetaCondition : _falseMetaCondition;
            var Numero_ReplaceMetas = validProperties.Length > 0 && !validProperties.Contains("Numero") ? _falseMetaCondition : _trueMetaCondition;
            var Numero_PassMetas = validProperties.Length > 0 && !validProperties.Contains("Numero") ? _trueMetaCondition : _falseMetaCondition;
            var Obs_ReplaceMetas = validProperties.Length > 0 && !validProperties.Contains("Obs") ? _falseMetaCondition : _trueMetaCondition;
            var Obs_PassMetas = validProperties.Length > 0 && !validProperties.Contains("Obs") ? _trueMetaCondition : _falseMetaCondition;
            var Pais_ReplaceMetas = validProperties.Length > 0 && !validProperties.Contains("Pais") ? _falseMetaCondition : _trueMetaCondition;
            var Pais_PassMetas = validProperties.Length > 0 && !validProperties.Contains("Pais") ? _trueMetaCondition : _falseMetaCondition;
            var PermiteAlterarNaLoja_ReplaceMetas = validProperties.Length > 0 && !validProperties.Contains("PermiteAlterarNaLoja") ? _falseMetaCondition : _trueMetaCondition;
            var PermiteAlterarNaLoja_PassMetas = validProperties.Length > 0 && !validProperties.Contains("PermiteAlterarNaLoja") ? _trueMetaCondition : _falseMetaCondition;
            var PfPj_ReplaceMetas = validProperties.Length > 0 && !validProperties.Contains("PfPj") ? _falseMetaCondition : _trueMetaCondition;
            var PfPj_PassMetas = validProperties.Length > 0 && !validProperties.Contains("PfPj") ? _trueMetaCondition : _falseMetaCondition;
            // The name is used exactly as written. A criterion on a property spelled any other way
            // would leave this pair at Replace = _falseMetaCondition whenever some other valid
            // property is present.
            var IxranoMaximos_ReplaceMetas = validProperties.Length > 0 && !validProperties.Contains("IxranoMaximos") ? _falseMetaCondition : _trueMetaCondition;
            var IxranoMaximos_PassMetas = validProperties.Length > 0 && !validProperties.Contains("IxranoMaximos") ? _trueMetaCondition : _falseMetaCondition;
            var RgIe_ReplaceMetas = validProperties.Length > 0 && !validProperties.Contains("RgIe") ? _falseMetaCondition : _trueMetaCondition;
            var RgIe_PassMetas = validProperties.Length > 0 && !validProperties.Contains("RgIe") ? _trueMetaCondition : _falseMetaCondition;
            var SaldoIxrano_ReplaceMetas = validProperties.Length > 0 && !validProperties.Contains("SaldoIxrano") ? _falseMetaCondition : _trueMetaCondition;
            var SaldoIxrano_PassMetas = validProperties.Length > 0 && !validProperties.Contains("SaldoIxrano") ? _trueMetaCondition : _falseMetaCondition;
            var Telefone_ReplaceMetas = validProperties.Length > 0 && !validProperties.Contains("Telefone") ? _falseMetaCondition : _trueMetaCondition;
            var Telefone_PassMetas = validProperties.Length > 0 && !validProperties.Contains("Telefone") ? _trueMetaCondition : _falseMetaCondition;
            var TipoLogradouro_ReplaceMetas = validProperties.Length > 0 && !validProperties.Contains("TipoLogradouro") ? _falseMetaCondition : _trueMetaCondition;
            var TipoLogradouro_PassMetas = validProperties.Length > 0 && !validProperties.Contains("TipoLogradouro") ? _trueMetaCondition : _falseMetaCondition;
            var TipoTelefone_ReplaceMetas = validProperties.Length > 0 && !validProperties.Contains("TipoTelefone") ? _falseMetaCondition : _trueMetaCondition;
            var TipoTelefone_PassMetas = validProperties.Length > 0 && !validProperties.Contains("TipoTelefone") ? _trueMetaCondition : _falseMetaCondition;
            var TipoVarejo_ReplaceMetas = validProperties.Length > 0 && !validProperties.Contains("TipoVarejo") ? _falseMetaCondition : _trueMetaCondition;
            var TipoVarejo_PassMetas = validProperties.Length > 0 && !validProperties.Contains("TipoVarejo") ? _trueMetaCondition : _falseMetaCondition;
            var Uf_ReplaceMetas = validProperties.Length > 0 && !validProperties.Contains("Uf") ? _falseMetaCondition : _trueMetaCondition;
            var Uf_PassMetas = validProperties.Length > 0 && !validProperties.Contains("Uf") ? _trueMetaCondition : _falseMetaCondition;
            var UltimaCompra_ReplaceMetas = validProperties.Length > 0 && !validProperties.Contains("UltimaCompra") ? _falseMetaCondition : _trueMetaCondition;
            var UltimaCompra_PassMetas = validProperties.Length > 0 && !validProperties.Contains("UltimaCompra") ? _trueMetaCondition : _falseMetaCondition;
            var VlrMaximoDesconto_ReplaceMetas = validProperties.Length > 0 && !validProperties.Contains("VlrMaximoDesconto") ? _falseMetaCondition : _trueMetaCondition;
            var VlrMaximoDesconto_PassMetas = validProperties.Length > 0 && !validProperties.Contains("VlrMaximoDesconto") ? _trueMetaCondition : _falseMetaCondition;
            var VlrMultiplicidade_ReplaceMetas = validProperties.Length > 0 && !validProperties.Contains("VlrMultiplicidade") ? _falseMetaCondition : _trueMetaCondition;
            var VlrMultiplicidade_PassMetas = validProperties.Length > 0 && !validProperties.Contains("VlrMultiplicidade") ? _trueMetaCondition : _falseMetaCondition;
            var VlrParidadeResgate_ReplaceMetas = validProperties.Length > 0 && !validProperties.Contains("VlrParidadeResgate") ? _falseMetaCondition : _trueMetaCondition;
            var VlrParidadeResgate_PassMetas = validProperties.Length > 0 && !validProperties.Contains("VlrParidadeResgate") ? _trueMetaCondition : _falseMetaCondition;
            var VlrPercentualMaximoDesconto_ReplaceMetas = validProperties.Length > 0 && !validProperties.Contains("VlrPercentualMaximoDesconto") ? _falseMetaCondition : _trueMetaCondition;
            var VlrPercentualMaximoDesconto_PassMetas = validProperties.Length > 0 && !validProperties.Contains("VlrPercentualMaximoDesconto") ? _trueMetaCondition : _falseMetaCondition;
            // LxTipoLogradouro and TipoLogradouro are distinct names with separate pairs. Naming
            // one in the search does not change the flags of the other.
            var LxTipoLogradouro_ReplaceMetas = validProperties.Length > 0 && !validProperties.Contains("LxTipoLogradouro") ? _falseMetaCondition : _trueMetaCondition;
            var LxTipoLogradouro_PassMetas = validProperties.Length > 0 && !validProperties.Contains("LxTipoLogradouro") ? _trueMetaCondition : _falseMetaCondition;
            // IdLoja, CodLoja and Loja each get their own pair. A search naming only "CodLoja"
            // sets IdLoja and Loja to Replace = _falseMetaCondition and Pass = _trueMetaCondition.
            var IdLoja_ReplaceMetas = validProperties.Length > 0 && !validProperties.Contains("IdLoja") ? _falseMetaCondition : _trueMetaCondition;
            var IdLoja_PassMetas = validProperties.Length > 0 && !validProperties.Contains("IdLoja") ? _trueMetaCondition : _falseMetaCondition;
            // This is the last property pair. Adding a new customer property means adding a
            // matching pair here, built the same way.
            var UnicoJsonCliente_ReplaceMetas = validProperties.Length > 0 && !validProperties.Contains("UnicoJsonCliente") ? _falseMetaCondition : _trueMetaCondition;
            var UnicoJsonCliente_PassMetas = validProperties.Length > 0 && !validProperties.Contains("UnicoJsonCliente") ? _trueMetaCondition : _falseMetaCondition;


            // The deserialized criteria list is passed to Cliente.OnSearchingReplacement
            // unchanged, including the empty list produced by null or empty input. The identity
            // Select returns a deferred sequence over that call's result, so its items are read
            // only when the caller enumerates the returned IEnumerable<Cliente>.
            return Cliente.OnSearchingReplacement(entitySearch).Select(entity0 => entity0);
        }

        /// <summary>
        /// Marked Ignore like the customer lookup, so it is not published as a client query. It
        /// shares the same two-parameter signature, with jEntitySearch optional.
        /// </summary>
        [Ignore]
        public IEnumerable<FidelidadeIxrano> GetFidelidadeIxranoByEntitySearch(String serializedEntitySearch, String jEntitySearch = "")
        {
            // Input is parsed with the same rule as the customer lookup: null or empty gives a new
            // empty list, and anything else goes through SerializationManager. Parsing happens
            // before the result is built, so input that cannot be deserialized is met here rather
            // than skipped.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            // The result is a newly created empty List<FidelidadeIxrano>, typed as IEnumerable.
            // Callers get zero items whatever the criteria contain.
            IEnumerable<FidelidadeIxrano> entities = new List<FidelidadeIxrano>();
            // A new list is created on each call, so callers never share one result instance
            // between calls.
            return entities;
        }

        /// <summary>
        /// Marked Ignore for the same reason as the other lookups, and it takes the same optional
        /// jEntitySearch argument.
        /// </summary>
        [Ignore]
        public IEnumerable<ClienteEndereco> GetClienteEnderecoByEntitySearch(String serializedEntitySearch, String jEntitySearch = "")
        {
            // Parsing follows the same rule: null or empty input gives a new empty list without
            // calling SerializationManager, and any other string is deserialized into a
            // List<EntitySearch>.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            // The result is a new, empty List<ClienteEndereco>. An enumeration by the caller ends
            // at once, and Count() returns zero.
            IEnumerable<ClienteEndereco> entities = new List<ClienteEndereco>();
            // Each call returns its own list instance, so a caller that casts it back to List and
            // adds items does not affect later calls.
            return entities;
        }

        #endregion
        #endregion
    }
}
