using System;
using System.ComponentModel.DataAnnotations;
using System.Data.EntityClient;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.Objects;
using System.Linq.Expressions;
using Beltaro.POS9531.EDM;
using Beltaro.Data;

namespace Beltaro.ETL9001.BO.LjEtlLorsanexXmlComprasLp
{
    public partial class LjEtlLorsanexXmlComprasLpDomainService
    {

        /// <summary>
        ///  Retorna os dados da entidade 'Beltaro.POS9531.EDM.W_ETL_LORSANEX_XML_COMPRAS_LP' contido em ObjectContext.
        /// </summary>
        [Query(HasSideEffects = true)]
        [WEtlLorsanexXmlComprasLpQueryCustomAuthorization]
        [WEtlLorsanexXmlComprasLpQueryCustomAuthorizationAuto]
        public IQueryable<WEtlLorsanexXmlComprasLp> GetWEtlLorsanexXmlComprasLpNoAssociations()
        {
            // The check runs unless the call arrives as one of the two operations named in the
            // comma-delimited list; wrapping the name in commas stops a partial match such as a
            // name that is a substring of another. When called internally under a different
            // operation it runs; once IsSecure is set, authorization is skipped.
            if (!IsSecure && !(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && ",GetWEtlLorsanexXmlComprasLpNoAssociations,GetJsonWEtlLorsanexXmlComprasLpNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                // The Auto attribute is invoked directly because the query is also reached from
                // other code, which the attributes of the two listed operations do not cover.
                var customResult = new WEtlLorsanexXmlComprasLpQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (customResult != AuthorizationResult.Allowed)
                {
                    // Any result other than Allowed aborts the query before the object set is
                    // touched, so a denied caller never gets a query object.
                    throw new DomainException(customResult.ErrorMessage);
                }

                // Marks the service instance as authorized so nested or repeated calls in the same
                // request do not re-run the check.
                this.IsSecure = true;
            }

            var objectSet = this.ObjectContext.W_ETL_LORSANEX_XML_COMPRAS_LP;
            // The projection runs in the database as part of the LINQ to Entities query; the
            // string concatenation becomes SQL, so only store-translatable expressions may be
            // added here.
            IQueryable<WEtlLorsanexXmlComprasLp> query = objectSet.Select(entity0 => new WEtlLorsanexXmlComprasLp
            {
                ChaveNfe = entity0.CHAVE_NFE,
                CnpjFornecedor = entity0.CNPJ_FORNECEDOR,
                CnpjLoja = entity0.CNPJ_LOJA,
                CodigoFilial = entity0.CODIGO_FILIAL,
                DataAutorizacaoNf = entity0.DATA_AUTORIZACAO_NF,
                DataProcessado = entity0.DATA_PROCESSADO,
                DataRecebimento = entity0.DATA_RECEBIMENTO,
                Empresa = entity0.EMPRESA,
                FileName = entity0.FILE_NAME,
                Filial = entity0.FILIAL,
                Gsmdados = entity0.GSMDADOS,
                Id = entity0.ID,
                Numeronf = entity0.NUMERONF,
                Processado = entity0.PROCESSADO,
                ProtocolocoNf = entity0.PROTOCOLOCO_NF,
                RedeLojas = entity0.REDE_LOJAS,
                Serienf = entity0.SERIENF,
                XmlFile = entity0.XML_FILE,
                FiltroRep = "CNPJ_LOJA=" + entity0.CNPJ_LOJA + "{#}CHAVE_NFE=" + entity0.CHAVE_NFE,
                TabelaRep = "LORSANEX_XML_COMPRAS_LP"
            });

            // OnSearching may replace the query through the ref parameter, so the returned query
            // is whatever it leaves in place.
            WEtlLorsanexXmlComprasLp.OnSearching(ref query, true, null);

            return query;
        }

        /// <summary>
        ///  Retorna os dados da entidade 'Beltaro.POS9531.EDM.LORSANEX_XML_COMPRAS_LP' contido em ObjectContext.
        /// </summary>
        [Query(HasSideEffects = false)]
        [LorsanexXmlComprasLpQueryCustomAuthorization]
        [LorsanexXmlComprasLpQueryCustomAuthorizationAuto]
        public IQueryable<LorsanexXmlComprasLp> GetJsonLorsanexXmlComprasLp()
        {
            return this.GetLorsanexXmlComprasLp();
        }

        /// <summary>
        ///  Retorna os dados da entidade 'Beltaro.POS9531.EDM.LORSANEX_XML_COMPRAS_LP' contido em ObjectContext.
        /// </summary>
        [Query(HasSideEffects = true)]
        [LorsanexXmlComprasLpQueryCustomAuthorization]
        [LorsanexXmlComprasLpQueryCustomAuthorizationAuto]
        public IQueryable<LorsanexXmlComprasLp> GetLorsanexXmlComprasLp()
        {
            // Same operation-name guard as above, for the plain and Json variants of this query.
            if (!IsSecure && !(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && ",GetLorsanexXmlComprasLp,GetJsonLorsanexXmlComprasLp,".Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                var customResult = new LorsanexXmlComprasLpQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (customResult != AuthorizationResult.Allowed)
                {
                    throw new DomainException(customResult.ErrorMessage);
                }

                this.IsSecure = true;
            }

            // Unlike the W_ETL view query, this projection adds no FiltroRep or TabelaRep and is
            // not passed to OnSearching.
            var objectSet = this.ObjectContext.LORSANEX_XML_COMPRAS_LP;
            IQueryable<LorsanexXmlComprasLp> query = objectSet.Select(entity0 => new LorsanexXmlComprasLp
            {
                ChaveNfe = entity0.CHAVE_NFE,
                CnpjFornecedor = entity0.CNPJ_FORNECEDOR,
                CnpjLoja = entity0.CNPJ_LOJA,
                CodigoFilial = entity0.CODIGO_FILIAL,
                DataAutorizacaoNf = entity0.DATA_AUTORIZACAO_NF,
                DataProcessado = entity0.DATA_PROCESSADO,
                DataRecebimento = entity0.DATA_RECEBIMENTO,
                FileName = entity0.FILE_NAME,
                Gsmdados = entity0.GSMDADOS,
                Id = entity0.ID,
                Numeronf = entity0.NUMERONF,
                Processado = entity0.PROCESSADO,
                ProtocolocoNf = entity0.PROTOCOLOCO_NF,
                Serienf = entity0.SERIENF,
                XmlFile = entity0.XML_FILE
            });


            return query;
        }

        /// <summary>
        ///  Retorna os dados da entidade 'Beltaro.POS9531.EDM.LORSANEX_XML_COMPRAS_LP' contido em ObjectContext.
        /// </summary>
        [Query(HasSideEffects = false)]
        [LorsanexXmlComprasLpQueryCustomAuthorization]
        [LorsanexXmlComprasLpQueryCustomAuthorizationAuto]
        public IQueryable<LorsanexXmlComprasLp> GetJsonLorsanexXmlComprasLpNoAssociations()
        {
            // Delegates so both operations share one authorization and projection path.
            return this.GetLorsanexXmlComprasLpNoAssociations();
        }
    }
}
