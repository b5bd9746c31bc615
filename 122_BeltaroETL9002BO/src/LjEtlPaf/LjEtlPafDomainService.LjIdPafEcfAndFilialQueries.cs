/*
 * Exposes read queries that turn PAF-ECF identification rows into LjIdPafEcf and LjIdPafEcfFilial
 * objects. GetLjIdPafEcfNoAssociations runs an inline authorization check unless the service is
 * already marked secure, then builds a deferred projection tagged with replication table and
 * filter text, and passes it through OnSearching. The branch queries only forward: the JSON
 * variant calls GetLjIdPafEcfFilial, which calls GetLjIdPafEcfFilialNoAssociations.
 */
using System;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Linq.Expressions;
namespace Beltaro.ETL9002.BO.LjEtlPaf
{
    public partial class LjEtlPafDomainService : LinqToEntitiesDomainService<Beltaro.POS9522.EDM.POS9522>, Beltaro.Data.IDataServiceContext
    {
        [Beltaro.ETL9002.BO.LjEtlPaf.LjIdPafEcfQueryCustomAuthorization()]
        [QueryAttribute(HasSideEffects=true)]
        [Beltaro.ETL9002.BO.LjEtlPaf.LjIdPafEcfQueryCustomAuthorizationAuto()]
        public IQueryable<Beltaro.ETL9002.BO.LjEtlPaf.LjIdPafEcf> GetLjIdPafEcfNoAssociations()
        {
            if (!this.IsSecure)
            {
                // The operation name is wrapped in commas before the lookup so only whole names
                // match. For example, the name GetJsonLjIdPafEcfNoAssociations becomes
                // ",GetJsonLjIdPafEcfNoAssociations," and is found, so the inline check is
                // skipped, while a name such as GetLjIdPafEcf becomes ",GetLjIdPafEcf," and is not
                // found, so the check runs.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || (",GetLjIdPafEcfNoAssociations,GetJsonLjIdPafEcfNoAssociations,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ","))) == false)
                {
                    var ticketValidation = new Beltaro.ETL9002.BO.LjEtlPaf.LjIdPafEcfQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (ticketValidation != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        throw new DomainException(ticketValidation.ErrorMessage);
                    }
                    // Marking the instance secure makes later calls on the same service instance
                    // skip this check.
                    this.IsSecure = true;
                }
            }
            var _LJ_ID_PAF_ECF = this.ObjectContext.LJ_ID_PAF_ECF;
            // The projection only composes the query; rows are read when the result is enumerated.
            // For a version value v, FiltroRep becomes "VERSAO_APLICATIVO=v".
            var result = _LJ_ID_PAF_ECF.Select(entity0 => new Beltaro.ETL9002.BO.LjEtlPaf.LjIdPafEcf
            {
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                LaudoPafEcf = entity0.LAUDO_PAF_ECF,
                LxHash = entity0.LX_HASH,
                Md5Lista = entity0.MD5_LISTA,
                Md5PrincipalExe = entity0.MD5_PRINCIPAL_EXE,
                NomeComercial = entity0.NOME_COMERCIAL,
                PrincipalExe = entity0.PRINCIPAL_EXE,
                ShCnpj = entity0.SH_CNPJ,
                ShContato = entity0.SH_CONTATO,
                ShEndereco = entity0.SH_ENDERECO,
                ShIe = entity0.SH_IE,
                ShIm = entity0.SH_IM,
                ShRazaoSocial = entity0.SH_RAZAO_SOCIAL,
                ShTelefone = entity0.SH_TELEFONE,
                VersaoAplicativo = entity0.VERSAO_APLICATIVO,
                VersaoErPafEcf = entity0.VERSAO_ER_PAF_ECF,
                TabelaRep = "LJ_ID_PAF_ECF",
                FiltroRep = "VERSAO_APLICATIVO=" + entity0.VERSAO_APLICATIVO
            });
            // The query is passed by reference with an empty search list, so OnSearching may
            // replace it before it is returned.
            LjIdPafEcf.OnSearching(ref result, true, new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>());
            return result;
        }

        /// <summary>
        /// A branch's PAF-ECF rows have no child lists, so with associations they are the rows without them.
        /// </summary>
        [Query(HasSideEffects = true)]
        [LjIdPafEcfFilialQueryCustomAuthorization]
        [LjIdPafEcfFilialQueryCustomAuthorizationAuto]
        public IQueryable<LjIdPafEcfFilial> GetLjIdPafEcfFilial()
        {
            return this.GetLjIdPafEcfFilialNoAssociations();
        }

        /// <summary>
        /// Declared without side effects, unlike the other queries, yet it returns the same query
        /// as GetLjIdPafEcfFilial.
        /// </summary>
        [QueryAttribute(HasSideEffects=false)]
        [Beltaro.ETL9002.BO.LjEtlPaf.LjIdPafEcfFilialQueryCustomAuthorization()]
        [Beltaro.ETL9002.BO.LjEtlPaf.LjIdPafEcfFilialQueryCustomAuthorizationAuto()]
        public IQueryable<Beltaro.ETL9002.BO.LjEtlPaf.LjIdPafEcfFilial> GetJsonLjIdPafEcfFilial()
        {
            return this.GetLjIdPafEcfFilial();

        }
    }
}
