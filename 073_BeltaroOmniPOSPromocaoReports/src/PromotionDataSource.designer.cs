using System;
using System.Collections.Generic;
using System.Linq;
using Telerik.Reporting;
using Telerik.Reporting.Processing;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using Beltaro.OmniPOS.Promocao.Promotion;
using System.Collections;
using Newtonsoft.Json;
using System.Net.Http;
using System.Net.Http.Headers;

namespace Beltaro.OmniPOS.Promocao.Reports {
    public class PromotionDataSource {

        #region Fields
        private string url = "BeltaroOmniPOSPromotion/";

        #endregion

        #region Properties
        
        public PromotionDomainService _promotionContext;
        private string[] _detailsForLoading = null;

        public string[] DetailsForLoading
        {
            get
            {
                return _detailsForLoading;
            }
            set
            {
                _detailsForLoading = value;
            }
        }

        #endregion
        
        #region Constructors

        public PromotionDataSource() {
        }

        #endregion
        
        #region Methods

        private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
        {

            // Verifica se algum filtro contem referencia a um parametro do relatorio, 
            // se sim, substitui pelo valor correto
            List<Telerik.Reporting.Filter> filters = BeltaroReportHelper.GetReportFilters(report);

            foreach (Telerik.Reporting.Filter filter in filters)
            {
                if (filter.Value.Split('.').GetValue(0).ToString() == "= Parameters")
                {
                    var parameterName = filter.Value.Split('.').GetValue(1).ToString();
                    filter.Value = report.Parameters[parameterName].Value.ToString();
                }
            }


            string predefinedExpression = report.Parameters.ContainsKey("PreDefinedTranslatedJqueryExpression") ? report.Parameters["PreDefinedTranslatedJqueryExpression"].Value.ToString() : "";
            if (!predefinedExpression.IsNullOrEmpty())
            {
                var translatedExpression = report.Parameters.ContainsKey("TranslatedJqueryExpression") ? report.Parameters["TranslatedJqueryExpression"].Value.ToString() : "";
                if (report.Parameters.ContainsKey("TranslatedJqueryExpression")) report.Parameters["TranslatedJqueryExpression"].Value = (translatedExpression + predefinedExpression).Replace(")(" , " e ");
            }

            string strCallerExpression = BeltaroReportHelper.ConvertFilterToJExpression(filters, entityType);
            if (report.Parameters.ContainsKey("PreDefinedQueryExpression") && !report.Parameters["PreDefinedQueryExpression"].Value.IsNullOrEmpty())
            {
                strCallerExpression = report.Parameters["PreDefinedQueryExpression"].Value.ToString() + strCallerExpression;
            }
            if (!report.Parameters["JqueryExpression"].Value.IsNullOrEmpty())
            {
                strCallerExpression = report.Parameters["JqueryExpression"].Value.ToString() + strCallerExpression;
            }

            if (!strCallerExpression.IsNullOrEmpty() && replacements.Length > 0)
            {
                foreach (string replaceExpression in replacements)
                {
                    strCallerExpression = strCallerExpression.Replace(replaceExpression+"{", entityType.Name + "{");
                }
            }

            return strCallerExpression;
        }

        private IEnumerable<Beltaro.OmniPOS.Promocao.Promotion.Item> GetLocalItem(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<Beltaro.OmniPOS.Promocao.Promotion.Item> returnList = null;
            
            var headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);

            if (_promotionContext == null)
                _promotionContext = new Beltaro.OmniPOS.Promocao.Promotion.PromotionDomainService(headers) { IsSecure = true };

            string strEntitySearch = string.Empty;
            string strCallerExpression = GetFilterExpression(report, typeof (Beltaro.OmniPOS.Promocao.Promotion.Item), new string[0]);

            if (!strCallerExpression.IsNullOrEmpty()){
                strEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof (Beltaro.OmniPOS.Promocao.Promotion.Item), strCallerExpression, false, false, false);
            }

            if (!strEntitySearch.IsNullOrEmpty() || !strCallerExpression.IsNullOrEmpty())
                returnList = _promotionContext.GetItemByEntitySearchNoAssociations(strEntitySearch, strCallerExpression).ToList();
            else
                returnList = _promotionContext.GetItemByEntitySearchNoAssociations(null, "").ToList();

