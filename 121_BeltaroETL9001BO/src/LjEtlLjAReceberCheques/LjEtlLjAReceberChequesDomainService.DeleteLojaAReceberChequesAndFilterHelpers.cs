using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.ETL9001.BO;
using Beltaro.POS9522.EDM;
using Beltaro.Tools;

namespace Beltaro.ETL9001.BO.LjEtlLjAReceberCheques
{
    public partial class LjEtlLjAReceberChequesDomainService
    {
        // Cada método usado para atualizar, inserir ou excluir precisa estar marcado com o atributo Update,
        // Insert, ou Delete, respectivamente.
        //
        // Cada método deve seguir os padrões definidos no Domain Services Framework.
        //
        // Se você estiver usando o preenchimento de entidade correlacionada, precisará estar ciente de que
        // aninhados entre si associações são a causa de ciclos de atualização durante a serialização
        // entre o cliente e o servidor. Se você precisar usar o preenchimento de entidade correlacionada,
        // você pode considerar o uso de um Data Transfer Object (DTO).
        //
        // Consulte http://go.microsoft.com/fwlink/?LinkId=235158 para obter mais informações
        // o modelo de programação para desenvolvimento de um DomainService em camadas.
        #region Métodos Excluir

        [LojaAReceberChequesDeleteCustomAuthorization]
        [Delete()]
        [LojaAReceberChequesDeleteCustomAuthorizationAuto]
        public void DeleteLojaAReceberCheques(LojaAReceberCheques entity)
        {
            // The cast to LojaAReceberCheques is a no-op on the declared type; only the Entity
            // view is used, for ApplyChanges below.
            Entity _newentity = ((LojaAReceberCheques)(entity));

            // Usado para controle de acesso do projeto de RunTime
            if(!this.IsSecure)
            {
                // The framework check is skipped when the call arrives as the
                // DeleteLojaAReceberCheques operation itself, whose attributes run it already; any
                // other caller, or a missing context, runs it here.
                if(this.AuthorizationContext == null
                   || this.ServiceContext == null
                   || this.ServiceContext.Operation == null
                   || this.ServiceContext.Operation.Name != "DeleteLojaAReceberCheques")
                {

                    // Realiza o controle de acesso padrão do Framework
                    LojaAReceberChequesDeleteCustomAuthorizationAutoAttribute st001 = new LojaAReceberChequesDeleteCustomAuthorizationAutoAttribute();
                    // Passing this service lets the attribute read its Headers instead of falling
                    // back to the current HTTP request headers.
                    AuthorizationResult result = st001.Authorize(this);

                    // Anything other than Allowed aborts before the entity reaches the
                    // ObjectContext, so nothing is marked for deletion.
                    if (result != AuthorizationResult.Allowed)
                    { 
                        // DomainException carries the authorization message back to the client as
                        // the operation error.
                        throw new DomainException(result.ErrorMessage);
                    }
                        
                    // IsSecure stays true once set, so later deletes through this same service
                    // instance skip the framework check.
                    this.IsSecure = true;
                }
            }
            // This only marks the entity as deleted in the ObjectContext; the row goes away when
            // the change set is submitted.
            _newentity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, null);
        }

        #endregion
        #region Métodos de Consulta

        /// <summary>
        /// Matches the search by entity name exactly, case and all.
        /// </summary>
        private static bool IsEntidadeWCtbValesAReceber(EntitySearch e)
        {
            return e.EntityName == "WCtbValesAReceber";
        }

        private static bool IsCampoFiltroRep(EntitySearchExpression e)
        {
            // Accepts either the field name or the literal expression text; e.Value must not be
            // null, or ToString throws.
            return e.Name == "Field" && (e.Value.ToString() == "FiltroRep" || e.Value.ToString() == "\'CHEQUE_CARTAO=\' + W_CTB_VALES_A_RECEBER.CHEQUE_CARTAO");
        }

        private static bool IsCampoTabelaRep(EntitySearchExpression e)
        {
            // Same rule as IsCampoFiltroRep, for the table name or its quoted literal.
            return e.Name == "Field" && (e.Value.ToString() == "TabelaRep" || e.Value.ToString() == "\'A_RECEBER_CHEQUES\'");
        }

        /// <summary>
        /// Holding fields only; nothing shown reads or writes them.
        /// </summary>
        private sealed class FiltroRepTemporarios
        {
            public string tmpFiltroRep1;
            public string tmpFiltroRep2;
            public string tmpFiltroRep7;
            public string tmpFiltroRep8;
            public string tmpFiltroRep9;
        }

        private sealed class TabelaRepTemporarios
        {
            public string tmpTabelaRep1;
            public string tmpTabelaRep2;
            public string tmpTabelaRep7;
            public string tmpTabelaRep8;
            public string tmpTabelaRep9;
        }

        #endregion
    }
}
