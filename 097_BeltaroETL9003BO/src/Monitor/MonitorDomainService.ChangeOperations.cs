/*
 * Counts the rows of the Monitor listing and handles insert, update and delete for the ETL
 * entities served by this domain service. GetMonitorCounting narrows the serialized search for
 * each data source and loads LjEtlMonitor and ParametrosLoja rows through separate service
 * instances. It then counts their left join on CodigoFilial in memory. Every change method first
 * runs the same authorization gate: unless the instance is already marked secure, or is running as
 * that very operation, it evaluates the matching Auto attribute, throws a DomainException on
 * refusal, and otherwise sets IsSecure. Where a method applies a change, it goes to the Entity
 * Framework context through ApplyChanges. Child entities are passed together with their parent and
 * are skipped when the same change set deletes that parent.
 */
using System;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ComponentModel.DataAnnotations;
using Beltaro.Data;
using Beltaro.Tools;

using Beltaro.ETL9003.BO.ParametrosLoja;


namespace Beltaro.ETL9003.BO.Monitor
{
    using ParametrosLoja = Beltaro.ETL9003.BO.ParametrosLoja.ParametrosLoja;

    public partial class MonitorDomainService : LinqToEntitiesDomainService<SolsaDex.EDM.ETL>, IDataServiceContext
    {
        /// <summary>
        /// HasSideEffects = true makes WCF RIA Services expose this invoke operation as one with
        /// side effects, so the client sends it as a POST and does not treat the call as a
        /// cacheable read, even though it only counts rows.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        [MonitorQueryCustomAuthorization]
        [MonitorQueryCustomAuthorizationAuto]
        public int GetMonitorCounting(string serializedEntitySearch)
        {
            // The original serialized search is kept unchanged in serializedEntitySearch, because
            // the ParametrosLoja load below filters from that original text rather than from the
            // LjEtlMonitor-narrowed copy.
            string filteredEntitySearch = serializedEntitySearch;
            // First narrowing pass: the fields of the Monitor view are handed to
            // FilterExpressionFields together with the LjEtlMonitor entity name as "Name#Name"
            // pairs. The pass covers Ano, CodigoFilial, Mes, Uf, Ping and the Dia1 to Dia31
            // columns.
            filteredEntitySearch = EntitySearch.FilterExpressionFields(filteredEntitySearch, "Monitor", "LjEtlMonitor", 0, new string[] { "Ano#Ano", "CodigoFilial#CodigoFilial", "Dia#Dia", "Dia1#Dia1", "Dia10#Dia10", "Dia11#Dia11", "Dia12#Dia12", "Dia13#Dia13", "Dia14#Dia14", "Dia15#Dia15", "Dia16#Dia16", "Dia17#Dia17", "Dia18#Dia18", "Dia19#Dia19", "Dia2#Dia2", "Dia20#Dia20", "Dia21#Dia21", "Dia22#Dia22", "Dia23#Dia23", "Dia24#Dia24", "Dia25#Dia25", "Dia26#Dia26", "Dia27#Dia27", "Dia28#Dia28", "Dia29#Dia29", "Dia3#Dia3", "Dia30#Dia30", "Dia31#Dia31", "Dia4#Dia4", "Dia5#Dia5", "Dia6#Dia6", "Dia7#Dia7", "Dia8#Dia8", "Dia9#Dia9", "Empresa#Empresa", "Filial#Filial", "Id#Id", "Mes#Mes", "Ping#Ping", "Uf#Uf"});
            filteredEntitySearch = EntitySearch.FilterExpressionFields(filteredEntitySearch, "MonitorDetalhes", "LjEtlMonitorDetalhes", 0, new string[] { "Ano#Ano", "CodigoFilial#CodigoFilial", "DataProcesso#DataProcesso", "Dia#Dia", "Filial#Filial", "Id#Id", "IdEtlArquivo#IdEtlArquivo", "IdEtlProcesso#IdEtlProcesso", "LancamentoCaixa#LancamentoCaixa", "Mensagem#Mensagem", "Mes#Mes", "Origem#Origem", "StatusMovimento#StatusMovimento", "Terminal#Terminal", "Ticket#Ticket"});
            // A separate instance of this same service is created over the same EDM and request
            // headers. It copies the caller's IsSecure flag, so a caller that has already passed
            // authorization is not checked again inside it.
            MonitorDomainService monitorDomainService12L = new MonitorDomainService(this.GetEDM(), this.Headers) {IsSecure = this.IsSecure};
            // The ParametrosLoja service is built from the headers only. It carries the same
            // IsSecure flag, so the authorization state of the two loads stays consistent.
            ParametrosLojaDomainService parametrosLojaDomainService13L = new ParametrosLojaDomainService(this.Headers) {IsSecure = this.IsSecure};
            LjEtlMonitor[] LjEtlMonitor_Rep112L = monitorDomainService12L.GetLjEtlMonitorByEntitySearchNoAssociations(filteredEntitySearch).ToArray();
            // This search is derived from the unfiltered serializedEntitySearch and uses the flag
            // value 1 instead of 0. The Monitor field DataHoraUltimoPing is paired with
            // ValorAtual, while the other three fields keep their own names. The NoAssociations
            // query is used, so related entities are not loaded.
            ParametrosLoja[] ParametrosLoja_Rep112M = parametrosLojaDomainService13L.GetParametrosLojaByEntitySearchNoAssociations(EntitySearch.FilterExpressionFields(serializedEntitySearch, "Monitor", "ParametrosLoja", 1, new string[] { "DataHoraUltimoPing#ValorAtual", "DataParaTransferencia#DataParaTransferencia", "Parametro#Parametro", "PermiteAlterarNaLoja#PermiteAlterarNaLoja"})).ToArray();
            // This is a group join followed by DefaultIfEmpty, which makes it a left outer join.
            // Every LjEtlMonitor row produces one result per matching ParametrosLoja row, or a
            // single result with a null right side when nothing matches. For example, monitors for
            // filiais A and B with two parameter rows for A give 2 + 1 = 3. The count is therefore
            // never below the number of monitor rows and can be above it.
            return (from LjEtlMonitor_Rep1 in LjEtlMonitor_Rep112L /* Esquerda */
            join ParametrosLoja_Rep1E in ParametrosLoja_Rep112M /* Direita */ on LjEtlMonitor_Rep1.CodigoFilial equals ParametrosLoja_Rep1E.CodigoFilial into ParametrosLoja_Rep1Tmp
            from ParametrosLoja_Rep1LF in ParametrosLoja_Rep1Tmp.DefaultIfEmpty()
            select new { LjEtlMonitor_Rep1, ParametrosLoja_Rep1LF }).Count();
        }