            return returnList;
        }

        private IEnumerable<Beltaro.OmniPOS.Promocao.Promotion.Atendimento> GetLocalAtendimento(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<Beltaro.OmniPOS.Promocao.Promotion.Atendimento> returnList = null;
            
            var headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);

            if (_promotionContext == null)
                _promotionContext = new Beltaro.OmniPOS.Promocao.Promotion.PromotionDomainService(headers) { IsSecure = true };

            string strEntitySearch = string.Empty;
            string strCallerExpression = GetFilterExpression(report, typeof (Beltaro.OmniPOS.Promocao.Promotion.Atendimento), new string[0]);

            if (!strCallerExpression.IsNullOrEmpty()){
                strEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof (Beltaro.OmniPOS.Promocao.Promotion.Atendimento), strCallerExpression, false, false, false);
            }

            if (!strEntitySearch.IsNullOrEmpty() || !strCallerExpression.IsNullOrEmpty())
                returnList = _promotionContext.GetAtendimentoByEntitySearchNoAssociations(strEntitySearch, strCallerExpression).ToList();
            else
                returnList = _promotionContext.GetAtendimentoByEntitySearchNoAssociations(null, "").ToList();

            return returnList;
        }

        private IEnumerable<Beltaro.OmniPOS.Promocao.Promotion.Pagamento> GetLocalPagamento(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<Beltaro.OmniPOS.Promocao.Promotion.Pagamento> returnList = null;
            
            var headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);

            if (_promotionContext == null)
                _promotionContext = new Beltaro.OmniPOS.Promocao.Promotion.PromotionDomainService(headers) { IsSecure = true };

            string strEntitySearch = string.Empty;
            string strCallerExpression = GetFilterExpression(report, typeof (Beltaro.OmniPOS.Promocao.Promotion.Pagamento), new string[0]);

            if (!strCallerExpression.IsNullOrEmpty()){
                strEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof (Beltaro.OmniPOS.Promocao.Promotion.Pagamento), strCallerExpression, false, false, false);
            }

            if (!strEntitySearch.IsNullOrEmpty() || !strCallerExpression.IsNullOrEmpty())
                returnList = _promotionContext.GetPagamentoByEntitySearchNoAssociations(strEntitySearch, strCallerExpression).ToList();
            else
                returnList = _promotionContext.GetPagamentoByEntitySearchNoAssociations(null, "").ToList();

            return returnList;
        }

        private IEnumerable<Beltaro.OmniPOS.Promocao.Promotion.PrmPromocao> GetLocalPrmPromocao(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<Beltaro.OmniPOS.Promocao.Promotion.PrmPromocao> returnList = null;
            
            var headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);

            if (_promotionContext == null)
                _promotionContext = new Beltaro.OmniPOS.Promocao.Promotion.PromotionDomainService(headers) { IsSecure = true };

            string strEntitySearch = string.Empty;
            string strCallerExpression = GetFilterExpression(report, typeof (Beltaro.OmniPOS.Promocao.Promotion.PrmPromocao), new string[0]);

            if (!strCallerExpression.IsNullOrEmpty()){
                strEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof (Beltaro.OmniPOS.Promocao.Promotion.PrmPromocao), strCallerExpression, false, false, false);
            }

            if (!strEntitySearch.IsNullOrEmpty() || !strCallerExpression.IsNullOrEmpty())
                returnList = _promotionContext.GetPrmPromocaoByEntitySearchNoAssociations(strEntitySearch, strCallerExpression).ToList();
            else
                returnList = _promotionContext.GetPrmPromocaoByEntitySearchNoAssociations(null, "").ToList();
            
            if (DetailsForLoading != null && DetailsForLoading.Count() > 0)
            {
                foreach (Beltaro.OmniPOS.Promocao.Promotion.PrmPromocao entity in returnList)
                {
                    entity.FillDetails(_promotionContext, null, null, DetailsForLoading);
                }
            }
    
            return returnList;
        }

        private IEnumerable<Beltaro.OmniPOS.Promocao.Promotion.PrmPromocaoTipoOferta> GetLocalPrmPromocaoTipoOferta(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<Beltaro.OmniPOS.Promocao.Promotion.PrmPromocaoTipoOferta> returnList = null;
            
            var headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);

            if (_promotionContext == null)
                _promotionContext = new Beltaro.OmniPOS.Promocao.Promotion.PromotionDomainService(headers) { IsSecure = true };

            returnList = _promotionContext.GetPrmPromocaoTipoOfertaByEntitySearchNoAssociations(null, "").ToList();
            
            if (DetailsForLoading != null && DetailsForLoading.Count() > 0)
            {
                foreach (Beltaro.OmniPOS.Promocao.Promotion.PrmPromocaoTipoOferta entity in returnList)
                {
                    entity.FillDetails(_promotionContext, null, null, DetailsForLoading);
                }
            }
    
            return returnList;
        }

        private IEnumerable<Beltaro.OmniPOS.Promocao.Promotion.PrmPromocaoTipoOfertaParentComposition> GetLocalPrmPromocaoTipoOfertaParentComposition(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<Beltaro.OmniPOS.Promocao.Promotion.PrmPromocaoTipoOfertaParentComposition> returnList = null;
            
            var headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);

            if (_promotionContext == null)
                _promotionContext = new Beltaro.OmniPOS.Promocao.Promotion.PromotionDomainService(headers) { IsSecure = true };

            string strEntitySearch = string.Empty;
            string strCallerExpression = GetFilterExpression(report, typeof (Beltaro.OmniPOS.Promocao.Promotion.PrmPromocaoTipoOfertaParentComposition), new []{"PrmPromocao"});

            if (!strCallerExpression.IsNullOrEmpty()){
                strEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof (Beltaro.OmniPOS.Promocao.Promotion.PrmPromocaoTipoOfertaParentComposition), strCallerExpression, false, false, false);
            }

            if (!strEntitySearch.IsNullOrEmpty() || !strCallerExpression.IsNullOrEmpty())
                returnList = _promotionContext.GetPrmPromocaoTipoOfertaParentCompositionByEntitySearchNoAssociations(strEntitySearch, strCallerExpression).ToList();
            else
                returnList = _promotionContext.GetPrmPromocaoTipoOfertaParentCompositionByEntitySearchNoAssociations(null, "").ToList();

            return returnList;
        }

        private IEnumerable<Beltaro.OmniPOS.Promocao.Promotion.PrmPromocaoTag> GetLocalPrmPromocaoTag(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<Beltaro.OmniPOS.Promocao.Promotion.PrmPromocaoTag> returnList = null;
            
            var headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);

            if (_promotionContext == null)
                _promotionContext = new Beltaro.OmniPOS.Promocao.Promotion.PromotionDomainService(headers) { IsSecure = true };

            returnList = _promotionContext.GetPrmPromocaoTagByEntitySearchNoAssociations(null, "").ToList();

            return returnList;
        }

        private IEnumerable<Beltaro.OmniPOS.Promocao.Promotion.PrmPromocaoTagParentComposition> GetLocalPrmPromocaoTagParentComposition(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<Beltaro.OmniPOS.Promocao.Promotion.PrmPromocaoTagParentComposition> returnList = null;
            
            var headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);

            if (_promotionContext == null)
                _promotionContext = new Beltaro.OmniPOS.Promocao.Promotion.PromotionDomainService(headers) { IsSecure = true };

            string strEntitySearch = string.Empty;
            string strCallerExpression = GetFilterExpression(report, typeof (Beltaro.OmniPOS.Promocao.Promotion.PrmPromocaoTagParentComposition), new []{"PrmPromocao"});

            if (!strCallerExpression.IsNullOrEmpty()){
                strEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof (Beltaro.OmniPOS.Promocao.Promotion.PrmPromocaoTagParentComposition), strCallerExpression, false, false, false);
            }

            if (!strEntitySearch.IsNullOrEmpty() || !strCallerExpression.IsNullOrEmpty())
                returnList = _promotionContext.GetPrmPromocaoTagParentCompositionByEntitySearchNoAssociations(strEntitySearch, strCallerExpression).ToList();
            else
                returnList = _promotionContext.GetPrmPromocaoTagParentCompositionByEntitySearchNoAssociations(null, "").ToList();

            return returnList;
        }

        private IEnumerable<Beltaro.OmniPOS.Promocao.Promotion.PromotionFilterReached> GetLocalPromotionFilterReached(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<Beltaro.OmniPOS.Promocao.Promotion.PromotionFilterReached> returnList = null;
            
            var headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);

            if (_promotionContext == null)
                _promotionContext = new Beltaro.OmniPOS.Promocao.Promotion.PromotionDomainService(headers) { IsSecure = true };

            returnList = _promotionContext.GetPromotionFilterReachedByEntitySearchNoAssociations(null, "").ToList();
            
            if (DetailsForLoading != null && DetailsForLoading.Count() > 0)
            {
                foreach (Beltaro.OmniPOS.Promocao.Promotion.PromotionFilterReached entity in returnList)
                {
                    entity.FillDetails(_promotionContext, null, null, DetailsForLoading);
                }
            }
    
            return returnList;
        }

        private IEnumerable<Beltaro.OmniPOS.Promocao.Promotion.PromotionItemReached> GetLocalPromotionItemReached(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<Beltaro.OmniPOS.Promocao.Promotion.PromotionItemReached> returnList = null;
            
            var headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);

            if (_promotionContext == null)
                _promotionContext = new Beltaro.OmniPOS.Promocao.Promotion.PromotionDomainService(headers) { IsSecure = true };

            returnList = _promotionContext.GetPromotionItemReachedByEntitySearchNoAssociations(null, "").ToList();

            return returnList;
        }

        private IEnumerable<Beltaro.OmniPOS.Promocao.Promotion.PrmPromocaoFiltroTipoPgto> GetLocalPrmPromocaoFiltroTipoPgto(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<Beltaro.OmniPOS.Promocao.Promotion.PrmPromocaoFiltroTipoPgto> returnList = null;
            
            var headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);

            if (_promotionContext == null)
                _promotionContext = new Beltaro.OmniPOS.Promocao.Promotion.PromotionDomainService(headers) { IsSecure = true };

            returnList = _promotionContext.GetPrmPromocaoFiltroTipoPgtoByEntitySearchNoAssociations(null, "").ToList();

            return returnList;
        }

        private IEnumerable<Beltaro.OmniPOS.Promocao.Promotion.PrmPromocaoFiltroTipoPgtoParentComposition> GetLocalPrmPromocaoFiltroTipoPgtoParentComposition(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<Beltaro.OmniPOS.Promocao.Promotion.PrmPromocaoFiltroTipoPgtoParentComposition> returnList = null;
            
            var headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);

            if (_promotionContext == null)
                _promotionContext = new Beltaro.OmniPOS.Promocao.Promotion.PromotionDomainService(headers) { IsSecure = true };

            string strEntitySearch = string.Empty;
            string strCallerExpression = GetFilterExpression(report, typeof (Beltaro.OmniPOS.Promocao.Promotion.PrmPromocaoFiltroTipoPgtoParentComposition), new []{"PrmPromocao"});

            if (!strCallerExpression.IsNullOrEmpty()){
                strEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof (Beltaro.OmniPOS.Promocao.Promotion.PrmPromocaoFiltroTipoPgtoParentComposition), strCallerExpression, false, false, false);
            }

            if (!strEntitySearch.IsNullOrEmpty() || !strCallerExpression.IsNullOrEmpty())
                returnList = _promotionContext.GetPrmPromocaoFiltroTipoPgtoParentCompositionByEntitySearchNoAssociations(strEntitySearch, strCallerExpression).ToList();
            else
                returnList = _promotionContext.GetPrmPromocaoFiltroTipoPgtoParentCompositionByEntitySearchNoAssociations(null, "").ToList();

            return returnList;
        }

        private IEnumerable<Beltaro.OmniPOS.Promocao.Promotion.PrmPromocaoHorario> GetLocalPrmPromocaoHorario(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<Beltaro.OmniPOS.Promocao.Promotion.PrmPromocaoHorario> returnList = null;
            
            var headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);

            if (_promotionContext == null)
                _promotionContext = new Beltaro.OmniPOS.Promocao.Promotion.PromotionDomainService(headers) { IsSecure = true };

            returnList = _promotionContext.GetPrmPromocaoHorarioByEntitySearchNoAssociations(null, "").ToList();

            return returnList;
        }

        private IEnumerable<Beltaro.OmniPOS.Promocao.Promotion.PrmPromocaoHorarioParentComposition> GetLocalPrmPromocaoHorarioParentComposition(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<Beltaro.OmniPOS.Promocao.Promotion.PrmPromocaoHorarioParentComposition> returnList = null;
            
            var headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);

            if (_promotionContext == null)
                _promotionContext = new Beltaro.OmniPOS.Promocao.Promotion.PromotionDomainService(headers) { IsSecure = true };

            string strEntitySearch = string.Empty;
            string strCallerExpression = GetFilterExpression(report, typeof (Beltaro.OmniPOS.Promocao.Promotion.PrmPromocaoHorarioParentComposition), new []{"PrmPromocao"});

            if (!strCallerExpression.IsNullOrEmpty()){
                strEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof (Beltaro.OmniPOS.Promocao.Promotion.PrmPromocaoHorarioParentComposition), strCallerExpression, false, false, false);
            }

            if (!strEntitySearch.IsNullOrEmpty() || !strCallerExpression.IsNullOrEmpty())
                returnList = _promotionContext.GetPrmPromocaoHorarioParentCompositionByEntitySearchNoAssociations(strEntitySearch, strCallerExpression).ToList();
            else
                returnList = _promotionContext.GetPrmPromocaoHorarioParentCompositionByEntitySearchNoAssociations(null, "").ToList();

            return returnList;
        }

        private IEnumerable<Beltaro.OmniPOS.Promocao.Promotion.PrmPromocaoFiltroOperacaoVenda> GetLocalPrmPromocaoFiltroOperacaoVenda(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<Beltaro.OmniPOS.Promocao.Promotion.PrmPromocaoFiltroOperacaoVenda> returnList = null;
            
            var headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);

            if (_promotionContext == null)
                _promotionContext = new Beltaro.OmniPOS.Promocao.Promotion.PromotionDomainService(headers) { IsSecure = true };

            returnList = _promotionContext.GetPrmPromocaoFiltroOperacaoVendaByEntitySearchNoAssociations(null, "").ToList();

            return returnList;
        }

        private IEnumerable<Beltaro.OmniPOS.Promocao.Promotion.PrmPromocaoFiltroOperacaoVendaParentComposition> GetLocalPrmPromocaoFiltroOperacaoVendaParentComposition(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<Beltaro.OmniPOS.Promocao.Promotion.PrmPromocaoFiltroOperacaoVendaParentComposition> returnList = null;
            
            var headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);

            if (_promotionContext == null)
                _promotionContext = new Beltaro.OmniPOS.Promocao.Promotion.PromotionDomainService(headers) { IsSecure = true };

            string strEntitySearch = string.Empty;
            string strCallerExpression = GetFilterExpression(report, typeof (Beltaro.OmniPOS.Promocao.Promotion.PrmPromocaoFiltroOperacaoVendaParentComposition), new []{"PrmPromocao"});

            if (!strCallerExpression.IsNullOrEmpty()){
                strEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof (Beltaro.OmniPOS.Promocao.Promotion.PrmPromocaoFiltroOperacaoVendaParentComposition), strCallerExpression, false, false, false);
            }

            if (!strEntitySearch.IsNullOrEmpty() || !strCallerExpression.IsNullOrEmpty())
                returnList = _promotionContext.GetPrmPromocaoFiltroOperacaoVendaParentCompositionByEntitySearchNoAssociations(strEntitySearch, strCallerExpression).ToList();
            else
                returnList = _promotionContext.GetPrmPromocaoFiltroOperacaoVendaParentCompositionByEntitySearchNoAssociations(null, "").ToList();

            return returnList;
        }

        private IEnumerable<Beltaro.OmniPOS.Promocao.Promotion.PrmPromocaoBrindeTerceiro> GetLocalPrmPromocaoBrindeTerceiro(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<Beltaro.OmniPOS.Promocao.Promotion.PrmPromocaoBrindeTerceiro> returnList = null;
            
            var headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);

            if (_promotionContext == null)
                _promotionContext = new Beltaro.OmniPOS.Promocao.Promotion.PromotionDomainService(headers) { IsSecure = true };

            returnList = _promotionContext.GetPrmPromocaoBrindeTerceiroByEntitySearchNoAssociations(null, "").ToList();

            return returnList;
        }

        private IEnumerable<Beltaro.OmniPOS.Promocao.Promotion.PrmPromocaoBrindeTerceiroParentComposition> GetLocalPrmPromocaoBrindeTerceiroParentComposition(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<Beltaro.OmniPOS.Promocao.Promotion.PrmPromocaoBrindeTerceiroParentComposition> returnList = null;
            
            var headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);

            if (_promotionContext == null)
                _promotionContext = new Beltaro.OmniPOS.Promocao.Promotion.PromotionDomainService(headers) { IsSecure = true };

            string strEntitySearch = string.Empty;
            string strCallerExpression = GetFilterExpression(report, typeof (Beltaro.OmniPOS.Promocao.Promotion.PrmPromocaoBrindeTerceiroParentComposition), new []{"PrmPromocaoTipoOferta","PrmPromocao"});

            if (!strCallerExpression.IsNullOrEmpty()){
                strEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof (Beltaro.OmniPOS.Promocao.Promotion.PrmPromocaoBrindeTerceiroParentComposition), strCallerExpression, false, false, false);
            }

            if (!strEntitySearch.IsNullOrEmpty() || !strCallerExpression.IsNullOrEmpty())
                returnList = _promotionContext.GetPrmPromocaoBrindeTerceiroParentCompositionByEntitySearchNoAssociations(strEntitySearch, strCallerExpression).ToList();
            else
                returnList = _promotionContext.GetPrmPromocaoBrindeTerceiroParentCompositionByEntitySearchNoAssociations(null, "").ToList();

            return returnList;
        }

        private IEnumerable<Beltaro.OmniPOS.Promocao.Promotion.PrmPromocaoFiltroProduto> GetLocalPrmPromocaoFiltroProduto(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<Beltaro.OmniPOS.Promocao.Promotion.PrmPromocaoFiltroProduto> returnList = null;
            
            var headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);

            if (_promotionContext == null)
                _promotionContext = new Beltaro.OmniPOS.Promocao.Promotion.PromotionDomainService(headers) { IsSecure = true };

            returnList = _promotionContext.GetPrmPromocaoFiltroProdutoByEntitySearchNoAssociations(null, "").ToList();

            return returnList;
        }

        private IEnumerable<Beltaro.OmniPOS.Promocao.Promotion.PrmPromocaoFiltroProdutoParentComposition> GetLocalPrmPromocaoFiltroProdutoParentComposition(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<Beltaro.OmniPOS.Promocao.Promotion.PrmPromocaoFiltroProdutoParentComposition> returnList = null;
            
            var headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);

            if (_promotionContext == null)
                _promotionContext = new Beltaro.OmniPOS.Promocao.Promotion.PromotionDomainService(headers) { IsSecure = true };

            string strEntitySearch = string.Empty;
            string strCallerExpression = GetFilterExpression(report, typeof (Beltaro.OmniPOS.Promocao.Promotion.PrmPromocaoFiltroProdutoParentComposition), new []{"PrmPromocao"});

            if (!strCallerExpression.IsNullOrEmpty()){
                strEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof (Beltaro.OmniPOS.Promocao.Promotion.PrmPromocaoFiltroProdutoParentComposition), strCallerExpression, false, false, false);
            }

            if (!strEntitySearch.IsNullOrEmpty() || !strCallerExpression.IsNullOrEmpty())
                returnList = _promotionContext.GetPrmPromocaoFiltroProdutoParentCompositionByEntitySearchNoAssociations(strEntitySearch, strCallerExpression).ToList();
            else
                returnList = _promotionContext.GetPrmPromocaoFiltroProdutoParentCompositionByEntitySearchNoAssociations(null, "").ToList();

            return returnList;
        }

        private IEnumerable<Beltaro.OmniPOS.Promocao.Promotion.ArtigoItemDesconto> GetLocalArtigoItemDesconto(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<Beltaro.OmniPOS.Promocao.Promotion.ArtigoItemDesconto> returnList = null;
            
            var headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);

            if (_promotionContext == null)
                _promotionContext = new Beltaro.OmniPOS.Promocao.Promotion.PromotionDomainService(headers) { IsSecure = true };

            string strEntitySearch = string.Empty;
            string strCallerExpression = GetFilterExpression(report, typeof (Beltaro.OmniPOS.Promocao.Promotion.ArtigoItemDesconto), new string[0]);

            if (!strCallerExpression.IsNullOrEmpty()){
                strEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof (Beltaro.OmniPOS.Promocao.Promotion.ArtigoItemDesconto), strCallerExpression, false, false, false);
            }

            if (!strEntitySearch.IsNullOrEmpty() || !strCallerExpression.IsNullOrEmpty())
                returnList = _promotionContext.GetArtigoItemDescontoByEntitySearchNoAssociations(strEntitySearch, strCallerExpression).ToList();
            else
                returnList = _promotionContext.GetArtigoItemDescontoByEntitySearchNoAssociations(null, "").ToList();

            return returnList;
        }

        private IEnumerable<Beltaro.OmniPOS.Promocao.Promotion.PromocaoCupomResult> GetLocalPromocaoCupomResult(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<Beltaro.OmniPOS.Promocao.Promotion.PromocaoCupomResult> returnList = null;
            
            var headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);

            if (_promotionContext == null)
                _promotionContext = new Beltaro.OmniPOS.Promocao.Promotion.PromotionDomainService(headers) { IsSecure = true };

            string strEntitySearch = string.Empty;
            string strCallerExpression = GetFilterExpression(report, typeof (Beltaro.OmniPOS.Promocao.Promotion.PromocaoCupomResult), new string[0]);

            if (!strCallerExpression.IsNullOrEmpty()){
                strEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof (Beltaro.OmniPOS.Promocao.Promotion.PromocaoCupomResult), strCallerExpression, false, false, false);
            }

            if (!strEntitySearch.IsNullOrEmpty() || !strCallerExpression.IsNullOrEmpty())
                returnList = _promotionContext.GetPromocaoCupomResultByEntitySearchNoAssociations(strEntitySearch, strCallerExpression).ToList();
            else
                returnList = _promotionContext.GetPromocaoCupomResultByEntitySearchNoAssociations(null, "").ToList();

            return returnList;
        }

        private IEnumerable<Beltaro.OmniPOS.Promocao.Promotion.PrmPromocaoArtigoBrinde> GetLocalPrmPromocaoArtigoBrinde(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<Beltaro.OmniPOS.Promocao.Promotion.PrmPromocaoArtigoBrinde> returnList = null;
            
            var headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);

            if (_promotionContext == null)
                _promotionContext = new Beltaro.OmniPOS.Promocao.Promotion.PromotionDomainService(headers) { IsSecure = true };

            returnList = _promotionContext.GetPrmPromocaoArtigoBrindeByEntitySearchNoAssociations(null, "").ToList();

            return returnList;
        }

        private IEnumerable<Beltaro.OmniPOS.Promocao.Promotion.PrmPromocaoArtigoBrindeParentComposition> GetLocalPrmPromocaoArtigoBrindeParentComposition(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<Beltaro.OmniPOS.Promocao.Promotion.PrmPromocaoArtigoBrindeParentComposition> returnList = null;
            
            var headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);

            if (_promotionContext == null)
                _promotionContext = new Beltaro.OmniPOS.Promocao.Promotion.PromotionDomainService(headers) { IsSecure = true };

            string strEntitySearch = string.Empty;
            string strCallerExpression = GetFilterExpression(report, typeof (Beltaro.OmniPOS.Promocao.Promotion.PrmPromocaoArtigoBrindeParentComposition), new []{"PrmPromocaoTipoOferta","PrmPromocao"});

            if (!strCallerExpression.IsNullOrEmpty()){
                strEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof (Beltaro.OmniPOS.Promocao.Promotion.PrmPromocaoArtigoBrindeParentComposition), strCallerExpression, false, false, false);
            }

            if (!strEntitySearch.IsNullOrEmpty() || !strCallerExpression.IsNullOrEmpty())
                returnList = _promotionContext.GetPrmPromocaoArtigoBrindeParentCompositionByEntitySearchNoAssociations(strEntitySearch, strCallerExpression).ToList();
            else
                returnList = _promotionContext.GetPrmPromocaoArtigoBrindeParentCompositionByEntitySearchNoAssociations(null, "").ToList();

            return returnList;
        }

        private IEnumerable<Beltaro.OmniPOS.Promocao.Promotion.PrmPromocaoEscalaValores> GetLocalPrmPromocaoEscalaValores(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<Beltaro.OmniPOS.Promocao.Promotion.PrmPromocaoEscalaValores> returnList = null;
            
            var headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);

            if (_promotionContext == null)
                _promotionContext = new Beltaro.OmniPOS.Promocao.Promotion.PromotionDomainService(headers) { IsSecure = true };

            returnList = _promotionContext.GetPrmPromocaoEscalaValoresByEntitySearchNoAssociations(null, "").ToList();

            return returnList;
        }

        private IEnumerable<Beltaro.OmniPOS.Promocao.Promotion.PrmPromocaoEscalaValoresParentComposition> GetLocalPrmPromocaoEscalaValoresParentComposition(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<Beltaro.OmniPOS.Promocao.Promotion.PrmPromocaoEscalaValoresParentComposition> returnList = null;
            
            var headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);

            if (_promotionContext == null)
                _promotionContext = new Beltaro.OmniPOS.Promocao.Promotion.PromotionDomainService(headers) { IsSecure = true };

            string strEntitySearch = string.Empty;
            string strCallerExpression = GetFilterExpression(report, typeof (Beltaro.OmniPOS.Promocao.Promotion.PrmPromocaoEscalaValoresParentComposition), new []{"PrmPromocaoTipoOferta","PrmPromocao"});

            if (!strCallerExpression.IsNullOrEmpty()){
                strEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof (Beltaro.OmniPOS.Promocao.Promotion.PrmPromocaoEscalaValoresParentComposition), strCallerExpression, false, false, false);
            }

            if (!strEntitySearch.IsNullOrEmpty() || !strCallerExpression.IsNullOrEmpty())
                returnList = _promotionContext.GetPrmPromocaoEscalaValoresParentCompositionByEntitySearchNoAssociations(strEntitySearch, strCallerExpression).ToList();
            else
                returnList = _promotionContext.GetPrmPromocaoEscalaValoresParentCompositionByEntitySearchNoAssociations(null, "").ToList();

            return returnList;
        }

        private IEnumerable<Beltaro.OmniPOS.Promocao.Promotion.PrmPromocaoOfferingSku> GetLocalPrmPromocaoOfferingSku(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<Beltaro.OmniPOS.Promocao.Promotion.PrmPromocaoOfferingSku> returnList = null;
            
            var headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);

            if (_promotionContext == null)
                _promotionContext = new Beltaro.OmniPOS.Promocao.Promotion.PromotionDomainService(headers) { IsSecure = true };

            string strEntitySearch = string.Empty;
            string strCallerExpression = GetFilterExpression(report, typeof (Beltaro.OmniPOS.Promocao.Promotion.PrmPromocaoOfferingSku), new string[0]);

            if (!strCallerExpression.IsNullOrEmpty()){
                strEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof (Beltaro.OmniPOS.Promocao.Promotion.PrmPromocaoOfferingSku), strCallerExpression, false, false, false);
            }

            if (!strEntitySearch.IsNullOrEmpty() || !strCallerExpression.IsNullOrEmpty())
                returnList = _promotionContext.GetPrmPromocaoOfferingSkuByEntitySearchNoAssociations(strEntitySearch, strCallerExpression).ToList();
            else
                returnList = _promotionContext.GetPrmPromocaoOfferingSkuByEntitySearchNoAssociations(null, "").ToList();

            return returnList;
        }

        private IEnumerable<Beltaro.OmniPOS.Promocao.Promotion.PromotionConsultaCupom> GetLocalPromotionConsultaCupom(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<Beltaro.OmniPOS.Promocao.Promotion.PromotionConsultaCupom> returnList = null;
            
            var headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);

            if (_promotionContext == null)
                _promotionContext = new Beltaro.OmniPOS.Promocao.Promotion.PromotionDomainService(headers) { IsSecure = true };

            string strEntitySearch = string.Empty;
            string strCallerExpression = GetFilterExpression(report, typeof (Beltaro.OmniPOS.Promocao.Promotion.PromotionConsultaCupom), new string[0]);

            if (!strCallerExpression.IsNullOrEmpty()){
                strEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof (Beltaro.OmniPOS.Promocao.Promotion.PromotionConsultaCupom), strCallerExpression, false, false, false);
            }

            if (!strEntitySearch.IsNullOrEmpty() || !strCallerExpression.IsNullOrEmpty())
                returnList = _promotionContext.GetPromotionConsultaCupomByEntitySearchNoAssociations(strEntitySearch, strCallerExpression).ToList();
            else
                returnList = _promotionContext.GetPromotionConsultaCupomByEntitySearchNoAssociations(null, "").ToList();

            return returnList;
        }

        private IEnumerable<Beltaro.OmniPOS.Promocao.Promotion.CatSku> GetLocalCatSku(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<Beltaro.OmniPOS.Promocao.Promotion.CatSku> returnList = null;
            
            var headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);

            if (_promotionContext == null)
                _promotionContext = new Beltaro.OmniPOS.Promocao.Promotion.PromotionDomainService(headers) { IsSecure = true };

            string strEntitySearch = string.Empty;
            string strCallerExpression = GetFilterExpression(report, typeof (Beltaro.OmniPOS.Promocao.Promotion.CatSku), new string[0]);

            if (!strCallerExpression.IsNullOrEmpty()){
                strEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof (Beltaro.OmniPOS.Promocao.Promotion.CatSku), strCallerExpression, false, false, false);
            }

            if (!strEntitySearch.IsNullOrEmpty() || !strCallerExpression.IsNullOrEmpty())
                returnList = _promotionContext.GetCatSkuByEntitySearchNoAssociations(strEntitySearch, strCallerExpression).ToList();
            else
                returnList = _promotionContext.GetCatSkuByEntitySearchNoAssociations(null, "").ToList();

            return returnList;
        }

        private IEnumerable<Beltaro.OmniPOS.Promocao.Promotion.CatArtigoAtributo> GetLocalCatArtigoAtributo(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<Beltaro.OmniPOS.Promocao.Promotion.CatArtigoAtributo> returnList = null;
            
            var headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);

            if (_promotionContext == null)
                _promotionContext = new Beltaro.OmniPOS.Promocao.Promotion.PromotionDomainService(headers) { IsSecure = true };

            string strEntitySearch = string.Empty;
            string strCallerExpression = GetFilterExpression(report, typeof (Beltaro.OmniPOS.Promocao.Promotion.CatArtigoAtributo), new string[0]);

            if (!strCallerExpression.IsNullOrEmpty()){
                strEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof (Beltaro.OmniPOS.Promocao.Promotion.CatArtigoAtributo), strCallerExpression, false, false, false);
            }

            if (!strEntitySearch.IsNullOrEmpty() || !strCallerExpression.IsNullOrEmpty())
                returnList = _promotionContext.GetCatArtigoAtributoByEntitySearchNoAssociations(strEntitySearch, strCallerExpression).ToList();
            else
                returnList = _promotionContext.GetCatArtigoAtributoByEntitySearchNoAssociations(null, "").ToList();

            return returnList;
        }

        private IEnumerable<Beltaro.OmniPOS.Promocao.Promotion.CatSkuPreco> GetLocalCatSkuPreco(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<Beltaro.OmniPOS.Promocao.Promotion.CatSkuPreco> returnList = null;
            
            var headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);

            if (_promotionContext == null)
                _promotionContext = new Beltaro.OmniPOS.Promocao.Promotion.PromotionDomainService(headers) { IsSecure = true };

            string strEntitySearch = string.Empty;
            string strCallerExpression = GetFilterExpression(report, typeof (Beltaro.OmniPOS.Promocao.Promotion.CatSkuPreco), new string[0]);

            if (!strCallerExpression.IsNullOrEmpty()){
                strEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof (Beltaro.OmniPOS.Promocao.Promotion.CatSkuPreco), strCallerExpression, false, false, false);
            }

            if (!strEntitySearch.IsNullOrEmpty() || !strCallerExpression.IsNullOrEmpty())
                returnList = _promotionContext.GetCatSkuPrecoByEntitySearchNoAssociations(strEntitySearch, strCallerExpression).ToList();
            else
                returnList = _promotionContext.GetCatSkuPrecoByEntitySearchNoAssociations(null, "").ToList();

            return returnList;
        }

        private IEnumerable<Beltaro.OmniPOS.Promocao.Promotion.PromotionImprimePinCode> GetLocalPromotionImprimePinCode(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<Beltaro.OmniPOS.Promocao.Promotion.PromotionImprimePinCode> returnList = null;
            
            var headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);

            if (_promotionContext == null)
                _promotionContext = new Beltaro.OmniPOS.Promocao.Promotion.PromotionDomainService(headers) { IsSecure = true };

            string strEntitySearch = string.Empty;
            string strCallerExpression = GetFilterExpression(report, typeof (Beltaro.OmniPOS.Promocao.Promotion.PromotionImprimePinCode), new string[0]);

            if (!strCallerExpression.IsNullOrEmpty()){
                strEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof (Beltaro.OmniPOS.Promocao.Promotion.PromotionImprimePinCode), strCallerExpression, false, false, false);
            }

            if (!strEntitySearch.IsNullOrEmpty() || !strCallerExpression.IsNullOrEmpty())
                returnList = _promotionContext.GetPromotionImprimePinCodeByEntitySearchNoAssociations(strEntitySearch, strCallerExpression).ToList();
            else
                returnList = _promotionContext.GetPromotionImprimePinCodeByEntitySearchNoAssociations(null, "").ToList();

            return returnList;
        }

        private IEnumerable<Beltaro.OmniPOS.Promocao.Promotion.CatSkuBD> GetLocalCatSkuBD(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<Beltaro.OmniPOS.Promocao.Promotion.CatSkuBD> returnList = null;
            
            var headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);

            if (_promotionContext == null)
                _promotionContext = new Beltaro.OmniPOS.Promocao.Promotion.PromotionDomainService(headers) { IsSecure = true };

            string strEntitySearch = string.Empty;
            string strCallerExpression = GetFilterExpression(report, typeof (Beltaro.OmniPOS.Promocao.Promotion.CatSkuBD), new string[0]);

            if (!strCallerExpression.IsNullOrEmpty()){
                strEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof (Beltaro.OmniPOS.Promocao.Promotion.CatSkuBD), strCallerExpression, false, false, false);
            }

            if (!strEntitySearch.IsNullOrEmpty() || !strCallerExpression.IsNullOrEmpty())
                returnList = _promotionContext.GetCatSkuBDByEntitySearchNoAssociations(strEntitySearch, strCallerExpression).ToList();
            else
                returnList = _promotionContext.GetCatSkuBDByEntitySearchNoAssociations(null, "").ToList();
            
            if (DetailsForLoading != null && DetailsForLoading.Count() > 0)
            {
                foreach (Beltaro.OmniPOS.Promocao.Promotion.CatSkuBD entity in returnList)
                {
                    entity.FillDetails(_promotionContext, null, null, DetailsForLoading);
                }
            }
    
            return returnList;
        }

        private IEnumerable<Beltaro.OmniPOS.Promocao.Promotion.CatSkuPrecoBD> GetLocalCatSkuPrecoBD(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<Beltaro.OmniPOS.Promocao.Promotion.CatSkuPrecoBD> returnList = null;
            
            var headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);

            if (_promotionContext == null)
                _promotionContext = new Beltaro.OmniPOS.Promocao.Promotion.PromotionDomainService(headers) { IsSecure = true };

            returnList = _promotionContext.GetCatSkuPrecoBDByEntitySearchNoAssociations(null, "").ToList();

            return returnList;
        }

        private IEnumerable<Beltaro.OmniPOS.Promocao.Promotion.CatSkuPrecoBDParentComposition> GetLocalCatSkuPrecoBDParentComposition(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<Beltaro.OmniPOS.Promocao.Promotion.CatSkuPrecoBDParentComposition> returnList = null;
            
            var headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);

            if (_promotionContext == null)
                _promotionContext = new Beltaro.OmniPOS.Promocao.Promotion.PromotionDomainService(headers) { IsSecure = true };

            string strEntitySearch = string.Empty;
            string strCallerExpression = GetFilterExpression(report, typeof (Beltaro.OmniPOS.Promocao.Promotion.CatSkuPrecoBDParentComposition), new []{"CatSkuBD"});

            if (!strCallerExpression.IsNullOrEmpty()){
                strEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof (Beltaro.OmniPOS.Promocao.Promotion.CatSkuPrecoBDParentComposition), strCallerExpression, false, false, false);
            }

            if (!strEntitySearch.IsNullOrEmpty() || !strCallerExpression.IsNullOrEmpty())
                returnList = _promotionContext.GetCatSkuPrecoBDParentCompositionByEntitySearchNoAssociations(strEntitySearch, strCallerExpression).ToList();
            else
                returnList = _promotionContext.GetCatSkuPrecoBDParentCompositionByEntitySearchNoAssociations(null, "").ToList();

            return returnList;
        }

        private IEnumerable<Beltaro.OmniPOS.Promocao.Promotion.CatArtigoAtributoBD> GetLocalCatArtigoAtributoBD(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<Beltaro.OmniPOS.Promocao.Promotion.CatArtigoAtributoBD> returnList = null;
            
            var headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);

            if (_promotionContext == null)
                _promotionContext = new Beltaro.OmniPOS.Promocao.Promotion.PromotionDomainService(headers) { IsSecure = true };

            string strEntitySearch = string.Empty;
            string strCallerExpression = GetFilterExpression(report, typeof (Beltaro.OmniPOS.Promocao.Promotion.CatArtigoAtributoBD), new string[0]);

            if (!strCallerExpression.IsNullOrEmpty()){
                strEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof (Beltaro.OmniPOS.Promocao.Promotion.CatArtigoAtributoBD), strCallerExpression, false, false, false);
            }

            if (!strEntitySearch.IsNullOrEmpty() || !strCallerExpression.IsNullOrEmpty())
                returnList = _promotionContext.GetCatArtigoAtributoBDByEntitySearchNoAssociations(strEntitySearch, strCallerExpression).ToList();
            else
                returnList = _promotionContext.GetCatArtigoAtributoBDByEntitySearchNoAssociations(null, "").ToList();

            return returnList;
        }

        private IEnumerable<Beltaro.OmniPOS.Promocao.Promotion.CheckPromotionsCustomerResult> GetLocalCheckPromotionsCustomerResult(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<Beltaro.OmniPOS.Promocao.Promotion.CheckPromotionsCustomerResult> returnList = null;
            
            var headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);

            if (_promotionContext == null)
                _promotionContext = new Beltaro.OmniPOS.Promocao.Promotion.PromotionDomainService(headers) { IsSecure = true };

            string strEntitySearch = string.Empty;
            string strCallerExpression = GetFilterExpression(report, typeof (Beltaro.OmniPOS.Promocao.Promotion.CheckPromotionsCustomerResult), new string[0]);

            if (!strCallerExpression.IsNullOrEmpty()){
                strEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof (Beltaro.OmniPOS.Promocao.Promotion.CheckPromotionsCustomerResult), strCallerExpression, false, false, false);
            }

            if (!strEntitySearch.IsNullOrEmpty() || !strCallerExpression.IsNullOrEmpty())
                returnList = _promotionContext.GetCheckPromotionsCustomerResultByEntitySearchNoAssociations(strEntitySearch, strCallerExpression).ToList();
            else
                returnList = _promotionContext.GetCheckPromotionsCustomerResultByEntitySearchNoAssociations(null, "").ToList();

            return returnList;
        }

        private IEnumerable<Beltaro.OmniPOS.Promocao.Promotion.ActivePromotionsResult> GetLocalActivePromotionsResult(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<Beltaro.OmniPOS.Promocao.Promotion.ActivePromotionsResult> returnList = null;
            
            var headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);

            if (_promotionContext == null)
                _promotionContext = new Beltaro.OmniPOS.Promocao.Promotion.PromotionDomainService(headers) { IsSecure = true };

            string strEntitySearch = string.Empty;
            string strCallerExpression = GetFilterExpression(report, typeof (Beltaro.OmniPOS.Promocao.Promotion.ActivePromotionsResult), new string[0]);

            if (!strCallerExpression.IsNullOrEmpty()){
                strEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof (Beltaro.OmniPOS.Promocao.Promotion.ActivePromotionsResult), strCallerExpression, false, false, false);
            }

            if (!strEntitySearch.IsNullOrEmpty() || !strCallerExpression.IsNullOrEmpty())
                returnList = _promotionContext.GetActivePromotionsResultByEntitySearchNoAssociations(strEntitySearch, strCallerExpression).ToList();
            else
                returnList = _promotionContext.GetActivePromotionsResultByEntitySearchNoAssociations(null, "").ToList();

            return returnList;
        }

        private IEnumerable<Beltaro.OmniPOS.Promocao.Promotion.PromotionProduct> GetLocalPromotionProduct(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<Beltaro.OmniPOS.Promocao.Promotion.PromotionProduct> returnList = null;
            
            var headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);

            if (_promotionContext == null)
                _promotionContext = new Beltaro.OmniPOS.Promocao.Promotion.PromotionDomainService(headers) { IsSecure = true };

            string strEntitySearch = string.Empty;
            string strCallerExpression = GetFilterExpression(report, typeof (Beltaro.OmniPOS.Promocao.Promotion.PromotionProduct), new string[0]);

            if (!strCallerExpression.IsNullOrEmpty()){
                strEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof (Beltaro.OmniPOS.Promocao.Promotion.PromotionProduct), strCallerExpression, false, false, false);
            }

            if (!strEntitySearch.IsNullOrEmpty() || !strCallerExpression.IsNullOrEmpty())
                returnList = _promotionContext.GetPromotionProductByEntitySearchNoAssociations(strEntitySearch, strCallerExpression).ToList();
            else
                returnList = _promotionContext.GetPromotionProductByEntitySearchNoAssociations(null, "").ToList();

            return returnList;
        }

        private IEnumerable<Beltaro.OmniPOS.Promocao.Promotion.PromotionProductResult> GetLocalPromotionProductResult(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<Beltaro.OmniPOS.Promocao.Promotion.PromotionProductResult> returnList = null;
            
            var headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);

            if (_promotionContext == null)
                _promotionContext = new Beltaro.OmniPOS.Promocao.Promotion.PromotionDomainService(headers) { IsSecure = true };

            string strEntitySearch = string.Empty;
            string strCallerExpression = GetFilterExpression(report, typeof (Beltaro.OmniPOS.Promocao.Promotion.PromotionProductResult), new string[0]);

            if (!strCallerExpression.IsNullOrEmpty()){
                strEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof (Beltaro.OmniPOS.Promocao.Promotion.PromotionProductResult), strCallerExpression, false, false, false);
            }

            if (!strEntitySearch.IsNullOrEmpty() || !strCallerExpression.IsNullOrEmpty())
                returnList = _promotionContext.GetPromotionProductResultByEntitySearchNoAssociations(strEntitySearch, strCallerExpression).ToList();
            else
                returnList = _promotionContext.GetPromotionProductResultByEntitySearchNoAssociations(null, "").ToList();

            return returnList;
        }

        private IEnumerable<Beltaro.OmniPOS.Promocao.Promotion.CatSkuCodigoBarra> GetLocalCatSkuCodigoBarra(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<Beltaro.OmniPOS.Promocao.Promotion.CatSkuCodigoBarra> returnList = null;
            
            var headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);

            if (_promotionContext == null)
                _promotionContext = new Beltaro.OmniPOS.Promocao.Promotion.PromotionDomainService(headers) { IsSecure = true };

            string strEntitySearch = string.Empty;
            string strCallerExpression = GetFilterExpression(report, typeof (Beltaro.OmniPOS.Promocao.Promotion.CatSkuCodigoBarra), new string[0]);

            if (!strCallerExpression.IsNullOrEmpty()){
                strEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof (Beltaro.OmniPOS.Promocao.Promotion.CatSkuCodigoBarra), strCallerExpression, false, false, false);
            }

            if (!strEntitySearch.IsNullOrEmpty() || !strCallerExpression.IsNullOrEmpty())
                returnList = _promotionContext.GetCatSkuCodigoBarraByEntitySearchNoAssociations(strEntitySearch, strCallerExpression).ToList();
            else
                returnList = _promotionContext.GetCatSkuCodigoBarraByEntitySearchNoAssociations(null, "").ToList();

            return returnList;
        }

        private IEnumerable<Beltaro.OmniPOS.Promocao.Promotion.AuthInformation> GetLocalAuthInformation(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<Beltaro.OmniPOS.Promocao.Promotion.AuthInformation> returnList = null;
            
            var headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);

            if (_promotionContext == null)
                _promotionContext = new Beltaro.OmniPOS.Promocao.Promotion.PromotionDomainService(headers) { IsSecure = true };

            string strEntitySearch = string.Empty;
            string strCallerExpression = GetFilterExpression(report, typeof (Beltaro.OmniPOS.Promocao.Promotion.AuthInformation), new string[0]);

            if (!strCallerExpression.IsNullOrEmpty()){
                strEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof (Beltaro.OmniPOS.Promocao.Promotion.AuthInformation), strCallerExpression, false, false, false);
            }

            if (!strEntitySearch.IsNullOrEmpty() || !strCallerExpression.IsNullOrEmpty())
                returnList = _promotionContext.GetAuthInformationByEntitySearchNoAssociations(strEntitySearch, strCallerExpression).ToList();
            else
                returnList = _promotionContext.GetAuthInformationByEntitySearchNoAssociations(null, "").ToList();

            return returnList;
        }

        private IEnumerable<Beltaro.OmniPOS.Promocao.Promotion.PromotionCupom> GetLocalPromotionCupom(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<Beltaro.OmniPOS.Promocao.Promotion.PromotionCupom> returnList = null;
            
            var headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);

            if (_promotionContext == null)
                _promotionContext = new Beltaro.OmniPOS.Promocao.Promotion.PromotionDomainService(headers) { IsSecure = true };

            string strEntitySearch = string.Empty;
            string strCallerExpression = GetFilterExpression(report, typeof (Beltaro.OmniPOS.Promocao.Promotion.PromotionCupom), new string[0]);

            if (!strCallerExpression.IsNullOrEmpty()){
                strEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof (Beltaro.OmniPOS.Promocao.Promotion.PromotionCupom), strCallerExpression, false, false, false);
            }

            if (!strEntitySearch.IsNullOrEmpty() || !strCallerExpression.IsNullOrEmpty())
                returnList = _promotionContext.GetPromotionCupomByEntitySearchNoAssociations(strEntitySearch, strCallerExpression).ToList();
            else
                returnList = _promotionContext.GetPromotionCupomByEntitySearchNoAssociations(null, "").ToList();

            return returnList;
        }

        #endregion
    }
}
