/*
 * Describes the entity types this domain service exposes and hands out blank template instances of
 * them. GetMetaData maps a requested entity name to a list of BeltaroEntityReferenceInfo records
 * and returns that list as a serialized string. Each record names a class, its parent class, and
 * the clear, paged-query and counting operations for it, plus the properties read by reflection.
 * Each Clear method builds one new entity in a one-element list; for MidNota and the lote types it
 * also fills every child collection with one new child, down to the deepest level, so a client
 * receives the whole shape of the graph. Each ClearJson method returns exactly what its Clear
 * counterpart builds, but is declared as a query without side effects. Warning 1591, about public
 * members lacking XML documentation, is switched off here and restored at the end of the file.
 */
#pragma warning disable 1591

namespace Beltaro.MID6601.BO.VisoesRepositoriosDS {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Data.OleDb;
    using System.Transactions;
    using System.Web.Security;
    using System.Data.SqlClient;
    using Beltaro.Tools;
    using Beltaro.Data;
    using Beltaro.MID6601.EDM;
    using Beltaro.TCS0101.EDM;
    using Beltaro.TCS0101_AUTORIZACAO.EDM;
    using CalculoAvisoJson = Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.BeltaroEntityReferenceInfo>>;
    using Beltaro.Resources.Localization;
    
    
    /// <summary>
    /// Possui métodos para invocar os métodos do serviço
    /// </summary>
    public partial class VisoesRepositoriosDSDomainService : LinqToEntitiesDomainService<MID6601>, IDataServiceContext {
        
