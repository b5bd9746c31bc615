using Beltaro.Data;
using SolsaDex.EDM;
using Beltaro.POS9502.EDM;
using Beltaro.POS9503.EDM;
using Beltaro.POS9522.EDM;
using Beltaro.POS9531.EDM;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Objects;
using System.Data.SqlClient;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
#if !SILVERLIGHT
using System.ServiceModel.DomainServices.Hosting;
#endif
using System.ServiceModel.DomainServices.Server;
using System.Resources;
using System.Reflection.Emit;

namespace Beltaro.ETL9001.BO.LjEtlLojaCompras
{
    using FILIAIS = Beltaro.POS9503.EDM.FILIAIS;
    public partial class LjEtlLojaComprasDomainService
    {
        [FiliaisComprasQueryCustomAuthorization()]
        [FiliaisComprasQueryCustomAuthorizationAuto()]
        [Query]
        public IQueryable<FiliaisCompras> GetJsonFiliaisComprasByEntitySearch(string serializedEntitySearch)
        {
            return this.GetFiliaisComprasByEntitySearch(serializedEntitySearch);
        }
    
        [FiliaisComprasQueryCustomAuthorization()]
        [Query(HasSideEffects = true)]
        [FiliaisComprasQueryCustomAuthorizationAuto()]
        public IQueryable<FiliaisCompras> GetFiliaisComprasByEntitySearch(string serializedEntitySearch)
        {
            if (IsSecure == false)
            {
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetFiliaisComprasByEntitySearch,GetJsonFiliaisComprasByEntitySearch,".Contains("," + ServiceContext.Operation.Name + ","))
                {
                    AuthorizationResult authResult = new FiliaisComprasQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            List<EntitySearch> search = string.IsNullOrEmpty(serializedEntitySearch)? new List<EntitySearch>(): Beltaro.Tools.SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string whereExpression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            List<EntitySearch> entitySearchProcessed = EntitySearch.ReplaceFieldToFilterDataKey(search, typeof(FiliaisCompras), true);
            entitySearchProcessed.GetEntityQueryExpression(ref whereExpression, parameters, "", "it", 0);
            if (whereExpression.IsNullOrEmpty()) whereExpression = "true";
            ObjectQuery<FILIAIS> filiaisQry = this.ObjectContext.FILIAIS.Where(whereExpression, parameters.ToArray());
            return filiaisQry.Select(it => new FiliaisCompras()
            {
                CgcCpf = it.CGC_CPF,
                Clifor = it.CLIFOR,
                CodFilial = it.COD_FILIAL,
                DataParaTransferencia = it.DATA_PARA_TRANSFERENCIA,
                Empresa = it.EMPRESA,
                EstoqueCtrlPeca = it.ESTOQUE_CTRL_PECA,
                EstoqueCtrlPecaUnica = it.ESTOQUE_CTRL_PECA_UNICA,
                Filial = it.FILIAL,
                FilialPropria = it.FILIAL_PROPRIA,
                IndicaFranquia = it.INDICA_FRANQUIA,
                MatrizFk = it.MATRIZ_FK,
                NaoGeraEntradaLojaAuto = it.NAO_GERA_ENTRADA_LOJA_AUTO,
                RedeLojas = it.REDE_LOJAS,
                Regiao = it.REGIAO,
                SequenciaPecas = it.SEQUENCIA_PECAS,
                TempoAtendimento = it.TEMPO_ATENDIMENTO,
                TipoFilial = it.TIPO_FILIAL
            });
        }

        [FiliaisComprasQueryCustomAuthorizationAuto()]
        [FiliaisComprasQueryCustomAuthorization()]
        [Query]
        public IQueryable<FiliaisCompras> GetJsonFiliaisComprasByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return this.GetFiliaisComprasByEntitySearchNoAssociations(serializedEntitySearch);
        }
    
        [Query(HasSideEffects = true)]
        [FiliaisComprasQueryCustomAuthorization()]
        [FiliaisComprasQueryCustomAuthorizationAuto()]
        public IQueryable<FiliaisCompras> GetFiliaisComprasByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            if (IsSecure == false)
            {
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetFiliaisComprasByEntitySearchNoAssociations,GetJsonFiliaisComprasByEntitySearchNoAssociations,".Contains("," + ServiceContext.Operation.Name + ","))
                {
                    AuthorizationResult authResult = new FiliaisComprasQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            List<EntitySearch> search = string.IsNullOrEmpty(serializedEntitySearch)? new List<EntitySearch>(): Beltaro.Tools.SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string whereExpression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            List<EntitySearch> entitySearchProcessed = EntitySearch.ReplaceFieldToFilterDataKey(search, typeof(FiliaisCompras), true);
            entitySearchProcessed.GetEntityQueryExpression(ref whereExpression, parameters, "", "it", 0);
            if (whereExpression.IsNullOrEmpty()) whereExpression = "true";
            ObjectQuery<FILIAIS> filiaisQry = this.ObjectContext.FILIAIS.Where(whereExpression, parameters.ToArray());
            return filiaisQry.Select(it => new FiliaisCompras()
            {
                CgcCpf = it.CGC_CPF,
                Clifor = it.CLIFOR,
                CodFilial = it.COD_FILIAL,
                DataParaTransferencia = it.DATA_PARA_TRANSFERENCIA,
                Empresa = it.EMPRESA,
                EstoqueCtrlPeca = it.ESTOQUE_CTRL_PECA,
                EstoqueCtrlPecaUnica = it.ESTOQUE_CTRL_PECA_UNICA,
                Filial = it.FILIAL,
                FilialPropria = it.FILIAL_PROPRIA,
                IndicaFranquia = it.INDICA_FRANQUIA,
                MatrizFk = it.MATRIZ_FK,
                NaoGeraEntradaLojaAuto = it.NAO_GERA_ENTRADA_LOJA_AUTO,
                RedeLojas = it.REDE_LOJAS,
                Regiao = it.REGIAO,
                SequenciaPecas = it.SEQUENCIA_PECAS,
                TempoAtendimento = it.TEMPO_ATENDIMENTO,
                TipoFilial = it.TIPO_FILIAL
            });
        }

        [LojaCompraQueryCustomAuthorizationAuto()]
        [Query]
        [LojaCompraQueryCustomAuthorization()]
        public IQueryable<LojaCompra> GetJsonPagedLojaCompra(string serializedEntitySearch, int skip, int take)
        {
            return this.GetPagedLojaCompra(serializedEntitySearch,skip,take);
        }
    }
}
