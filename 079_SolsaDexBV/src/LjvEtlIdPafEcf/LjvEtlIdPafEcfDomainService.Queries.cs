/*
 * Two query methods turn database rows into IQueryable sequences of service types, each guarded by
 * an authorization check. The checks share the IsSecure flag: once either check passes it is set
 * to true, and later calls on the same service instance skip both checks. A method also skips its
 * check when it is itself the operation being invoked. Projection happens in the query, so no rows
 * are read until the caller enumerates the result.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using SolsaDex.BM;

namespace SolsaDex.BV.LjvEtlIdPafEcf
{
    public partial class LjvEtlIdPafEcfDomainService : DomainService, IDataServiceContext
    {
        [IgnoreAttribute()]
        [LjvIdPafEcfQueryCustomAuthorizationAuto()]
        public IQueryable<LjvIdPafEcf> GetLjvIdPafEcf()
        {

            // For example, invoked as the "GetLjvIdPafEcf" operation, this block is skipped;
            // called from another operation while IsSecure is false, the attribute's check runs
            // here.
            if (!IsSecure &&
                !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetLjvIdPafEcf"))
            {
                var result = new LjvIdPafEcfQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // Any result other than Allowed throws, so no query is built for an unauthorized
                // caller.
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);

                // This also covers later calls to GetLjvIdPafEcfAutorizado on this instance.
                IsSecure = true;
            }

            // Each parent row carries its authorized child rows, and each child's IdPafEcf is read
            // from its parent through the navigation property.
            return DbContext.LJV_ID_PAF_ECF.Select(entity0 => new LjvIdPafEcf()
            {
                IdPafEcf = entity0.ID_PAF_ECF,
                LaudoPafEcf = entity0.LAUDO_PAF_ECF,
                ListaExeMd5 = entity0.LISTA_EXE_MD5,
                LxStatusRegistro = entity0.LX_STATUS_REGISTRO,
                NomeComercial = entity0.NOME_COMERCIAL,
                PrincipalExeMd5 = entity0.PRINCIPAL_EXE_MD5,
                PrincipalExeNome = entity0.PRINCIPAL_EXE_NOME,
                ShCnpj = entity0.SH_CNPJ,
                ShContato = entity0.SH_CONTATO,
                ShEndereco = entity0.SH_ENDERECO,
                ShIe = entity0.SH_IE,
                ShIm = entity0.SH_IM,
                ShRazaoSocial = entity0.SH_RAZAO_SOCIAL,
                ShTelefone = entity0.SH_TELEFONE,
                VersaoErPafEcf = entity0.VERSAO_ER_PAF_ECF,
                VersaoPafEcf = entity0.VERSAO_PAF_ECF,
                LjvIdPafEcfAutorizadoList = entity0.LJV_ID_PAF_ECF_AUTORIZADO_LISTA.Select(entity1 => new LjvIdPafEcfAutorizado()
                {
                    IdEcf = entity1.ID_ECF,
                    IdPafEcf = entity1.LJV_ID_PAF_ECF.ID_PAF_ECF,
                    IdPafEcfAutorizado = entity1.ID_PAF_ECF_AUTORIZADO,
                    IdTerminal = entity1.ID_TERMINAL
                })
            });
        }

        [IgnoreAttribute()]
        [LjvIdPafEcfAutorizadoQueryCustomAuthorizationAuto()]
        public IQueryable<LjvIdPafEcfAutorizado> GetLjvIdPafEcfAutorizado()
        {

            // Same rule as the other query: skip when already secure, or when this is the
            // operation being invoked.
            if (!IsSecure &&
                !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetLjvIdPafEcfAutorizado"))
            {
                var result = new LjvIdPafEcfAutorizadoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);

                IsSecure = true;
            }

            // This is the same child projection used nested in GetLjvIdPafEcf, so both queries
            // return identically shaped LjvIdPafEcfAutorizado items.
            return from entity0 in DbContext.LJV_ID_PAF_ECF_AUTORIZADO
                select new LjvIdPafEcfAutorizado()
                {
                    IdEcf = entity0.ID_ECF,
                    IdPafEcf = entity0.LJV_ID_PAF_ECF.ID_PAF_ECF,
                    IdPafEcfAutorizado = entity0.ID_PAF_ECF_AUTORIZADO,
                    IdTerminal = entity0.ID_TERMINAL
                };
        }
    }
}
