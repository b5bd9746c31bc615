/*
 * Queries products and per-UF product settings through one MidProdutoDSDomainService created in
 * the constructor. It also looks up product ids by description in ExtendedMID6601 and validates
 * the service status of a MidProdutoUf before saving. Each query sets IsSecure on the shared
 * service first, and the by-example lookups return the first match or null. The Produto enum lists
 * numeric product codes, and Dispose releases the shared service.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.MID6601.BO.MidProdutoDS;
using System.Linq.Expressions;
using Beltaro.Tools;
using Beltaro.MID6601.EDM;

namespace Beltaro.MID6601.BO.Classes
{
    public class MidProdutoRules : IDisposable
    {

        private MidProdutoDSDomainService serviceMidProduto;

        public MidProdutoRules()
        {
            serviceMidProduto = new MidProdutoDSDomainService();
        }

        public IQueryable<MidProduto> GetMidProdutos(bool secure = true)
        {
            serviceMidProduto.IsSecure = secure;
            // The query is deferred and runs against the shared service, so it must be enumerated
            // before Dispose.
            return serviceMidProduto.GetMidProduto();
        }
        
        public IQueryable<MidProdutoUf> GetMidProdutosUF(bool secure = true)
        {
            serviceMidProduto.IsSecure = secure;
            return serviceMidProduto.GetMidProdutoUf();
        }

        /// <summary>
        /// Lista um produto pela criteriosas existentes no objeto MidProduto passado por parâmetro
        /// </summary>
        /// <param name="clsMidProduto">Critérios para pesquisa</param>
        /// <param name="secure">Secure</param>
        /// <returns></returns>
        public MidProduto GetMidProduto(MidProduto clsMidProduto, bool secure = true)
        {
            serviceMidProduto.IsSecure = secure;
            // ToList runs the query. When several rows match the example, only the first in the
            // order returned is used.
            var prod = serviceMidProduto.GetMidProdutoByExample(clsMidProduto).ToList();
            if (prod.Count == 0)
            {
                return null;
            }
            else
            {
                return prod[0];
            }            
        }

        /// <summary>
        /// Lista um produto pela criteriosas existentes no objeto MidProdutoUF passado por parâmetro
        /// </summary>
        /// <param name="clsMidProdutoUF">Critérios para pesquisa</param>
        /// <param name="secure">Secure</param>
        /// <returns></returns>
        public MidProdutoUf GetMidProdutoUf(MidProdutoUf clsMidProdutoUF, bool secure = true)
        {
            serviceMidProduto.IsSecure = secure;
            // Follows the same first-match-or-null rule as GetMidProduto, using the UF example.
            var prod = serviceMidProduto.GetMidProdutoUfByExample(clsMidProdutoUF).ToList();
            if (prod.Count == 0)
            {
                return null;
            }
            else
            {
                return prod[0];
            }
        }

        /// <summary>
        /// Campos possíveis para retorno
        /// </summary>
        public enum Produto
        {
            /// <summary>
            /// The values are not contiguous: 6 and 8 to 19, among others, have no member. Casting
            /// such an int to Produto gives an unnamed value.
            /// </summary>
            TODOS = 0,
            NFE = 1,
            NFCe = 2,
            NFSe = 3,
            CTe = 4,
            NFeEntrada = 5,
            CFeSAT = 7,
            GuardaNFe = 20,
            GuardaNFeEntrada = 21,
            GuardaNFCe = 22,
            GuardaNFSe = 23,
            GuardaCTe = 24,
            GuardaCFeSAT = 27,
            InutilizacaoNFe = 30,
            InutilizacaoNFCe = 31,
            CancelamentoNFe = 40,
            CancelamentoNFCe = 41,
            CancelamentoNFSe = 42,
            CancelamentoCTe = 43,
            CCeNFe = 50,
            ManifestacaoDestinatarioNFeEntrada = 60,
            RejeicaoNFe = 70,
            RejeicaoNFCe = 71,
            InutilizacaoRejeitadaNFe = 72,
            InutilizacaoRejeitadaNFCe = 73,
            ARGFacturaElectronica = 102,
            GuardaARGFacturaElectronica = 122
        }

        /// <summary>
        /// Obtém o campo correspondente a descrição passada em Produto
        /// </summary>
        /// <param name="produto">Descrição do campo</param>
        /// <returns></returns>
        public int GetProdutoCampo(string produto)
        {
            using (ExtendedMID6601 edm = new ExtendedMID6601())
            {
                List<int> id_produto = edm.MID_PRODUTO.AsNoTracking().Where(t => t.DESCR_PRODUTO == produto).Select(t => t.ID_PRODUTO).ToList();
                // The id is returned only when exactly one MID_PRODUTO row has this description.
                // No match or duplicate descriptions both give 0.
                if (id_produto != null && id_produto.Count == 1)
                {
                    return id_produto[0];
                }
                else
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// The status is compared as its ToString text, so the domain values must use the same
        /// textual form. pchangeOperation is not read.
        /// </summary>
        public void fvProdutoUf( MidProdutoUfDS.MidProdutoUf pProduto, ChangeOperation pchangeOperation)
        {
            //Verifica se o Status do Serviço passado é válido, se não for, retorna erro.

            if (!Domains.dmvLxSituacaoServico.GetValues().Validate((pProduto.LxSituacaoServico.ToString())))
            {
                throw new DomainException("Status da Situação de Serviço não informado ou inválido.");
            }
        }

        public void Dispose()
        {
            if (serviceMidProduto != null)
            {
                serviceMidProduto.Dispose();
            }
        }       
    }
}
