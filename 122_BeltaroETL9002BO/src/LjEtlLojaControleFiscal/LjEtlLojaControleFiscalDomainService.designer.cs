using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.POS9522.EDM;
using Beltaro.Tools;
using Beltaro.Data;


namespace Beltaro.ETL9002.BO.LjEtlLojaControleFiscal
{
    using POS9522 = Beltaro.POS9522.EDM.POS9522;
    public partial class LjEtlLojaControleFiscalDomainService : LinqToEntitiesDomainService<POS9522>, IDataServiceContext
    {
        [QueryAttribute(HasSideEffects = false)]
        [LojaControleFiscalTarifasQueryCustomAuthorization()]
        public IQueryable<LojaControleFiscalTarifas> GetJsonLojaControleFiscalTarifasNoAssociations()
        {
            return this.GetLojaControleFiscalTarifasNoAssociations();
        }

        [QueryAttribute(HasSideEffects = true)]
        [LojaControleFiscalTarifasQueryCustomAuthorization()]
        public IQueryable<LojaControleFiscalTarifas> GetLojaControleFiscalTarifasNoAssociations()
        {
            return this.ObjectContext.LOJA_CONTROLE_FISCAL_TARIFAS.Select(entity0 => new LojaControleFiscalTarifas
                {
                    CfInicial = entity0.CF_INICIAL,
                    CodigoFilial = entity0.CODIGO_FILIAL,
                    DataFiscal = entity0.DATA_FISCAL,
                    DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                    Ecf = entity0.ECF,
                    IdEquipamento = entity0.ID_EQUIPAMENTO,
                    IdImposto = entity0.ID_IMPOSTO,
                    LegendaTarifa = entity0.LEGENDA_TARIFA,
                    PerTarifa = entity0.PER_TARIFA,
                    SerieNf = entity0.SERIE_NF,
                    Terminal = entity0.TERMINAL,
                    TotalTarifa = ((System.Decimal?)(entity0.TOTAL_TARIFA)),
                    TotalTarifaEcf = ((System.Decimal?)(entity0.TOTAL_TARIFA_ECF)),
                    ValorImposto = entity0.VALOR_IMPOSTO,
                    ValorIsento = ((System.Decimal?)(entity0.VALOR_ISENTO)),
                    ValorOutros = ((System.Decimal?)(entity0.VALOR_OUTROS))
                });
        }
        [InvokeAttribute(HasSideEffects = true)]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }
        [InvokeAttribute(HasSideEffects = true)]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }
        [QueryAttribute(HasSideEffects = true)]
        public IQueryable<LojaControleFiscal> GetLojaControleFiscalByEntitySearchId(Guid entitySearchId)
        {
            object searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString());
            return this.GetLojaControleFiscalByEntitySearch(searchDefinition as string);
        }
        [QueryAttribute(HasSideEffects = true)]
        public IQueryable<LojaControleFiscalTarifas> GetLojaControleFiscalTarifasByEntitySearchId(Guid entitySearchId)
        {
            object searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString());
            return this.GetLojaControleFiscalTarifasByEntitySearch(searchDefinition as string);
        }
        [QueryAttribute(HasSideEffects = true)]
        public IQueryable<LojaControleFiscal> GetLojaControleFiscalByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            object searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString());
            return this.GetLojaControleFiscalByEntitySearchNoAssociations(searchDefinition as string);
        }
        [QueryAttribute(HasSideEffects = true)]
        public IQueryable<LojaControleFiscalTarifas> GetLojaControleFiscalTarifasByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            object searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString());
            return this.GetLojaControleFiscalTarifasByEntitySearchNoAssociations(searchDefinition as string);
        }
        [Ignore()]
        public IEnumerable<LojaControleFiscal> GetLojaControleFiscalByExample(LojaControleFiscal entity)
        {
            List<EntitySearch> list = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(list);
            return this.GetLojaControleFiscalByEntitySearch(serializedEntitySearch);
        }
        [Ignore()]
        public IEnumerable<LojaControleFiscalTarifas> GetLojaControleFiscalTarifasByExample(LojaControleFiscalTarifas entity)
        {
            List<EntitySearch> list = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(list);
            return this.GetLojaControleFiscalTarifasByEntitySearch(serializedEntitySearch);
        }
        [Ignore()]
        public IEnumerable<LojaControleFiscal> GetLojaControleFiscalByExampleNoAssociations(LojaControleFiscal entity)
        {
            List<EntitySearch> list = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(list);
            return this.GetLojaControleFiscalByEntitySearchNoAssociations(serializedEntitySearch);
        }
        [Ignore()]
        public IEnumerable<LojaControleFiscalTarifas> GetLojaControleFiscalTarifasByExampleNoAssociations(LojaControleFiscalTarifas entity)
        {
            List<EntitySearch> list = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(list);
            return this.GetLojaControleFiscalTarifasByEntitySearchNoAssociations(serializedEntitySearch);
        }
        [QueryAttribute(HasSideEffects = false)]
        [LojaControleFiscalQueryCustomAuthorization()]
        public IQueryable<LojaControleFiscal> GetJsonLojaControleFiscalByEntitySearch(string serializedEntitySearch)
        {
            return this.GetLojaControleFiscalByEntitySearch(serializedEntitySearch);
        }
    }
}