        [Invoke(HasSideEffects = true)]
        public int GetMonitorDetalhesCounting(string serializedEntitySearch)
        {
            return 1;
        }

        
        /// <summary>
        /// The framework calls this update handler during a change-set submit for each modified
        /// LjEtlMonitor. The authorization attributes are declared on the method and are also
        /// evaluated by hand in the body.
        /// </summary>
        [Update()]
        [LjEtlMonitorUpdateCustomAuthorization()]
        [LjEtlMonitorUpdateCustomAuthorizationAuto()]
        public void UpdateLjEtlMonitor(LjEtlMonitor entity)
        {
            // Once IsSecure is true, the whole authorization block is skipped. Other code in the
            // service can set the flag beforehand, or it stays set from an earlier successful
            // check on this same instance.
            if (IsSecure == false)
            {
                // The manual check runs when there is no authorization or service context, or when
                // the current operation is not this method, for example when another method calls
                // it directly. When the pipeline is running this exact operation, the manual check
                // is skipped and the attributes on the method are left to the DomainService
                // pipeline. The null tests are ordered so that Operation.Name is never read on a
                // null reference.
                if (this.AuthorizationContext == null ||
                    this.ServiceContext == null ||
                    this.ServiceContext.Operation == null ||
                    this.ServiceContext.Operation.Name != "UpdateLjEtlMonitor")
                {
                    // A fresh Auto attribute instance is asked to authorize against this service
                    // instance, so the decision can use its context and headers.
                    AuthorizationResult LjEtlMonitorUpdateCustomAuthorizationAutoAttribute_Rep11L = new LjEtlMonitorUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if (LjEtlMonitorUpdateCustomAuthorizationAutoAttribute_Rep11L != AuthorizationResult.Allowed)
                    {
                        // Any result other than Allowed stops the method before ApplyChanges, and
                        // the attribute's error message is sent back to the caller as a
                        // DomainException.
                        throw new DomainException(LjEtlMonitorUpdateCustomAuthorizationAutoAttribute_Rep11L.ErrorMessage);
                    }
                    // The flag stays set for the rest of this instance's lifetime. Later change
                    // methods on the same instance, including those for other entity types, skip
                    // their own checks.
                    IsSecure = true;
                }
            }
            // The entity is attached to the Entity Framework ObjectContext as an Update. The
            // database write itself happens later, when the service persists the change set.
            entity.ApplyChanges(ObjectContext, null, ChangeOperation.Update);
        }
        
