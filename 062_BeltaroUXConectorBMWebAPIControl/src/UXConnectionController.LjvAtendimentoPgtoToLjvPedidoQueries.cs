/*
 * Serves read-only OData GET queries over a group of LJV entity sets, all read through the
 * controller's shared Context. The methods come in three shapes: a keyed lookup that returns a
 * deferred Where query, a whole-set method that returns the entity set itself, and a navigation
 * method. The navigation method loads one parent row with a named related member included and
 * returns that member as a queryable of the related type. Keyed and whole-set queries run only
 * when the result is enumerated. Navigation methods query the database at once through
 * FirstOrDefault and then wrap objects already in memory with AsQueryable. None of the methods
 * writes through Context.
 */
namespace Beltaro.UXConector.BM.WebAPI.Controllers
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Common;
    using System.Data.Entity;
    using System.Linq;
    using System.Net.Http;
    using System.Web;
    using System.Web.Http;
    using System.Web.Http.OData;
    using Beltaro.DataService;
    using Beltaro.DataService.Attributes;
    using Beltaro.DataService.Enum;
    using Beltaro.POSConector.BM;
    using Beltaro.Tools;

    public partial class UXConnectionController : System.Web.Http.OData.ODataController
    {
        // GET odata/LJV_ATENDIMENTO_PGTO(5)
        public IQueryable<LJV_ATENDIMENTO_PGTO> GetLJV_ATENDIMENTO_PGTO([FromODataUri] string key)
        {
            // Returns a query rather than a row: the Where is only translated and run when the
            // result is enumerated, so an unknown key yields an empty result instead of null or an
            // exception.
            return Context.LJV_ATENDIMENTO_PGTO.Where(e => e.ID_ATENDIMENTO_PGTO == key);
        }
        // GET odata/LJV_ATENDIMENTO_PGTO
        [ODataFilter(Operator.Equals, "ID_ATENDIMENTO_PGTO", Operator.Equals, "UID_ATENDIMENTO_PGTO", Operator.Equals, "ID_PEDIDO_PGTO", Operator.Equals, "ID_ATENDIMENTO_VENDA", Operator.Equals, "ID_AUXILIAR", Operator.Equals, "ID_CAIXA", Operator.Equals, "ID_FORMA_PAGTO", Operator.Equals, "IND_AUTORIZACAO_VENDA", Operator.Equals, "NOMEACAO_TEF", Operator.Equals, "VALOR", Operator.Equals, "VALOR_TROCO", Operator.Equals, "IND_TEF", Operator.Equals, "ID_LOJA", Operator.Equals, "NR_CARTAO_PARCIAL", Operator.Equals, "NR_NSU_ADMINISTRADORA", Operator.Equals, "NR_SEQ_NSU_ADMINISTRADORA", Operator.Equals, "NR_SEQ_INTERNO")]
        public IQueryable<LJV_ATENDIMENTO_PGTO> GetLJV_ATENDIMENTO_PGTO()
        {
            // The whole set goes back unfiltered and unexecuted. The ODataFilter attribute above
            // alternates Operator.Equals with a property name for each of seventeen properties of
            // the payment entity.
            return Context.LJV_ATENDIMENTO_PGTO;
        }

        // GET odata/LJV_ATENDIMENTO_PGTO(5)/LJV_ATENDIMENTO
        [ODataFilter(Operator.Equals, "AIMEIS", Operator.Equals, "CONTAGEM_COOPERADOS", Operator.Equals, "DT_VENDA", Operator.Equals, "ID_AUXILIAR", Operator.Equals, "ID_CAIXA", Operator.Equals, "ID_CAIXA_TURNO", Operator.Equals, "ID_CLIENTE", Operator.Equals, "ID_DIGITADOR", Operator.Equals, "ID_LOJA", Operator.Equals, "ID_OPERACAO_VENDA", Operator.Equals, "ID_REEMBOLSO", Operator.Equals, "ID_RESERVA_VENDA", Operator.Equals, "ID_TIPO_VENDA", Operator.Equals, "NOME_COOPERADO1", Operator.Equals, "OBSERVACAO", Operator.Equals, "UID_ATENDIMENTO_VENDA", Operator.Equals, "VALOR_ACRESCIMO_FRETE", Operator.Equals, "VALOR_ACRESCIMO_TOTAL", Operator.Equals, "VALOR_ADIANTAMENTO", Operator.Equals, "VALOR_COMISSOES", Operator.Equals, "VALOR_DESCONTO_PERCENTUAL", Operator.Equals, "VALOR_DESCONTO_TOTAL", Operator.Equals, "VALOR_EXTRAS", Operator.Equals, "VALOR_FRETE", Operator.Equals, "VALOR_ICMS_FRETE", Operator.Equals, "VALOR_ICMS_OUTRAS_DESP", Operator.Equals, "VALOR_MERCADORIA", Operator.Equals, "VALOR_OUTRAS_DESPESAS", Operator.Equals, "VALOR_TOTAL", Operator.Equals, "VALOR_TRIBUTOS_ESTIMADO", Operator.Equals, "IND_VENDA_PERDIDA", Operator.Equals, "MOTIVO_RETORNO", Operator.Equals, "IND_INADIMPLENTE", Operator.Equals, "UID_VENDA_HUB", Operator.Equals, "OBSERVACAO_AUX", Operator.Equals, "NR_MESA", Operator.Equals, "NR_NOME_CLIENTE_MESA", Operator.Equals, "IND_OPERACAO", Operator.Equals, "VALOR_SERVICO", Operator.Equals, "VALOR_ACRESCIMO_PRODUTOS", Operator.Equals, "VALOR_DESCONTO_PRODUTOS", Operator.Equals, "VALOR_CUSTO_REP_TOTAL", Operator.Equals, "ID_EXTERNO", Operator.Equals, "VALOR_LIQUIDO", Operator.Equals, "PEDIDO", Operator.Equals, "ID_ARMAZEM_SAIDA", Operator.Equals, "NUMERO_ORCAMENTO", Operator.Equals, "NOMEACAO_STATUS", Operator.Equals, "DT_VENCIMENTO", Operator.Equals, "DT_CADASTRO", Operator.Equals, "SENHA", Operator.Equals, "VALOR_QUEBRA", Operator.Equals, "NR_CUPOM_REFERENCIA", Operator.Equals, "NR_SEQ_CAIXA_REFERENCIA", Operator.Equals, "ID_ATENDIMENTO")]
        [ODataOrderBy("DT_VENDA")]
        public IQueryable<LJV_ATENDIMENTO> GetLJV_ATENDIMENTO_PGTO__LJV_ATENDIMENTO([FromODataUri] string key, [FromUri, ODataUri] string navigation)
        {
            // Include(navigation) makes Entity Framework load the related member named by the
            // navigation string together with the parent. FirstOrDefault runs the query
            // immediately and gives null when no ID_ATENDIMENTO_PGTO equals key. The same string
            // is passed to GetPropertyValue below, so the member loaded here is the member read
            // there. A string that is not a valid include path for this entity is rejected by
            // Entity Framework when the query runs.
            LJV_ATENDIMENTO_PGTO result = Context.LJV_ATENDIMENTO_PGTO.Include(navigation).FirstOrDefault(e => e.ID_ATENDIMENTO_PGTO == key);
            // An existing parent leads into one of the two branches below; a missing one skips
            // straight to the final return.
            if (result != null)
            {
                // The result is held as object because the named member may be a single related
                // entity or a collection of them, and the type test that follows decides which.
                Object navigationValue = result.GetPropertyValue(navigation);
                // A single LJV_ATENDIMENTO reference takes this branch. A null reference fails the
                // is test and falls through to the else branch.
                if (navigationValue is LJV_ATENDIMENTO)
                {
                    // Wrapping the one related row in a one-element array keeps the return type a
                    // sequence, so a to-one navigation is served in the same form as a to-many
                    // one. AsQueryable here queries objects in memory, not the database.
                    return new LJV_ATENDIMENTO[] { (LJV_ATENDIMENTO)navigationValue }.AsQueryable();
                }
                else
                {
                    // Reached for a collection of LJV_ATENDIMENTO or for null. Casting null gives
                    // null, and the ?? then substitutes an empty sequence, so a parent with an
                    // unset reference returns zero rows. Trace: parent found, member null, the is
                    // test fails, the cast yields null, and ?? turns it into Enumerable.Empty. A
                    // non-null object of any other type would make this cast throw
                    // InvalidCastException.
                    return ((IEnumerable<LJV_ATENDIMENTO>)navigationValue ?? Enumerable.Empty<LJV_ATENDIMENTO>()).AsQueryable();
                }
            }
            // Only reached when no parent row has this key, so callers get null here, which
            // differs from the empty sequence returned when the parent exists but has no related
            // row.
            return null;
        }

        // GET odata/LJV_ATENDIMENTO_PGTO(5)/LJV_ATENDIMENTO_PGTO
        [ODataFilter(Operator.Equals, "ID_ATENDIMENTO_PGTO", Operator.Equals, "UID_ATENDIMENTO_PGTO", Operator.Equals, "ID_PEDIDO_PGTO", Operator.Equals, "ID_ATENDIMENTO_VENDA", Operator.Equals, "ID_AUXILIAR", Operator.Equals, "ID_CAIXA", Operator.Equals, "ID_FORMA_PAGTO", Operator.Equals, "IND_AUTORIZACAO_VENDA", Operator.Equals, "NOMEACAO_TEF", Operator.Equals, "VALOR", Operator.Equals, "VALOR_TROCO", Operator.Equals, "IND_TEF", Operator.Equals, "ID_LOJA", Operator.Equals, "NR_CARTAO_PARCIAL", Operator.Equals, "NR_NSU_ADMINISTRADORA", Operator.Equals, "NR_SEQ_NSU_ADMINISTRADORA", Operator.Equals, "NR_SEQ_INTERNO")]
        public IQueryable<LJV_ATENDIMENTO_PGTO> GetLJV_ATENDIMENTO_PGTO__LJV_ATENDIMENTO_PGTO([FromODataUri] string key, [FromUri, ODataUri] string navigation)
        {
            // This is the same lookup as the navigation above, but the member read through
            // navigation is itself of type LJV_ATENDIMENTO_PGTO, so the parent and the returned
            // rows share one entity type.
            LJV_ATENDIMENTO_PGTO result = Context.LJV_ATENDIMENTO_PGTO.Include(navigation).FirstOrDefault(e => e.ID_ATENDIMENTO_PGTO == key);
            // A null result means the key matched nothing, and the method falls through to return
            // null.
            if (result != null)
            {
                // Reads the member named by the same navigation string that was passed to Include,
                // so the member was loaded with the parent.
                Object navigationValue = result.GetPropertyValue(navigation);
                // Only an LJV_ATENDIMENTO_PGTO instance matches this test; a null member goes to
                // the else branch.
                if (navigationValue is LJV_ATENDIMENTO_PGTO)
                {
                    // The single related payment row becomes a one-element in-memory queryable.
                    return new LJV_ATENDIMENTO_PGTO[] { (LJV_ATENDIMENTO_PGTO)navigationValue }.AsQueryable();
                }
                else
                {
                    // A collection passes through the cast unchanged. A null member becomes an
                    // empty sequence through ??, so the caller gets zero rows rather than null.
                    return ((IEnumerable<LJV_ATENDIMENTO_PGTO>)navigationValue ?? Enumerable.Empty<LJV_ATENDIMENTO_PGTO>()).AsQueryable();
                }
            }
            // Null here means the parent key itself was absent.
            return null;
        }

        // GET odata/LJV_ATENDIMENTO_VENDEDOR(5)
        public IQueryable<LJV_ATENDIMENTO_VENDEDOR> GetLJV_ATENDIMENTO_VENDEDOR([FromODataUri] string key)
        {
            // Deferred keyed query on ID_ATENDIMENTO_VENDEDOR. Because the comparison is
            // translated to SQL, how string equality behaves is decided by the database.
            return Context.LJV_ATENDIMENTO_VENDEDOR.Where(e => e.ID_ATENDIMENTO_VENDEDOR == key);
        }

        // GET odata/LJV_ATENDIMENTO_VENDEDOR
        [ODataFilter(Operator.Equals, "ID_ATENDIMENTO_VENDEDOR", Operator.Equals, "UID_ATENDIMENTO_VENDEDOR", Operator.Equals, "ID_OPERACAO_VENDA", Operator.Equals, "ID_ATENDIMENTO_VENDA", Operator.Equals, "ID_LOJA", Operator.Equals, "ID_VENDEDOR", Operator.Equals, "COMISSAO", Operator.Equals, "VALOR_ACRESCIMO", Operator.Equals, "VALOR_DESCONTO", Operator.Equals, "VALOR_MERCADORIA", Operator.Equals, "VALOR_TOTAL", Operator.Equals, "IND_RESPONSAVEL", Operator.Equals, "NOMEACAO", Operator.Equals, "IND_RESPONSAVEL_DEVOLUCAO", Operator.Equals, "PCT_PARTICIPACAO")]
        [ODataExpand("LJV_ATENDIMENTO_VENDEDOR_PGTO,LJV_OPERACAO_VENDA")]
        public IQueryable<LJV_ATENDIMENTO_VENDEDOR> GetLJV_ATENDIMENTO_VENDEDOR()
        {
            // The ODataExpand attribute above names LJV_ATENDIMENTO_VENDEDOR_PGTO and
            // LJV_OPERACAO_VENDA as one comma-separated string. The set itself is returned without
            // filtering, as a deferred query.
            return Context.LJV_ATENDIMENTO_VENDEDOR;
        }

        // GET odata/LJV_ATENDIMENTO_VENDEDOR(5)/LJV_ATENDIMENTO
        [ODataFilter(Operator.Equals, "AIMEIS", Operator.Equals, "CONTAGEM_COOPERADOS", Operator.Equals, "DT_VENDA", Operator.Equals, "ID_AUXILIAR", Operator.Equals, "ID_CAIXA", Operator.Equals, "ID_CAIXA_TURNO", Operator.Equals, "ID_CLIENTE", Operator.Equals, "ID_DIGITADOR", Operator.Equals, "ID_LOJA", Operator.Equals, "ID_OPERACAO_VENDA", Operator.Equals, "ID_REEMBOLSO", Operator.Equals, "ID_RESERVA_VENDA", Operator.Equals, "ID_TIPO_VENDA", Operator.Equals, "NOME_COOPERADO1", Operator.Equals, "OBSERVACAO", Operator.Equals, "UID_ATENDIMENTO_VENDA", Operator.Equals, "VALOR_ACRESCIMO_FRETE", Operator.Equals, "VALOR_ACRESCIMO_TOTAL", Operator.Equals, "VALOR_ADIANTAMENTO", Operator.Equals, "VALOR_COMISSOES", Operator.Equals, "VALOR_DESCONTO_PERCENTUAL", Operator.Equals, "VALOR_DESCONTO_TOTAL", Operator.Equals, "VALOR_EXTRAS", Operator.Equals, "VALOR_FRETE", Operator.Equals, "VALOR_ICMS_FRETE", Operator.Equals, "VALOR_ICMS_OUTRAS_DESP", Operator.Equals, "VALOR_MERCADORIA", Operator.Equals, "VALOR_OUTRAS_DESPESAS", Operator.Equals, "VALOR_TOTAL", Operator.Equals, "VALOR_TRIBUTOS_ESTIMADO", Operator.Equals, "IND_VENDA_PERDIDA", Operator.Equals, "MOTIVO_RETORNO", Operator.Equals, "IND_INADIMPLENTE", Operator.Equals, "UID_VENDA_HUB", Operator.Equals, "OBSERVACAO_AUX", Operator.Equals, "NR_MESA", Operator.Equals, "NR_NOME_CLIENTE_MESA", Operator.Equals, "IND_OPERACAO", Operator.Equals, "VALOR_SERVICO", Operator.Equals, "VALOR_ACRESCIMO_PRODUTOS", Operator.Equals, "VALOR_DESCONTO_PRODUTOS", Operator.Equals, "VALOR_CUSTO_REP_TOTAL", Operator.Equals, "ID_EXTERNO", Operator.Equals, "VALOR_LIQUIDO", Operator.Equals, "PEDIDO", Operator.Equals, "ID_ARMAZEM_SAIDA", Operator.Equals, "NUMERO_ORCAMENTO", Operator.Equals, "NOMEACAO_STATUS", Operator.Equals, "DT_VENCIMENTO", Operator.Equals, "DT_CADASTRO", Operator.Equals, "SENHA", Operator.Equals, "VALOR_QUEBRA", Operator.Equals, "NR_CUPOM_REFERENCIA", Operator.Equals, "NR_SEQ_CAIXA_REFERENCIA", Operator.Equals, "ID_ATENDIMENTO")]
        [ODataOrderBy("DT_VENDA")]
        public IQueryable<LJV_ATENDIMENTO> GetLJV_ATENDIMENTO_VENDEDOR__LJV_ATENDIMENTO([FromODataUri] string key, [FromUri, ODataUri] string navigation)
        {
            // Loads one LJV_ATENDIMENTO_VENDEDOR with the member named by navigation included.
            // FirstOrDefault executes immediately and gives null for an unknown
            // ID_ATENDIMENTO_VENDEDOR.
            LJV_ATENDIMENTO_VENDEDOR result = Context.LJV_ATENDIMENTO_VENDEDOR.Include(navigation).FirstOrDefault(e => e.ID_ATENDIMENTO_VENDEDOR == key);
            // Only a found parent is inspected further.
            if (result != null)
            {
                // navigation selects which member is read, and it must be the member that Include
                // loaded.
                Object navigationValue = result.GetPropertyValue(navigation);
                // A single related LJV_ATENDIMENTO passes this test; null and collections do not.
                if (navigationValue is LJV_ATENDIMENTO)
                {
                    // A to-one result is wrapped in an array so that it is returned as a sequence
                    // of one row.
                    return new LJV_ATENDIMENTO[] { (LJV_ATENDIMENTO)navigationValue }.AsQueryable();
                }
                else
                {
                    // A null member falls back to an empty sequence through ??, matching the
                    // payment navigations.
                    return ((IEnumerable<LJV_ATENDIMENTO>)navigationValue ?? Enumerable.Empty<LJV_ATENDIMENTO>()).AsQueryable();
                }
            }
            // Null is returned only for a missing parent.
            return null;
        }

        // GET odata/LJV_CAIXA_CTRL(5)
        public IQueryable<LJV_CAIXA_CTRL> GetLJV_CAIXA_CTRL([FromODataUri] string key)
        {
            // Deferred query on ID_CAIXA_CTRL; a key with no match gives an empty result when
            // enumerated.
            return Context.LJV_CAIXA_CTRL.Where(e => e.ID_CAIXA_CTRL == key);
        }
        /// <summary>
        /// Attributes bind to the next declaration regardless of the comment in between, so this
        /// filter list applies to the parameterless LJV_CAIXA_CTRL method below.
        /// </summary>
        [ODataFilter(Operator.Equals, "ID_CAIXA_CTRL", Operator.Equals, "UID_CAIXA", Operator.Equals, "ID_LOJA", Operator.Equals, "ID_CAIXA", Operator.Equals, "ID_CAIXA_TURNO", Operator.Equals, "ID_OPERACAO_CAIXA", Operator.Equals, "ID_FORMA_PGTO", Operator.Equals, "ID_USUARIO", Operator.Equals, "ID_ATENDIMENTO_VENDA", Operator.Equals, "VALOR", Operator.Equals, "IND_ABERTURA_FECHAMENTO_CX", Operator.Equals, "VALOR_LIMITE", Operator.Equals, "ID_USUARIO_AUTORIZACAO", Operator.Equals, "TOTAL_REFORCO", Operator.Equals, "TOTAL_SANGRIA", Operator.Equals, "FUNDO_CAIXA", Operator.Equals, "IND_LANCAMENTO", Operator.Equals, "OBSERVACAO", Operator.Equals, "VALOR_TROCO", Operator.Equals, "NR_NOTA_FISCAL", Operator.Equals, "IND_TIPO_EMISSAO_NF", Operator.Equals, "IND_SERIE_NOTA_FISCAL", Operator.Equals, "NR_CPF_NOTA_FISCAL", Operator.Equals, "NR_CARTAO_PARCIAL", Operator.Equals, "NR_NSU_ADMINISTRADORA", Operator.Equals, "NR_SEQ_NSU_ADMINISTRADORA", Operator.Equals, "IND_SINCRONIZADO", Operator.Equals, "NR_SEQ_INTERNO")]
        // GET odata/LJV_CAIXA_CTRL
        public IQueryable<LJV_CAIXA_CTRL> GetLJV_CAIXA_CTRL()
        {
            // Returns the LJV_CAIXA_CTRL set as an unexecuted query.
            return Context.LJV_CAIXA_CTRL;
        }

        // GET odata/LJV_CAIXA_CTRL(5)/LJV_ATENDIMENTO
        [ODataFilter(Operator.Equals, "AIMEIS", Operator.Equals, "CONTAGEM_COOPERADOS", Operator.Equals, "DT_VENDA", Operator.Equals, "ID_AUXILIAR", Operator.Equals, "ID_CAIXA", Operator.Equals, "ID_CAIXA_TURNO", Operator.Equals, "ID_CLIENTE", Operator.Equals, "ID_DIGITADOR", Operator.Equals, "ID_LOJA", Operator.Equals, "ID_OPERACAO_VENDA", Operator.Equals, "ID_REEMBOLSO", Operator.Equals, "ID_RESERVA_VENDA", Operator.Equals, "ID_TIPO_VENDA", Operator.Equals, "NOME_COOPERADO1", Operator.Equals, "OBSERVACAO", Operator.Equals, "UID_ATENDIMENTO_VENDA", Operator.Equals, "VALOR_ACRESCIMO_FRETE", Operator.Equals, "VALOR_ACRESCIMO_TOTAL", Operator.Equals, "VALOR_ADIANTAMENTO", Operator.Equals, "VALOR_COMISSOES", Operator.Equals, "VALOR_DESCONTO_PERCENTUAL", Operator.Equals, "VALOR_DESCONTO_TOTAL", Operator.Equals, "VALOR_EXTRAS", Operator.Equals, "VALOR_FRETE", Operator.Equals, "VALOR_ICMS_FRETE", Operator.Equals, "VALOR_ICMS_OUTRAS_DESP", Operator.Equals, "VALOR_MERCADORIA", Operator.Equals, "VALOR_OUTRAS_DESPESAS", Operator.Equals, "VALOR_TOTAL", Operator.Equals, "VALOR_TRIBUTOS_ESTIMADO", Operator.Equals, "IND_VENDA_PERDIDA", Operator.Equals, "MOTIVO_RETORNO", Operator.Equals, "IND_INADIMPLENTE", Operator.Equals, "UID_VENDA_HUB", Operator.Equals, "OBSERVACAO_AUX", Operator.Equals, "NR_MESA", Operator.Equals, "NR_NOME_CLIENTE_MESA", Operator.Equals, "IND_OPERACAO", Operator.Equals, "VALOR_SERVICO", Operator.Equals, "VALOR_ACRESCIMO_PRODUTOS", Operator.Equals, "VALOR_DESCONTO_PRODUTOS", Operator.Equals, "VALOR_CUSTO_REP_TOTAL", Operator.Equals, "ID_EXTERNO", Operator.Equals, "VALOR_LIQUIDO", Operator.Equals, "PEDIDO", Operator.Equals, "ID_ARMAZEM_SAIDA", Operator.Equals, "NUMERO_ORCAMENTO", Operator.Equals, "NOMEACAO_STATUS", Operator.Equals, "DT_VENCIMENTO", Operator.Equals, "DT_CADASTRO", Operator.Equals, "SENHA", Operator.Equals, "VALOR_QUEBRA", Operator.Equals, "NR_CUPOM_REFERENCIA", Operator.Equals, "NR_SEQ_CAIXA_REFERENCIA", Operator.Equals, "ID_ATENDIMENTO")]
        [ODataOrderBy("DT_VENDA")]
        public IQueryable<LJV_ATENDIMENTO> GetLJV_CAIXA_CTRL__LJV_ATENDIMENTO([FromODataUri] string key, [FromUri, ODataUri] string navigation)
        {
            // Executes at once: loads the LJV_CAIXA_CTRL row whose ID_CAIXA_CTRL equals key,
            // together with the member named by navigation.
            LJV_CAIXA_CTRL result = Context.LJV_CAIXA_CTRL.Include(navigation).FirstOrDefault(e => e.ID_CAIXA_CTRL == key);
            // Without a parent row, no navigation member exists to read.
            if (result != null)
            {
                // The value is whatever the navigation member currently holds after the Include.
                Object navigationValue = result.GetPropertyValue(navigation);
                // A to-one LJV_ATENDIMENTO reference is tested for first.
                if (navigationValue is LJV_ATENDIMENTO)
                {
                    // A single related row is returned as a one-element queryable.
                    return new LJV_ATENDIMENTO[] { (LJV_ATENDIMENTO)navigationValue }.AsQueryable();
                }
                else
                {
                    // A collection of LJV_ATENDIMENTO reaches the caller as an in-memory queryable
                    // over the rows loaded by Include.
                    return ((IEnumerable<LJV_ATENDIMENTO>)navigationValue).AsQueryable();
                }
            }
            // Returned when ID_CAIXA_CTRL matched no row.
            return null;
        }

        // GET odata/LJV_LAYOUT_CADASTRO(5)
        public IQueryable<LJV_LAYOUT_CADASTRO> GetLJV_LAYOUT_CADASTRO([FromODataUri] string key)
        {
            // The key is matched against UID_OBJETO_CONTEUDO, so the result holds every layout row
            // whose UID_OBJETO_CONTEUDO equals key. It is not a lookup by UID_LAYOUT_CADASTRO.
            return Context.LJV_LAYOUT_CADASTRO.Where(e => e.UID_OBJETO_CONTEUDO == key);
        }

        // GET odata/LJV_LAYOUT_CADASTRO
        [ODataFilter(Operator.Equals, "UID_LAYOUT_CADASTRO", Operator.Equals, "UID_OBJETO_CADASTRO", Operator.Equals, "UID_OBJETO_CONTEUDO", Operator.Equals, "IND_ATIVO", Operator.Equals, "DT_CARGA", Operator.Equals, "DT_TROCA", Operator.Equals, "IND_CONTINUO", Operator.Equals, "DT_INICIO", Operator.Equals, "DT_FIM", Operator.Equals, "IND_RESTRICAO_HORA", Operator.Equals, "HR_INICIO", Operator.Equals, "HR_FIM", Operator.Equals, "IND_SEGUNDA", Operator.Equals, "IND_TERCA", Operator.Equals, "IND_QUARTA", Operator.Equals, "IND_QUINTA", Operator.Equals, "IND_SEXTA", Operator.Equals, "IND_SABADO", Operator.Equals, "IND_DOMINGO", Operator.Equals, "IND_GLOBAL", Operator.Equals, "ID_LOJA", Operator.Equals, "QTD_VENDIDA", Operator.Equals, "VALOR", Operator.Equals, "ID_SETOR", Operator.Equals, "ID_PROCESSO", Operator.Equals, "ID_ITEM_CORE", Operator.Equals, "QUANTIDADE", Operator.Equals, "NR_LINHA", Operator.Equals, "NR_COLUNA", Operator.Equals, "NR_PRIORIDADE", Operator.Equals, "ID_SETOR_POS")]
        public IQueryable<LJV_LAYOUT_CADASTRO> GetLJV_LAYOUT_CADASTRO()
        {
            // Returns the whole LJV_LAYOUT_CADASTRO set as a deferred query; the filter attribute
            // above lists the layout properties paired with Operator.Equals.
            return Context.LJV_LAYOUT_CADASTRO;
        }

        // GET odata/LJV_LOJA(5)
        [ODataFilter(Operator.Equals, "ID_LOJA", Operator.Equals, "UID_LOJA", Operator.Equals, "ID_GRUPO_LOJA", Operator.Equals, "FORMATO", Operator.Equals, "ID_COR_FORMATO", Operator.Equals, "ID_COR_ACIMA_META", Operator.Equals, "ID_COR_ABAIXO_META", Operator.Equals, "ID_COR_META_PROJETADA", Operator.Equals, "ID_PAIS", Operator.Equals, "ID_ESTADO", Operator.Equals, "ID_CIDADE", Operator.Equals, "IND_PRODUTO_RESERVADO", Operator.Equals, "ID_LOJA_RESERVA", Operator.Equals, "IND_BLOQUEIO_FIDELIDADE", Operator.Equals, "ID_PESSOA")]
        public IQueryable<LJV_LOJA> GetLJV_LOJA([FromODataUri] int key)
        {
            // Unlike the other keyed lookups, this one carries the same filter attribute as the
            // whole-set method. Its key is an int compared with ID_LOJA, so a request for 5 yields
            // the rows with ID_LOJA 5.
            return Context.LJV_LOJA.Where(e => e.ID_LOJA == key);
        }

        // GET odata/LJV_LOJA
        [ODataFilter(Operator.Equals, "ID_LOJA", Operator.Equals, "UID_LOJA", Operator.Equals, "ID_GRUPO_LOJA", Operator.Equals, "FORMATO", Operator.Equals, "ID_COR_FORMATO", Operator.Equals, "ID_COR_ACIMA_META", Operator.Equals, "ID_COR_ABAIXO_META", Operator.Equals, "ID_COR_META_PROJETADA", Operator.Equals, "ID_PAIS", Operator.Equals, "ID_ESTADO", Operator.Equals, "ID_CIDADE", Operator.Equals, "IND_PRODUTO_RESERVADO", Operator.Equals, "ID_LOJA_RESERVA", Operator.Equals, "IND_BLOQUEIO_FIDELIDADE", Operator.Equals, "ID_PESSOA")]
        public IQueryable<LJV_LOJA> GetLJV_LOJA()
        {
            // Returns the LJV_LOJA set unfiltered and unexecuted.
            return Context.LJV_LOJA;
        }

        // GET odata/LJV_LOJA(5)/LJV_PEDIDO
        [ODataFilter(Operator.Equals, "DT_VENDA", Operator.Equals, "ID_DIGITADOR", Operator.Equals, "ID_EXTERNO", Operator.Equals, "ID_LOJA", Operator.Equals, "ID_ATENDIMENTO", Operator.Equals, "ID_CAIXA", Operator.Equals, "ID_CAIXA_TURNO", Operator.Equals, "ID_AUXILIAR", Operator.Equals, "ID_CLIENTE", Operator.Equals, "ID_TIPO_VENDA", Operator.Equals, "ID_RESERVA", Operator.Equals, "ID_TABELA_PRECO", Operator.Equals, "VALOR_DESCONTO_PERCENTUAL", Operator.Equals, "VALOR_DESCONTO_TOTAL", Operator.Equals, "ID_TRANSPORTADORA", Operator.Equals, "VALOR_EXTRAS", Operator.Equals, "VALOR_FRETE", Operator.Equals, "VALOR_MERCADORIA", Operator.Equals, "VALOR_OUTRAS_DESPESAS", Operator.Equals, "OBSERVACAO", Operator.Equals, "VALOR_TOTAL", Operator.Equals, "ID_REEMBOLSO", Operator.Equals, "VALOR_TRIBUTOS_ESTIMADO", Operator.Equals, "VALOR_COMISSOES", Operator.Equals, "VALOR_ADIANTAMENTO", Operator.Equals, "VALOR_ACRESCIMO_TOTAL", Operator.Equals, "VALOR_ACRESCIMO_FRETE", Operator.Equals, "VALOR_ICMS_FRETE", Operator.Equals, "VALOR_ICMS_OUTRAS_DESP", Operator.Equals, "CONTAGEM_COOPERADOS", Operator.Equals, "NOME_COOPERADO1", Operator.Equals, "IND_VENDA_PERDIDA", Operator.Equals, "MOTIVO_RETORNO", Operator.Equals, "IND_INADIMPLENTE", Operator.Equals, "DADOS_ADICIONAIS_NFE", Operator.Equals, "UID_VENDA_HUB", Operator.Equals, "VALIDAR_PRODUTO_SITE", Operator.Equals, "IND_PDV", Operator.Equals, "TAXA_JUROS", Operator.Equals, "OBSERVACAO_AUX", Operator.Equals, "NR_MESA", Operator.Equals, "NR_NOME_CLIENTE_MESA", Operator.Equals, "IND_UTILIZA_CREDITO_DEVOLUCAO", Operator.Equals, "IND_USA_VALE", Operator.Equals, "VALOR_SERVICO", Operator.Equals, "VALOR_ACRESCIMO_PRODUTOS", Operator.Equals, "VALOR_DESCONTO_PRODUTOS", Operator.Equals, "VALOR_CUSTO_REP_TOTAL", Operator.Equals, "ETAPA_CONFIRMACAO", Operator.Equals, "ID_SERIE_NOTA_FISCAL", Operator.Equals, "VALOR_LIQUIDO", Operator.Equals, "ID_ARMAZEM_SAIDA", Operator.Equals, "IND_FIDELIDADE", Operator.Equals, "IND_DFV", Operator.Equals, "NUMERO_ORCAMENTO", Operator.Equals, "NOMEACAO", Operator.Equals, "NOMEACAO_STATUS", Operator.Equals, "DT_VENCIMENTO", Operator.Equals, "DT_CADASTRO", Operator.Equals, "SENHA", Operator.Equals, "VALOR_QUEBRA", Operator.Equals, "NR_CUPOM_REFERENCIA", Operator.Equals, "NR_SEQ_CAIXA_REFERENCIA", Operator.Equals, "NR_SEQ_INTERNO")]
        public IQueryable<LJV_PEDIDO> GetLJV_LOJA__LJV_PEDIDO([FromODataUri] int key, [FromUri, ODataUri] string navigation)
        {
            // The parent lookup uses an int key, so ID_LOJA 5 loads that row together with the
            // member named by navigation in one immediate query.
            LJV_LOJA result = Context.LJV_LOJA.Include(navigation).FirstOrDefault(e => e.ID_LOJA == key);
            // An ID_LOJA with no row leads to the null return below.
            if (result != null)
            {
                // Reads the included member named by navigation from the loaded LJV_LOJA.
                Object navigationValue = result.GetPropertyValue(navigation);
                // A single LJV_PEDIDO reference takes the one-element path.
                if (navigationValue is LJV_PEDIDO)
                {
                    // Wraps the single related order in an array so that it is returned as a
                    // sequence.
                    return new LJV_PEDIDO[] { (LJV_PEDIDO)navigationValue }.AsQueryable();
                }
                else
                {
                    // For a collection, the loaded LJV_PEDIDO rows are exposed through an
                    // in-memory queryable.
                    return ((IEnumerable<LJV_PEDIDO>)navigationValue).AsQueryable();
                }
            }
            // Returned when ID_LOJA matched no row.
            return null;
        }

        // GET odata/LJV_LOJA(5)/LJV_VENDEDOR
        [ODataFilter(Operator.Equals, "ID_VENDEDOR", Operator.Equals, "UID_VENDEDOR", Operator.Equals, "ID_FUNCIONARIO", Operator.Equals, "IND_ATIVO", Operator.Equals, "IND_UTILIZACAO", Operator.Equals, "SENHA", Operator.Equals, "SENHA_COMPLEMENTO", Operator.Equals, "UID_PLAYERID")]
        public IQueryable<LJV_VENDEDOR> GetLJV_LOJA__LJV_VENDEDOR([FromODataUri] int key, [FromUri, ODataUri] string navigation)
        {
            // This is the same int-keyed load of LJV_LOJA as the navigation above, with navigation
            // naming the LJV_VENDEDOR member to include.
            LJV_LOJA result = Context.LJV_LOJA.Include(navigation).FirstOrDefault(e => e.ID_LOJA == key);
            // Only an existing LJV_LOJA row is inspected.
            if (result != null)
            {
                // Reads the member named by navigation, the same member that Include loaded.
                Object navigationValue = result.GetPropertyValue(navigation);
                // A single LJV_VENDEDOR object is handled separately from a collection of them.
                if (navigationValue is LJV_VENDEDOR)
                {
                    // One related row becomes a one-element queryable.
                    return new LJV_VENDEDOR[] { (LJV_VENDEDOR)navigationValue }.AsQueryable();
                }
                else
                {
                    // A collection of LJV_VENDEDOR is returned as an in-memory queryable over the
                    // loaded rows.
                    return ((IEnumerable<LJV_VENDEDOR>)navigationValue).AsQueryable();
                }
            }
            // Null signals that the LJV_LOJA key was not found.
            return null;
        }

        // GET odata/LJV_META_VENDEDOR(5)
        public IQueryable<LJV_META_VENDEDOR> GetLJV_META_VENDEDOR([FromODataUri] int key, [FromODataUri] int key1)
        {
            // Composite key: both conditions must hold, so key 3 and key1 12 select only the rows
            // with ID_META_VALOR 3 and ID_VENDEDOR 12. Swapping the two arguments would look up a
            // different pair.
            return Context.LJV_META_VENDEDOR.Where(e => e.ID_META_VALOR == key && e.ID_VENDEDOR == key1);
        }

        // GET odata/LJV_META_VENDEDOR
        [ODataFilter(Operator.Equals, "ID_META_VALOR", Operator.Equals, "UID_META_VENDEDOR", Operator.Equals, "ID_VENDEDOR", Operator.Equals, "VALOR", Operator.Equals, "ID_META_INDICADOR_VENDEDOR")]
        public IQueryable<LJV_META_VENDEDOR> GetLJV_META_VENDEDOR()
        {
            // Returns the LJV_META_VENDEDOR set as a deferred query; its filter attribute lists
            // five properties.
            return Context.LJV_META_VENDEDOR;
        }

        // GET odata/LJV_MOEDA_INDICADOR(5)
        public IQueryable<LJV_MOEDA_INDICADOR> GetLJV_MOEDA_INDICADOR([FromODataUri] short key)
        {
            // The key is a short, compared with ID_MOEDA_INDICADOR in a deferred query.
            return Context.LJV_MOEDA_INDICADOR.Where(e => e.ID_MOEDA_INDICADOR == key);
        }

        // GET odata/LJV_MOEDA_INDICADOR
        [ODataFilter(Operator.Equals, "ID_MOEDA_INDICADOR", Operator.Equals, "IND_SERIAL", Operator.Equals, "IND_BAUDRATE", Operator.Equals, "IND_PARIDADE", Operator.Equals, "IND_BITS", Operator.Equals, "IND_STOPBITS", Operator.Equals, "IND_HANDSHAKE", Operator.Equals, "IND_PORTA_COM", Operator.Equals, "TIMEOUT", Operator.Equals, "IND_ATIVO", Operator.Equals, "IND_CARACTERE_FIM", Operator.Equals, "IND_COPIAR_IMPRIMIR", Operator.Equals, "IND_HARDWARE", Operator.Equals, "ID_SYSTEM_MANAGER_BALANCE", Operator.Equals, "UID_LOJISTA", Operator.Equals, "IND_EXIBIR_LEITURA_VALOR_POINT", Operator.Equals, "INTERVALO_VALOR_POINT", Operator.Equals, "SEQUENCIA_ZERA_BALANCA", Operator.Equals, "INTERVALO_RESPOSTA_SOLICITACAO_VALOR_PESAGEM", Operator.Equals, "INTERVALO_LEITURA_VALOR_PESO_POINT", Operator.Equals, "MODO_COMUNICACAO_BALANCA", Operator.Equals, "BAUDRATE_FOR_BUFFER", Operator.Equals, "TIMEOUT_READ_PORT_COM", Operator.Equals, "TIPO_BALANCA", Operator.Equals, "TOKEN_APLICACAO", Operator.Equals, "ENDERECO_SERVIDOR", Operator.Equals, "TIMEOUT_POINT_BELTARO")]
        public IQueryable<LJV_MOEDA_INDICADOR> GetLJV_MOEDA_INDICADOR()
        {
            // Returns the whole LJV_MOEDA_INDICADOR set unexecuted; the long filter attribute
            // above pairs Operator.Equals with each property name.
            return Context.LJV_MOEDA_INDICADOR;
        }

        // GET odata/LJV_MOEDA_INDICADOR(5)/LJV_PEDIDO_PGTO
        [ODataFilter(Operator.Equals, "ID_PEDIDO_PGTO", Operator.Equals, "UID_PEDIDO_PGTO", Operator.Equals, "ID_PEDIDO", Operator.Equals, "ID_TIPO_VENDA", Operator.Equals, "ID_FORMA_PAGTO", Operator.Equals, "IND_AUTORIZACAO_VENDA", Operator.Equals, "ID_CAIXA", Operator.Equals, "NOMEACAO_TEF", Operator.Equals, "ID_CAIXA_LOJA", Operator.Equals, "ID_CAIXA_OPERADOR", Operator.Equals, "VALOR_TROCO", Operator.Equals, "IND_TEF", Operator.Equals, "VALOR_JUROS", Operator.Equals, "VALOR_MOEDA_ORIG", Operator.Equals, "ID_MOEDA_INDICADOR", Operator.Equals, "VALOR", Operator.Equals, "NOMEACAO_BIN", Operator.Equals, "NR_CARTAO_PARCIAL", Operator.Equals, "NR_PLANO_PAGTO", Operator.Equals, "NR_NSU_ADMINISTRADORA", Operator.Equals, "NR_SEQ_NSU_ADMINISTRADORA")]
        public IQueryable<LJV_PEDIDO_PGTO> GetLJV_MOEDA_INDICADOR__LJV_PEDIDO_PGTO([FromODataUri] short key, [FromUri, ODataUri] string navigation)
        {
            // Loads the LJV_MOEDA_INDICADOR row with the short key, including the member named by
            // navigation. The query runs here, not later.
            LJV_MOEDA_INDICADOR result = Context.LJV_MOEDA_INDICADOR.Include(navigation).FirstOrDefault(e => e.ID_MOEDA_INDICADOR == key);
            // A missing row skips the navigation read entirely.
            if (result != null)
            {
                // navigation names the related LJV_PEDIDO_PGTO member and must match the Include
                // path.
                Object navigationValue = result.GetPropertyValue(navigation);
                // A single LJV_PEDIDO_PGTO takes the wrapping path.
                if (navigationValue is LJV_PEDIDO_PGTO)
                {
                    // Turns the one related payment into a one-element queryable.
                    return new LJV_PEDIDO_PGTO[] { (LJV_PEDIDO_PGTO)navigationValue }.AsQueryable();
                }
                else
                {
                    // A collection of LJV_PEDIDO_PGTO is exposed for further in-memory querying.
                    return ((IEnumerable<LJV_PEDIDO_PGTO>)navigationValue).AsQueryable();
                }
            }
            // Null is returned only when ID_MOEDA_INDICADOR matched nothing.
            return null;
        }

        // GET odata/LJV_MOTIVO_DESCONTO(5)
        public IQueryable<LJV_MOTIVO_DESCONTO> GetLJV_MOTIVO_DESCONTO([FromODataUri] short key)
        {
            // Deferred lookup of LJV_MOTIVO_DESCONTO by its short key.
            return Context.LJV_MOTIVO_DESCONTO.Where(e => e.ID_MOTIVO_DESCONTO == key);
        }

        /// <summary>
        /// Placed above the route comment, this attribute still applies to the parameterless method
        /// that follows, listing four filterable properties.
        /// </summary>
        [ODataFilter(Operator.Equals, "ID_MOTIVO_DESCONTO", Operator.Equals, "UID_MOTIVO_DESCONTO", Operator.Equals, "NOME", Operator.Equals, "IND_ATIVO")]
        // GET odata/LJV_MOTIVO_DESCONTO
        public IQueryable<LJV_MOTIVO_DESCONTO> GetLJV_MOTIVO_DESCONTO()
        {
            // Returns the LJV_MOTIVO_DESCONTO set unfiltered.
            return Context.LJV_MOTIVO_DESCONTO;
        }

        // GET odata/LJV_OPERACAO_VENDA(5)
        public IQueryable<LJV_OPERACAO_VENDA> GetLJV_OPERACAO_VENDA([FromODataUri] int key)
        {
            // Deferred lookup on the int ID_OPERACAO_VENDA.
            return Context.LJV_OPERACAO_VENDA.Where(e => e.ID_OPERACAO_VENDA == key);
        }

        // GET odata/LJV_OPERACAO_VENDA
        [ODataFilter(Operator.Equals, "ID_OPERACAO_VENDA", Operator.Equals, "UID_OPERACAO_VENDA", Operator.Equals, "IND_DEBITA_ESTOQUE", Operator.Equals, "IND_COMISSAO", Operator.Equals, "IND_CONTABILIZA_CAIXA", Operator.Equals, "ID_ARMAZEM_ADICIONAL", Operator.Equals, "IND_RESERVA_ESTOQUE", Operator.Equals, "IND_DESCONTA_META", Operator.Equals, "IND_CALCULA_IXRANO", Operator.Equals, "IND_PERMITE_PAGTO_PARCIAL", Operator.Equals, "ID_ARMAZEM_SAIDA", Operator.Equals, "IND_PERMITE_PRECO_ZERO", Operator.Equals, "IND_CONSISTE_COMISSAO_ZERO")]
        public IQueryable<LJV_OPERACAO_VENDA> GetLJV_OPERACAO_VENDA()
        {
            // Returns the whole LJV_OPERACAO_VENDA set as a query, with the filter attribute
            // listing its flag and identifier properties.
            return Context.LJV_OPERACAO_VENDA;
        }
        // GET odata/LJV_PARAMETRO(5)
        public IQueryable<LJV_PARAMETRO> GetLJV_PARAMETRO([FromODataUri] int key)
        {
            // Deferred lookup on the int ID_PARAMETRO; no filter attribute is attached here.
            return Context.LJV_PARAMETRO.Where(e => e.ID_PARAMETRO == key);
        }
        // GET odata/LJV_PARAMETRO
        [ODataFilter(Operator.Equals, "ID_PARAMETRO", Operator.Equals, "NOME", Operator.Equals, "TIPO", Operator.Equals, "GRUPO", Operator.Equals, "VALOR")]
        public IQueryable<LJV_PARAMETRO> GetLJV_PARAMETRO()
        {
            // Returns all LJV_PARAMETRO rows as an unexecuted query; its filter covers five
            // properties, ID_PARAMETRO through VALOR.
            return Context.LJV_PARAMETRO;
        }
        // GET odata/LJV_PEDIDO(5)
        public IQueryable<LJV_PEDIDO> GetLJV_PEDIDO([FromODataUri] string key)
        {
            // Deferred lookup of LJV_PEDIDO by its string ID_PEDIDO.
            return Context.LJV_PEDIDO.Where(e => e.ID_PEDIDO == key);
        }

        // GET odata/LJV_PEDIDO
        [ODataFilter(Operator.Equals, "ID_PEDIDO", Operator.Equals, "DT_VENDA", Operator.Equals, "ID_DIGITADOR", Operator.Equals, "ID_EXTERNO", Operator.Equals, "ID_LOJA", Operator.Equals, "ID_ATENDIMENTO", Operator.Equals, "ID_CAIXA", Operator.Equals, "ID_CAIXA_TURNO", Operator.Equals, "ID_AUXILIAR", Operator.Equals, "ID_CLIENTE", Operator.Equals, "ID_TIPO_VENDA", Operator.Equals, "ID_RESERVA", Operator.Equals, "ID_TABELA_PRECO", Operator.Equals, "VALOR_DESCONTO_PERCENTUAL", Operator.Equals, "VALOR_DESCONTO_TOTAL", Operator.Equals, "ID_TRANSPORTADORA", Operator.Equals, "VALOR_EXTRAS", Operator.Equals, "VALOR_FRETE", Operator.Equals, "VALOR_MERCADORIA", Operator.Equals, "VALOR_OUTRAS_DESPESAS", Operator.Equals, "OBSERVACAO", Operator.Equals, "VALOR_TOTAL", Operator.Equals, "ID_REEMBOLSO", Operator.Equals, "VALOR_TRIBUTOS_ESTIMADO", Operator.Equals, "VALOR_COMISSOES", Operator.Equals, "VALOR_ADIANTAMENTO", Operator.Equals, "VALOR_ACRESCIMO_TOTAL", Operator.Equals, "VALOR_ACRESCIMO_FRETE", Operator.Equals, "VALOR_ICMS_FRETE", Operator.Equals, "VALOR_ICMS_OUTRAS_DESP", Operator.Equals, "CONTAGEM_COOPERADOS", Operator.Equals, "NOME_COOPERADO1", Operator.Equals, "IND_VENDA_PERDIDA", Operator.Equals, "MOTIVO_RETORNO", Operator.Equals, "IND_INADIMPLENTE", Operator.Equals, "DADOS_ADICIONAIS_NFE", Operator.Equals, "UID_VENDA_HUB", Operator.Equals, "VALIDAR_PRODUTO_SITE", Operator.Equals, "IND_PDV", Operator.Equals, "TAXA_JUROS", Operator.Equals, "OBSERVACAO_AUX", Operator.Equals, "NR_MESA", Operator.Equals, "NR_NOME_CLIENTE_MESA", Operator.Equals, "IND_UTILIZA_CREDITO_DEVOLUCAO", Operator.Equals, "IND_USA_VALE", Operator.Equals, "VALOR_SERVICO", Operator.Equals, "VALOR_ACRESCIMO_PRODUTOS", Operator.Equals, "VALOR_DESCONTO_PRODUTOS", Operator.Equals, "VALOR_CUSTO_REP_TOTAL", Operator.Equals, "ETAPA_CONFIRMACAO", Operator.Equals, "ID_SERIE_NOTA_FISCAL", Operator.Equals, "VALOR_LIQUIDO", Operator.Equals, "ID_ARMAZEM_SAIDA", Operator.Equals, "IND_FIDELIDADE", Operator.Equals, "IND_DFV", Operator.Equals, "NUMERO_ORCAMENTO", Operator.Equals, "NOMEACAO", Operator.Equals, "NOMEACAO_STATUS", Operator.Equals, "DT_VENCIMENTO", Operator.Equals, "DT_CADASTRO", Operator.Equals, "SENHA", Operator.Equals, "VALOR_QUEBRA", Operator.Equals, "NR_CUPOM_REFERENCIA", Operator.Equals, "NR_SEQ_CAIXA_REFERENCIA", Operator.Equals, "NR_SEQ_INTERNO")]
        public IQueryable<LJV_PEDIDO> GetLJV_PEDIDO()
        {
            // Returns the whole LJV_PEDIDO set unexecuted. Its filter attribute repeats the order
            // property list used by the LJV_LOJA to LJV_PEDIDO navigation, with ID_PEDIDO added at
            // the front.
            return Context.LJV_PEDIDO;
        }

        // GET odata/LJV_PEDIDO(5)/LJV_LOJA
        [ODataFilter(Operator.Equals, "ID_LOJA", Operator.Equals, "UID_LOJA", Operator.Equals, "ID_GRUPO_LOJA", Operator.Equals, "FORMATO", Operator.Equals, "ID_COR_FORMATO", Operator.Equals, "ID_COR_ACIMA_META", Operator.Equals, "ID_COR_ABAIXO_META", Operator.Equals, "ID_COR_META_PROJETADA", Operator.Equals, "ID_PAIS", Operator.Equals, "ID_ESTADO", Operator.Equals, "ID_CIDADE", Operator.Equals, "IND_PRODUTO_RESERVADO", Operator.Equals, "ID_LOJA_RESERVA", Operator.Equals, "IND_BLOQUEIO_FIDELIDADE", Operator.Equals, "ID_PESSOA")]
        public IQueryable<LJV_LOJA> GetLJV_PEDIDO__LJV_LOJA([FromODataUri] string key, [FromUri, ODataUri] string navigation)
        {
            // Loads one LJV_PEDIDO with the member named by navigation included, running the query
            // immediately.
            LJV_PEDIDO result = Context.LJV_PEDIDO.Include(navigation).FirstOrDefault(e => e.ID_PEDIDO == key);
            // Only a found order is read further.
            if (result != null)
            {
                // Reads the related LJV_LOJA member that Include loaded.
                Object navigationValue = result.GetPropertyValue(navigation);
                // A single LJV_LOJA reference is expected when the order points at one store row.
                if (navigationValue is LJV_LOJA)
                {
                    // Wraps that one row so that it is returned as a one-row sequence.
                    return new LJV_LOJA[] { (LJV_LOJA)navigationValue }.AsQueryable();
                }
                else
                {
                    // Any collection of LJV_LOJA is exposed as an in-memory queryable.
                    return ((IEnumerable<LJV_LOJA>)navigationValue).AsQueryable();
                }
            }
            // Returned when no order has this ID_PEDIDO.
            return null;
        }

        // GET odata/LJV_PEDIDO(5)/LJV_PEDIDO_ACAO_PROMOCAO
        [ODataFilter(Operator.Equals, "ID_PEDIDO_ACAO_PROMOCAO", Operator.Equals, "UID_PEDIDO_ACAO_PROMOCAO", Operator.Equals, "ID_PEDIDO", Operator.Equals, "ID_ACAO_PROMOCAO", Operator.Equals, "VALOR_META", Operator.Equals, "VALOR_DESCONTO", Operator.Equals, "VALOR_BRINDE", Operator.Equals, "PERC_META", Operator.Equals, "PERC_DESCONTO", Operator.Equals, "ID_LOTE_PROMOCIONAL")]
        public IQueryable<LJV_PEDIDO_ACAO_PROMOCAO> GetLJV_PEDIDO__LJV_PEDIDO_ACAO_PROMOCAO([FromODataUri] string key, [FromUri, ODataUri] string navigation)
        {
            // Same immediate order lookup, with navigation naming the promotion member to include.
            LJV_PEDIDO result = Context.LJV_PEDIDO.Include(navigation).FirstOrDefault(e => e.ID_PEDIDO == key);
            // Nothing is read when the order is absent.
            if (result != null)
            {
                // The value read is the included promotion member.
                Object navigationValue = result.GetPropertyValue(navigation);
                // A single LJV_PEDIDO_ACAO_PROMOCAO is wrapped; any other value takes the
                // collection branch.
                if (navigationValue is LJV_PEDIDO_ACAO_PROMOCAO)
                {
                    // Returns the one related promotion row as a sequence of one.
                    return new LJV_PEDIDO_ACAO_PROMOCAO[] { (LJV_PEDIDO_ACAO_PROMOCAO)navigationValue }.AsQueryable();
                }
                else
                {
                    // A collection of promotion rows is returned as an in-memory queryable over
                    // what Include loaded.
                    return ((IEnumerable<LJV_PEDIDO_ACAO_PROMOCAO>)navigationValue).AsQueryable();
                }
            }
            // Null means ID_PEDIDO matched no order.
            return null;
        }

        // GET odata/LJV_PEDIDO(5)/LJV_PEDIDO_DESCONTO
        [ODataFilter(Operator.Equals, "ID_PEDIDO_DESCONTO", Operator.Equals, "UID_PEDIDO_DESCONTO", Operator.Equals, "ID_PEDIDO", Operator.Equals, "ID_MOTIVO_DESCONTO", Operator.Equals, "ID_FUNCIONARIO", Operator.Equals, "VALOR", Operator.Equals, "IND_TIPO", Operator.Equals, "ID_CAIXA_TURNO_AUTORIZACAO")]
        public IQueryable<LJV_PEDIDO_DESCONTO> GetLJV_PEDIDO__LJV_PEDIDO_DESCONTO([FromODataUri] string key, [FromUri, ODataUri] string navigation)
        {
            // Loads the order and the discount member named by navigation in one immediate query.
            LJV_PEDIDO result = Context.LJV_PEDIDO.Include(navigation).FirstOrDefault(e => e.ID_PEDIDO == key);
            // Continues only for an existing order.
            if (result != null)
            {
                // Reads the included discount member by the same navigation name.
                Object navigationValue = result.GetPropertyValue(navigation);
                // A single LJV_PEDIDO_DESCONTO object takes the array path.
                if (navigationValue is LJV_PEDIDO_DESCONTO)
                {
                    // Wraps the one discount row so that it is returned as a sequence.
                    return new LJV_PEDIDO_DESCONTO[] { (LJV_PEDIDO_DESCONTO)navigationValue }.AsQueryable();
                }
                else
                {
                    // A collection of discount rows becomes an in-memory queryable.
                    return ((IEnumerable<LJV_PEDIDO_DESCONTO>)navigationValue).AsQueryable();
                }
            }
            // Returned when the order key is unknown.
            return null;
        }

        // GET odata/LJV_PEDIDO(5)/LJV_PEDIDO_ENTREGA
        [ODataFilter(Operator.Equals, "ID_PEDIDO_ENTREGA", Operator.Equals, "UID_PEDIDO_ENTREGA", Operator.Equals, "ID_PEDIDO", Operator.Equals, "DADOS_COMPLEMENTARES", Operator.Equals, "DT_SAIDA", Operator.Equals, "DT_PREVISTO_ENTREGA", Operator.Equals, "DT_ENTREGA", Operator.Equals, "ID_TRANSPORTADORA", Operator.Equals, "NR_SEQ_ORDEM_SAIDA", Operator.Equals, "VALOR_FRETE", Operator.Equals, "ID_PESSOA_ENTREGA", Operator.Equals, "NOME_ENTREGA", Operator.Equals, "FONE_1_ENTREGA", Operator.Equals, "FONE_2_ENTREGA", Operator.Equals, "CEP_ENTREGA", Operator.Equals, "ENDERECO_ENTREGA", Operator.Equals, "BAIRRO_ENTREGA", Operator.Equals, "COMPLEMENTO_ENTREGA", Operator.Equals, "NUMERO_ENTREGA", Operator.Equals, "ID_CIDADE_ENTREGA")]
        public IQueryable<LJV_PEDIDO_ENTREGA> GetLJV_PEDIDO__LJV_PEDIDO_ENTREGA([FromODataUri] string key, [FromUri, ODataUri] string navigation)
        {
            // Loads the order and the delivery member named by navigation in one immediate query.
            LJV_PEDIDO result = Context.LJV_PEDIDO.Include(navigation).FirstOrDefault(e => e.ID_PEDIDO == key);
            // Only a found order reaches the navigation read.
            if (result != null)
            {
                // Reads the included delivery member using the navigation string given to Include.
                Object navigationValue = result.GetPropertyValue(navigation);
                // A single LJV_PEDIDO_ENTREGA reference takes the one-element path.
                if (navigationValue is LJV_PEDIDO_ENTREGA)
                {
                    // Returns the one delivery row as a sequence of one.
                    return new LJV_PEDIDO_ENTREGA[] { (LJV_PEDIDO_ENTREGA)navigationValue }.AsQueryable();
                }
                else
                {
                    // A collection of delivery rows is returned as an in-memory queryable over the
                    // loaded objects.
                    return ((IEnumerable<LJV_PEDIDO_ENTREGA>)navigationValue).AsQueryable();
                }
            }
            // Null is returned when no order has this ID_PEDIDO.
            return null;
        }
    }
}
