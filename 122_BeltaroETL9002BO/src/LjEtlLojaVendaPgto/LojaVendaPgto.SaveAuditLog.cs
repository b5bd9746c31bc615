using System;
using System.Data.Objects;
using System.Linq;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.ETL9002.BO.LjEtlLojaVendaPgto
{
    public partial class LojaVendaPgto : Entity
    {
        /// <summary>
        /// Records the business critique of this sale payment that OnReplicationExported calls for, as
        /// the same entity of ETL9004 (LorveRexLojaVendaPgto) keeps it on the same model: one
        /// LJ_ETL_CRITICAS_NEGOCIOS row of ETL type 6 per branch, cash entry and terminal. With no row yet,
        /// an error call inserts one and a non-error call writes nothing; with a row whose reason differs,
        /// the reason and both dates are refreshed and a non-error call marks it corrected at the store, an error call not corrected.
        /// Each write is saved at once on the given context.
        /// </summary>
        private void SaveAuditLog(Beltaro.POS9502.EDM.POS9502 context, LojaVendaPgto lojaVendaPgto, string strCritica, bool isTypeLogError)
        {
            var _lojaVendaPgto = lojaVendaPgto;

            Beltaro.POS9502.EDM.LJ_ETL_CRITICAS_NEGOCIOS critica = context.LJ_ETL_CRITICAS_NEGOCIOS.Where(it => it.CODIGO_FILIAL.Equals(_lojaVendaPgto.CodigoFilial) && it.LANCAMENTO_CAIXA.Equals(_lojaVendaPgto.LancamentoCaixa)
                                                                                 && it.TERMINAL.Equals(_lojaVendaPgto.Terminal) && it.ID_ETL_TIPO.Equals((short)6)).FirstOrDefault();

            if (critica.IsNullOrEmpty())
            {
                if (isTypeLogError)
                {
                    context.AddToLJ_ETL_CRITICAS_NEGOCIOS(new Beltaro.POS9502.EDM.LJ_ETL_CRITICAS_NEGOCIOS
                    {
                        GUID_ETL_CRITICA = Guid.NewGuid(),
                        CODIGO_FILIAL = _lojaVendaPgto.CodigoFilial,
                        ID_ETL_TIPO = 6,
                        DATA_HORA_CRITICA = DateTime.Now,
                        LANCAMENTO_CAIXA = _lojaVendaPgto.LancamentoCaixa,
                        TERMINAL = _lojaVendaPgto.Terminal,
                        DATA = _lojaVendaPgto.Data,
                        CORRIGIDO_LOJA = false,
                        CORRIGIDO_ERP = false,
                        SERIE_NF = _lojaVendaPgto.SerieNfSaida,
                        NF_NUMERO = _lojaVendaPgto.NumeroFiscalVenda,
                        MOTIVO_CRITICA = strCritica,
                        IDPROCESSO = 0,
                        DATA_PARA_TRANSFERENCIA = DateTime.Now
                    });
                    context.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
                    context.AcceptAllChanges();
                }
            }
            else if (strCritica != critica.MOTIVO_CRITICA)
            {
                critica.CORRIGIDO_LOJA = !isTypeLogError;
                critica.MOTIVO_CRITICA = strCritica;
                critica.DATA_HORA_CRITICA = DateTime.Now;
                critica.DATA_PARA_TRANSFERENCIA = DateTime.Now;
                context.LJ_ETL_CRITICAS_NEGOCIOS.ApplyCurrentValues(critica);
                context.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
                context.AcceptAllChanges();
            }
        }
    }
}