        /// <summary>
        /// This is the insert counterpart of UpdateLjEtlMonitor. It uses the same gate, but
        /// compares against the operation name InsertLjEtlMonitor and checks with the Insert Auto
        /// attribute.
        /// </summary>
        [Insert()]
        [LjEtlMonitorInsertCustomAuthorization()]
        [LjEtlMonitorInsertCustomAuthorizationAuto()]
        public void InsertLjEtlMonitor(LjEtlMonitor entity)
        {
            if (IsSecure == false)
            {
                // The gate compares against InsertLjEtlMonitor, so only the pipeline's own call of
                // this operation bypasses the manual attribute check.
                if (this.AuthorizationContext == null ||
                    this.ServiceContext == null ||
                    this.ServiceContext.Operation == null ||
                    this.ServiceContext.Operation.Name != "InsertLjEtlMonitor")
                {
                    AuthorizationResult LjEtlMonitorInsertCustomAuthorizationAutoAttribute_Rep12L = new LjEtlMonitorInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (LjEtlMonitorInsertCustomAuthorizationAutoAttribute_Rep12L != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(LjEtlMonitorInsertCustomAuthorizationAutoAttribute_Rep12L.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            // The entity is handed to the context with ChangeOperation.Insert and no parent
            // argument, because LjEtlMonitor is treated here as a top-level entity.
            entity.ApplyChanges(ObjectContext, null, ChangeOperation.Insert);
        }
        
        /// <summary>
        /// This is the delete counterpart. A successful authorization marks the instance secure
        /// before the deletion is applied, like the other handlers.
        /// </summary>
        [Delete()]
        [LjEtlMonitorDeleteCustomAuthorization()]
        [LjEtlMonitorDeleteCustomAuthorizationAuto()]
        public void DeleteLjEtlMonitor(LjEtlMonitor entity)
        {
            if (IsSecure == false)
            {
                if (this.AuthorizationContext == null ||
                    this.ServiceContext == null ||
                    this.ServiceContext.Operation == null ||
                    this.ServiceContext.Operation.Name != "DeleteLjEtlMonitor")
                {
                    AuthorizationResult LjEtlMonitorDeleteCustomAuthorizationAutoAttribute_Rep13L = new LjEtlMonitorDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (LjEtlMonitorDeleteCustomAuthorizationAutoAttribute_Rep13L != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(LjEtlMonitorDeleteCustomAuthorizationAutoAttribute_Rep13L.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            // Deleting an LjEtlMonitor goes through ApplyChanges with Delete. Any
            // LjEtlMonitorDetalhes deletes in the same change set are skipped by the parent test
            // in DeleteLjEtlMonitorDetalhes.
            entity.ApplyChanges(ObjectContext, null, ChangeOperation.Delete);
        }
        
        /// <summary>
        /// LjEtlMonitorDetalhes is handled as a child of LjEtlMonitor. Its handlers add a parent
        /// test after the usual authorization gate.
        /// </summary>
        [Update()]
        [LjEtlMonitorDetalhesUpdateCustomAuthorization()]
        [LjEtlMonitorDetalhesUpdateCustomAuthorizationAuto()]
        public void UpdateLjEtlMonitorDetalhes(LjEtlMonitorDetalhes entity)
        {
            if (IsSecure == false)
            {
                // The operation name compared here is UpdateLjEtlMonitorDetalhes.
                if (this.AuthorizationContext == null ||
                    this.ServiceContext == null ||
                    this.ServiceContext.Operation == null ||
                    this.ServiceContext.Operation.Name != "UpdateLjEtlMonitorDetalhes")
                {
                    AuthorizationResult LjEtlMonitorDetalhesUpdateCustomAuthorizationAutoAttribute_Rep14L = new LjEtlMonitorDetalhesUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if (LjEtlMonitorDetalhesUpdateCustomAuthorizationAutoAttribute_Rep14L != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(LjEtlMonitorDetalhesUpdateCustomAuthorizationAutoAttribute_Rep14L.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            // The change is applied unless the parent LjEtlMonitor is present and the current
            // change set deletes it. The IsNull tests short-circuit, so GetChangeOperation is only
            // called with a non-null parent and change set. For example, a submit that deletes
            // monitor M and updates one of its detail rows skips the detail update. A detail row
            // with no parent, or one used outside a change set, is applied directly.
            if ((entity.LjEtlMonitor.IsNull() || this.ChangeSet.IsNull()) || (this.ChangeSet.GetChangeOperation(entity.LjEtlMonitor) != ChangeOperation.Delete))
            {
                // The parent entity is passed as the extra argument, so ApplyChanges receives the
                // detail row together with the LjEtlMonitor it belongs to.
                entity.ApplyChanges(ObjectContext, null, ChangeOperation.Update, entity.LjEtlMonitor);
            }
        }
        
        [Insert()]
        [LjEtlMonitorDetalhesInsertCustomAuthorization()]
        [LjEtlMonitorDetalhesInsertCustomAuthorizationAuto()]
        public void InsertLjEtlMonitorDetalhes(LjEtlMonitorDetalhes entity)
        {
            if (IsSecure == false)
            {
                // The gate compares against InsertLjEtlMonitorDetalhes before it falls back to the
                // Insert Auto attribute.
                if (this.AuthorizationContext == null ||
                    this.ServiceContext == null ||
                    this.ServiceContext.Operation == null ||
                    this.ServiceContext.Operation.Name != "InsertLjEtlMonitorDetalhes")
                {
                    AuthorizationResult LjEtlMonitorDetalhesInsertCustomAuthorizationAutoAttribute_Rep15L = new LjEtlMonitorDetalhesInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (LjEtlMonitorDetalhesInsertCustomAuthorizationAutoAttribute_Rep15L != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(LjEtlMonitorDetalhesInsertCustomAuthorizationAutoAttribute_Rep15L.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            // The same parent test applies to inserts. A new detail row is not added under a
            // monitor that the same change set deletes.
            if ((entity.LjEtlMonitor.IsNull() || this.ChangeSet.IsNull()) || (this.ChangeSet.GetChangeOperation(entity.LjEtlMonitor) != ChangeOperation.Delete))
            {
                entity.ApplyChanges(ObjectContext, null, ChangeOperation.Insert, entity.LjEtlMonitor);
            }
        }
        
        [Delete()]
        [LjEtlMonitorDetalhesDeleteCustomAuthorization()]
        [LjEtlMonitorDetalhesDeleteCustomAuthorizationAuto()]
        public void DeleteLjEtlMonitorDetalhes(LjEtlMonitorDetalhes entity)
        {
            if (IsSecure == false)
            {
                // The gate compares against DeleteLjEtlMonitorDetalhes.
                if (this.AuthorizationContext == null ||
                    this.ServiceContext == null ||
                    this.ServiceContext.Operation == null ||
                    this.ServiceContext.Operation.Name != "DeleteLjEtlMonitorDetalhes")
                {
                    AuthorizationResult LjEtlMonitorDetalhesDeleteCustomAuthorizationAutoAttribute_Rep16L = new LjEtlMonitorDetalhesDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (LjEtlMonitorDetalhesDeleteCustomAuthorizationAutoAttribute_Rep16L != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(LjEtlMonitorDetalhesDeleteCustomAuthorizationAutoAttribute_Rep16L.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            // A detail delete is skipped when its parent monitor is being deleted in the same
            // submit. Such a row is then not sent on its own.
            if ((entity.LjEtlMonitor.IsNull() || this.ChangeSet.IsNull()) || (this.ChangeSet.GetChangeOperation(entity.LjEtlMonitor) != ChangeOperation.Delete))
            {
                // The Delete is applied with the parent attached as context for ApplyChanges.
                entity.ApplyChanges(ObjectContext, null, ChangeOperation.Delete, entity.LjEtlMonitor);
            }
        }
        
        /// <summary>
        /// LjEtlArquivo is a top-level entity here, so its handlers have no parent test. They act
        /// as the parent side for LjEtlProcesso.
        /// </summary>
        [Update()]
        [LjEtlArquivoUpdateCustomAuthorization()]
        [LjEtlArquivoUpdateCustomAuthorizationAuto()]
        public void UpdateLjEtlArquivo(LjEtlArquivo entity)
        {
            if (IsSecure == false)
            {
                if (this.AuthorizationContext == null ||
                    this.ServiceContext == null ||
                    this.ServiceContext.Operation == null ||
                    this.ServiceContext.Operation.Name != "UpdateLjEtlArquivo")
                {
                    AuthorizationResult LjEtlArquivoUpdateCustomAuthorizationAutoAttribute_Rep17L = new LjEtlArquivoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if (LjEtlArquivoUpdateCustomAuthorizationAutoAttribute_Rep17L != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(LjEtlArquivoUpdateCustomAuthorizationAutoAttribute_Rep17L.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            // The update is applied to the ObjectContext only after the gate has allowed it or the
            // instance was already secure.
            entity.ApplyChanges(ObjectContext, null, ChangeOperation.Update);
        }
        
        [Insert()]
        [LjEtlArquivoInsertCustomAuthorization()]
        [LjEtlArquivoInsertCustomAuthorizationAuto()]
        public void InsertLjEtlArquivo(LjEtlArquivo entity)
        {
            // The gate compares against InsertLjEtlArquivo.
            if (IsSecure == false)
            {
                if (this.AuthorizationContext == null ||
                    this.ServiceContext == null ||
                    this.ServiceContext.Operation == null ||
                    this.ServiceContext.Operation.Name != "InsertLjEtlArquivo")
                {
                    AuthorizationResult LjEtlArquivoInsertCustomAuthorizationAutoAttribute_Rep18L = new LjEtlArquivoInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (LjEtlArquivoInsertCustomAuthorizationAutoAttribute_Rep18L != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(LjEtlArquivoInsertCustomAuthorizationAutoAttribute_Rep18L.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            // The new LjEtlArquivo is attached as an Insert with no parent argument.
            entity.ApplyChanges(ObjectContext, null, ChangeOperation.Insert);
        }
        
        [Delete()]
        [LjEtlArquivoDeleteCustomAuthorization()]
        [LjEtlArquivoDeleteCustomAuthorizationAuto()]
        public void DeleteLjEtlArquivo(LjEtlArquivo entity)
        {
            if (IsSecure == false)
            {
                // The gate compares against DeleteLjEtlArquivo.
                if (this.AuthorizationContext == null ||
                    this.ServiceContext == null ||
                    this.ServiceContext.Operation == null ||
                    this.ServiceContext.Operation.Name != "DeleteLjEtlArquivo")
                {
                    AuthorizationResult LjEtlArquivoDeleteCustomAuthorizationAutoAttribute_Rep19L = new LjEtlArquivoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (LjEtlArquivoDeleteCustomAuthorizationAutoAttribute_Rep19L != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(LjEtlArquivoDeleteCustomAuthorizationAutoAttribute_Rep19L.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            // Deleting an LjEtlArquivo here is what causes the LjEtlProcesso handlers below to
            // skip their own changes for rows under that file in the same change set.
            entity.ApplyChanges(ObjectContext, null, ChangeOperation.Delete);
        }
        
        /// <summary>
        /// LjEtlProcesso is handled as a child of LjEtlArquivo. It follows the same
        /// gate-then-parent-test pattern as LjEtlMonitorDetalhes.
        /// </summary>
        [Update()]
        [LjEtlProcessoUpdateCustomAuthorization()]
        [LjEtlProcessoUpdateCustomAuthorizationAuto()]
        public void UpdateLjEtlProcesso(LjEtlProcesso entity)
        {
            if (IsSecure == false)
            {
                if (this.AuthorizationContext == null ||
                    this.ServiceContext == null ||
                    this.ServiceContext.Operation == null ||
                    this.ServiceContext.Operation.Name != "UpdateLjEtlProcesso")
                {
                    AuthorizationResult LjEtlProcessoUpdateCustomAuthorizationAutoAttribute_Rep20L = new LjEtlProcessoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if (LjEtlProcessoUpdateCustomAuthorizationAutoAttribute_Rep20L != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(LjEtlProcessoUpdateCustomAuthorizationAutoAttribute_Rep20L.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            // The change is skipped only when a parent LjEtlArquivo exists and the change set
            // marks it for Delete. A missing parent or a missing change set lets the update
            // through.
            if ((entity.LjEtlArquivo.IsNull() || this.ChangeSet.IsNull()) || (this.ChangeSet.GetChangeOperation(entity.LjEtlArquivo) != ChangeOperation.Delete))
            {
                // The LjEtlArquivo parent is handed to ApplyChanges with the process row.
                entity.ApplyChanges(ObjectContext, null, ChangeOperation.Update, entity.LjEtlArquivo);
            }
        }
        
        [Insert()]
        [LjEtlProcessoInsertCustomAuthorization()]
        [LjEtlProcessoInsertCustomAuthorizationAuto()]
        public void InsertLjEtlProcesso(LjEtlProcesso entity)
        {
            if (IsSecure == false)
            {
                // The gate compares against InsertLjEtlProcesso.
                if (this.AuthorizationContext == null ||
                    this.ServiceContext == null ||
                    this.ServiceContext.Operation == null ||
                    this.ServiceContext.Operation.Name != "InsertLjEtlProcesso")
                {
                    AuthorizationResult LjEtlProcessoInsertCustomAuthorizationAutoAttribute_Rep21L = new LjEtlProcessoInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (LjEtlProcessoInsertCustomAuthorizationAutoAttribute_Rep21L != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(LjEtlProcessoInsertCustomAuthorizationAutoAttribute_Rep21L.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            // An insert under a file that the same submit deletes is not applied.
            if ((entity.LjEtlArquivo.IsNull() || this.ChangeSet.IsNull()) || (this.ChangeSet.GetChangeOperation(entity.LjEtlArquivo) != ChangeOperation.Delete))
            {
                entity.ApplyChanges(ObjectContext, null, ChangeOperation.Insert, entity.LjEtlArquivo);
            }
        }
        
        [Delete()]
        [LjEtlProcessoDeleteCustomAuthorization()]
        [LjEtlProcessoDeleteCustomAuthorizationAuto()]
        public void DeleteLjEtlProcesso(LjEtlProcesso entity)
        {
            if (IsSecure == false)
            {
                // The gate compares against DeleteLjEtlProcesso.
                if (this.AuthorizationContext == null ||
                    this.ServiceContext == null ||
                    this.ServiceContext.Operation == null ||
                    this.ServiceContext.Operation.Name != "DeleteLjEtlProcesso")
                {
                    AuthorizationResult LjEtlProcessoDeleteCustomAuthorizationAutoAttribute_Rep22L = new LjEtlProcessoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (LjEtlProcessoDeleteCustomAuthorizationAutoAttribute_Rep22L != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(LjEtlProcessoDeleteCustomAuthorizationAutoAttribute_Rep22L.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            // A process delete is skipped when its parent file is also being deleted in this
            // change set.
            if ((entity.LjEtlArquivo.IsNull() || this.ChangeSet.IsNull()) || (this.ChangeSet.GetChangeOperation(entity.LjEtlArquivo) != ChangeOperation.Delete))
            {
                entity.ApplyChanges(ObjectContext, null, ChangeOperation.Delete, entity.LjEtlArquivo);
            }
        }
        
        /// <summary>
        /// LjEtlEstatistica has no parent test. After the gate, each handler passes the entity
        /// straight to ApplyChanges with its operation.
        /// </summary>
        [Update()]
        [LjEtlEstatisticaUpdateCustomAuthorization()]
        [LjEtlEstatisticaUpdateCustomAuthorizationAuto()]
        public void UpdateLjEtlEstatistica(LjEtlEstatistica entity)
        {
            if (IsSecure == false)
            {
                // The gate compares against UpdateLjEtlEstatistica.
                if (this.AuthorizationContext == null ||
                    this.ServiceContext == null ||
                    this.ServiceContext.Operation == null ||
                    this.ServiceContext.Operation.Name != "UpdateLjEtlEstatistica")
                {
                    AuthorizationResult LjEtlEstatisticaUpdateCustomAuthorizationAutoAttribute_Rep23L = new LjEtlEstatisticaUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if (LjEtlEstatisticaUpdateCustomAuthorizationAutoAttribute_Rep23L != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(LjEtlEstatisticaUpdateCustomAuthorizationAutoAttribute_Rep23L.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            entity.ApplyChanges(ObjectContext, null, ChangeOperation.Update);
        }
        
        [Insert()]
        [LjEtlEstatisticaInsertCustomAuthorization()]
        [LjEtlEstatisticaInsertCustomAuthorizationAuto()]
        public void InsertLjEtlEstatistica(LjEtlEstatistica entity)
        {
            if (IsSecure == false)
            {
                // The gate compares against InsertLjEtlEstatistica.
                if (this.AuthorizationContext == null ||
                    this.ServiceContext == null ||
                    this.ServiceContext.Operation == null ||
                    this.ServiceContext.Operation.Name != "InsertLjEtlEstatistica")
                {
                    AuthorizationResult LjEtlEstatisticaInsertCustomAuthorizationAutoAttribute_Rep24L = new LjEtlEstatisticaInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (LjEtlEstatisticaInsertCustomAuthorizationAutoAttribute_Rep24L != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(LjEtlEstatisticaInsertCustomAuthorizationAutoAttribute_Rep24L.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            entity.ApplyChanges(ObjectContext, null, ChangeOperation.Insert);
        }
        
        [Delete()]
        [LjEtlEstatisticaDeleteCustomAuthorization()]
        [LjEtlEstatisticaDeleteCustomAuthorizationAuto()]
        public void DeleteLjEtlEstatistica(LjEtlEstatistica entity)
        {
            if (IsSecure == false)
            {
                // The gate compares against DeleteLjEtlEstatistica.
                if (this.AuthorizationContext == null ||
                    this.ServiceContext == null ||
                    this.ServiceContext.Operation == null ||
                    this.ServiceContext.Operation.Name != "DeleteLjEtlEstatistica")
                {
                    AuthorizationResult LjEtlEstatisticaDeleteCustomAuthorizationAutoAttribute_Rep25L = new LjEtlEstatisticaDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (LjEtlEstatisticaDeleteCustomAuthorizationAutoAttribute_Rep25L != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(LjEtlEstatisticaDeleteCustomAuthorizationAutoAttribute_Rep25L.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            entity.ApplyChanges(ObjectContext, null, ChangeOperation.Delete);
        }
        
        /// <summary>
        /// The Filtro handlers run the same authorization gate as the entity handlers, keyed on the
        /// Filtro operation names and Auto attributes.
        /// </summary>
        [Update()]
        [FiltroUpdateCustomAuthorization()]
        [FiltroUpdateCustomAuthorizationAuto()]
        public void UpdateFiltro(Filtro entity)
        {
            if (IsSecure == false)
            {
                // The gate compares against UpdateFiltro. A refusal throws, and an allowed check
                // marks the instance secure for any calls that follow.
                if (this.AuthorizationContext == null ||
                    this.ServiceContext == null ||
                    this.ServiceContext.Operation == null ||
                    this.ServiceContext.Operation.Name != "UpdateFiltro")
                {
                    AuthorizationResult FiltroUpdateCustomAuthorizationAutoAttribute_Rep26L = new FiltroUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if (FiltroUpdateCustomAuthorizationAutoAttribute_Rep26L != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(FiltroUpdateCustomAuthorizationAutoAttribute_Rep26L.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
        }
        
        [Insert()]
        [FiltroInsertCustomAuthorization()]
        [FiltroInsertCustomAuthorizationAuto()]
        public void InsertFiltro(Filtro entity)
        {
            if (IsSecure == false)
            {
                // The gate compares against InsertFiltro.
                if (this.AuthorizationContext == null ||
                    this.ServiceContext == null ||
                    this.ServiceContext.Operation == null ||
                    this.ServiceContext.Operation.Name != "InsertFiltro")
                {
                    AuthorizationResult FiltroInsertCustomAuthorizationAutoAttribute_Rep27L = new FiltroInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (FiltroInsertCustomAuthorizationAutoAttribute_Rep27L != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(FiltroInsertCustomAuthorizationAutoAttribute_Rep27L.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
        }
        
        [Delete()]
        [FiltroDeleteCustomAuthorization()]
        [FiltroDeleteCustomAuthorizationAuto()]
        public void DeleteFiltro(Filtro entity)
        {
            if (IsSecure == false)
            {
                // The gate compares against DeleteFiltro.
                if (this.AuthorizationContext == null ||
                    this.ServiceContext == null ||
                    this.ServiceContext.Operation == null ||
                    this.ServiceContext.Operation.Name != "DeleteFiltro")
                {
                    AuthorizationResult FiltroDeleteCustomAuthorizationAutoAttribute_Rep28L = new FiltroDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (FiltroDeleteCustomAuthorizationAutoAttribute_Rep28L != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(FiltroDeleteCustomAuthorizationAutoAttribute_Rep28L.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
        }
        
        /// <summary>
        /// The Monitor handlers apply the same gate, keyed on the Monitor operation names and Auto
        /// attributes.
        /// </summary>
        [Update()]
        [MonitorUpdateCustomAuthorization()]
        [MonitorUpdateCustomAuthorizationAuto()]
        public void UpdateMonitor(Monitor entity)
        {
            if (IsSecure == false)
            {
                // The gate compares against UpdateMonitor. If the Auto attribute is not Allowed,
                // its message is raised as a DomainException.
                if (this.AuthorizationContext == null ||
                    this.ServiceContext == null ||
                    this.ServiceContext.Operation == null ||
                    this.ServiceContext.Operation.Name != "UpdateMonitor")
                {
                    AuthorizationResult MonitorUpdateCustomAuthorizationAutoAttribute_Rep29L = new MonitorUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if (MonitorUpdateCustomAuthorizationAutoAttribute_Rep29L != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(MonitorUpdateCustomAuthorizationAutoAttribute_Rep29L.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
        }
        
        [Insert()]
        [MonitorInsertCustomAuthorization()]
        [MonitorInsertCustomAuthorizationAuto()]
        public void InsertMonitor(Monitor entity)
        {
            if (IsSecure == false)
            {
                // The gate compares against InsertMonitor. When authorization passes, IsSecure is
                // set and stays set for this service instance.
                if (this.AuthorizationContext == null ||
                    this.ServiceContext == null ||
                    this.ServiceContext.Operation == null ||
                    this.ServiceContext.Operation.Name != "InsertMonitor")
                {
                    AuthorizationResult MonitorInsertCustomAuthorizationAutoAttribute_Rep30L = new MonitorInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (MonitorInsertCustomAuthorizationAutoAttribute_Rep30L != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(MonitorInsertCustomAuthorizationAutoAttribute_Rep30L.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
        }
    }
}
