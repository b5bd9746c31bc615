/*
 * Narrows the query that selects retail customers for an ETL export, driven by the "Exporting"
 * entry in the search list. On an incremental run the query is cut down to customers named in the
 * LJ_ETL_REPOSITORIO change log up to a cutoff time and version, capped at a page size. When the
 * CLIENTES_VAREJO_EMPRESA check returns 1 and multi-company control is on, each customer row is
 * repeated once per company link, with Empresa taken from that link. The query is only composed,
 * not run, and is handed back through the ref parameter.
 */
namespace Beltaro.ETL9001.BO.LjEtlClientesVarejo
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Tools;
    using Beltaro.Data;
    using Beltaro.ETL9001.BO.Classes;
    using Beltaro.POS9531.EDM;

    public partial class ClientesVarejo : Entity
    {
        #region Methods

        /// <summary>
        /// Because searchDefinition is passed by ref, the caller's variable holds the composed
        /// query afterwards. With no "Exporting" entry in searchList, neither branch runs and the
        /// query comes back unchanged.
        /// </summary>
        public static void OnSearching(ref IQueryable<ClientesVarejo> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
        {

            // The data context is read from the query's Context property. The as cast leaves it
            // null if that object is not an ExtendedPOS9531, and the table check and every join
            // below use it.
            ExtendedPOS9531 dataContext = searchDefinition.GetPropertyValue("Context") as ExtendedPOS9531;

            // Only the first entry named "Exporting" counts; any further entries with that name
            // are ignored.
            var exportControlEntity = searchList

                .Where(e => e.EntityName == "Exporting")

                .FirstOrDefault();



            // These defaults are full load off, a page size of 0 and multi-company off. They only
            // stand when no export entry exists, and in that case neither branch runs, so no query
            // uses them.
            bool carga = false;
            int qtdReg = 0;
            bool multiEmpresa = false;

            if (!exportControlEntity.IsNullOrEmpty())
            {
                // Each value is unboxed with a direct cast. CARGA and CTRL_MULTI_EMPRESA must
                // therefore be present as bool and PAGINACAO_TAKE as int, or the cast throws
                // before any query is built.
                carga = (bool)exportControlEntity.GetExpressionValue("CARGA", 1);
                qtdReg = (int)exportControlEntity.GetExpressionValue("PAGINACAO_TAKE", 1);
                multiEmpresa = (bool)exportControlEntity.GetExpressionValue("CTRL_MULTI_EMPRESA", 1);
            }
            // This check runs on every call, even when no export entry exists. Only a result of
            // exactly 1 lets the company join below run.
            int qtdRegistros = ValidacoesBD.VerificaExistenciaBD("CLIENTES_VAREJO_EMPRESA", dataContext);

            // carga false selects the incremental path, where only customers with change-log
            // entries are exported. carga true falls to the else branch, which keeps all
            // customers.
            if (!exportControlEntity.IsNullOrEmpty() && carga == false)
            {
                // The cutoff time and version are copied into locals first, so the query compares
                // against fixed values instead of calling GetExpressionValue inside the expression
                // tree. The DateTime cast requires DATA_HORA_CRIACAO to be non-null.
                var searchTime = new
                {
                    dtHrLeituraRepositorio = (DateTime)exportControlEntity.GetExpressionValue("DATA_HORA_CRIACAO", 1),
                    versao = (string)exportControlEntity.GetExpressionValue("VERSAO", 1),
                };



                // Change-log rows for CLIENTES_VAREJO that were created at or before the cutoff
                // and carry the same version are grouped by customer. Take(qtdReg) then caps how
                // many distinct customers are kept, and the customer query is inner-joined to that
                // list. For example, with PAGINACAO_TAKE 500 and log rows for 800 distinct
                // customers, only 500 groups reach the join. A PAGINACAO_TAKE of 0 lets no
                // customer through.
                searchDefinition = from entity0 in searchDefinition

                                   join entity1 in (from entityA0 in dataContext.LJ_ETL_REPOSITORIO

                                                    where (entityA0.TABELA == "CLIENTES_VAREJO") && (entityA0.DATA_HORA_CRIACAO <= searchTime.dtHrLeituraRepositorio) && (entityA0.VERSAO == searchTime.versao)

                                                    orderby entityA0.ID

                                                    group entityA0 by new

                                                    {

                                                        // Groups change-log rows by the 14 characters
                                                        // starting at offset 15 of FILTRO, which are matched
                                                        // against CodigoCliente below. Several log entries
                                                        // for one customer and table collapse into one
                                                        // group, so a customer changed many times is
                                                        // exported once per run. A FILTRO shorter than 29
                                                        // characters cannot yield this key.
                                                        CODIGO_CLIENTE = entityA0.FILTRO.Substring(15, 14),






                                                        TabelaRep = entityA0.TABELA



                                                    } into rg0



                                                    select new

                                                    {

                                                        // The filter above gives every group a TABELA of
                                                        // CLIENTES_VAREJO. The later match against TabelaRep
                                                        // therefore keeps only customer rows whose TabelaRep
                                                        // holds that same table name.
                                                        CODIGO_CLIENTE = rg0.Key.CODIGO_CLIENTE,






                                                        TABELA = rg0.Key.TabelaRep

                                                    }).Take(qtdReg)

                                   on new { CODIGO_CLIENTE = entity0.CodigoCliente } equals new { CODIGO_CLIENTE = entity1.CODIGO_CLIENTE }

                                   where entity1.TABELA == entity0.TabelaRep

                                   select entity0;



                // The company expansion runs after the change-log filter, so it applies only to
                // customers that survived that filter and the page cap.
                if (qtdRegistros == 1)
                {
                    if (multiEmpresa == true)
                    {

                        // This is an inner join on CodigoCliente. A customer with no
                        // CLIENTES_VAREJO_EMPRESA row drops out, and one linked to three companies
                        // yields three rows, each with its own Empresa.
                        searchDefinition =

                            from entity0 in searchDefinition

                            join entity1 in dataContext.CLIENTES_VAREJO_EMPRESA on entity0.CodigoCliente equals entity1.CODIGO_CLIENTE

                            select new ClientesVarejo()

                            {

                                // Every field is copied from the customer except Empresa, which
                                // comes from the company link. A field added to ClientesVarejo
                                // must be added here and in the full-load projection too, or it is
                                // not carried into multi-company exports.
                                Aniversario = entity0.Aniversario,

                                Apelido = entity0.Apelido,

                                Bairro = entity0.Bairro,

                                Cadastramento = entity0.Cadastramento,

                                CartaoAfinidade = entity0.CartaoAfinidade,

                                Celular = entity0.Celular,

                                Cep = entity0.Cep,

                                Cidade = entity0.Cidade,

                                ClienteVarejo = entity0.ClienteVarejo,

                                CodigoCliente = entity0.CodigoCliente,

                                CodigoContato = entity0.CodigoContato,

                                Complemento = entity0.Complemento,

                                Conceito = entity0.Conceito,

                                CpfCgc = entity0.CpfCgc,

                                DataParaTransferencia = entity0.DataParaTransferencia,

                                Ddd = entity0.Ddd,

                                DddCelular = entity0.DddCelular,

                                Email = entity0.Email,

                                Empresa = (int?)entity1.EMPRESA,

                                Endereco = entity0.Endereco,

                                EstadoCivil = entity0.EstadoCivil,

                                Fax = entity0.Fax,

                                Filial = entity0.Filial,

                                IdCrmPfj = entity0.IdCrmPfj,

                                LimiteCredito = entity0.LimiteCredito,

                                LimiteCreditoTotal = entity0.LimiteCreditoTotal,

                                NaoConsultaCheque = entity0.NaoConsultaCheque,

                                Numero = entity0.Numero,

                                Obs = entity0.Obs,

                                Pais = entity0.Pais,

                                PfPj = entity0.PfPj,

                                Pontualidade = entity0.Pontualidade,

                                Profissao = entity0.Profissao,

                                RedeLojas = entity0.RedeLojas,

                                RgIe = entity0.RgIe,

                                SemCredito = entity0.SemCredito,

                                Sexo = entity0.Sexo,

                                Status = entity0.Status,

                                Telefone = entity0.Telefone,

                                TipoBloqueio = entity0.TipoBloqueio,

                                TipoLogradouro = entity0.TipoLogradouro,

                                TipoTelefone = entity0.TipoTelefone,

                                TipoVarejo = entity0.TipoVarejo,

                                Uf = entity0.Uf,

                                UltimaCompra = entity0.UltimaCompra,

                                Vendedor = entity0.Vendedor,

                                FiltroRep = entity0.FiltroRep,

                                TabelaRep = entity0.TabelaRep

                            };
                    }
                }

            }
            else if (!exportControlEntity.IsNullOrEmpty() && qtdRegistros == 1)
            {
                // On the full-load path no change-log filter or page cap applies. When
                // multi-company control is on, every customer from the incoming query is expanded
                // per company.
                if (multiEmpresa == true)
                {

                    // This is the same join and projection as in the incremental branch, so the
                    // two must be kept in step when either changes.
                    searchDefinition =

                        from entity0 in searchDefinition

                        join entity1 in dataContext.CLIENTES_VAREJO_EMPRESA on entity0.CodigoCliente equals entity1.CODIGO_CLIENTE

                        select new ClientesVarejo()

                        {

                            // As in the incremental branch, the customer's own Empresa is replaced
                            // by the company row's EMPRESA, cast to a nullable int to fit the
                            // property.
                            Aniversario = entity0.Aniversario,

                            Apelido = entity0.Apelido,

                            Bairro = entity0.Bairro,

                            Cadastramento = entity0.Cadastramento,

                            CartaoAfinidade = entity0.CartaoAfinidade,

                            Celular = entity0.Celular,

                            Cep = entity0.Cep,

                            Cidade = entity0.Cidade,

                            ClienteVarejo = entity0.ClienteVarejo,

                            CodigoCliente = entity0.CodigoCliente,

                            CodigoContato = entity0.CodigoContato,

                            Complemento = entity0.Complemento,

                            Conceito = entity0.Conceito,

                            CpfCgc = entity0.CpfCgc,

                            DataParaTransferencia = entity0.DataParaTransferencia,

                            Ddd = entity0.Ddd,

                            DddCelular = entity0.DddCelular,

                            Email = entity0.Email,

                            Empresa = (int?)entity1.EMPRESA,

                            Endereco = entity0.Endereco,

                            EstadoCivil = entity0.EstadoCivil,

                            Fax = entity0.Fax,

                            Filial = entity0.Filial,

                            IdCrmPfj = entity0.IdCrmPfj,

                            LimiteCredito = entity0.LimiteCredito,

                            LimiteCreditoTotal = entity0.LimiteCreditoTotal,

                            NaoConsultaCheque = entity0.NaoConsultaCheque,

                            Numero = entity0.Numero,

                            Obs = entity0.Obs,

                            Pais = entity0.Pais,

                            PfPj = entity0.PfPj,

                            Pontualidade = entity0.Pontualidade,

                            Profissao = entity0.Profissao,

                            RedeLojas = entity0.RedeLojas,

                            RgIe = entity0.RgIe,

                            SemCredito = entity0.SemCredito,

                            Sexo = entity0.Sexo,

                            Status = entity0.Status,

                            Telefone = entity0.Telefone,

                            TipoBloqueio = entity0.TipoBloqueio,

                            TipoLogradouro = entity0.TipoLogradouro,

                            TipoTelefone = entity0.TipoTelefone,

                            TipoVarejo = entity0.TipoVarejo,

                            Uf = entity0.Uf,

                            UltimaCompra = entity0.UltimaCompra,

                            Vendedor = entity0.Vendedor,

                            FiltroRep = entity0.FiltroRep,

                            TabelaRep = entity0.TabelaRep

                        };

                }
            }
        }
        #endregion
    }
}