        /// <summary>
        /// Exposed as an invoke operation with HasSideEffects set, which RIA Services sends as a
        /// POST rather than a GET. The result depends only on entityName. The MidNota name yields
        /// 18 records: MidNota itself followed by its 17 descendants. DadosAutenticacao and
        /// DadosMigracaoRepositorio yield one record each. Any other name yields an empty list,
        /// which is still serialized and returned.
        /// </summary>
        [Invoke(HasSideEffects=true)]
        public string GetMetaData(string entityName) {
            // Records are appended in the order of the checks below, so each parent is added
            // before its children, for example MidNotaLote before MidNotaLoteMov before
            // MidNotaLoteMovEmail. Adding or moving a block should keep that order.
            var result = new List<BeltaroEntityReferenceInfo>();
            // Each block is a separate if rather than an else-if, so all 18 blocks that test the
            // MidNota name run for one request. Because every array holds only the root name, a
            // request naming a child type such as MidNotaNfc matches none of them, and the result
            // is empty.
            if ((entityName.InList(new string[] {
                            "Beltaro.MID6601.BO.VisoesRepositoriosDS.MidNota"}))) {
                // The root record has ParentClassName null, which marks the top of the tree.
                // Type.GetType is given a namespace-qualified name without an assembly, so it only
                // looks in the executing assembly and mscorlib; the class must be defined there
                // for the lookup to find it.
                result.Add(new BeltaroEntityReferenceInfo() {
                            ClassName = "MidNota", 
                            NameSpace = "Beltaro.MID6601.BO.VisoesRepositoriosDS", 
                            ParentClassName = null, 
                            DisplayName = "MidNota", 
                            ClearMethodName = "ClearMidNota", 
                            QueryMethodName = "GetPagedMidNota", 
                            CountingMethodName = "GetMidNotaCounting", 
                            Properties = ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.MID6601.BO.VisoesRepositoriosDS.MidNota"), false)});
            }
            // First of the direct children of MidNota; ParentClassName ties this record back to
            // the root record added just above.
            if ((entityName.InList(new string[] {
                            "Beltaro.MID6601.BO.VisoesRepositoriosDS.MidNota"}))) {
                result.Add(new BeltaroEntityReferenceInfo() {
                            ClassName = "MidNotaNfc", 
                            NameSpace = "Beltaro.MID6601.BO.VisoesRepositoriosDS", 
                            ParentClassName = "MidNota", 
                            DisplayName = "MidNotaNfc", 
                            ClearMethodName = "ClearMidNotaNfc", 
                            QueryMethodName = "GetPagedMidNotaNfc", 
                            CountingMethodName = "GetMidNotaNfcCounting", 
                            Properties = ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.MID6601.BO.VisoesRepositoriosDS.MidNotaNfc"), false)});
            }
            // Same pattern as the block above, for the event child of MidNota. The ClearMethodName
            // here must match a real method name, ClearMidNotaNfcEvento below.
            if ((entityName.InList(new string[] {
                            "Beltaro.MID6601.BO.VisoesRepositoriosDS.MidNota"}))) {
                result.Add(new BeltaroEntityReferenceInfo() {
                            ClassName = "MidNotaNfcEvento", 
                            NameSpace = "Beltaro.MID6601.BO.VisoesRepositoriosDS", 
                            ParentClassName = "MidNota", 
                            DisplayName = "MidNotaNfcEvento", 
                            ClearMethodName = "ClearMidNotaNfcEvento", 
                            QueryMethodName = "GetPagedMidNotaNfcEvento", 
                            CountingMethodName = "GetMidNotaNfcEventoCounting", 
                            Properties = ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.MID6601.BO.VisoesRepositoriosDS.MidNotaNfcEvento"), false)});
            }
            // Log child of MidNota, again one level below the root.
            if ((entityName.InList(new string[] {
                            "Beltaro.MID6601.BO.VisoesRepositoriosDS.MidNota"}))) {
                result.Add(new BeltaroEntityReferenceInfo() {
                            ClassName = "MidNotaNfcLog", 
                            NameSpace = "Beltaro.MID6601.BO.VisoesRepositoriosDS", 
                            ParentClassName = "MidNota", 
                            DisplayName = "MidNotaNfcLog", 
                            ClearMethodName = "ClearMidNotaNfcLog", 
                            QueryMethodName = "GetPagedMidNotaNfcLog", 
                            CountingMethodName = "GetMidNotaNfcLogCounting", 
                            Properties = ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.MID6601.BO.VisoesRepositoriosDS.MidNotaNfcLog"), false)});
            }
            // MidNotaLote is the only child of MidNota that has children of its own. Its record
            // must come before the records that name it as their parent.
            if ((entityName.InList(new string[] {
                            "Beltaro.MID6601.BO.VisoesRepositoriosDS.MidNota"}))) {
                result.Add(new BeltaroEntityReferenceInfo() {
                            ClassName = "MidNotaLote", 
                            NameSpace = "Beltaro.MID6601.BO.VisoesRepositoriosDS", 
                            ParentClassName = "MidNota", 
                            DisplayName = "MidNotaLote", 
                            ClearMethodName = "ClearMidNotaLote", 
                            QueryMethodName = "GetPagedMidNotaLote", 
                            CountingMethodName = "GetMidNotaLoteCounting", 
                            Properties = ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.MID6601.BO.VisoesRepositoriosDS.MidNotaLote"), false)});
            }
            // Second-level record: ParentClassName names the immediate parent MidNotaLote, not the
            // root, so the tree can be rebuilt level by level.
            if ((entityName.InList(new string[] {
                            "Beltaro.MID6601.BO.VisoesRepositoriosDS.MidNota"}))) {
                result.Add(new BeltaroEntityReferenceInfo() {
                            ClassName = "MidNotaLoteMov", 
                            NameSpace = "Beltaro.MID6601.BO.VisoesRepositoriosDS", 
                            ParentClassName = "MidNotaLote", 
                            DisplayName = "MidNotaLoteMov", 
                            ClearMethodName = "ClearMidNotaLoteMov", 
                            QueryMethodName = "GetPagedMidNotaLoteMov", 
                            CountingMethodName = "GetMidNotaLoteMovCounting", 
                            Properties = ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.MID6601.BO.VisoesRepositoriosDS.MidNotaLoteMov"), false)});
            }
            // Third and deepest level: the parent is MidNotaLoteMov, whose record was added in the
            // previous block.
            if ((entityName.InList(new string[] {
                            "Beltaro.MID6601.BO.VisoesRepositoriosDS.MidNota"}))) {
                result.Add(new BeltaroEntityReferenceInfo() {
                            ClassName = "MidNotaLoteMovEmail", 
                            NameSpace = "Beltaro.MID6601.BO.VisoesRepositoriosDS", 
                            ParentClassName = "MidNotaLoteMov", 
                            DisplayName = "MidNotaLoteMovEmail", 
                            ClearMethodName = "ClearMidNotaLoteMovEmail", 
                            QueryMethodName = "GetPagedMidNotaLoteMovEmail", 
                            CountingMethodName = "GetMidNotaLoteMovEmailCounting", 
                            Properties = ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.MID6601.BO.VisoesRepositoriosDS.MidNotaLoteMovEmail"), false)});
            }
            // Sibling of MidNotaLoteMov under MidNotaLote, so it shares that parent name rather
            // than pointing at MidNotaLoteMov.
            if ((entityName.InList(new string[] {
                            "Beltaro.MID6601.BO.VisoesRepositoriosDS.MidNota"}))) {
                result.Add(new BeltaroEntityReferenceInfo() {
                            ClassName = "MidNotaLoteDelete", 
                            NameSpace = "Beltaro.MID6601.BO.VisoesRepositoriosDS", 
                            ParentClassName = "MidNotaLote", 
                            DisplayName = "MidNotaLoteDelete", 
                            ClearMethodName = "ClearMidNotaLoteDelete", 
                            QueryMethodName = "GetPagedMidNotaLoteDelete", 
                            CountingMethodName = "GetMidNotaLoteDeleteCounting", 
                            Properties = ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.MID6601.BO.VisoesRepositoriosDS.MidNotaLoteDelete"), false)});
            }
            // Back at the first level: from here on every MidNota child names MidNota as parent.
            if ((entityName.InList(new string[] {
                            "Beltaro.MID6601.BO.VisoesRepositoriosDS.MidNota"}))) {
                result.Add(new BeltaroEntityReferenceInfo() {
                            ClassName = "MidNotaEntrada", 
                            NameSpace = "Beltaro.MID6601.BO.VisoesRepositoriosDS", 
                            ParentClassName = "MidNota", 
                            DisplayName = "MidNotaEntrada", 
                            ClearMethodName = "ClearMidNotaEntrada", 
                            QueryMethodName = "GetPagedMidNotaEntrada", 
                            CountingMethodName = "GetMidNotaEntradaCounting", 
                            Properties = ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.MID6601.BO.VisoesRepositoriosDS.MidNotaEntrada"), false)});
            }
            if ((entityName.InList(new string[] {
                            "Beltaro.MID6601.BO.VisoesRepositoriosDS.MidNota"}))) {
                result.Add(new BeltaroEntityReferenceInfo() {
                            ClassName = "MidNotaEntradaEvento", 
                            NameSpace = "Beltaro.MID6601.BO.VisoesRepositoriosDS", 
                            ParentClassName = "MidNota", 
                            DisplayName = "MidNotaEntradaEvento", 
                            ClearMethodName = "ClearMidNotaEntradaEvento", 
                            QueryMethodName = "GetPagedMidNotaEntradaEvento", 
                            CountingMethodName = "GetMidNotaEntradaEventoCounting", 
                            Properties = ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.MID6601.BO.VisoesRepositoriosDS.MidNotaEntradaEvento"), false)});
            }
            if ((entityName.InList(new string[] {
                            "Beltaro.MID6601.BO.VisoesRepositoriosDS.MidNota"}))) {
                result.Add(new BeltaroEntityReferenceInfo() {
                            ClassName = "MidNotaEntradaLog", 
                            NameSpace = "Beltaro.MID6601.BO.VisoesRepositoriosDS", 
                            ParentClassName = "MidNota", 
                            DisplayName = "MidNotaEntradaLog", 
                            ClearMethodName = "ClearMidNotaEntradaLog", 
                            QueryMethodName = "GetPagedMidNotaEntradaLog", 
                            CountingMethodName = "GetMidNotaEntradaLogCounting", 
                            Properties = ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.MID6601.BO.VisoesRepositoriosDS.MidNotaEntradaLog"), false)});
            }
            // Same one-level pattern as the Nfc and Entrada groups, for the Nfe group.
            if ((entityName.InList(new string[] {
                            "Beltaro.MID6601.BO.VisoesRepositoriosDS.MidNota"}))) {
                result.Add(new BeltaroEntityReferenceInfo() {
                            ClassName = "MidNotaNfe", 
                            NameSpace = "Beltaro.MID6601.BO.VisoesRepositoriosDS", 
                            ParentClassName = "MidNota", 
                            DisplayName = "MidNotaNfe", 
                            ClearMethodName = "ClearMidNotaNfe", 
                            QueryMethodName = "GetPagedMidNotaNfe", 
                            CountingMethodName = "GetMidNotaNfeCounting", 
                            Properties = ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.MID6601.BO.VisoesRepositoriosDS.MidNotaNfe"), false)});
            }
            if ((entityName.InList(new string[] {
                            "Beltaro.MID6601.BO.VisoesRepositoriosDS.MidNota"}))) {
                result.Add(new BeltaroEntityReferenceInfo() {
                            ClassName = "MidNotaNfeEvento", 
                            NameSpace = "Beltaro.MID6601.BO.VisoesRepositoriosDS", 
                            ParentClassName = "MidNota", 
                            DisplayName = "MidNotaNfeEvento", 
                            ClearMethodName = "ClearMidNotaNfeEvento", 
                            QueryMethodName = "GetPagedMidNotaNfeEvento", 
                            CountingMethodName = "GetMidNotaNfeEventoCounting", 
                            Properties = ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.MID6601.BO.VisoesRepositoriosDS.MidNotaNfeEvento"), false)});
            }
            if ((entityName.InList(new string[] {
                            "Beltaro.MID6601.BO.VisoesRepositoriosDS.MidNota"}))) {
                result.Add(new BeltaroEntityReferenceInfo() {
                            ClassName = "MidNotaNfeLog", 
                            NameSpace = "Beltaro.MID6601.BO.VisoesRepositoriosDS", 
                            ParentClassName = "MidNota", 
                            DisplayName = "MidNotaNfeLog", 
                            ClearMethodName = "ClearMidNotaNfeLog", 
                            QueryMethodName = "GetPagedMidNotaNfeLog", 
                            CountingMethodName = "GetMidNotaNfeLogCounting", 
                            Properties = ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.MID6601.BO.VisoesRepositoriosDS.MidNotaNfeLog"), false)});
            }
            // Nfs group, still a direct child of MidNota.
            if ((entityName.InList(new string[] {
                            "Beltaro.MID6601.BO.VisoesRepositoriosDS.MidNota"}))) {
                result.Add(new BeltaroEntityReferenceInfo() {
                            ClassName = "MidNotaNfs", 
                            NameSpace = "Beltaro.MID6601.BO.VisoesRepositoriosDS", 
                            ParentClassName = "MidNota", 
                            DisplayName = "MidNotaNfs", 
                            ClearMethodName = "ClearMidNotaNfs", 
                            QueryMethodName = "GetPagedMidNotaNfs", 
                            CountingMethodName = "GetMidNotaNfsCounting", 
                            Properties = ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.MID6601.BO.VisoesRepositoriosDS.MidNotaNfs"), false)});
            }
            if ((entityName.InList(new string[] {
                            "Beltaro.MID6601.BO.VisoesRepositoriosDS.MidNota"}))) {
                result.Add(new BeltaroEntityReferenceInfo() {
                            ClassName = "MidNotaNfsEvento", 
                            NameSpace = "Beltaro.MID6601.BO.VisoesRepositoriosDS", 
                            ParentClassName = "MidNota", 
                            DisplayName = "MidNotaNfsEvento", 
                            ClearMethodName = "ClearMidNotaNfsEvento", 
                            QueryMethodName = "GetPagedMidNotaNfsEvento", 
                            CountingMethodName = "GetMidNotaNfsEventoCounting", 
                            Properties = ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.MID6601.BO.VisoesRepositoriosDS.MidNotaNfsEvento"), false)});
            }
            if ((entityName.InList(new string[] {
                            "Beltaro.MID6601.BO.VisoesRepositoriosDS.MidNota"}))) {
                result.Add(new BeltaroEntityReferenceInfo() {
                            ClassName = "MidNotaNfsLog", 
                            NameSpace = "Beltaro.MID6601.BO.VisoesRepositoriosDS", 
                            ParentClassName = "MidNota", 
                            DisplayName = "MidNotaNfsLog", 
                            ClearMethodName = "ClearMidNotaNfsLog", 
                            QueryMethodName = "GetPagedMidNotaNfsLog", 
                            CountingMethodName = "GetMidNotaNfsLogCounting", 
                            Properties = ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.MID6601.BO.VisoesRepositoriosDS.MidNotaNfsLog"), false)});
            }
            // Last of the 18 blocks that answer the MidNota name; anything added after it lands at
            // the end of the list.
            if ((entityName.InList(new string[] {
                            "Beltaro.MID6601.BO.VisoesRepositoriosDS.MidNota"}))) {
                result.Add(new BeltaroEntityReferenceInfo() {
                            ClassName = "MidNotaCc", 
                            NameSpace = "Beltaro.MID6601.BO.VisoesRepositoriosDS", 
                            ParentClassName = "MidNota", 
                            DisplayName = "MidNotaCc", 
                            ClearMethodName = "ClearMidNotaCc", 
                            QueryMethodName = "GetPagedMidNotaCc", 
                            CountingMethodName = "GetMidNotaCcCounting", 
                            Properties = ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.MID6601.BO.VisoesRepositoriosDS.MidNotaCc"), false)});
            }
            // A separate root, matched by its own full name. It contributes exactly one record
            // with no parent, and shares nothing with the MidNota tree.
            if ((entityName.InList(new string[] {
                            "Beltaro.MID6601.BO.VisoesRepositoriosDS.DadosAutenticacao"}))) {
                result.Add(new BeltaroEntityReferenceInfo() {
                            ClassName = "DadosAutenticacao", 
                            NameSpace = "Beltaro.MID6601.BO.VisoesRepositoriosDS", 
                            ParentClassName = null, 
                            DisplayName = "DadosAutenticacao", 
                            ClearMethodName = "ClearDadosAutenticacao", 
                            QueryMethodName = "GetPagedDadosAutenticacao", 
                            CountingMethodName = "GetDadosAutenticacaoCounting", 
                            Properties = ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.MID6601.BO.VisoesRepositoriosDS.DadosAutenticacao"), false)});
            }
            // Second standalone root, also one record with a null parent. With the block above,
            // this brings the number of names that produce output to three.
            if ((entityName.InList(new string[] {
                            "Beltaro.MID6601.BO.VisoesRepositoriosDS.DadosMigracaoRepositorio"}))) {
                result.Add(new BeltaroEntityReferenceInfo() {
                            ClassName = "DadosMigracaoRepositorio", 
                            NameSpace = "Beltaro.MID6601.BO.VisoesRepositoriosDS", 
                            ParentClassName = null, 
                            DisplayName = "DadosMigracaoRepositorio", 
                            ClearMethodName = "ClearDadosMigracaoRepositorio", 
                            QueryMethodName = "GetPagedDadosMigracaoRepositorio", 
                            CountingMethodName = "GetDadosMigracaoRepositorioCounting", 
                            Properties = ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.MID6601.BO.VisoesRepositoriosDS.DadosMigracaoRepositorio"), false)});
            }
            // The list is serialized with SerializationManager for
            // List<BeltaroEntityReferenceInfo> (aliased as CalculoAvisoJson). Clients therefore
            // get a string and must deserialize it with the same element type.
            return CalculoAvisoJson.ObjectToString(result);
        }
        /// <summary>
        /// Query with HasSideEffects false, which RIA Services lets the client send as a GET. It
        /// returns the same template graph as ClearMidNota.
        /// </summary>
        [Query(HasSideEffects=false)]
        public IEnumerable<MidNota> ClearJsonMidNota() {
            return this.ClearMidNota();
        }
        /// <summary>
        /// Builds one MidNota whose 14 direct child collections each hold one new child. The lote
        /// branch goes two levels further: MidNotaLoteMov with one MidNotaLoteMovEmail, and one
        /// MidNotaLoteDelete. That is 18 entities in all, the same 18 classes GetMetaData lists for
        /// MidNota. Marked HasSideEffects true, so it is sent as a POST.
        /// </summary>
        [Query(HasSideEffects=true)]
        public IEnumerable<MidNota> ClearMidNota() {
            // The list always holds exactly one element, and every later line reaches it through
            // index 0.
            var new_instance = new List<MidNota>();
            new_instance.Add(new MidNota());
            // Each collection is first assigned a new List and then cast back to List to call Add.
            // The cast relies on the property getter returning the List just assigned; if it
            // returned another collection type, the cast would throw InvalidCastException.
            new_instance[0].MidNotaNfcList = new List<MidNotaNfc>();
            ((List<MidNotaNfc>)new_instance[0].MidNotaNfcList).Add(new MidNotaNfc());
            new_instance[0].MidNotaNfcEventoList = new List<MidNotaNfcEvento>();
            ((List<MidNotaNfcEvento>)new_instance[0].MidNotaNfcEventoList).Add(new MidNotaNfcEvento());
            new_instance[0].MidNotaNfcLogList = new List<MidNotaNfcLog>();
            ((List<MidNotaNfcLog>)new_instance[0].MidNotaNfcLogList).Add(new MidNotaNfcLog());
            // The lote branch is built top-down: each list must be assigned and given its first
            // element before that element is read with [0]. Reading index 0 of a still-empty list
            // would throw ArgumentOutOfRangeException, so these lines cannot be reordered.
            new_instance[0].MidNotaLoteList = new List<MidNotaLote>();
            ((List<MidNotaLote>)new_instance[0].MidNotaLoteList).Add(new MidNotaLote());
            ((List<MidNotaLote>)new_instance[0].MidNotaLoteList)[0].MidNotaLoteMovList = new List<MidNotaLoteMov>();
            ((List<MidNotaLoteMov>)((List<MidNotaLote>)new_instance[0].MidNotaLoteList)[0].MidNotaLoteMovList).Add(new MidNotaLoteMov());
            ((List<MidNotaLoteMov>)((List<MidNotaLote>)new_instance[0].MidNotaLoteList)[0].MidNotaLoteMovList)[0].MidNotaLoteMovEmailList = new List<MidNotaLoteMovEmail>();
            ((List<MidNotaLoteMovEmail>)((List<MidNotaLoteMov>)((List<MidNotaLote>)new_instance[0].MidNotaLoteList)[0].MidNotaLoteMovList)[0].MidNotaLoteMovEmailList).Add(new MidNotaLoteMovEmail());
            ((List<MidNotaLote>)new_instance[0].MidNotaLoteList)[0].MidNotaLoteDeleteList = new List<MidNotaLoteDelete>();
            ((List<MidNotaLoteDelete>)((List<MidNotaLote>)new_instance[0].MidNotaLoteList)[0].MidNotaLoteDeleteList).Add(new MidNotaLoteDelete());
            // The remaining collections are flat: one child each and no deeper nesting.
            new_instance[0].MidNotaEntradaList = new List<MidNotaEntrada>();
            ((List<MidNotaEntrada>)new_instance[0].MidNotaEntradaList).Add(new MidNotaEntrada());
            new_instance[0].MidNotaEntradaEventoList = new List<MidNotaEntradaEvento>();
            ((List<MidNotaEntradaEvento>)new_instance[0].MidNotaEntradaEventoList).Add(new MidNotaEntradaEvento());
            new_instance[0].MidNotaEntradaLogList = new List<MidNotaEntradaLog>();
            ((List<MidNotaEntradaLog>)new_instance[0].MidNotaEntradaLogList).Add(new MidNotaEntradaLog());
            new_instance[0].MidNotaNfeList = new List<MidNotaNfe>();
            ((List<MidNotaNfe>)new_instance[0].MidNotaNfeList).Add(new MidNotaNfe());
            new_instance[0].MidNotaNfeEventoList = new List<MidNotaNfeEvento>();
            ((List<MidNotaNfeEvento>)new_instance[0].MidNotaNfeEventoList).Add(new MidNotaNfeEvento());
            new_instance[0].MidNotaNfeLogList = new List<MidNotaNfeLog>();
            ((List<MidNotaNfeLog>)new_instance[0].MidNotaNfeLogList).Add(new MidNotaNfeLog());
            new_instance[0].MidNotaNfsList = new List<MidNotaNfs>();
            ((List<MidNotaNfs>)new_instance[0].MidNotaNfsList).Add(new MidNotaNfs());
            new_instance[0].MidNotaNfsEventoList = new List<MidNotaNfsEvento>();
            ((List<MidNotaNfsEvento>)new_instance[0].MidNotaNfsEventoList).Add(new MidNotaNfsEvento());
            new_instance[0].MidNotaNfsLogList = new List<MidNotaNfsLog>();
            ((List<MidNotaNfsLog>)new_instance[0].MidNotaNfsLogList).Add(new MidNotaNfsLog());
            // The last of the 14 direct collections; a child collection left out here would reach
            // the client as whatever the entity's constructor leaves in it.
            new_instance[0].MidNotaCcList = new List<MidNotaCc>();
            ((List<MidNotaCc>)new_instance[0].MidNotaCcList).Add(new MidNotaCc());
            // The graph is only built in memory and returned; this method neither adds it to the
            // MID6601 context nor saves it.
            return new_instance;
        }
        /// <summary>
        /// Side-effect-free entry point for the Nfc template, returning whatever ClearMidNotaNfc
        /// builds.
        /// </summary>
        [Query(HasSideEffects=false)]
        public IEnumerable<MidNotaNfc> ClearJsonMidNotaNfc() {
            return this.ClearMidNotaNfc();
        }
        /// <summary>
        /// Leaf type: a single default MidNotaNfc with no collections filled, wrapped in a
        /// one-element list.
        /// </summary>
        [Query(HasSideEffects=true)]
        public IEnumerable<MidNotaNfc> ClearMidNotaNfc() {
            var new_instance = new List<MidNotaNfc>();
            new_instance.Add(new MidNotaNfc());
            return new_instance;
        }
        /// <summary>
        /// GET-capable twin of ClearMidNotaNfcEvento.
        /// </summary>
        [Query(HasSideEffects=false)]
        public IEnumerable<MidNotaNfcEvento> ClearJsonMidNotaNfcEvento() {
            return this.ClearMidNotaNfcEvento();
        }
        /// <summary>
        /// One default event entity; no children to fill.
        /// </summary>
        [Query(HasSideEffects=true)]
        public IEnumerable<MidNotaNfcEvento> ClearMidNotaNfcEvento() {
            var new_instance = new List<MidNotaNfcEvento>();
            new_instance.Add(new MidNotaNfcEvento());
            return new_instance;
        }
        /// <summary>
        /// Same delegation pattern as the other ClearJson methods.
        /// </summary>
        [Query(HasSideEffects=false)]
        public IEnumerable<MidNotaNfcLog> ClearJsonMidNotaNfcLog() {
            return this.ClearMidNotaNfcLog();
        }
        /// <summary>
        /// One default log entity in a one-element list.
        /// </summary>
        [Query(HasSideEffects=true)]
        public IEnumerable<MidNotaNfcLog> ClearMidNotaNfcLog() {
            var new_instance = new List<MidNotaNfcLog>();
            new_instance.Add(new MidNotaNfcLog());
            return new_instance;
        }
        /// <summary>
        /// GET-capable twin of ClearMidNotaLote; returns the same four-entity subtree.
        /// </summary>
        [Query(HasSideEffects=false)]
        public IEnumerable<MidNotaLote> ClearJsonMidNotaLote() {
            return this.ClearMidNotaLote();
        }
        /// <summary>
        /// Reproduces the lote branch of ClearMidNota on its own: one MidNotaLote holding one
        /// MidNotaLoteMov, which holds one MidNotaLoteMovEmail, plus one MidNotaLoteDelete. That
        /// makes 4 entities.
        /// </summary>
        [Query(HasSideEffects=true)]
        public IEnumerable<MidNotaLote> ClearMidNotaLote() {
            var new_instance = new List<MidNotaLote>();
            new_instance.Add(new MidNotaLote());
            // As in ClearMidNota, the Mov list must exist and hold its element before index 0 is
            // read on the next lines.
            new_instance[0].MidNotaLoteMovList = new List<MidNotaLoteMov>();
            ((List<MidNotaLoteMov>)new_instance[0].MidNotaLoteMovList).Add(new MidNotaLoteMov());
            ((List<MidNotaLoteMov>)new_instance[0].MidNotaLoteMovList)[0].MidNotaLoteMovEmailList = new List<MidNotaLoteMovEmail>();
            ((List<MidNotaLoteMovEmail>)((List<MidNotaLoteMov>)new_instance[0].MidNotaLoteMovList)[0].MidNotaLoteMovEmailList).Add(new MidNotaLoteMovEmail());
            // The delete list is a sibling of the Mov list under the same lote, so it is attached
            // to new_instance[0], not to the Mov element.
            new_instance[0].MidNotaLoteDeleteList = new List<MidNotaLoteDelete>();
            ((List<MidNotaLoteDelete>)new_instance[0].MidNotaLoteDeleteList).Add(new MidNotaLoteDelete());
            return new_instance;
        }
        /// <summary>
        /// Delegates to ClearMidNotaLoteMov, which builds two entities.
        /// </summary>
        [Query(HasSideEffects=false)]
        public IEnumerable<MidNotaLoteMov> ClearJsonMidNotaLoteMov() {
            return this.ClearMidNotaLoteMov();
        }
        /// <summary>
        /// Builds the middle level only: one MidNotaLoteMov with one MidNotaLoteMovEmail, 2
        /// entities.
        /// </summary>
        [Query(HasSideEffects=true)]
        public IEnumerable<MidNotaLoteMov> ClearMidNotaLoteMov() {
            var new_instance = new List<MidNotaLoteMov>();
            new_instance.Add(new MidNotaLoteMov());
            new_instance[0].MidNotaLoteMovEmailList = new List<MidNotaLoteMovEmail>();
            ((List<MidNotaLoteMovEmail>)new_instance[0].MidNotaLoteMovEmailList).Add(new MidNotaLoteMovEmail());
            return new_instance;
        }
        /// <summary>
        /// Side-effect-free wrapper over the email leaf template.
        /// </summary>
        [Query(HasSideEffects=false)]
        public IEnumerable<MidNotaLoteMovEmail> ClearJsonMidNotaLoteMovEmail() {
            return this.ClearMidNotaLoteMovEmail();
        }
        /// <summary>
        /// Deepest leaf of the lote branch: one default email entity, no collections.
        /// </summary>
        [Query(HasSideEffects=true)]
        public IEnumerable<MidNotaLoteMovEmail> ClearMidNotaLoteMovEmail() {
            var new_instance = new List<MidNotaLoteMovEmail>();
            new_instance.Add(new MidNotaLoteMovEmail());
            return new_instance;
        }
        /// <summary>
        /// Same delegation pattern, for the lote delete template.
        /// </summary>
        [Query(HasSideEffects=false)]
        public IEnumerable<MidNotaLoteDelete> ClearJsonMidNotaLoteDelete() {
            return this.ClearMidNotaLoteDelete();
        }
        /// <summary>
        /// Leaf: one default MidNotaLoteDelete in a one-element list.
        /// </summary>
        [Query(HasSideEffects=true)]
        public IEnumerable<MidNotaLoteDelete> ClearMidNotaLoteDelete() {
            var new_instance = new List<MidNotaLoteDelete>();
            new_instance.Add(new MidNotaLoteDelete());
            return new_instance;
        }
        /// <summary>
        /// GET-capable twin of ClearMidNotaEntrada.
        /// </summary>
        [Query(HasSideEffects=false)]
        public IEnumerable<MidNotaEntrada> ClearJsonMidNotaEntrada() {
            return this.ClearMidNotaEntrada();
        }
        /// <summary>
        /// Leaf: ClearMidNota fills no collections on MidNotaEntrada, and neither does this method.
        /// </summary>
        [Query(HasSideEffects=true)]
        public IEnumerable<MidNotaEntrada> ClearMidNotaEntrada() {
            var new_instance = new List<MidNotaEntrada>();
            new_instance.Add(new MidNotaEntrada());
            return new_instance;
        }
        /// <summary>
        /// Same delegation pattern, for the Entrada event template.
        /// </summary>
        [Query(HasSideEffects=false)]
        public IEnumerable<MidNotaEntradaEvento> ClearJsonMidNotaEntradaEvento() {
            return this.ClearMidNotaEntradaEvento();
        }
        /// <summary>
        /// One default entrada event entity.
        /// </summary>
        [Query(HasSideEffects=true)]
        public IEnumerable<MidNotaEntradaEvento> ClearMidNotaEntradaEvento() {
            var new_instance = new List<MidNotaEntradaEvento>();
            new_instance.Add(new MidNotaEntradaEvento());
            return new_instance;
        }
        /// <summary>
        /// Side-effect-free wrapper over ClearMidNotaEntradaLog.
        /// </summary>
        [Query(HasSideEffects=false)]
        public IEnumerable<MidNotaEntradaLog> ClearJsonMidNotaEntradaLog() {
            return this.ClearMidNotaEntradaLog();
        }
        /// <summary>
        /// One default entrada log entity.
        /// </summary>
        [Query(HasSideEffects=true)]
        public IEnumerable<MidNotaEntradaLog> ClearMidNotaEntradaLog() {
            var new_instance = new List<MidNotaEntradaLog>();
            new_instance.Add(new MidNotaEntradaLog());
            return new_instance;
        }
        /// <summary>
        /// GET-capable twin of ClearMidNotaNfe.
        /// </summary>
        [Query(HasSideEffects=false)]
        public IEnumerable<MidNotaNfe> ClearJsonMidNotaNfe() {
            return this.ClearMidNotaNfe();
        }
        /// <summary>
        /// Leaf template for the Nfe group: one default entity, no children.
        /// </summary>
        [Query(HasSideEffects=true)]
        public IEnumerable<MidNotaNfe> ClearMidNotaNfe() {
            var new_instance = new List<MidNotaNfe>();
            new_instance.Add(new MidNotaNfe());
            return new_instance;
        }
        /// <summary>
        /// Same delegation pattern, for the Nfe event template.
        /// </summary>
        [Query(HasSideEffects=false)]
        public IEnumerable<MidNotaNfeEvento> ClearJsonMidNotaNfeEvento() {
            return this.ClearMidNotaNfeEvento();
        }
        /// <summary>
        /// One default Nfe event entity.
        /// </summary>
        [Query(HasSideEffects=true)]
        public IEnumerable<MidNotaNfeEvento> ClearMidNotaNfeEvento() {
            var new_instance = new List<MidNotaNfeEvento>();
            new_instance.Add(new MidNotaNfeEvento());
            return new_instance;
        }
        /// <summary>
        /// Side-effect-free wrapper over ClearMidNotaNfeLog.
        /// </summary>
        [Query(HasSideEffects=false)]
        public IEnumerable<MidNotaNfeLog> ClearJsonMidNotaNfeLog() {
            return this.ClearMidNotaNfeLog();
        }
        /// <summary>
        /// One default Nfe log entity in a one-element list.
        /// </summary>
        [Query(HasSideEffects=true)]
        public IEnumerable<MidNotaNfeLog> ClearMidNotaNfeLog() {
            var new_instance = new List<MidNotaNfeLog>();
            new_instance.Add(new MidNotaNfeLog());
            return new_instance;
        }
        /// <summary>
        /// GET-capable twin for the Nfs template.
        /// </summary>
        [Query(HasSideEffects=false)]
        public IEnumerable<MidNotaNfs> ClearJsonMidNotaNfs() {
            // Returns whatever ClearMidNotaNfs builds, unchanged.
            return this.ClearMidNotaNfs();
        }
    }
}

#pragma warning restore 1591
