/*
 * Decides whether an installment row is exported during replication. It looks up the parent
 * payment by branch, cash entry and terminal. When that payment is missing or has none of its
 * reference fields set, the row is marked invalid, and a zero-valued row of payment type "D" is
 * dropped.
 */
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.POS9502.EDM;
using Beltaro.Tools;

namespace Beltaro.ETL9002.BO.LjEtlLojaVendaPgto
{
    public partial class LojaVendaParcelas
    {
        /// <summary>
        /// Returns the row to export, or null to skip it. valResult comes back false when the
        /// parent payment is missing or has none of its four reference fields set.
        /// </summary>
        public Entity OnReplicationExported(ExtendedPOS9502 context, Entity entity, out bool valResult)
        {
            valResult = true;
            LojaVendaParcelas _entity = entity as LojaVendaParcelas;

            LOJA_VENDA_PGTO metodoPgto = null;
            string codigoFilial = _entity.CodigoFilial; string lancto_caixa = _entity.LancamentoCaixa; string terminal = _entity.Terminal;
            bool gerarRejeicao = valResult;
            // FirstOrDefault returns null when no payment matches the three-part key. The next
            // step treats a missing payment like one with no fiscal reference.
            metodoPgto = context.LOJA_VENDA_PGTO.Where(it => it.CODIGO_FILIAL == codigoFilial && it.LANCAMENTO_CAIXA == lancto_caixa && it.TERMINAL == terminal).FirstOrDefault();

            //Caso não existe o pagamento da venda gerado.
            if (metodoPgto == null || (metodoPgto.SERIE_NF_SAIDA_FK.IsNullOrEmpty() && metodoPgto.SERIE_NF_ORDEM.IsNullOrEmpty()
                && metodoPgto.GUID_VENDA_SAT.IsNullOrEmpty() && metodoPgto.ID_EQUIPAMENTO.IsNullOrEmpty())) 
            {
                gerarRejeicao = false;
                valResult = false;
            }

            if (!gerarRejeicao && _entity.TipoPgtoFk == "D")
            {
                // The lifted comparison treats a null Valor as not equal to 0, so only an exact
                // zero, e.g. 0.00, drops the row.
                if (_entity.Valor == 0 && _entity.Valor != null)
                {
                    _entity = null;
                }
            }

            return _entity;
        }
    }
}
