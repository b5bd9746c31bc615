/*
 * Reads the active inbound e-mail registrations through the MidEmailEntradaDS domain service by
 * querying with an example whose Inativo is false. One method maps each match to a MidHostEntrada
 * connection record holding host, port, user, password and SSL flag. The other adds a product link
 * to the example and returns the entity rows unchanged. Each call opens and disposes its own
 * domain service, so results are materialized with ToList inside the using block.
 */
using System;
using System.Collections.Generic;
using Beltaro.Tools;
using Beltaro.MID6601.BO.Domains;
using Beltaro.MID6601.BO.MidEmailEntradaDS;
using Beltaro.MID6601.EDM;
using System.Linq;
using System.Web;

namespace Beltaro.MID6601.BO.Classes
{
    public class MidEmailEntradaRules
    {
        /// <summary>
        /// Obtém os e-mails cadastrados para receber as notas.
        /// </summary>
        /// <param name="secure">Segurança.</param>
        /// <returns>Retorna a lista de e-mails.</returns>
        public IList<MidHostEntrada> GetEmailsParaEntradaDocumentos(Boolean secure = true)
        {
            IList<MidHostEntrada> lista = null;
            using (MidEmailEntradaDSDomainService domainService = new MidEmailEntradaDSDomainService())
            {
                // The caller's secure flag is set on the service before the query runs.
                domainService.IsSecure = secure;

                MidEmailEntrada midEmailEntrada = new MidEmailEntrada();
                // Inativo = false is the only criterion set on the example in this method.
                midEmailEntrada.Inativo = false;

                lista =
                    domainService.GetMidEmailEntradaByExample(midEmailEntrada)
                    .Select(midEMail => new MidHostEntrada
                                {
                                    HabilitaSSL = midEMail.IndicaSsl,
                                    Host = midEMail.Host,
                                    Porta = midEMail.Porta.Value,
                                    Senha = midEMail.Senha,
                                    Usuario = midEMail.Usuario
                                }).ToList();
            }
            return lista;

        }


        /// <summary>
        /// Obtém os e-mails cadastrados para receber as notas.
        /// </summary>
        /// <param name="secure">Segurança.</param>
        /// <returns>Retorna a lista de e-mails.</returns>
        public IEnumerable<MidEmailEntrada> GetEmailsParaEntradaDocumentosPorProduto(int idProduto, Boolean secure = true)
        {
            IList<MidEmailEntrada> lista = null;
            using (MidEmailEntradaDSDomainService domainService = new MidEmailEntradaDSDomainService())
            {
                domainService.IsSecure = secure;

                MidEmailEntrada midEmailEntrada = new MidEmailEntrada();
                midEmailEntrada.Inativo = false;
                // A one-element link list holding only idProduto is added to the example as a
                // further criterion next to Inativo.
                midEmailEntrada.MidEmailEntradaPorProdutoList =
                    new List<MidEmailEntradaPorProduto>()
                    {
                        new MidEmailEntradaPorProduto()
                        {
                            IdProduto = idProduto
                        }
                    };

                // ToList runs the query before the using block disposes the service, so the
                // returned sequence no longer depends on it.
                lista =
                    domainService.GetMidEmailEntradaByExample(midEmailEntrada).ToList();
            }
            return lista;

        }
    }
}
