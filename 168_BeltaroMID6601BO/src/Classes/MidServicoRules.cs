/*
 * Business rules for services and their details. The class reads services through a shared domain
 * service, lists Argentine services straight from the entity context, fills NFe QR code and
 * consult URLs, validates services before they are saved, and copies a QR code URL id to sibling
 * services. PreencheUrlsUnicas and fvServico work as a pair: the first fills IdUrlQrcode on the
 * service and IdUrlConsulta on each detail when a matching unique URL exists, and the second
 * rejects an NFe service whose ids are still empty. Both schema-version checks go through
 * GetListaVersoesDetalhe, which turns a text like "4.00" into 400 and compares it with 400.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.MID6601.BO.MidServicoDS;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using Beltaro.MID6601.BO.Domains;
using Beltaro.MID6601.BO.MidCadastroUrlQrCodeDS;
using Beltaro.MID6601.BO.Classes.Contracts;
using Beltaro.MID6601.BO.MidCadastroUrlConsultaDS;
using Beltaro.MID6601.EDM;

namespace Beltaro.MID6601.BO.Classes
{
    public class MidServicoRules : IDisposable
    {
        /// <summary>
        /// One domain service per instance, shared by GetServicos and GetServicosDetalhe and
        /// released by Dispose.
        /// </summary>
        private MidServicoDSDomainService serviceServicos;

        public MidServicoRules()
        {
            serviceServicos = new MidServicoDSDomainService();
        }

        /// <summary>
        /// Sets IsSecure on the shared domain service before querying, so the flag keeps this value
        /// for later calls on the same instance until another call changes it.
        /// </summary>
        public IQueryable<MidServico> GetServicos(bool secure = true)
        {
            serviceServicos.IsSecure = secure;
            return serviceServicos.GetMidServico();
        }

        public IQueryable<MidServicoDetalhe> GetServicosDetalhe(bool secure = true)
        {
            serviceServicos.IsSecure = secure;
            return serviceServicos.GetMidServicoDetalhe();
        }

        /// <summary>
        /// Os serviços ativos da Argentina (grupos ARG_AUTENTICACAO e ARG_SERVICOS), um por detalhe de serviço, com o
        /// endereço, o tipo de serviço e a versão do detalhe.
        /// </summary>
        public IList<Argentina.MidServicoArgentina> GetServicoListaArgentina()
        {
            // The group domain values are strings, so they are converted to byte to match
            // LX_GRUPO_SERVICO.
            byte lxAutenticacao = Convert.ToByte(dmvLxGrupoServico.ARG_AUTENTICACAO.Value);
            byte lxServicos = Convert.ToByte(dmvLxGrupoServico.ARG_SERVICOS.Value);

            // ToList runs inside the using block, so the query executes before the context is
            // disposed; the result is a new list, empty when nothing matches.
            using (ExtendedMID6601 db = new ExtendedMID6601())
            {
                // The inner joins keep only details whose service and service type exist. Both the
                // detail and its service must be active, and the service must be in one of the two
                // groups, giving one row per detail.
                return (from d in db.MID_SERVICO_DETALHE
                        join s in db.MID_SERVICO on d.ID_SERVICO_FK equals s.ID_SERVICO
                        join t in db.MID_SERVICO_TIPO on d.ID_SERVICO_TIPO_FK equals t.ID_SERVICO_TIPO
                        where !d.INATIVO && !s.INATIVO && (s.LX_GRUPO_SERVICO == lxAutenticacao || s.LX_GRUPO_SERVICO == lxServicos)
                        select new Argentina.MidServicoArgentina
                        {
                            idProduto = s.ID_PRODUTO_FK,
                            idServicoDetalhe = d.ID_SERVICO_DETALHE,
                            url = s.URL,
                            urlHomologacao = s.URL_HOMOLOGACAO,
                            lxGrupoServico = s.LX_GRUPO_SERVICO,
                            idUf = s.ID_UF_FK,
                            siglaUf = s.UF,
                            intervaloParaEnvio = s.ENVIO_INTERVALO,
                            quantidadeTentativas = s.ENVIO_QTDE,
                            idServicoTipo = d.ID_SERVICO_TIPO_FK,
                            descServicoTipo = t.DESCR_SERVICO_TIPO,
                            urlComplementar = t.URL_COMPLEMENTAR,
                            versao = d.VERSAO,
                            versaoBase = d.VERSAO_SCHEMA
                        }).ToList();
            }
        }

        /// <summary>
        /// Returns the greatest VersaoSchema by descending string order: "4.00" for "3.10" and
        /// "4.00". It returns null when the list is empty and an empty string when the list is
        /// null.
        /// </summary>
        private string GetVersaoSchemaMidServicoDetalhe(MidServico pServico)
        {
            if (pServico.MidServicoDetalheList != null)
            {
                return pServico.MidServicoDetalheList.OrderByDescending(x => x.VersaoSchema).Select(x => x.VersaoSchema).FirstOrDefault();
            }
            return "";
        }

        public void PreencheUrlsUnicas(MidServico pServico)
        {
            // Only an NFe service with a state set gets URLs filled, and an IdUrlQrcode that is
            // already set is kept.
            if (pServico.IdProduto == ((int)dmvProduto.NFe) && pServico.IdUf != 0)
            {
                if (!pServico.IdUrlQrcode.HasValue)
                {
                    using (IMidCadastroUrlQrCodeRules regrasQrcode = new MidCadastroUrlQrCodeRules())
                    {
                        // The QR code URL is looked up by state and the highest detail schema;
                        // when none is found the fields stay unchanged, and fvServico then rejects
                        // the service if its group needs a QR code.
                        MidUrlQrcode urlQRcodeUnica = regrasQrcode.GetUrlQrCodeUnique(pServico.IdUf, GetVersaoSchemaMidServicoDetalhe(pServico));

                        if (urlQRcodeUnica != null)
                        {
                            pServico.IdUrlQrcode = urlQRcodeUnica.IdUrlQrcode;
                            pServico.UrlQrCode = urlQRcodeUnica.Url;
                            pServico.UrlHomologacaoQrCode = urlQRcodeUnica.UrlHomologacao;
                            pServico.VersaoQrCode = urlQRcodeUnica.Versao;
                            pServico.VersaoSchemaQrcode = urlQRcodeUnica.VersaoSchema;
                        }
                    }
                }
            }

            // The detail list must be non-null here, unlike in GetVersaoSchemaMidServicoDetalhe;
            // for other products or a zero state the loop changes nothing.
            foreach (MidServicoDetalhe midServicoDetalhe in pServico.MidServicoDetalheList)
            {
                if (pServico.IdProduto == ((int)dmvProduto.NFe) && pServico.IdUf != 0)
                {
                    // Details without a Versao, or that already have IdUrlConsulta, are skipped;
                    // the others get a consult URL looked up by state and detail version, with a
                    // new rules object for each detail.
                    if (!string.IsNullOrWhiteSpace(midServicoDetalhe.Versao))
                    {
                        if (!midServicoDetalhe.IdUrlConsulta.HasValue)
                        {
                            using (IMidCadastroUrlConsultaRules regrasConsulta = new MidCadastroUrlConsultaRules())
                            {
                                MidUrlConsulta urlConsultaUnica = regrasConsulta.GetUrlConsultaUnique(pServico.IdUf, midServicoDetalhe.Versao);

                                if (urlConsultaUnica != null)
                                {
                                    midServicoDetalhe.IdUrlConsulta = urlConsultaUnica.IdUrlConsulta;
                                    midServicoDetalhe.UrlConsulta = urlConsultaUnica.UrlConsulta;
                                    midServicoDetalhe.UrlConsultaHomologacao = urlConsultaUnica.UrlConsultaHomologacao;
                                    midServicoDetalhe.VersaoConsulta = urlConsultaUnica.Versao;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Checks run in order and the first broken rule throws a DomainException with its message,
        /// so one call reports one problem.
        /// </summary>
        public void fvServico(MidServico pServico, ChangeOperation pchangeOperation)
        {
            if (pServico.DescrServico.IsNullOrEmpty()) { throw new DomainException("Descrição do Serviço não informado ou inválido."); }

            if (!dmvLxGrupoServico.GetValues().Validate(pServico.LxGrupoServico.ToString())) { throw new DomainException("Status do Grupo de Serviço não informado ou inválido."); }

            if (pServico.Url.IsNullOrEmpty()) { throw new DomainException("URL não informado ou inválido."); }

            if (pServico.UrlHomologacao.IsNullOrEmpty()) { throw new DomainException("URL Homologação não informado ou inválido."); }

            // A contingency service must be flagged for asynchronous sending.
            if (pServico.LxGrupoServico == byte.Parse(dmvLxGrupoServico.CONTINGENCIA.Value))
            {
                if (!pServico.IndicaAssincrono) { throw new DomainException("Status do Grupo de Serviço está em Continfencia, o Envio Assincrono deve estar selecionado, favor verificar."); }
            }

            // For NFe, the authorization, contingency and consult groups need a QR code URL id,
            // which PreencheUrlsUnicas can fill beforehand.
            if (pServico.LxGrupoServico == byte.Parse(dmvLxGrupoServico.AUTORIZACAO.Value) || pServico.LxGrupoServico == byte.Parse(dmvLxGrupoServico.CONTINGENCIA.Value) || pServico.LxGrupoServico == byte.Parse(dmvLxGrupoServico.CONSULTA.Value))
            {
                if (pServico.IdProduto == ((int)dmvProduto.NFe))
                {
                    if (!pServico.IdUrlQrcode.HasValue) { throw new DomainException("URL Danfe QRCode não informado ou inválido, favor verificar."); }
                }
            }

            if (pServico.SiglaUf.IsNullOrEmpty()) { throw new DomainException("Sigla Uf não infomardo ou invalido, favor verificar."); }

            if (pServico.IdProduto.IsNullOrEmpty()) { throw new DomainException("Produto não informado, favor verificar."); }

            if (pServico.DescrProduto.IsNullOrEmpty()) { throw new DomainException("Descrição do Produto não informado, favor verificar."); }

            if (pServico.Inativo) { throw new DomainException("Produto Inativo, favor verificar."); }

            // At least one detail is required; each must share the service's group and, for NFe,
            // carry a consult URL id.
            if (pServico.MidServicoDetalheList.Count() < 1) { throw new DomainException("É necessário a inclusão do Detalhe, favor verificar."); }

            foreach (var item in pServico.MidServicoDetalheList)
            {
                if (item.LxGrupoServico != pServico.LxGrupoServico) { throw new DomainException("O Tipo de Serviço Indicado no detalhe não pertence ao Grupo de Serviço ou está invalido, favor verificar."); }

                if (pServico.IdProduto == ((int)dmvProduto.NFe))
                {
                    if (!item.IdUrlConsulta.HasValue) { throw new DomainException("URL Danfe Consulta não informado ou inválido, favor verificar."); }
                }
            }

            // When a QR code version is set and any detail schema is below 400 (for example "3.10"
            // parsed as 310), the QR code version must be "100"; when every schema is 400 or
            // above, any version passes.
            if (pServico.IdProduto == ((int)dmvProduto.NFe))
            {
                if (!string.IsNullOrWhiteSpace(pServico.VersaoQrCode))
                {
                    List<int> lstVersaoDetalhe = GetListaVersoesDetalhe(pServico.MidServicoDetalheList);

                    if (lstVersaoDetalhe.Any())
                    {
                        if (lstVersaoDetalhe.Where(x => x < 400).ToList().Count > 0 && pServico.VersaoQrCode != "100")
                            throw new DomainException("URL Danfe QRCode inválido, favor verificar as versões de QRCode disponiveis para este Schema.");

                    }
                }
            }
        }

        /// <summary>
        /// Rejects a detail that lacks a nonzero service type, a type description, a schema version
        /// or a base version, checked in that order.
        /// </summary>
        public void fvServicoDetalhe(MidServicoDetalhe pServicoDetalhe, ChangeOperation pchangeOperation)
        {
            if (pServicoDetalhe.IdServicoTipo.IsNullOrEmpty() || pServicoDetalhe.IdServicoTipo == 0) { throw new DomainException("Tipo de Serviço não informado ou inválido."); }

            if (pServicoDetalhe.DescrServicoTipo.IsNullOrEmpty()) { throw new DomainException("Descrição do Tipo de Serviço não informado ou inválido."); }

            if (pServicoDetalhe.VersaoSchema.IsNullOrEmpty()) { throw new DomainException("Versão Schema não informado ou inválido."); }

            if (pServicoDetalhe.Versao.IsNullOrEmpty()) { throw new DomainException("Informe a versão base da Sefaz"); }

        }

        /// <summary>
        /// Removes the dots and parses each schema, so "4.00" gives 400 and "3.10" gives 310; a
        /// failed parse sets vrsSchema to 0, which is left out. vrsSchema is declared outside the
        /// loop, so a detail with a blank schema adds the previous detail's value again.
        /// </summary>
        private List<int> GetListaVersoesDetalhe(IEnumerable<MidServicoDetalhe> listaDetalhes)
        {

            List<int> lstVersao = new List<int>();
            int vrsSchema = 0;
            foreach (MidServicoDetalhe midServicoDetalhe in listaDetalhes)
            {
                if (!string.IsNullOrWhiteSpace(midServicoDetalhe.VersaoSchema))
                    int.TryParse(midServicoDetalhe.VersaoSchema.Replace(".", ""), out vrsSchema);

                if (vrsSchema != 0)
                    lstVersao.Add(vrsSchema);

            }

            return lstVersao;
        }

        /// <summary>
        /// Releases the domain service created in the constructor.
        /// </summary>
        public void Dispose()
        {
            if (serviceServicos != null)
                serviceServicos.Dispose();
        }


        /// <summary>
        /// Gives midServico's QR code URL id to each active service of the same product and state
        /// that already has a QR code id and at least one active detail with schema 400 or above.
        /// It does nothing when that id is null or 0.
        /// </summary>
        public void SetUrlsMesmoPadrao(MidServico midServico)
        {
            ExtendedMID6601 _LxContext = new ExtendedMID6601();
            try
            {
                if (midServico.IdUrlQrcode != null && midServico.IdUrlQrcode.Value != 0)
                {
                    // These entities are tracked by the context, so the ID_URL_QRCODE assignment
                    // below is written by SaveChanges; the detail query uses AsNoTracking and only
                    // reads.
                    IQueryable<MID_SERVICO> query = _LxContext.MID_SERVICO.Where(x => x.INATIVO == false && x.ID_PRODUTO_FK == midServico.IdProduto && x.ID_UF_FK == midServico.IdUf && x.ID_URL_QRCODE != null);

                    List<MID_SERVICO> lstServico = query.ToList();

                    if (lstServico != null && lstServico.Any())
                    {
                        bool houveAlteracao = false;

                        foreach (MID_SERVICO item in lstServico)
                        {

                            IQueryable<MID_SERVICO_DETALHE> queryDetalhe = _LxContext.MID_SERVICO_DETALHE.AsNoTracking().Where(x => x.INATIVO == false && x.ID_SERVICO_FK == item.ID_SERVICO);



                            // Only VersaoSchema is projected, which is all GetListaVersoesDetalhe
                            // reads; a "4.00" detail gives 400 and makes the service eligible.
                            List<MidServicoDetalhe> lstVersaoDetalhe = queryDetalhe.Select(s => new MidServicoDetalhe
                            {
                                VersaoSchema = s.VERSAO_SCHEMA
                            }).ToList();

                            List<int> lstVersao = GetListaVersoesDetalhe(lstVersaoDetalhe);

                            if (lstVersao.Where(x => x >= 400).ToList().Count > 0)
                            {
                                houveAlteracao = true;
                                item.ID_URL_QRCODE = midServico.IdUrlQrcode;
                            }

                        }

                        // SaveChanges runs once, and only when at least one service was changed.
                        if (houveAlteracao)
                            _LxContext.SaveChanges();
                    }
                }
            }
            finally
            {
                // The context is disposed in finally, so it is released even when a query or the
                // save throws.
                _LxContext.Dispose();
            }

        }
    }
}
