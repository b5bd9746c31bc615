/*
 * Describes the MidMonitor root type and its seventeen child types to clients, hands out blank
 * instances of them, and serves the root query. GetMetaData builds one BeltaroEntityReferenceInfo
 * record per type and returns the list serialized to a string. Each record names that type's
 * Clear, paged-query and counting operations. The Clear methods answer those ClearMethodName
 * entries with one-element lists of default objects, and ClearMidMonitor nests one blank child in
 * each child list of the root. GetMidMonitor runs an explicit authorization check unless IsSecure
 * is already set or the call arrived as GetMidMonitor or GetJsonMidMonitor, then defers to
 * MidMonitor.OnSearchingReplacement. Each ClearJson and GetJson method forwards to its partner and
 * differs from it only in attributes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Objects.DataClasses;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.MID6601.BO.MidMonitorDS
{
    #region Using Directives
    using Beltaro.Data;
    using Beltaro.Tools;
    using System.ServiceModel.DomainServices.Server;
    using System.Linq;
    using System.Collections.Generic;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.MID6601.EDM;
    using System.ServiceModel.DomainServices.EntityFramework;
	using System.Collections;
	using System.ComponentModel.DataAnnotations;
	using System.Web;
    #endregion
    public partial class MidMonitorDSDomainService : LinqToEntitiesDomainService<MID6601>, IDataServiceContext
    {
        #region Métodos retorno metadados
         /// <summary>
         /// This is an Invoke operation, not a query, because it returns a single string instead of
         /// entities. The caller passes a full namespace-qualified type name, and the answer
         /// describes that type together with whatever children are registered under it.
         /// </summary>
         [Invoke(HasSideEffects = true)]
        public string GetMetaData(string entityName)
        {
            // The list starts empty and is filled in block order. When the root matches, its entry
            // is always first and the seventeen children follow in the order the blocks appear,
            // giving eighteen entries in total.
            List<BeltaroEntityReferenceInfo> entityreferenceinfLst = new List<BeltaroEntityReferenceInfo>();
            // Every block tests the same full type name. A request for the MidMonitor root
            // therefore gets its own entry plus one entry per child panel, while any other name
            // gets an empty list. InList is the helper from Beltaro.Tools; how it treats a null
            // name is decided there.
            if(entityName.InList("Beltaro.MID6601.BO.MidMonitorDS.MidMonitor"))
            {            
                   // This is the root entry. A null ParentClassName is what sets it apart from
                   // every later entry, each of which names "MidMonitor" as its parent. The method
                   // names are plain strings, so renaming ClearMidMonitor below without editing
                   // ClearMethodName here breaks the link between the two.
                   entityreferenceinfLst.Add(new BeltaroEntityReferenceInfo()   { ClassName = "MidMonitor", NameSpace = "Beltaro.MID6601.BO.MidMonitorDS",  ParentClassName =  null, DisplayName = "MidMonitor", ClearMethodName = "ClearMidMonitor", QueryMethodName = "GetPagedMidMonitor", CountingMethodName = "GetMidMonitorCounting", Properties = typeof(MidMonitor).GetFunctionalPoints(false) });
            }
            if(entityName.InList("Beltaro.MID6601.BO.MidMonitorDS.MidMonitor"))
            {            
                   // Each child follows the same pattern: ClassName equals the type passed to
                   // typeof, and the three names are built as Clear{ClassName},
                   // GetPaged{ClassName} and Get{ClassName}Counting. For example,
                   // "ClearQtdeNotasPorStatus" resolves to the method of that name further down
                   // this class. DisplayName is free text and here differs from ClassName.
                   entityreferenceinfLst.Add(new BeltaroEntityReferenceInfo()   { ClassName = "QtdeNotasPorStatus", NameSpace = "Beltaro.MID6601.BO.MidMonitorDS",  ParentClassName = "MidMonitor", DisplayName = "Notas por Status", ClearMethodName = "ClearQtdeNotasPorStatus", QueryMethodName = "GetPagedQtdeNotasPorStatus", CountingMethodName = "GetQtdeNotasPorStatusCounting", Properties = typeof(QtdeNotasPorStatus).GetFunctionalPoints(false) });
            }
            if(entityName.InList("Beltaro.MID6601.BO.MidMonitorDS.MidMonitor"))
            {            
                   // DisplayName "Certificados expirando" and ClassName "CertificadosExpirar"
                   // differ. Only ClassName takes part in the method-name pattern, so editing the
                   // display text leaves the operation names untouched.
                   entityreferenceinfLst.Add(new BeltaroEntityReferenceInfo()   { ClassName = "CertificadosExpirar", NameSpace = "Beltaro.MID6601.BO.MidMonitorDS",  ParentClassName = "MidMonitor", DisplayName = "Certificados expirando", ClearMethodName = "ClearCertificadosExpirar", QueryMethodName = "GetPagedCertificadosExpirar", CountingMethodName = "GetCertificadosExpirarCounting", Properties = typeof(CertificadosExpirar).GetFunctionalPoints(false) });
            }
            if(entityName.InList("Beltaro.MID6601.BO.MidMonitorDS.MidMonitor"))
            {            
                   // This entry has the same shape as the certificate entry above. Only the type,
                   // the display text and the three derived method names change.
                   entityreferenceinfLst.Add(new BeltaroEntityReferenceInfo()   { ClassName = "TokensExpirar", NameSpace = "Beltaro.MID6601.BO.MidMonitorDS",  ParentClassName = "MidMonitor", DisplayName = "Tokens expirando", ClearMethodName = "ClearTokensExpirar", QueryMethodName = "GetPagedTokensExpirar", CountingMethodName = "GetTokensExpirarCounting", Properties = typeof(TokensExpirar).GetFunctionalPoints(false) });
            }
            if(entityName.InList("Beltaro.MID6601.BO.MidMonitorDS.MidMonitor"))
            {            
                   // Properties is computed from the type at each call through
                   // GetFunctionalPoints(false), so a property added to FiliaisSemCertificado
                   // shows up in this list without editing this line.
                   entityreferenceinfLst.Add(new BeltaroEntityReferenceInfo()   { ClassName = "FiliaisSemCertificado", NameSpace = "Beltaro.MID6601.BO.MidMonitorDS",  ParentClassName = "MidMonitor", DisplayName = "Filiais sem Certificado", ClearMethodName = "ClearFiliaisSemCertificado", QueryMethodName = "GetPagedFiliaisSemCertificado", CountingMethodName = "GetFiliaisSemCertificadoCounting", Properties = typeof(FiliaisSemCertificado).GetFunctionalPoints(false) });
            }
            if(entityName.InList("Beltaro.MID6601.BO.MidMonitorDS.MidMonitor"))
            {            
                   // ParentClassName must be the ClassName of the root entry, "MidMonitor", for
                   // this child to sit under it. It is not the namespace-qualified form that
                   // entityName uses.
                   entityreferenceinfLst.Add(new BeltaroEntityReferenceInfo()   { ClassName = "FiliaisSemToken", NameSpace = "Beltaro.MID6601.BO.MidMonitorDS",  ParentClassName = "MidMonitor", DisplayName = "Filiais sem Token", ClearMethodName = "ClearFiliaisSemToken", QueryMethodName = "GetPagedFiliaisSemToken", CountingMethodName = "GetFiliaisSemTokenCounting", Properties = typeof(FiliaisSemToken).GetFunctionalPoints(false) });
            }
            if(entityName.InList("Beltaro.MID6601.BO.MidMonitorDS.MidMonitor"))
            {            
                   // Here DisplayName is identical to ClassName. That is the one case where the
                   // displayed text and the method-name stem coincide.
                   entityreferenceinfLst.Add(new BeltaroEntityReferenceInfo()   { ClassName = "TempoMedioAutorizacaoUF", NameSpace = "Beltaro.MID6601.BO.MidMonitorDS",  ParentClassName = "MidMonitor", DisplayName = "TempoMedioAutorizacaoUF", ClearMethodName = "ClearTempoMedioAutorizacaoUF", QueryMethodName = "GetPagedTempoMedioAutorizacaoUF", CountingMethodName = "GetTempoMedioAutorizacaoUFCounting", Properties = typeof(TempoMedioAutorizacaoUF).GetFunctionalPoints(false) });
            }
            if(entityName.InList("Beltaro.MID6601.BO.MidMonitorDS.MidMonitor"))
            {            
                   // The display text contains spaces and mixed case, which is why it is kept in a
                   // separate field. The method names are taken from ClassName only.
                   entityreferenceinfLst.Add(new BeltaroEntityReferenceInfo()   { ClassName = "ContingenciaOFFLine", NameSpace = "Beltaro.MID6601.BO.MidMonitorDS",  ParentClassName = "MidMonitor", DisplayName = "UFs em Contingencia OFF Line", ClearMethodName = "ClearContingenciaOFFLine", QueryMethodName = "GetPagedContingenciaOFFLine", CountingMethodName = "GetContingenciaOFFLineCounting", Properties = typeof(ContingenciaOFFLine).GetFunctionalPoints(false) });
            }
            if(entityName.InList("Beltaro.MID6601.BO.MidMonitorDS.MidMonitor"))
            {            
                   // DisplayName contains an accented character, while ClassName and every
                   // method-name string stay plain ASCII identifiers matching the C# members.
                   entityreferenceinfLst.Add(new BeltaroEntityReferenceInfo()   { ClassName = "ClientesContingencia", NameSpace = "Beltaro.MID6601.BO.MidMonitorDS",  ParentClassName = "MidMonitor", DisplayName = "Emissores em Contingência", ClearMethodName = "ClearClientesContingencia", QueryMethodName = "GetPagedClientesContingencia", CountingMethodName = "GetClientesContingenciaCounting", Properties = typeof(ClientesContingencia).GetFunctionalPoints(false) });
            }
            if(entityName.InList("Beltaro.MID6601.BO.MidMonitorDS.MidMonitor"))
            {            
                   // This entry points at ClearErrosPorProcesso, which returns a one-element list
                   // like the other child Clear methods.
                   entityreferenceinfLst.Add(new BeltaroEntityReferenceInfo()   { ClassName = "ErrosPorProcesso", NameSpace = "Beltaro.MID6601.BO.MidMonitorDS",  ParentClassName = "MidMonitor", DisplayName = "Processos com erros", ClearMethodName = "ClearErrosPorProcesso", QueryMethodName = "GetPagedErrosPorProcesso", CountingMethodName = "GetErrosPorProcessoCounting", Properties = typeof(ErrosPorProcesso).GetFunctionalPoints(false) });
            }
            if(entityName.InList("Beltaro.MID6601.BO.MidMonitorDS.MidMonitor"))
            {            
                   // "Rejeições" is display text only. The operation names still use the
                   // unaccented stem "Rejeicoes", matching the type and the ClearRejeicoes method
                   // below.
                   entityreferenceinfLst.Add(new BeltaroEntityReferenceInfo()   { ClassName = "Rejeicoes", NameSpace = "Beltaro.MID6601.BO.MidMonitorDS",  ParentClassName = "MidMonitor", DisplayName = "Rejeições", ClearMethodName = "ClearRejeicoes", QueryMethodName = "GetPagedRejeicoes", CountingMethodName = "GetRejeicoesCounting", Properties = typeof(Rejeicoes).GetFunctionalPoints(false) });
            }
            if(entityName.InList("Beltaro.MID6601.BO.MidMonitorDS.MidMonitor"))
            {            
                   // DisplayName equals ClassName here as well. The entry is otherwise built
                   // exactly like its siblings.
                   entityreferenceinfLst.Add(new BeltaroEntityReferenceInfo()   { ClassName = "Servidores", NameSpace = "Beltaro.MID6601.BO.MidMonitorDS",  ParentClassName = "MidMonitor", DisplayName = "Servidores", ClearMethodName = "ClearServidores", QueryMethodName = "GetPagedServidores", CountingMethodName = "GetServidoresCounting", Properties = typeof(Servidores).GetFunctionalPoints(false) });
            }
            if(entityName.InList("Beltaro.MID6601.BO.MidMonitorDS.MidMonitor"))
            {            
                   // The ClassName "StatusProdutoEmissor" must match the StatusProdutoEmissorList
                   // property that ClearMidMonitor fills, because both describe the same child of
                   // the root.
                   entityreferenceinfLst.Add(new BeltaroEntityReferenceInfo()   { ClassName = "StatusProdutoEmissor", NameSpace = "Beltaro.MID6601.BO.MidMonitorDS",  ParentClassName = "MidMonitor", DisplayName = "Status dos Produtos por Emissor", ClearMethodName = "ClearStatusProdutoEmissor", QueryMethodName = "GetPagedStatusProdutoEmissor", CountingMethodName = "GetStatusProdutoEmissorCounting", Properties = typeof(StatusProdutoEmissor).GetFunctionalPoints(false) });
            }
            if(entityName.InList("Beltaro.MID6601.BO.MidMonitorDS.MidMonitor"))
            {            
                   // The Produto child uses the same short word for type, display text and method
                   // stem.
                   entityreferenceinfLst.Add(new BeltaroEntityReferenceInfo()   { ClassName = "Produto", NameSpace = "Beltaro.MID6601.BO.MidMonitorDS",  ParentClassName = "MidMonitor", DisplayName = "Produto", ClearMethodName = "ClearProduto", QueryMethodName = "GetPagedProduto", CountingMethodName = "GetProdutoCounting", Properties = typeof(Produto).GetFunctionalPoints(false) });
            }
            if(entityName.InList("Beltaro.MID6601.BO.MidMonitorDS.MidMonitor"))
            {            
                   // This entry keeps the class name as its display text. Its Clear method,
                   // ClearUltimaConexaoEmissor, is defined below.
                   entityreferenceinfLst.Add(new BeltaroEntityReferenceInfo()   { ClassName = "UltimaConexaoEmissor", NameSpace = "Beltaro.MID6601.BO.MidMonitorDS",  ParentClassName = "MidMonitor", DisplayName = "UltimaConexaoEmissor", ClearMethodName = "ClearUltimaConexaoEmissor", QueryMethodName = "GetPagedUltimaConexaoEmissor", CountingMethodName = "GetUltimaConexaoEmissorCounting", Properties = typeof(UltimaConexaoEmissor).GetFunctionalPoints(false) });
            }
            if(entityName.InList("Beltaro.MID6601.BO.MidMonitorDS.MidMonitor"))
            {            
                   // The stem "SituacaoClientProduto" must be used unchanged in all three method
                   // names and in the typeof call. A mismatch in any one of them points the client
                   // at a name this class does not define.
                   entityreferenceinfLst.Add(new BeltaroEntityReferenceInfo()   { ClassName = "SituacaoClientProduto", NameSpace = "Beltaro.MID6601.BO.MidMonitorDS",  ParentClassName = "MidMonitor", DisplayName = "SituacaoClientProduto", ClearMethodName = "ClearSituacaoClientProduto", QueryMethodName = "GetPagedSituacaoClientProduto", CountingMethodName = "GetSituacaoClientProdutoCounting", Properties = typeof(SituacaoClientProduto).GetFunctionalPoints(false) });
            }
            if(entityName.InList("Beltaro.MID6601.BO.MidMonitorDS.MidMonitor"))
            {            
                   // ClearEmissores below answers this entry's ClearMethodName with a single
                   // default Emissores object.
                   entityreferenceinfLst.Add(new BeltaroEntityReferenceInfo()   { ClassName = "Emissores", NameSpace = "Beltaro.MID6601.BO.MidMonitorDS",  ParentClassName = "MidMonitor", DisplayName = "Emissores", ClearMethodName = "ClearEmissores", QueryMethodName = "GetPagedEmissores", CountingMethodName = "GetEmissoresCounting", Properties = typeof(Emissores).GetFunctionalPoints(false) });
            }
            if(entityName.InList("Beltaro.MID6601.BO.MidMonitorDS.MidMonitor"))
            {            
                   // This is the last child block. Adding a child type takes a block here,
                   // matching Clear and ClearJson methods below, and a matching list assignment in
                   // ClearMidMonitor.
                   entityreferenceinfLst.Add(new BeltaroEntityReferenceInfo()   { ClassName = "QtdeProdOffDpec", NameSpace = "Beltaro.MID6601.BO.MidMonitorDS",  ParentClassName = "MidMonitor", DisplayName = "Qtde. Produtos Offline e DPEC", ClearMethodName = "ClearQtdeProdOffDpec", QueryMethodName = "GetPagedQtdeProdOffDpec", CountingMethodName = "GetQtdeProdOffDpecCounting", Properties = typeof(QtdeProdOffDpec).GetFunctionalPoints(false) });
            }

            // The list is returned as a string rather than as typed objects, so the caller must
            // deserialize it with the matching List of BeltaroEntityReferenceInfo type.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(entityreferenceinfLst);
        }

        #endregion 

        #region Métodos Clear
        /// <summary>
        /// Json para o Clear do MidMonitor.
        /// </summary>
        /// <returns>Entidade do Clear do MidMonitor.</returns>
        [Query(HasSideEffects = false)]
        public IEnumerable<MidMonitor> ClearJsonMidMonitor()
        {
            // This returns the very same template that ClearMidMonitor builds. The only difference
            // between the two operations is the HasSideEffects flag on their Query attributes.
            return(this.ClearMidMonitor());
        }

        /// <summary>
        /// Clear do MidMonitor.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<MidMonitor> ClearMidMonitor()
        {
            // The template holds exactly one root, which the following lines address as
            // midmonitor[0].
            List<MidMonitor> midmonitor = new List<MidMonitor>();
            // The root is built through the constructor that takes a bool, passed false, whereas
            // every child below is built with a parameterless constructor.
            midmonitor.Add(new MidMonitor(false));
            // Each child property is assigned a fresh List and then cast back to List to call Add.
            // The cast works only because the getter hands back that same List; a getter returning
            // another collection type would make the cast throw InvalidCastException.
            midmonitor[0].QtdeNotasPorStatusList = new List<QtdeNotasPorStatus>();
            ((List<QtdeNotasPorStatus>)midmonitor[0].QtdeNotasPorStatusList).Add(new QtdeNotasPorStatus());
            // The child lists are filled in the same order as the child blocks in GetMetaData,
            // with one default element each.
            midmonitor[0].CertificadosExpirarList = new List<CertificadosExpirar>();
            ((List<CertificadosExpirar>)midmonitor[0].CertificadosExpirarList).Add(new CertificadosExpirar());
            midmonitor[0].TokensExpirarList = new List<TokensExpirar>();
            ((List<TokensExpirar>)midmonitor[0].TokensExpirarList).Add(new TokensExpirar());
            // Each of these seventeen child collections ends up with Count 1, never 0, so a
            // consumer of the template always finds one element to start from.
            midmonitor[0].FiliaisSemCertificadoList = new List<FiliaisSemCertificado>();
            ((List<FiliaisSemCertificado>)midmonitor[0].FiliaisSemCertificadoList).Add(new FiliaisSemCertificado());
            midmonitor[0].FiliaisSemTokenList = new List<FiliaisSemToken>();
            ((List<FiliaisSemToken>)midmonitor[0].FiliaisSemTokenList).Add(new FiliaisSemToken());
            // The child objects are never linked back to the root here. Each one is a bare default
            // instance whose only tie to the parent is that it sits in the parent's list.
            midmonitor[0].TempoMedioAutorizacaoUFList = new List<TempoMedioAutorizacaoUF>();
            ((List<TempoMedioAutorizacaoUF>)midmonitor[0].TempoMedioAutorizacaoUFList).Add(new TempoMedioAutorizacaoUF());
            midmonitor[0].ContingenciaOFFLineList = new List<ContingenciaOFFLine>();
            ((List<ContingenciaOFFLine>)midmonitor[0].ContingenciaOFFLineList).Add(new ContingenciaOFFLine());
            midmonitor[0].ClientesContingenciaList = new List<ClientesContingencia>();
            ((List<ClientesContingencia>)midmonitor[0].ClientesContingenciaList).Add(new ClientesContingencia());
            midmonitor[0].ErrosPorProcessoList = new List<ErrosPorProcesso>();
            ((List<ErrosPorProcesso>)midmonitor[0].ErrosPorProcessoList).Add(new ErrosPorProcesso());
            // The cast and the Add run in this order for each child. Swapping them would cast
            // whatever the property held before the assignment.
            midmonitor[0].RejeicoesList = new List<Rejeicoes>();
            ((List<Rejeicoes>)midmonitor[0].RejeicoesList).Add(new Rejeicoes());
            midmonitor[0].ServidoresList = new List<Servidores>();
            ((List<Servidores>)midmonitor[0].ServidoresList).Add(new Servidores());
            midmonitor[0].StatusProdutoEmissorList = new List<StatusProdutoEmissor>();
            ((List<StatusProdutoEmissor>)midmonitor[0].StatusProdutoEmissorList).Add(new StatusProdutoEmissor());
            midmonitor[0].ProdutoList = new List<Produto>();
            ((List<Produto>)midmonitor[0].ProdutoList).Add(new Produto());
            // These lines follow the same assign-then-cast pattern as the ones above, so the
            // getter rule stated earlier applies to every child property.
            midmonitor[0].UltimaConexaoEmissorList = new List<UltimaConexaoEmissor>();
            ((List<UltimaConexaoEmissor>)midmonitor[0].UltimaConexaoEmissorList).Add(new UltimaConexaoEmissor());
            midmonitor[0].SituacaoClientProdutoList = new List<SituacaoClientProduto>();
            ((List<SituacaoClientProduto>)midmonitor[0].SituacaoClientProdutoList).Add(new SituacaoClientProduto());
            midmonitor[0].EmissoresList = new List<Emissores>();
            ((List<Emissores>)midmonitor[0].EmissoresList).Add(new Emissores());
            // This last list brings the child collections to seventeen, the same set of children
            // that GetMetaData lists under MidMonitor.
            midmonitor[0].QtdeProdOffDpecList = new List<QtdeProdOffDpec>();
            ((List<QtdeProdOffDpec>)midmonitor[0].QtdeProdOffDpecList).Add(new QtdeProdOffDpec());


            // The method is declared as IEnumerable but returns a concrete one-element List. Every
            // call builds new objects, so no two callers share a template.
            return (midmonitor);
        }

        /// <summary>
        /// Json para o Clear do QtdeNotasPorStatus.
        /// </summary>
        /// <returns>Entidade do Clear do QtdeNotasPorStatus.</returns>
        [Query(HasSideEffects = false)]
        public IEnumerable<QtdeNotasPorStatus> ClearJsonQtdeNotasPorStatus()
        {
            // This forwards to ClearQtdeNotasPorStatus. Because that method allocates a new list
            // on each call, repeated requests never see each other's changes.
            return(this.ClearQtdeNotasPorStatus());
        }

        /// <summary>
        /// Clear do QtdeNotasPorStatus.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<QtdeNotasPorStatus> ClearQtdeNotasPorStatus()
        {
            // The result is a one-element list rather than an empty one, so the caller always gets
            // exactly one default instance.
            return new List<QtdeNotasPorStatus>
            {
                new QtdeNotasPorStatus()
            };
        }

        /// <summary>
        /// Json para o Clear do CertificadosExpirar.
        /// </summary>
        /// <returns>Entidade do Clear do CertificadosExpirar.</returns>
        [Query(HasSideEffects = false)]
        public IEnumerable<CertificadosExpirar> ClearJsonCertificadosExpirar()
        {
            // This forwards with no changes; the resulting sequence is the same as a direct call
            // to ClearCertificadosExpirar.
            return(this.ClearCertificadosExpirar());
        }

        /// <summary>
        /// Clear do CertificadosExpirar.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<CertificadosExpirar> ClearCertificadosExpirar()
        {
            // The collection initializer yields a List with Count 1 that holds a
            // default-constructed CertificadosExpirar.
            return new List<CertificadosExpirar>
            {
                new CertificadosExpirar()
            };
        }

        /// <summary>
        /// Json para o Clear do TokensExpirar.
        /// </summary>
        /// <returns>Entidade do Clear do TokensExpirar.</returns>
        [Query(HasSideEffects = false)]
        public IEnumerable<TokensExpirar> ClearJsonTokensExpirar()
        {
            // This is the companion of ClearTokensExpirar, with the same output and a different
            // HasSideEffects flag.
            return(this.ClearTokensExpirar());
        }

        /// <summary>
        /// Clear do TokensExpirar.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<TokensExpirar> ClearTokensExpirar()
        {
            // This matches the ClearMethodName "ClearTokensExpirar" that GetMetaData registers, so
            // the two strings must change together.
            return new List<TokensExpirar>
            {
                new TokensExpirar()
            };
        }

        /// <summary>
        /// Json para o Clear do FiliaisSemCertificado.
        /// </summary>
        /// <returns>Entidade do Clear do FiliaisSemCertificado.</returns>
        [Query(HasSideEffects = false)]
        public IEnumerable<FiliaisSemCertificado> ClearJsonFiliaisSemCertificado()
        {
            // This delegates, so any change to the template belongs in ClearFiliaisSemCertificado
            // only.
            return(this.ClearFiliaisSemCertificado());
        }

        /// <summary>
        /// Clear do FiliaisSemCertificado.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<FiliaisSemCertificado> ClearFiliaisSemCertificado()
        {
            // The method builds one blank FiliaisSemCertificado in a new list on each call.
            return new List<FiliaisSemCertificado>
            {
                new FiliaisSemCertificado()
            };
        }

        /// <summary>
        /// Json para o Clear do FiliaisSemToken.
        /// </summary>
        /// <returns>Entidade do Clear do FiliaisSemToken.</returns>
        [Query(HasSideEffects = false)]
        public IEnumerable<FiliaisSemToken> ClearJsonFiliaisSemToken()
        {
            // This forwarder adds nothing beyond the attribute difference.
            return(this.ClearFiliaisSemToken());
        }

        /// <summary>
        /// Clear do FiliaisSemToken.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<FiliaisSemToken> ClearFiliaisSemToken()
        {
            // The default instance carries whatever values the parameterless FiliaisSemToken
            // constructor sets.
            return new List<FiliaisSemToken>
            {
                new FiliaisSemToken()
            };
        }

        /// <summary>
        /// Json para o Clear do TempoMedioAutorizacaoUF.
        /// </summary>
        /// <returns>Entidade do Clear do TempoMedioAutorizacaoUF.</returns>
        [Query(HasSideEffects = false)]
        public IEnumerable<TempoMedioAutorizacaoUF> ClearJsonTempoMedioAutorizacaoUF()
        {
            // This returns the output of ClearTempoMedioAutorizacaoUF unchanged.
            return(this.ClearTempoMedioAutorizacaoUF());
        }

        /// <summary>
        /// Clear do TempoMedioAutorizacaoUF.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<TempoMedioAutorizacaoUF> ClearTempoMedioAutorizacaoUF()
        {
            // The method returns a single-element list, mirroring the one element ClearMidMonitor
            // places in TempoMedioAutorizacaoUFList.
            return new List<TempoMedioAutorizacaoUF>
            {
                new TempoMedioAutorizacaoUF()
            };
        }

        /// <summary>
        /// Json para o Clear do ContingenciaOFFLine.
        /// </summary>
        /// <returns>Entidade do Clear do ContingenciaOFFLine.</returns>
        [Query(HasSideEffects = false)]
        public IEnumerable<ContingenciaOFFLine> ClearJsonContingenciaOFFLine()
        {
            // This is a pass-through to ClearContingenciaOFFLine.
            return(this.ClearContingenciaOFFLine());
        }

        /// <summary>
        /// Clear do ContingenciaOFFLine.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<ContingenciaOFFLine> ClearContingenciaOFFLine()
        {
            // Every call returns a new List with one new ContingenciaOFFLine.
            return new List<ContingenciaOFFLine>
            {
                new ContingenciaOFFLine()
            };
        }

        /// <summary>
        /// Json para o Clear do ClientesContingencia.
        /// </summary>
        /// <returns>Entidade do Clear do ClientesContingencia.</returns>
        [Query(HasSideEffects = false)]
        public IEnumerable<ClientesContingencia> ClearJsonClientesContingencia()
        {
            // This forwards to ClearClientesContingencia with no transformation.
            return(this.ClearClientesContingencia());
        }

        /// <summary>
        /// Clear do ClientesContingencia.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<ClientesContingencia> ClearClientesContingencia()
        {
            // The method name must stay equal to the ClearMethodName string registered for
            // ClientesContingencia in GetMetaData.
            return new List<ClientesContingencia>
            {
                new ClientesContingencia()
            };
        }

        /// <summary>
        /// Json para o Clear do ErrosPorProcesso.
        /// </summary>
        /// <returns>Entidade do Clear do ErrosPorProcesso.</returns>
        [Query(HasSideEffects = false)]
        public IEnumerable<ErrosPorProcesso> ClearJsonErrosPorProcesso()
        {
            // This is the companion of ClearErrosPorProcesso, with the same single-element result.
            return(this.ClearErrosPorProcesso());
        }

        /// <summary>
        /// Clear do ErrosPorProcesso.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<ErrosPorProcesso> ClearErrosPorProcesso()
        {
            // The method holds one default ErrosPorProcesso and no other entries.
            return new List<ErrosPorProcesso>
            {
                new ErrosPorProcesso()
            };
        }

        /// <summary>
        /// Json para o Clear do Rejeicoes.
        /// </summary>
        /// <returns>Entidade do Clear do Rejeicoes.</returns>
        [Query(HasSideEffects = false)]
        public IEnumerable<Rejeicoes> ClearJsonRejeicoes()
        {
            // This forwards to ClearRejeicoes, which builds a new template on each call.
            return(this.ClearRejeicoes());
        }

        /// <summary>
        /// Clear do Rejeicoes.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<Rejeicoes> ClearRejeicoes()
        {
            // The list has Count 1. Its element is built with the parameterless Rejeicoes
            // constructor, as in ClearMidMonitor.
            return new List<Rejeicoes>
            {
                new Rejeicoes()
            };
        }

        /// <summary>
        /// Json para o Clear do Servidores.
        /// </summary>
        /// <returns>Entidade do Clear do Servidores.</returns>
        [Query(HasSideEffects = false)]
        public IEnumerable<Servidores> ClearJsonServidores()
        {
            // This is a pass-through to ClearServidores.
            return(this.ClearServidores());
        }

        /// <summary>
        /// Clear do Servidores.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<Servidores> ClearServidores()
        {
            // The method returns one blank Servidores. Its name matches the registered
            // ClearMethodName "ClearServidores".
            return new List<Servidores>
            {
                new Servidores()
            };
        }

        /// <summary>
        /// Json para o Clear do StatusProdutoEmissor.
        /// </summary>
        /// <returns>Entidade do Clear do StatusProdutoEmissor.</returns>
        [Query(HasSideEffects = false)]
        public IEnumerable<StatusProdutoEmissor> ClearJsonStatusProdutoEmissor()
        {
            // This forwards to ClearStatusProdutoEmissor unchanged.
            return(this.ClearStatusProdutoEmissor());
        }

        /// <summary>
        /// Clear do StatusProdutoEmissor.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<StatusProdutoEmissor> ClearStatusProdutoEmissor()
        {
            // The method returns a new one-element list holding a default StatusProdutoEmissor.
            return new List<StatusProdutoEmissor>
            {
                new StatusProdutoEmissor()
            };
        }

        /// <summary>
        /// Json para o Clear do Produto.
        /// </summary>
        /// <returns>Entidade do Clear do Produto.</returns>
        [Query(HasSideEffects = false)]
        public IEnumerable<Produto> ClearJsonProduto()
        {
            // This is the companion of ClearProduto, with identical output.
            return(this.ClearProduto());
        }

        /// <summary>
        /// Clear do Produto.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<Produto> ClearProduto()
        {
            // The method returns a single default Produto in a new list.
            return new List<Produto>
            {
                new Produto()
            };
        }

        /// <summary>
        /// Json para o Clear do UltimaConexaoEmissor.
        /// </summary>
        /// <returns>Entidade do Clear do UltimaConexaoEmissor.</returns>
        [Query(HasSideEffects = false)]
        public IEnumerable<UltimaConexaoEmissor> ClearJsonUltimaConexaoEmissor()
        {
            // This is a pass-through to ClearUltimaConexaoEmissor.
            return(this.ClearUltimaConexaoEmissor());
        }

        /// <summary>
        /// Clear do UltimaConexaoEmissor.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<UltimaConexaoEmissor> ClearUltimaConexaoEmissor()
        {
            // The method name matches the ClearMethodName "ClearUltimaConexaoEmissor" set in
            // GetMetaData.
            return new List<UltimaConexaoEmissor>
            {
                new UltimaConexaoEmissor()
            };
        }

        /// <summary>
        /// Json para o Clear do SituacaoClientProduto.
        /// </summary>
        /// <returns>Entidade do Clear do SituacaoClientProduto.</returns>
        [Query(HasSideEffects = false)]
        public IEnumerable<SituacaoClientProduto> ClearJsonSituacaoClientProduto()
        {
            // This forwards to ClearSituacaoClientProduto with no changes.
            return(this.ClearSituacaoClientProduto());
        }

        /// <summary>
        /// Clear do SituacaoClientProduto.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<SituacaoClientProduto> ClearSituacaoClientProduto()
        {
            // The method returns one default SituacaoClientProduto per call, never shared between
            // callers.
            return new List<SituacaoClientProduto>
            {
                new SituacaoClientProduto()
            };
        }

        /// <summary>
        /// Json para o Clear do Emissores.
        /// </summary>
        /// <returns>Entidade do Clear do Emissores.</returns>
        [Query(HasSideEffects = false)]
        public IEnumerable<Emissores> ClearJsonEmissores()
        {
            // This is a pass-through to ClearEmissores.
            return(this.ClearEmissores());
        }

        /// <summary>
        /// Clear do Emissores.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<Emissores> ClearEmissores()
        {
            // The method returns a single-element list with a default Emissores.
            return new List<Emissores>
            {
                new Emissores()
            };
        }

        /// <summary>
        /// Json para o Clear do QtdeProdOffDpec.
        /// </summary>
        /// <returns>Entidade do Clear do QtdeProdOffDpec.</returns>
        [Query(HasSideEffects = false)]
        public IEnumerable<QtdeProdOffDpec> ClearJsonQtdeProdOffDpec()
        {
            // This forwards to ClearQtdeProdOffDpec, the last of the seventeen child Clear
            // operations.
            return(this.ClearQtdeProdOffDpec());
        }

        /// <summary>
        /// Clear do QtdeProdOffDpec.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<QtdeProdOffDpec> ClearQtdeProdOffDpec()
        {
            // The method returns one default QtdeProdOffDpec, matching the last child list filled
            // in ClearMidMonitor.
            return new List<QtdeProdOffDpec>
            {
                new QtdeProdOffDpec()
            };
        }


        #endregion

        #region Métodos Getter / Setter

        /// <summary>
        /// Json para o filtro e consulta do MidMonitor.
        /// </summary>
        /// <returns>Entidade do filtro e consulta do MidMonitor.</returns>
        [Query(HasSideEffects = false)]
		[MidMonitorQueryCustomAuthorization()]
        [MidMonitorQueryCustomAuthorizationAuto()]
        public IEnumerable<MidMonitor> GetJsonMidMonitor() {
            // This forwards to GetMidMonitor. If the service's current operation name is
            // "GetJsonMidMonitor", it is in that method's allowed list, so the explicit check
            // there is skipped.
            return (this.GetMidMonitor());

        }

        /// <summary>
        /// Filtro e consulta do MidMonitor.
        /// </summary>
        /// <returns>Entidade do filtro e consulta do MidMonitor.</returns>
		[MidMonitorQueryCustomAuthorization()]
        [Query(HasSideEffects = true)]
        [MidMonitorQueryCustomAuthorizationAuto()]
        public IEnumerable<MidMonitor> GetMidMonitor()
        {
		   
            // The operation name is wrapped in commas so that only whole names match.
            // "GetMidMonitor" gives ",GetMidMonitor,", which is found, so the block is skipped.
            // "GetMidMonitorCounting" gives ",GetMidMonitorCounting,", which is not found, so the
            // check runs. A null AuthorizationContext, ServiceContext or Operation also forces the
            // check, unless IsSecure is already true.
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetMidMonitor,GetJsonMidMonitor,".Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                // A new instance of the auto-authorization attribute is created and its Authorize
                // method is called directly with this service as the argument.
                var result = new MidMonitorQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                {
                    // A denial surfaces as a DomainException carrying the attribute's message.
                    // IsSecure stays unset, so the next call checks again.
                    throw new DomainException(result.ErrorMessage);
                }//if (result != AuthorizationResult.Allowed)
                else
                {
                    // Once IsSecure is set, the first test fails on later calls that read it, so
                    // this whole block is skipped for them.
                    IsSecure = true;
                }//else do if (result != AuthorizationResult.Allowed)
            }//if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetMidMonitor,GetJsonMidMonitor,".Contains("," + this.ServiceContext.Operation.Name + ",")))

            // OnSearchingReplacement(null) runs immediately. The identity Select only wraps its
            // result in a deferred sequence, so the items are produced when the caller enumerates
            // the result.
            IEnumerable<MidMonitor> query = MidMonitor.OnSearchingReplacement(null).Select(entity0 => entity0);
            // The returned sequence is not materialized here; enumeration happens in the caller or
            // the hosting pipeline.
            return query;
		 
        }

        /// <summary>
        /// Json para o filtro e consulta das notas por status..
        /// </summary>
        /// <returns>Entidade do filtro e consulta das notas por status..</returns>
        [QtdeNotasPorStatusQueryCustomAuthorization()]
        [QtdeNotasPorStatusQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IEnumerable<QtdeNotasPorStatus> GetJsonQtdeNotasPorStatus()
        {
            // This returns whatever GetQtdeNotasPorStatus yields. The three attributes on this
            // method are applied to the GetJson operation itself.
            return(this.GetQtdeNotasPorStatus());
        }


        #endregion
    }
}
