/*
 * Queries retail client records through the LGPD client domain service, filtered by the request's
 * entity filters and branch list, and maps each match into a ClientesVarejo object. The branch
 * code is resolved through GetEtlParametroFilial by IdMSobjext. Unless the request is query-only,
 * the mapped list is split into batches sized by the ETL type's TotalRegistrosArquivo, or 10 when
 * no matching type is found. Each batch is binary-serialized, zipped and passed to
 * SubmitLjEtlArquivo. The first failed submit is returned at once, and any exception becomes a
 * failed SubmitResult carrying the full message.
 */
using AttributeRouting.Web.Http;
using Beltaro.Data;
using SolsaDex.EDM;
using Beltaro.ETL9001.BO.LjEtlClientesVarejoLgpd;
using Beltaro.ETL9001.BO.LjEtlEstoqueProdutos;
using Beltaro.POS9502.BO.LjEtlApi;
using Beltaro.Tools;
using SolsaDex.Tools.Compression;
using SolsaDex.Tools.Serialization;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using System.Net.NetworkInformation;
using System.Web.Http;

namespace Beltaro.POS9502.BO.WebAPI.Controllers
{
    /// <summary>
    /// Esta classe retorna objetos das classes de extração do POS para envio de informações do POS para os outros ERP's
    /// </summary>    
    public partial class LjEtlArquivoWebApiController : ApiController
    {
        /// <summary>
        /// Método para solicitar a busca dos dados de ClientesVarejo na base do POS
        /// </summary>
        /// <param name="parametrosCarga"></param>
        /// <returns></returns>
        [POST("SolicitaClientesVarejo"), HttpPost]
        public SubmitResult SolicitaClientesVarejo(ParametrosCarga parametrosCarga)
        {
            // The result starts as a success with an empty message. It is replaced by each batch
            // submit and is only marked failed by a failed submit or by the catch block.
            SubmitResult retorno = new SubmitResult() { MensagemErro = string.Empty, Resultado = true };
            var listClientesVarejo = new List<WEtlLgpdClientesVarejo>();
            var resultClienteVarejo = new List<ClientesVarejo>();
            try
            {
                using (var service = new LjEtlClientesVarejoLgpdDomainService { IsSecure = true })
                {
                    var eSearch = new List<EntitySearch>();
                    EntitySearch filter = new EntitySearch();
                    var strWhere = string.Empty;

                    // An empty filter list throws here. The catch block below turns that into
                    // Resultado false with this text as the message.
                    if (!parametrosCarga.EntityFilters.Any())
                        throw new Exception("O Filtro para a geração da carga é obrigatório.");

                    // When any filter names CpfCgc, only the CpfCgc filters are used and every
                    // other filter in the request is ignored.
                    if (parametrosCarga.EntityFilters.Any(f => f.PropertyName == "CpfCgc"))
                    {
                        // All CpfCgc values are joined into one value, e.g. 123 and 456 become
                        // "123, 456". That single string feeds one In or like expression.
                        var CpfCgcIn = string.Join(", ", parametrosCarga.EntityFilters.Where(f => f.PropertyName == "CpfCgc").Select(f => f.PropertyValue));

                        filter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "("));
                        filter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "CpfCgc"));
                        // like is chosen only when a % appears after the first character of the
                        // joined string. "123%" uses like, while "%123" has % at index 0 and so
                        // uses In.
                        filter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Boolean, CpfCgcIn.ToString().LastIndexOf("%") > 0 ? "like" : "In"));
                        filter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, CpfCgcIn.ToString()));
                        filter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, ")"));

                        // The single Filial is quoted by default. A non-empty Filiais list
                        // replaces it entirely, e.g. A and B give "A", "B" each in quotes, and
                        // Filial is then ignored.
                        var strFilial = "\"" + parametrosCarga.Filial + "\"";
                        if (parametrosCarga.Filiais.Any())
                            strFilial = string.Join(", ", parametrosCarga.Filiais.Select(filial => "\"" + filial + "\""));

                        // The filter reads as (CpfCgc In-or-like values) && (Filial In branches).
                        filter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "&&"));

                        filter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "("));
                        filter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "Filial"));
                        filter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Boolean, "In"));
                        filter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, strFilial));
                        filter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, ")"));

                        eSearch.Add(filter);
                        // The expression list is serialized to a string because the domain service
                        // query takes the filter in that form.
                        strWhere = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(eSearch);

                        var clientesVarejo = service.GetWEtlLgpdClientesVarejoByEntitySearchNoAssociations(strWhere);
                        listClientesVarejo = clientesVarejo.ToList();

                    }
                    else
                    {
                        // Without a CpfCgc filter, each entry becomes its own parenthesized
                        // comparison. && is added only before the second and later groups, so two
                        // filters give (A == x) && (B == y).
                        foreach (var clientesVarejo in parametrosCarga.EntityFilters.ToList())
                        {
                            if (filter.Expressions.Count() > 0)
                                filter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "&&"));


                            filter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "("));
                            filter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, clientesVarejo.PropertyName));
                            // DataParaTransferencia is compared with >= against a date parsed in
                            // pt-BR format, with day before month. A value that fails to parse
                            // throws and ends the call in the catch block.
                            if (clientesVarejo.PropertyName.Equals("DataParaTransferencia"))
                            {
                                CultureInfo culture = new CultureInfo("pt-BR");

                                filter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Boolean, ">="));
                                filter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, Convert.ToDateTime(clientesVarejo.PropertyValue.ToString(), culture)));
                            }
                            else
                            {
                                // Every other property is compared for equality against the string
                                // form of its value.
                                filter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Boolean, "=="));
                                filter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, clientesVarejo.PropertyValue.ToString()));

                            }
                            filter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, ")"));
                        }

                        // The branch restriction is built the same way as in the CpfCgc path and
                        // is always appended with &&.
                        var strFilial = "\"" + parametrosCarga.Filial + "\"";
                        if (parametrosCarga.Filiais.Any())
                            strFilial = string.Join(", ", parametrosCarga.Filiais.Select(filial => "\"" + filial + "\""));

                        filter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "&&"));

                        filter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "("));
                        filter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "Filial"));
                        filter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Boolean, "In"));
                        filter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, strFilial));
                        filter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, ")"));

                        eSearch.Add(filter);
                        strWhere = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(eSearch);

                        var ClientesVarejos = service.GetWEtlLgpdClientesVarejoByEntitySearchNoAssociations(strWhere);
                        listClientesVarejo = ClientesVarejos.ToList();
                    }
                    // With no matching rows nothing is mapped or submitted, ResultObject stays
                    // unset, and the call still reports success.
                    if (listClientesVarejo.Any())
                    {
                        // This is the batch size used below. It is overwritten by the ETL type's
                        // TotalRegistrosArquivo, which can itself be null or 0.
                        byte? numRegistro = null;
                        LjLxEtlTipo ljLxEtlTipo = new LjLxEtlTipo();
                        numRegistro = (byte)10;
                        using (var serviceApi = new LjEtlApiDomainService { IsSecure = true })
                        {
                            // The ETL type is picked by IdEtlTipo from the full list the service
                            // returns; the first match wins.
                            ljLxEtlTipo = serviceApi.GetLjLxEtlTipo().Where(qr => qr.IdEtlTipo == parametrosCarga.IdEtlTipo).FirstOrDefault();

                            if (!ljLxEtlTipo.IsNullOrEmpty())
                                numRegistro = ljLxEtlTipo.TotalRegistrosArquivo;
                        }

                        var ctrlMultiEmpresa = IsMultiEmpresa();
                        // These branch parameter rows translate each record's IdMSobjext into the
                        // Filial code set on the result.
                        var etlParametroFilial = GetEtlParametroFilial(parametrosCarga);

                        listClientesVarejo.ForEach(wEtl =>
                        {
                            var retCV = new ClientesVarejo();
                            retCV.CpfCgc = wEtl.CpfCgc;
                            // A record whose IdMSobjext has no matching branch row yields null
                            // here. Reading Filial then throws, and the whole call ends in the
                            // catch block with nothing submitted.
                            retCV.Filial = etlParametroFilial.FirstOrDefault(filial => filial.IdMSobjext == wEtl.IdMSobjext).Filial;
                            retCV.DtUltAltCLiente = wEtl.DtUltAltClie;
                            retCV.CodClienteMovimento = wEtl.CodClienteMovimento;
                            retCV.CupomNao = wEtl.Cupomnao;
                            retCV.DtLiberaAltValor = wEtl.Dtliberaaltvalor;
                            retCV.DtLiberaCobrRF = wEtl.Dtliberacobrrf;
                            retCV.FilialReserva = wEtl.Filialreserva;
                            retCV.FoneReserva = wEtl.Fonereserva;
                            retCV.IdSisLoja = wEtl.IdsisLoja;
                            retCV.Historico = wEtl.HisCliente;
                            // MSobjext, Finalidade and UsaLocalEntrega are set to the same fixed
                            // values for every record instead of being copied from the source row.
                            retCV.MSobjext = "0";
                            retCV.S154ValorMax = wEtl.S154valormax;
                            retCV.PreserNum = wEtl.PreserNum;
                            retCV.VlPRelaxOpe = wEtl.VlPRelaxOpe;
                            retCV.ContatoNome = wEtl.ContatoNome;
                            retCV.Vendedor = wEtl.Vendedor;
                            retCV.UsuarioUltimaAtualiza = wEtl.UsuarioUltimaAtualiza;
                            retCV.PeRepresFun = wEtl.PerRepresFun;
                            retCV.NumAtendEmpresa = wEtl.NumAtendEmpresa;
                            retCV.DtIniReservaPreco = wEtl.DtIniReservaPreco;
                            retCV.DtManutencao = wEtl.DtManutencao;
                            retCV.CpfContato = wEtl.CpfContato;
                            retCV.PrazoDeposito = wEtl.PrazoDeposito;
                            retCV.TipDesP = wEtl.TipDesp;
                            retCV.Finalidade = "0005";
                            retCV.LojaCadastro = wEtl.LojaCadastro;
                            retCV.UltimaCompra = wEtl.UltimaCompra;
                            retCV.UsaLocalEntrega = false;

                            resultClienteVarejo.Add(retCV);
                        });

                        // When SomenteConsulta is true, nothing is submitted and the mapped list
                        // is only returned in ResultObject.
                        if (!parametrosCarga.SomenteConsulta && resultClienteVarejo.Count > 0)
                        {
                            // Records are grouped by index divided by the batch size. For example,
                            // 25 records with a size of 10 give keys 0, 1 and 2, holding 10, 10
                            // and 5 records. A null or 0 size makes the comparison false, so every
                            // record goes into a single batch with key 0.
                            foreach (var entityGroup in resultClienteVarejo.Select((entity, index) => new { List = entity, Remainder = index }).GroupBy(x => numRegistro > 0 ? x.Remainder / numRegistro : 0, y => y.List).ToArray())
                            {
                                byte[] itemBytes = null;
                                var itemList = entityGroup.ToList().Cast<Entity>();
                                var itemBinary = BinarySerializer<List<Entity>>.Serialize(itemList.ToList());
                                // Each batch is serialized as a List<Entity> and then zipped. The
                                // entry name is built from the EstoqueProdutos type name in upper
                                // case plus .XML.
                                itemBytes = Zip.Compress(itemBinary, string.Format("{0}.XML", typeof(EstoqueProdutos).Name.ToUpper()));

                                // QtdeRegistros is the count of this batch only, not of the whole
                                // result.
                                var submitLjEtlArquivoParametros = new SubmitLjEtlArquivoParametros()
                                {
                                    CodigoLoja = parametrosCarga.CodigoLoja,
                                    IdEtlTipo = parametrosCarga.IdEtlTipo,
                                    ItemComprimido = itemBytes,
                                    PrefixoErpOrigem = parametrosCarga.PrefixoErpOrigem,
                                    Prioridade = parametrosCarga.Prioridade,
                                    Versao = parametrosCarga.Versao,
                                    QtdeRegistros = itemList.Count()
                                };

                                // The result of each submit replaces the previous one, so after
                                // the loop it holds the last batch's result.
                                retorno = SubmitLjEtlArquivo(submitLjEtlArquivoParametros);

                                // The first failing batch stops the loop and returns its result.
                                // Batches submitted before it are not undone, and ResultObject is
                                // left unset.
                                if (!retorno.Resultado)
                                    return retorno;

                            }
                        }
                        // ResultObject carries the full mapped list whatever the batching, and it
                        // is also set in query-only mode.
                        retorno.ResultObject = resultClienteVarejo;
                    }
                }
            }
            catch (Exception ex)
            {
                // Every exception, including the validation throws above, becomes a failed result
                // whose message comes from GetCompleteMessage.
                retorno.Resultado = false;
                retorno.MensagemErro = ex.GetCompleteMessage();
            }
            return retorno;
        }
    }
}
