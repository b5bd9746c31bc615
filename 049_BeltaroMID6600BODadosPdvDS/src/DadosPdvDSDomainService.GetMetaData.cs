#pragma warning disable 1591

namespace Beltaro.MID6600.BO.DadosPdvDS
{
    using System;
    using System.Collections.Generic;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Tools;

    public partial class DadosPdvDSDomainService
    {
        /// <summary>
        /// Exposed as a RIA Services invoke operation rather than a query, so the client calls it
        /// by name and gets back a plain string. HasSideEffects = true makes the framework treat
        /// the call as state-changing, so it is not sent as a cacheable GET, even though the body
        /// only reads type metadata and builds a new list.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public string GetMetaData(string entityName)
        {
            // The list is local to the call, so concurrent requests never share it. When no test
            // below accepts entityName, the list stays empty and an empty collection is
            // serialized, not null. Each if block stands alone with no else, so every test runs on
            // every call, and any block that accepts the name appends one more entry in source
            // order.
            List<BeltaroEntityReferenceInfo> result = new List<BeltaroEntityReferenceInfo>();
            // Worked case for the first block: entityName Beltaro.MID6600.BO.DadosPdvDS.DadosNFCe
            // passes and yields ClassName DadosNFCe, ClearDadosNFCe, GetPagedDadosNFCe and
            // GetDadosNFCeCounting. Every block derives its names the same way: Clear + class,
            // GetPaged + class, Get + class + Counting. These are plain strings that the compiler
            // does not check against real operations.
            if (entityName.InList(new[] { "Beltaro.MID6600.BO.DadosPdvDS.DadosNFCe" }))
                result.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "DadosNFCe",
                    NameSpace = "Beltaro.MID6600.BO.DadosPdvDS",
                    ParentClassName = null,
                    DisplayName = "DadosNFCe",
                    ClearMethodName = "ClearDadosNFCe",
                    QueryMethodName = "GetPagedDadosNFCe",
                    CountingMethodName = "GetDadosNFCeCounting",
                    Properties = ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.MID6600.BO.DadosPdvDS.DadosNFCe"))
                });
            // Type.GetType with a name that has no assembly part searches only the calling
            // assembly and mscorlib. If ItemNFCe lived in another assembly, the call would return
            // null instead of throwing, and that null is what GetFunctionalPoints would receive.
            if (entityName.InList(new[] { "Beltaro.MID6600.BO.DadosPdvDS.ItemNFCe" }))
                result.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "ItemNFCe",
                    NameSpace = "Beltaro.MID6600.BO.DadosPdvDS",
                    ParentClassName = null,
                    DisplayName = "ItemNFCe",
                    ClearMethodName = "ClearItemNFCe",
                    QueryMethodName = "GetPagedItemNFCe",
                    CountingMethodName = "GetItemNFCeCounting",
                    Properties = ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.MID6600.BO.DadosPdvDS.ItemNFCe"))
                });
            // The class name PagNFCe appears in the test string, ClassName, DisplayName, the three
            // operation names and the Type.GetType string. Renaming the class means editing all of
            // them; nameof is not used, so the compiler will not catch a missed one.
            if (entityName.InList(new[] { "Beltaro.MID6600.BO.DadosPdvDS.PagNFCe" }))
                result.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "PagNFCe",
                    NameSpace = "Beltaro.MID6600.BO.DadosPdvDS",
                    ParentClassName = null,
                    DisplayName = "PagNFCe",
                    ClearMethodName = "ClearPagNFCe",
                    QueryMethodName = "GetPagedPagNFCe",
                    CountingMethodName = "GetPagNFCeCounting",
                    Properties = ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.MID6600.BO.DadosPdvDS.PagNFCe"))
                });
            // RetornoPadrao shares a prefix with RetornoPadraoConcentradorSAT further down. The
            // two test strings are distinct, so whether a call for one also appends the other
            // depends only on how InList compares, not on anything in this method.
            if (entityName.InList(new[] { "Beltaro.MID6600.BO.DadosPdvDS.RetornoPadrao" }))
                result.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "RetornoPadrao",
                    NameSpace = "Beltaro.MID6600.BO.DadosPdvDS",
                    ParentClassName = null,
                    DisplayName = "RetornoPadrao",
                    ClearMethodName = "ClearRetornoPadrao",
                    QueryMethodName = "GetPagedRetornoPadrao",
                    CountingMethodName = "GetRetornoPadraoCounting",
                    Properties =
                        ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.MID6600.BO.DadosPdvDS.RetornoPadrao"))
                });
            // ParentClassName is null in every block of this method, so the descriptors form a
            // flat set with no parent link recorded between any two entities.
            if (entityName.InList(new[] { "Beltaro.MID6600.BO.DadosPdvDS.DadosInutilizacao" }))
                result.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "DadosInutilizacao",
                    NameSpace = "Beltaro.MID6600.BO.DadosPdvDS",
                    ParentClassName = null,
                    DisplayName = "DadosInutilizacao",
                    ClearMethodName = "ClearDadosInutilizacao",
                    QueryMethodName = "GetPagedDadosInutilizacao",
                    CountingMethodName = "GetDadosInutilizacaoCounting",
                    Properties =
                        ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.MID6600.BO.DadosPdvDS.DadosInutilizacao"))
                });
            // The GetFunctionalPoints call sits inside the object initializer, so reflection over
            // the type runs only when this block's test passes. Blocks that do not match cost just
            // the InList check.
            if (entityName.InList(new[] { "Beltaro.MID6600.BO.DadosPdvDS.DadosEvento" }))
                result.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "DadosEvento",
                    NameSpace = "Beltaro.MID6600.BO.DadosPdvDS",
                    ParentClassName = null,
                    DisplayName = "DadosEvento",
                    ClearMethodName = "ClearDadosEvento",
                    QueryMethodName = "GetPagedDadosEvento",
                    CountingMethodName = "GetDadosEventoCounting",
                    Properties = ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.MID6600.BO.DadosPdvDS.DadosEvento"))
                });
            // DadosConsulta is also a prefix of DadosConsultaCadastral, DadosConsultaBilhetagem,
            // DadosConsultaNF and other names below. Each of those has its own block, and the
            // descriptors they produce do not depend on this one.
            if (entityName.InList(new[] { "Beltaro.MID6600.BO.DadosPdvDS.DadosConsulta" }))
                result.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "DadosConsulta",
                    NameSpace = "Beltaro.MID6600.BO.DadosPdvDS",
                    ParentClassName = null,
                    DisplayName = "DadosConsulta",
                    ClearMethodName = "ClearDadosConsulta",
                    QueryMethodName = "GetPagedDadosConsulta",
                    CountingMethodName = "GetDadosConsultaCounting",
                    Properties =
                        ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.MID6600.BO.DadosPdvDS.DadosConsulta"))
                });
            // NameSpace is the same constant in every block and matches the namespace declared at
            // the top. NameSpace + "." + ClassName therefore rebuilds the test string; here it
            // gives Beltaro.MID6600.BO.DadosPdvDS.DadosTipoEnvio.
            if (entityName.InList(new[] { "Beltaro.MID6600.BO.DadosPdvDS.DadosTipoEnvio" }))
                result.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "DadosTipoEnvio",
                    NameSpace = "Beltaro.MID6600.BO.DadosPdvDS",
                    ParentClassName = null,
                    DisplayName = "DadosTipoEnvio",
                    ClearMethodName = "ClearDadosTipoEnvio",
                    QueryMethodName = "GetPagedDadosTipoEnvio",
                    CountingMethodName = "GetDadosTipoEnvioCounting",
                    Properties =
                        ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.MID6600.BO.DadosPdvDS.DadosTipoEnvio"))
                });
            // In the object initializer, the parameterless constructor runs first and then each
            // property is assigned in written order, with Properties last. Type.GetType and
            // GetFunctionalPoints therefore run after the string fields are already set.
            if (entityName.InList(new[] { "Beltaro.MID6600.BO.DadosPdvDS.CardNFCe" }))
                result.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "CardNFCe",
                    NameSpace = "Beltaro.MID6600.BO.DadosPdvDS",
                    ParentClassName = null,
                    DisplayName = "CardNFCe",
                    ClearMethodName = "ClearCardNFCe",
                    QueryMethodName = "GetPagedCardNFCe",
                    CountingMethodName = "GetCardNFCeCounting",
                    Properties = ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.MID6600.BO.DadosPdvDS.CardNFCe"))
                });
            // Trace: DadosProcessar gives ClearDadosProcessar, GetPagedDadosProcessar and
            // GetDadosProcessarCounting. The name differs from DadosProcesso further down only in
            // its last letters, so a slip in either test string would send a request to the other
            // descriptor or to none.
            if (entityName.InList(new[] { "Beltaro.MID6600.BO.DadosPdvDS.DadosProcessar" }))
                result.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "DadosProcessar",
                    NameSpace = "Beltaro.MID6600.BO.DadosPdvDS",
                    ParentClassName = null,
                    DisplayName = "DadosProcessar",
                    ClearMethodName = "ClearDadosProcessar",
                    QueryMethodName = "GetPagedDadosProcessar",
                    CountingMethodName = "GetDadosProcessarCounting",
                    Properties =
                        ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.MID6600.BO.DadosPdvDS.DadosProcessar"))
                });
            // Nota is the shortest name in its family. NotaDetalheRetorno, NotaDetalhePesquisa,
            // NotaDetalheCabecalho and NotaConsultaExterna each have separate blocks later, so a
            // request for Nota returns only this descriptor unless InList matches more loosely.
            if (entityName.InList(new[] { "Beltaro.MID6600.BO.DadosPdvDS.Nota" }))
                result.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "Nota",
                    NameSpace = "Beltaro.MID6600.BO.DadosPdvDS",
                    ParentClassName = null,
                    DisplayName = "Nota",
                    ClearMethodName = "ClearNota",
                    QueryMethodName = "GetPagedNota",
                    CountingMethodName = "GetNotaCounting",
                    Properties = ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.MID6600.BO.DadosPdvDS.Nota"))
                });
            // Processo is followed by ProcessoNotas, ProcessoGeracaoLog, ProcessoAgenda and
            // ProcessoEstado. Each test holds the full qualified name, and changing one of those
            // strings affects only its own block.
            if (entityName.InList(new[] { "Beltaro.MID6600.BO.DadosPdvDS.Processo" }))
                result.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "Processo",
                    NameSpace = "Beltaro.MID6600.BO.DadosPdvDS",
                    ParentClassName = null,
                    DisplayName = "Processo",
                    ClearMethodName = "ClearProcesso",
                    QueryMethodName = "GetPagedProcesso",
                    CountingMethodName = "GetProcessoCounting",
                    Properties =
                        ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.MID6600.BO.DadosPdvDS.Processo"))
                });
            // Trace: ProcessoNotas gives ClearProcessoNotas, GetPagedProcessoNotas and
            // GetProcessoNotasCounting. The plural suffix is part of the class name and is carried
            // unchanged into all three operation names.
            if (entityName.InList(new[] { "Beltaro.MID6600.BO.DadosPdvDS.ProcessoNotas" }))
                result.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "ProcessoNotas",
                    NameSpace = "Beltaro.MID6600.BO.DadosPdvDS",
                    ParentClassName = null,
                    DisplayName = "ProcessoNotas",
                    ClearMethodName = "ClearProcessoNotas",
                    QueryMethodName = "GetPagedProcessoNotas",
                    CountingMethodName = "GetProcessoNotasCounting",
                    Properties =
                        ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.MID6600.BO.DadosPdvDS.ProcessoNotas"))
                });
            // Blocks are evaluated top to bottom, so this entry, if added, lands after any
            // Processo or ProcessoNotas entry added earlier in the same call. Moving a block
            // changes the order of the serialized list.
            if (entityName.InList(new[] { "Beltaro.MID6600.BO.DadosPdvDS.LogProcessoServidor" }))
                result.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "LogProcessoServidor",
                    NameSpace = "Beltaro.MID6600.BO.DadosPdvDS",
                    ParentClassName = null,
                    DisplayName = "LogProcessoServidor",
                    ClearMethodName = "ClearLogProcessoServidor",
                    QueryMethodName = "GetPagedLogProcessoServidor",
                    CountingMethodName = "GetLogProcessoServidorCounting",
                    Properties =
                        ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.MID6600.BO.DadosPdvDS.LogProcessoServidor"))
                });
            // This Type.GetType overload is case-sensitive and uses the dotted namespace path. The
            // string must spell ProcessoGeracaoLog exactly as the class is declared, or Properties
            // gets whatever GetFunctionalPoints returns for a null type.
            if (entityName.InList(new[] { "Beltaro.MID6600.BO.DadosPdvDS.ProcessoGeracaoLog" }))
                result.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "ProcessoGeracaoLog",
                    NameSpace = "Beltaro.MID6600.BO.DadosPdvDS",
                    ParentClassName = null,
                    DisplayName = "ProcessoGeracaoLog",
                    ClearMethodName = "ClearProcessoGeracaoLog",
                    QueryMethodName = "GetPagedProcessoGeracaoLog",
                    CountingMethodName = "GetProcessoGeracaoLogCounting",
                    Properties =
                        ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.MID6600.BO.DadosPdvDS.ProcessoGeracaoLog"))
                });
            // Each descriptor is a new BeltaroEntityReferenceInfo built during the call and
            // nothing is cached. The metadata is taken from the loaded LoteDelete type every time
            // the operation runs.
            if (entityName.InList(new[] { "Beltaro.MID6600.BO.DadosPdvDS.LoteDelete" }))
                result.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "LoteDelete",
                    NameSpace = "Beltaro.MID6600.BO.DadosPdvDS",
                    ParentClassName = null,
                    DisplayName = "LoteDelete",
                    ClearMethodName = "ClearLoteDelete",
                    QueryMethodName = "GetPagedLoteDelete",
                    CountingMethodName = "GetLoteDeleteCounting",
                    Properties =
                        ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.MID6600.BO.DadosPdvDS.LoteDelete"))
                });
            // Casing is kept as written: DadosXml here, while AutXML and NVEXML below use
            // upper-case XML. Each test string and Type.GetType string must follow the exact
            // casing of its own class.
            if (entityName.InList(new[] { "Beltaro.MID6600.BO.DadosPdvDS.DadosXml" }))
                result.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "DadosXml",
                    NameSpace = "Beltaro.MID6600.BO.DadosPdvDS",
                    ParentClassName = null,
                    DisplayName = "DadosXml",
                    ClearMethodName = "ClearDadosXml",
                    QueryMethodName = "GetPagedDadosXml",
                    CountingMethodName = "GetDadosXmlCounting",
                    Properties =
                        ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.MID6600.BO.DadosPdvDS.DadosXml"))
                });
            // Trace: DadosEmissor yields ClearDadosEmissor, GetPagedDadosEmissor and
            // GetDadosEmissorCounting. It is separate from the Emissor_URL and
            // Emissor_Situacao_Produtos blocks, which derive their names from their own class
            // strings.
            if (entityName.InList(new[] { "Beltaro.MID6600.BO.DadosPdvDS.DadosEmissor" }))
                result.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "DadosEmissor",
                    NameSpace = "Beltaro.MID6600.BO.DadosPdvDS",
                    ParentClassName = null,
                    DisplayName = "DadosEmissor",
                    ClearMethodName = "ClearDadosEmissor",
                    QueryMethodName = "GetPagedDadosEmissor",
                    CountingMethodName = "GetDadosEmissorCounting",
                    Properties =
                        ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.MID6600.BO.DadosPdvDS.DadosEmissor"))
                });
            // Like every block, this one holds a single Add, so it contributes at most one
            // ProcessoAgenda descriptor per call however InList decides the match.
            if (entityName.InList(new[] { "Beltaro.MID6600.BO.DadosPdvDS.ProcessoAgenda" }))
                result.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "ProcessoAgenda",
                    NameSpace = "Beltaro.MID6600.BO.DadosPdvDS",
                    ParentClassName = null,
                    DisplayName = "ProcessoAgenda",
                    ClearMethodName = "ClearProcessoAgenda",
                    QueryMethodName = "GetPagedProcessoAgenda",
                    CountingMethodName = "GetProcessoAgendaCounting",
                    Properties =
                        ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.MID6600.BO.DadosPdvDS.ProcessoAgenda"))
                });
            // The Mid prefix is part of the class name and flows into ClearMidHostEntrada,
            // GetPagedMidHostEntrada and GetMidHostEntradaCounting. Nothing is stripped or added
            // beyond the fixed Clear, GetPaged and Get…Counting pattern.
            if (entityName.InList(new[] { "Beltaro.MID6600.BO.DadosPdvDS.MidHostEntrada" }))
                result.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "MidHostEntrada",
                    NameSpace = "Beltaro.MID6600.BO.DadosPdvDS",
                    ParentClassName = null,
                    DisplayName = "MidHostEntrada",
                    ClearMethodName = "ClearMidHostEntrada",
                    QueryMethodName = "GetPagedMidHostEntrada",
                    CountingMethodName = "GetMidHostEntradaCounting",
                    Properties =
                        ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.MID6600.BO.DadosPdvDS.MidHostEntrada"))
                });
            // The longest names in the method come from this class.
            // GetEmailsEntradaPorGruposAcessoCounting is still just Get + class + Counting, so the
            // length of a name has no effect on how the strings are built.
            if (entityName.InList(new[] { "Beltaro.MID6600.BO.DadosPdvDS.EmailsEntradaPorGruposAcesso" }))
                result.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "EmailsEntradaPorGruposAcesso",
                    NameSpace = "Beltaro.MID6600.BO.DadosPdvDS",
                    ParentClassName = null,
                    DisplayName = "EmailsEntradaPorGruposAcesso",
                    ClearMethodName = "ClearEmailsEntradaPorGruposAcesso",
                    QueryMethodName = "GetPagedEmailsEntradaPorGruposAcesso",
                    CountingMethodName = "GetEmailsEntradaPorGruposAcessoCounting",
                    Properties =
                        ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.MID6600.BO.DadosPdvDS.EmailsEntradaPorGruposAcesso"))
                });
            // AutXML uses upper-case XML throughout. The test, ClassName and Type.GetType strings
            // agree on that casing, which Type.GetType requires because this overload does not
            // ignore case.
            if (entityName.InList(new[] { "Beltaro.MID6600.BO.DadosPdvDS.AutXML" }))
                result.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "AutXML",
                    NameSpace = "Beltaro.MID6600.BO.DadosPdvDS",
                    ParentClassName = null,
                    DisplayName = "AutXML",
                    ClearMethodName = "ClearAutXML",
                    QueryMethodName = "GetPagedAutXML",
                    CountingMethodName = "GetAutXMLCounting",
                    Properties = ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.MID6600.BO.DadosPdvDS.AutXML"))
                });
            // Trace: NVEXML gives ClearNVEXML, GetPagedNVEXML and GetNVEXMLCounting. Because the
            // class name is all capitals, the counting name reads as one run of capitals, yet it
            // still follows the same concatenation.
            if (entityName.InList(new[] { "Beltaro.MID6600.BO.DadosPdvDS.NVEXML" }))
                result.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "NVEXML",
                    NameSpace = "Beltaro.MID6600.BO.DadosPdvDS",
                    ParentClassName = null,
                    DisplayName = "NVEXML",
                    ClearMethodName = "ClearNVEXML",
                    QueryMethodName = "GetPagedNVEXML",
                    CountingMethodName = "GetNVEXMLCounting",
                    Properties = ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.MID6600.BO.DadosPdvDS.NVEXML"))
                });
            // FiltroNotaEntrada gets the same three operation names as every other class. The
            // method draws no distinction between entities, so whatever role a class plays, its
            // descriptor has the same shape.
            if (entityName.InList(new[] { "Beltaro.MID6600.BO.DadosPdvDS.FiltroNotaEntrada" }))
                result.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "FiltroNotaEntrada",
                    NameSpace = "Beltaro.MID6600.BO.DadosPdvDS",
                    ParentClassName = null,
                    DisplayName = "FiltroNotaEntrada",
                    ClearMethodName = "ClearFiltroNotaEntrada",
                    QueryMethodName = "GetPagedFiltroNotaEntrada",
                    CountingMethodName = "GetFiltroNotaEntradaCounting",
                    Properties =
                        ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.MID6600.BO.DadosPdvDS.FiltroNotaEntrada"))
                });
            // RetornoConsultaCadastral is paired by name with DadosConsultaCadastral in the next
            // block. A call names only one of them, so the two descriptors come back from separate
            // calls unless InList accepts both for one input.
            if (entityName.InList(new[] { "Beltaro.MID6600.BO.DadosPdvDS.RetornoConsultaCadastral" }))
                result.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "RetornoConsultaCadastral",
                    NameSpace = "Beltaro.MID6600.BO.DadosPdvDS",
                    ParentClassName = null,
                    DisplayName = "RetornoConsultaCadastral",
                    ClearMethodName = "ClearRetornoConsultaCadastral",
                    QueryMethodName = "GetPagedRetornoConsultaCadastral",
                    CountingMethodName = "GetRetornoConsultaCadastralCounting",
                    Properties =
                        ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.MID6600.BO.DadosPdvDS.RetornoConsultaCadastral"))
                });
            // Trace: DadosConsultaCadastral yields ClearDadosConsultaCadastral,
            // GetPagedDadosConsultaCadastral and GetDadosConsultaCadastralCounting, with
            // Properties reflected from the type of the same name.
            if (entityName.InList(new[] { "Beltaro.MID6600.BO.DadosPdvDS.DadosConsultaCadastral" }))
                result.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "DadosConsultaCadastral",
                    NameSpace = "Beltaro.MID6600.BO.DadosPdvDS",
                    ParentClassName = null,
                    DisplayName = "DadosConsultaCadastral",
                    ClearMethodName = "ClearDadosConsultaCadastral",
                    QueryMethodName = "GetPagedDadosConsultaCadastral",
                    CountingMethodName = "GetDadosConsultaCadastralCounting",
                    Properties =
                        ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.MID6600.BO.DadosPdvDS.DadosConsultaCadastral"))
                });
            // GetFunctionalPoints receives only the Type object. Nothing from entityName except
            // the match decision reaches it, so two calls with the same name get descriptors built
            // from the same type.
            if (entityName.InList(new[] { "Beltaro.MID6600.BO.DadosPdvDS.DadosConsultaBilhetagem" }))
                result.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "DadosConsultaBilhetagem",
                    NameSpace = "Beltaro.MID6600.BO.DadosPdvDS",
                    ParentClassName = null,
                    DisplayName = "DadosConsultaBilhetagem",
                    ClearMethodName = "ClearDadosConsultaBilhetagem",
                    QueryMethodName = "GetPagedDadosConsultaBilhetagem",
                    CountingMethodName = "GetDadosConsultaBilhetagemCounting",
                    Properties =
                        ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.MID6600.BO.DadosPdvDS.DadosConsultaBilhetagem"))
                });
            // Trace: DadosRetornoBilhetagem gives ClearDadosRetornoBilhetagem,
            // GetPagedDadosRetornoBilhetagem and GetDadosRetornoBilhetagemCounting. It is named as
            // a pair with DadosConsultaBilhetagem above, but the two blocks share nothing.
            if (entityName.InList(new[] { "Beltaro.MID6600.BO.DadosPdvDS.DadosRetornoBilhetagem" }))
                result.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "DadosRetornoBilhetagem",
                    NameSpace = "Beltaro.MID6600.BO.DadosPdvDS",
                    ParentClassName = null,
                    DisplayName = "DadosRetornoBilhetagem",
                    ClearMethodName = "ClearDadosRetornoBilhetagem",
                    QueryMethodName = "GetPagedDadosRetornoBilhetagem",
                    CountingMethodName = "GetDadosRetornoBilhetagemCounting",
                    Properties =
                        ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.MID6600.BO.DadosPdvDS.DadosRetornoBilhetagem"))
                });
            // ObsFiscoDet starts with an upper-case O, while obsFisco further down starts
            // lower-case. These are different strings for both the test and Type.GetType, so each
            // resolves its own class.
            if (entityName.InList(new[] { "Beltaro.MID6600.BO.DadosPdvDS.ObsFiscoDet" }))
                result.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "ObsFiscoDet",
                    NameSpace = "Beltaro.MID6600.BO.DadosPdvDS",
                    ParentClassName = null,
                    DisplayName = "ObsFiscoDet",
                    ClearMethodName = "ClearObsFiscoDet",
                    QueryMethodName = "GetPagedObsFiscoDet",
                    CountingMethodName = "GetObsFiscoDetCounting",
                    Properties =
                        ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.MID6600.BO.DadosPdvDS.ObsFiscoDet"))
                });
            // DadosConsultaNF and DadosConsultaCFe below differ only in their suffix. Each test
            // string is complete, and the derived names, such as GetDadosConsultaNFCounting, keep
            // the suffix exactly.
            if (entityName.InList(new[] { "Beltaro.MID6600.BO.DadosPdvDS.DadosConsultaNF" }))
                result.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "DadosConsultaNF",
                    NameSpace = "Beltaro.MID6600.BO.DadosPdvDS",
                    ParentClassName = null,
                    DisplayName = "DadosConsultaNF",
                    ClearMethodName = "ClearDadosConsultaNF",
                    QueryMethodName = "GetPagedDadosConsultaNF",
                    CountingMethodName = "GetDadosConsultaNFCounting",
                    Properties =
                        ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.MID6600.BO.DadosPdvDS.DadosConsultaNF"))
                });
            // Trace: DadosConsultaProcessoIncompleto yields ClearDadosConsultaProcessoIncompleto,
            // GetPagedDadosConsultaProcessoIncompleto and
            // GetDadosConsultaProcessoIncompletoCounting.
            if (entityName.InList(new[] { "Beltaro.MID6600.BO.DadosPdvDS.DadosConsultaProcessoIncompleto" }))
                result.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "DadosConsultaProcessoIncompleto",
                    NameSpace = "Beltaro.MID6600.BO.DadosPdvDS",
                    ParentClassName = null,
                    DisplayName = "DadosConsultaProcessoIncompleto",
                    ClearMethodName = "ClearDadosConsultaProcessoIncompleto",
                    QueryMethodName = "GetPagedDadosConsultaProcessoIncompleto",
                    CountingMethodName = "GetDadosConsultaProcessoIncompletoCounting",
                    Properties =
                        ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.MID6600.BO.DadosPdvDS.DadosConsultaProcessoIncompleto"))
                });
            // FiltroConsultaProcessoIncompleto shares the ProcessoIncompleto ending with the
            // previous block but is matched on its own full string. A request for one class
            // therefore never picks up the other's Properties.
            if (entityName.InList(new[] { "Beltaro.MID6600.BO.DadosPdvDS.FiltroConsultaProcessoIncompleto" }))
                result.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "FiltroConsultaProcessoIncompleto",
                    NameSpace = "Beltaro.MID6600.BO.DadosPdvDS",
                    ParentClassName = null,
                    DisplayName = "FiltroConsultaProcessoIncompleto",
                    ClearMethodName = "ClearFiltroConsultaProcessoIncompleto",
                    QueryMethodName = "GetPagedFiltroConsultaProcessoIncompleto",
                    CountingMethodName = "GetFiltroConsultaProcessoIncompletoCounting",
                    Properties =
                        ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.MID6600.BO.DadosPdvDS.FiltroConsultaProcessoIncompleto"))
                });
            // The class name is lower case, and the derived names are built by plain concatenation
            // with no capitalization: Clearjson, GetPagedjson and GetjsonCounting. The
            // Type.GetType string must stay lower case as well.
            if (entityName.InList(new[] { "Beltaro.MID6600.BO.DadosPdvDS.json" }))
                result.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "json",
                    NameSpace = "Beltaro.MID6600.BO.DadosPdvDS",
                    ParentClassName = null,
                    DisplayName = "json",
                    ClearMethodName = "Clearjson",
                    QueryMethodName = "GetPagedjson",
                    CountingMethodName = "GetjsonCounting",
                    Properties = ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.MID6600.BO.DadosPdvDS.json"))
                });
            // Underscores are kept verbatim: Retorno_SAT yields ClearRetorno_SAT,
            // GetPagedRetorno_SAT and GetRetorno_SATCounting, with the underscore inside the name
            // and Counting appended directly after SAT.
            if (entityName.InList(new[] { "Beltaro.MID6600.BO.DadosPdvDS.Retorno_SAT" }))
                result.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "Retorno_SAT",
                    NameSpace = "Beltaro.MID6600.BO.DadosPdvDS",
                    ParentClassName = null,
                    DisplayName = "Retorno_SAT",
                    ClearMethodName = "ClearRetorno_SAT",
                    QueryMethodName = "GetPagedRetorno_SAT",
                    CountingMethodName = "GetRetorno_SATCounting",
                    Properties = ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.MID6600.BO.DadosPdvDS.Retorno_SAT"))
                });
            // RetornoJSONConcentradorSAT, RetornoSATConcentradorSAT and
            // RetornoPadraoConcentradorSAT are three separate classes, each with its own block and
            // its own reflected Properties.
            if (entityName.InList(new[] { "Beltaro.MID6600.BO.DadosPdvDS.RetornoJSONConcentradorSAT" }))
                result.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "RetornoJSONConcentradorSAT",
                    NameSpace = "Beltaro.MID6600.BO.DadosPdvDS",
                    ParentClassName = null,
                    DisplayName = "RetornoJSONConcentradorSAT",
                    ClearMethodName = "ClearRetornoJSONConcentradorSAT",
                    QueryMethodName = "GetPagedRetornoJSONConcentradorSAT",
                    CountingMethodName = "GetRetornoJSONConcentradorSATCounting",
                    Properties =
                        ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.MID6600.BO.DadosPdvDS.RetornoJSONConcentradorSAT"))
                });
            // Trace: RetornoSATConcentradorSAT gives ClearRetornoSATConcentradorSAT,
            // GetPagedRetornoSATConcentradorSAT and GetRetornoSATConcentradorSATCounting. SAT
            // appears twice in the class name and both are kept.
            if (entityName.InList(new[] { "Beltaro.MID6600.BO.DadosPdvDS.RetornoSATConcentradorSAT" }))
                result.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "RetornoSATConcentradorSAT",
                    NameSpace = "Beltaro.MID6600.BO.DadosPdvDS",
                    ParentClassName = null,
                    DisplayName = "RetornoSATConcentradorSAT",
                    ClearMethodName = "ClearRetornoSATConcentradorSAT",
                    QueryMethodName = "GetPagedRetornoSATConcentradorSAT",
                    CountingMethodName = "GetRetornoSATConcentradorSATCounting",
                    Properties =
                        ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.MID6600.BO.DadosPdvDS.RetornoSATConcentradorSAT"))
                });
            // RetornoPadraoConcentradorSAT begins with RetornoPadrao, which has its own block near
            // the top. The two descriptors are built from different Type.GetType strings and do
            // not share Properties.
            if (entityName.InList(new[] { "Beltaro.MID6600.BO.DadosPdvDS.RetornoPadraoConcentradorSAT" }))
                result.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "RetornoPadraoConcentradorSAT",
                    NameSpace = "Beltaro.MID6600.BO.DadosPdvDS",
                    ParentClassName = null,
                    DisplayName = "RetornoPadraoConcentradorSAT",
                    ClearMethodName = "ClearRetornoPadraoConcentradorSAT",
                    QueryMethodName = "GetPagedRetornoPadraoConcentradorSAT",
                    CountingMethodName = "GetRetornoPadraoConcentradorSATCounting",
                    Properties =
                        ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.MID6600.BO.DadosPdvDS.RetornoPadraoConcentradorSAT"))
                });
            // The SAT-suffixed Dados classes from here on follow the same pattern. For
            // DadosVendaSAT the names are ClearDadosVendaSAT, GetPagedDadosVendaSAT and
            // GetDadosVendaSATCounting.
            if (entityName.InList(new[] { "Beltaro.MID6600.BO.DadosPdvDS.DadosVendaSAT" }))
                result.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "DadosVendaSAT",
                    NameSpace = "Beltaro.MID6600.BO.DadosPdvDS",
                    ParentClassName = null,
                    DisplayName = "DadosVendaSAT",
                    ClearMethodName = "ClearDadosVendaSAT",
                    QueryMethodName = "GetPagedDadosVendaSAT",
                    CountingMethodName = "GetDadosVendaSATCounting",
                    Properties =
                        ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.MID6600.BO.DadosPdvDS.DadosVendaSAT"))
                });
            // If this class were declared inside another type, Type.GetType would need a plus sign
            // before its name. The dotted form used here resolves only top-level types in the
            // namespace.
            if (entityName.InList(new[] { "Beltaro.MID6600.BO.DadosPdvDS.DadosCancelamentoSAT" }))
                result.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "DadosCancelamentoSAT",
                    NameSpace = "Beltaro.MID6600.BO.DadosPdvDS",
                    ParentClassName = null,
                    DisplayName = "DadosCancelamentoSAT",
                    ClearMethodName = "ClearDadosCancelamentoSAT",
                    QueryMethodName = "GetPagedDadosCancelamentoSAT",
                    CountingMethodName = "GetDadosCancelamentoSATCounting",
                    Properties =
                        ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.MID6600.BO.DadosPdvDS.DadosCancelamentoSAT"))
                });
            // Interior capitals, such as the A in FimAFim, are copied as they stand into all
            // derived names. The method never changes case, so GetDadosTesteFimAFimSATCounting
            // keeps them.
            if (entityName.InList(new[] { "Beltaro.MID6600.BO.DadosPdvDS.DadosTesteFimAFimSAT" }))
                result.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "DadosTesteFimAFimSAT",
                    NameSpace = "Beltaro.MID6600.BO.DadosPdvDS",
                    ParentClassName = null,
                    DisplayName = "DadosTesteFimAFimSAT",
                    ClearMethodName = "ClearDadosTesteFimAFimSAT",
                    QueryMethodName = "GetPagedDadosTesteFimAFimSAT",
                    CountingMethodName = "GetDadosTesteFimAFimSATCounting",
                    Properties =
                        ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.MID6600.BO.DadosPdvDS.DadosTesteFimAFimSAT"))
                });
            // Consultar here ends in r, unlike the Consulta prefix of the earlier blocks. The test
            // string must match this spelling exactly to reach this descriptor.
            if (entityName.InList(new[] { "Beltaro.MID6600.BO.DadosPdvDS.DadosConsultarNumeroSessaoSAT" }))
                result.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "DadosConsultarNumeroSessaoSAT",
                    NameSpace = "Beltaro.MID6600.BO.DadosPdvDS",
                    ParentClassName = null,
                    DisplayName = "DadosConsultarNumeroSessaoSAT",
                    ClearMethodName = "ClearDadosConsultarNumeroSessaoSAT",
                    QueryMethodName = "GetPagedDadosConsultarNumeroSessaoSAT",
                    CountingMethodName = "GetDadosConsultarNumeroSessaoSATCounting",
                    Properties =
                        ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.MID6600.BO.DadosPdvDS.DadosConsultarNumeroSessaoSAT"))
                });
            // Trace: DadosConsultarStatusSAT yields ClearDadosConsultarStatusSAT,
            // GetPagedDadosConsultarStatusSAT and GetDadosConsultarStatusSATCounting, and shares
            // the Consultar spelling with the block above.
            if (entityName.InList(new[] { "Beltaro.MID6600.BO.DadosPdvDS.DadosConsultarStatusSAT" }))
                result.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "DadosConsultarStatusSAT",
                    NameSpace = "Beltaro.MID6600.BO.DadosPdvDS",
                    ParentClassName = null,
                    DisplayName = "DadosConsultarStatusSAT",
                    ClearMethodName = "ClearDadosConsultarStatusSAT",
                    QueryMethodName = "GetPagedDadosConsultarStatusSAT",
                    CountingMethodName = "GetDadosConsultarStatusSATCounting",
                    Properties =
                        ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.MID6600.BO.DadosPdvDS.DadosConsultarStatusSAT"))
                });
            // Placing a new block before this one would move its entry earlier in the returned
            // list for any call that matches both. Within one matching block the field values are
            // fixed, whatever the block's position.
            if (entityName.InList(new[] { "Beltaro.MID6600.BO.DadosPdvDS.DadosRetornoRequisicaoSAT" }))
                result.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "DadosRetornoRequisicaoSAT",
                    NameSpace = "Beltaro.MID6600.BO.DadosPdvDS",
                    ParentClassName = null,
                    DisplayName = "DadosRetornoRequisicaoSAT",
                    ClearMethodName = "ClearDadosRetornoRequisicaoSAT",
                    QueryMethodName = "GetPagedDadosRetornoRequisicaoSAT",
                    CountingMethodName = "GetDadosRetornoRequisicaoSATCounting",
                    Properties =
                        ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.MID6600.BO.DadosPdvDS.DadosRetornoRequisicaoSAT"))
                });
            // Trace: Configuracoes_PDV yields ClearConfiguracoes_PDV, GetPagedConfiguracoes_PDV
            // and GetConfiguracoes_PDVCounting. As with Retorno_SAT, the underscore stays inside
            // each derived name.
            if (entityName.InList(new[] { "Beltaro.MID6600.BO.DadosPdvDS.Configuracoes_PDV" }))
                result.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "Configuracoes_PDV",
                    NameSpace = "Beltaro.MID6600.BO.DadosPdvDS",
                    ParentClassName = null,
                    DisplayName = "Configuracoes_PDV",
                    ClearMethodName = "ClearConfiguracoes_PDV",
                    QueryMethodName = "GetPagedConfiguracoes_PDV",
                    CountingMethodName = "GetConfiguracoes_PDVCounting",
                    Properties =
                        ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.MID6600.BO.DadosPdvDS.Configuracoes_PDV"))
                });
            // The Type.GetType string repeats the full qualified name, so a rename of
            // Fabricantes_Autorizados must be made in both the test and the reflection string, not
            // only in ClassName.
            if (entityName.InList(new[] { "Beltaro.MID6600.BO.DadosPdvDS.Fabricantes_Autorizados" }))
                result.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "Fabricantes_Autorizados",
                    NameSpace = "Beltaro.MID6600.BO.DadosPdvDS",
                    ParentClassName = null,
                    DisplayName = "Fabricantes_Autorizados",
                    ClearMethodName = "ClearFabricantes_Autorizados",
                    QueryMethodName = "GetPagedFabricantes_Autorizados",
                    CountingMethodName = "GetFabricantes_AutorizadosCounting",
                    Properties =
                        ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.MID6600.BO.DadosPdvDS.Fabricantes_Autorizados"))
                });
            // DadosConsultaAtivacao is paired by name with DadosRetornoAtivacao in the next block.
            // The method treats them as unrelated entries and sets ParentClassName to null on
            // both.
            if (entityName.InList(new[] { "Beltaro.MID6600.BO.DadosPdvDS.DadosConsultaAtivacao" }))
                result.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "DadosConsultaAtivacao",
                    NameSpace = "Beltaro.MID6600.BO.DadosPdvDS",
                    ParentClassName = null,
                    DisplayName = "DadosConsultaAtivacao",
                    ClearMethodName = "ClearDadosConsultaAtivacao",
                    QueryMethodName = "GetPagedDadosConsultaAtivacao",
                    CountingMethodName = "GetDadosConsultaAtivacaoCounting",
                    Properties =
                        ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.MID6600.BO.DadosPdvDS.DadosConsultaAtivacao"))
                });
            // Trace: DadosRetornoAtivacao gives ClearDadosRetornoAtivacao,
            // GetPagedDadosRetornoAtivacao and GetDadosRetornoAtivacaoCounting, with Properties
            // taken from its own type.
            if (entityName.InList(new[] { "Beltaro.MID6600.BO.DadosPdvDS.DadosRetornoAtivacao" }))
                result.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "DadosRetornoAtivacao",
                    NameSpace = "Beltaro.MID6600.BO.DadosPdvDS",
                    ParentClassName = null,
                    DisplayName = "DadosRetornoAtivacao",
                    ClearMethodName = "ClearDadosRetornoAtivacao",
                    QueryMethodName = "GetPagedDadosRetornoAtivacao",
                    CountingMethodName = "GetDadosRetornoAtivacaoCounting",
                    Properties =
                        ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.MID6600.BO.DadosPdvDS.DadosRetornoAtivacao"))
                });
            // StatusSefaz and StatusSAT below share only the Status prefix. Their descriptors come
            // from separate Type.GetType calls, and a request for one does not add the other
            // unless InList accepts both.
            if (entityName.InList(new[] { "Beltaro.MID6600.BO.DadosPdvDS.StatusSefaz" }))
                result.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "StatusSefaz",
                    NameSpace = "Beltaro.MID6600.BO.DadosPdvDS",
                    ParentClassName = null,
                    DisplayName = "StatusSefaz",
                    ClearMethodName = "ClearStatusSefaz",
                    QueryMethodName = "GetPagedStatusSefaz",
                    CountingMethodName = "GetStatusSefazCounting",
                    Properties =
                        ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.MID6600.BO.DadosPdvDS.StatusSefaz"))
                });
            // Trace: StatusSAT gives ClearStatusSAT, GetPagedStatusSAT and GetStatusSATCounting.
            // DisplayName equals ClassName here, so the label and the key are the same string.
            if (entityName.InList(new[] { "Beltaro.MID6600.BO.DadosPdvDS.StatusSAT" }))
                result.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "StatusSAT",
                    NameSpace = "Beltaro.MID6600.BO.DadosPdvDS",
                    ParentClassName = null,
                    DisplayName = "StatusSAT",
                    ClearMethodName = "ClearStatusSAT",
                    QueryMethodName = "GetPagedStatusSAT",
                    CountingMethodName = "GetStatusSATCounting",
                    Properties =
                        ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.MID6600.BO.DadosPdvDS.StatusSAT"))
                });
            // DadosConsultaFechamento is another Consulta-family block. Its test string carries
            // the Fechamento suffix, which keeps it apart from DadosConsulta; the names are
            // ClearDadosConsultaFechamento, GetPagedDadosConsultaFechamento and
            // GetDadosConsultaFechamentoCounting.
            if (entityName.InList(new[] { "Beltaro.MID6600.BO.DadosPdvDS.DadosConsultaFechamento" }))
                result.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "DadosConsultaFechamento",
                    NameSpace = "Beltaro.MID6600.BO.DadosPdvDS",
                    ParentClassName = null,
                    DisplayName = "DadosConsultaFechamento",
                    ClearMethodName = "ClearDadosConsultaFechamento",
                    QueryMethodName = "GetPagedDadosConsultaFechamento",
                    CountingMethodName = "GetDadosConsultaFechamentoCounting",
                    Properties =
                        ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.MID6600.BO.DadosPdvDS.DadosConsultaFechamento"))
                });
            // ProcessoEstado is the last of the five Processo-prefixed classes. Every block runs
            // on every call, so a request for ProcessoEstado still evaluates the Processo,
            // ProcessoNotas, ProcessoGeracaoLog and ProcessoAgenda tests first.
            if (entityName.InList(new[] { "Beltaro.MID6600.BO.DadosPdvDS.ProcessoEstado" }))
                result.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "ProcessoEstado",
                    NameSpace = "Beltaro.MID6600.BO.DadosPdvDS",
                    ParentClassName = null,
                    DisplayName = "ProcessoEstado",
                    ClearMethodName = "ClearProcessoEstado",
                    QueryMethodName = "GetPagedProcessoEstado",
                    CountingMethodName = "GetProcessoEstadoCounting",
                    Properties =
                        ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.MID6600.BO.DadosPdvDS.ProcessoEstado"))
                });
            // DadosProcesso differs from DadosProcessar above in its last letters. Type.GetType
            // compares the whole string, so each name resolves its own class, and swapping the two
            // reflection strings would pair one class name with the other's Properties.
            if (entityName.InList(new[] { "Beltaro.MID6600.BO.DadosPdvDS.DadosProcesso" }))
                result.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "DadosProcesso",
                    NameSpace = "Beltaro.MID6600.BO.DadosPdvDS",
                    ParentClassName = null,
                    DisplayName = "DadosProcesso",
                    ClearMethodName = "ClearDadosProcesso",
                    QueryMethodName = "GetPagedDadosProcesso",
                    CountingMethodName = "GetDadosProcessoCounting",
                    Properties =
                        ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.MID6600.BO.DadosPdvDS.DadosProcesso"))
                });
            // Trace: Emissor_URL yields ClearEmissor_URL, GetPagedEmissor_URL and
            // GetEmissor_URLCounting. The upper-case URL and the underscore both pass through
            // unchanged.
            if (entityName.InList(new[] { "Beltaro.MID6600.BO.DadosPdvDS.Emissor_URL" }))
                result.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "Emissor_URL",
                    NameSpace = "Beltaro.MID6600.BO.DadosPdvDS",
                    ParentClassName = null,
                    DisplayName = "Emissor_URL",
                    ClearMethodName = "ClearEmissor_URL",
                    QueryMethodName = "GetPagedEmissor_URL",
                    CountingMethodName = "GetEmissor_URLCounting",
                    Properties =
                        ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.MID6600.BO.DadosPdvDS.Emissor_URL"))
                });
            // NotaDetalheRetorno is the first of three NotaDetalhe blocks, with
            // NotaDetalhePesquisa and NotaDetalheCabecalho. DadosPdv and HistoricoConsulta sit
            // between them in source, so their entries would not be adjacent in a list that held
            // all three.
            if (entityName.InList(new[] { "Beltaro.MID6600.BO.DadosPdvDS.NotaDetalheRetorno" }))
                result.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "NotaDetalheRetorno",
                    NameSpace = "Beltaro.MID6600.BO.DadosPdvDS",
                    ParentClassName = null,
                    DisplayName = "NotaDetalheRetorno",
                    ClearMethodName = "ClearNotaDetalheRetorno",
                    QueryMethodName = "GetPagedNotaDetalheRetorno",
                    CountingMethodName = "GetNotaDetalheRetornoCounting",
                    Properties =
                        ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.MID6600.BO.DadosPdvDS.NotaDetalheRetorno"))
                });
            // Trace: NotaDetalhePesquisa gives ClearNotaDetalhePesquisa,
            // GetPagedNotaDetalhePesquisa and GetNotaDetalhePesquisaCounting.
            if (entityName.InList(new[] { "Beltaro.MID6600.BO.DadosPdvDS.NotaDetalhePesquisa" }))
                result.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "NotaDetalhePesquisa",
                    NameSpace = "Beltaro.MID6600.BO.DadosPdvDS",
                    ParentClassName = null,
                    DisplayName = "NotaDetalhePesquisa",
                    ClearMethodName = "ClearNotaDetalhePesquisa",
                    QueryMethodName = "GetPagedNotaDetalhePesquisa",
                    CountingMethodName = "GetNotaDetalhePesquisaCounting",
                    Properties =
                        ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.MID6600.BO.DadosPdvDS.NotaDetalhePesquisa"))
                });
            // Each descriptor is self-contained. HistoricoConsulta's Properties come only from its
            // own type, and no block reads any field set by another block.
            if (entityName.InList(new[] { "Beltaro.MID6600.BO.DadosPdvDS.HistoricoConsulta" }))
                result.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "HistoricoConsulta",
                    NameSpace = "Beltaro.MID6600.BO.DadosPdvDS",
                    ParentClassName = null,
                    DisplayName = "HistoricoConsulta",
                    ClearMethodName = "ClearHistoricoConsulta",
                    QueryMethodName = "GetPagedHistoricoConsulta",
                    CountingMethodName = "GetHistoricoConsultaCounting",
                    Properties =
                        ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.MID6600.BO.DadosPdvDS.HistoricoConsulta"))
                });
            // DadosPdv matches the DadosPdvDS namespace name except for the DS suffix. The test
            // and Type.GetType use the full string Beltaro.MID6600.BO.DadosPdvDS.DadosPdv, which
            // names the class inside that namespace.
            if (entityName.InList(new[] { "Beltaro.MID6600.BO.DadosPdvDS.DadosPdv" }))
                result.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "DadosPdv",
                    NameSpace = "Beltaro.MID6600.BO.DadosPdvDS",
                    ParentClassName = null,
                    DisplayName = "DadosPdv",
                    ClearMethodName = "ClearDadosPdv",
                    QueryMethodName = "GetPagedDadosPdv",
                    CountingMethodName = "GetDadosPdvCounting",
                    Properties =
                        ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.MID6600.BO.DadosPdvDS.DadosPdv"))
                });
            // Trace: NotaDetalheCabecalho yields ClearNotaDetalheCabecalho,
            // GetPagedNotaDetalheCabecalho and GetNotaDetalheCabecalhoCounting, completing the
            // NotaDetalhe group.
            if (entityName.InList(new[] { "Beltaro.MID6600.BO.DadosPdvDS.NotaDetalheCabecalho" }))
                result.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "NotaDetalheCabecalho",
                    NameSpace = "Beltaro.MID6600.BO.DadosPdvDS",
                    ParentClassName = null,
                    DisplayName = "NotaDetalheCabecalho",
                    ClearMethodName = "ClearNotaDetalheCabecalho",
                    QueryMethodName = "GetPagedNotaDetalheCabecalho",
                    CountingMethodName = "GetNotaDetalheCabecalhoCounting",
                    Properties =
                        ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.MID6600.BO.DadosPdvDS.NotaDetalheCabecalho"))
                });
            // Trace: DadosConsultaCFe gives ClearDadosConsultaCFe, GetPagedDadosConsultaCFe and
            // GetDadosConsultaCFeCounting. The mixed-case CFe suffix is kept as written.
            if (entityName.InList(new[] { "Beltaro.MID6600.BO.DadosPdvDS.DadosConsultaCFe" }))
                result.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "DadosConsultaCFe",
                    NameSpace = "Beltaro.MID6600.BO.DadosPdvDS",
                    ParentClassName = null,
                    DisplayName = "DadosConsultaCFe",
                    ClearMethodName = "ClearDadosConsultaCFe",
                    QueryMethodName = "GetPagedDadosConsultaCFe",
                    CountingMethodName = "GetDadosConsultaCFeCounting",
                    Properties =
                        ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.MID6600.BO.DadosPdvDS.DadosConsultaCFe"))
                });
            // obsFisco is a lower-case class name, so it yields ClearobsFisco, GetPagedobsFisco
            // and GetobsFiscoCounting; the prefixes are joined on without changing case.
            if (entityName.InList(new[] { "Beltaro.MID6600.BO.DadosPdvDS.obsFisco" }))
                result.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "obsFisco",
                    NameSpace = "Beltaro.MID6600.BO.DadosPdvDS",
                    ParentClassName = null,
                    DisplayName = "ObsFiscoDet",
                    ClearMethodName = "ClearobsFisco",
                    QueryMethodName = "GetPagedobsFisco",
                    CountingMethodName = "GetobsFiscoCounting",
                    Properties =
                        ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.MID6600.BO.DadosPdvDS.obsFisco"))
                });
            // obsCont is also lower case and distinct from obsFisco. Type.GetType needs the
            // lower-case o here because this overload has no case-insensitive fallback.
            if (entityName.InList(new[] { "Beltaro.MID6600.BO.DadosPdvDS.obsCont" }))
                result.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "obsCont",
                    NameSpace = "Beltaro.MID6600.BO.DadosPdvDS",
                    ParentClassName = null,
                    DisplayName = "ObsFiscoDet",
                    ClearMethodName = "ClearobsCont",
                    QueryMethodName = "GetPagedobsCont",
                    CountingMethodName = "GetobsContCounting",
                    Properties =
                        ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.MID6600.BO.DadosPdvDS.obsCont"))
                });
            // procRef keeps its lower-case p and upper-case R in every derived name, so the
            // counting operation name is GetprocRefCounting.
            if (entityName.InList(new[] { "Beltaro.MID6600.BO.DadosPdvDS.procRef" }))
                result.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "procRef",
                    NameSpace = "Beltaro.MID6600.BO.DadosPdvDS",
                    ParentClassName = null,
                    DisplayName = "ObsFiscoDet",
                    ClearMethodName = "ClearprocRef",
                    QueryMethodName = "GetPagedprocRef",
                    CountingMethodName = "GetprocRefCounting",
                    Properties =
                        ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.MID6600.BO.DadosPdvDS.procRef"))
                });
            // Both underscores in Emissor_Situacao_Produtos are kept in all names.
            // GetEmissor_Situacao_ProdutosCounting shows Counting appended straight after the last
            // segment.
            if (entityName.InList(new[] { "Beltaro.MID6600.BO.DadosPdvDS.Emissor_Situacao_Produtos" }))
                result.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "Emissor_Situacao_Produtos",
                    NameSpace = "Beltaro.MID6600.BO.DadosPdvDS",
                    ParentClassName = null,
                    DisplayName = "Emissor_Situacao_Produtos",
                    ClearMethodName = "ClearEmissor_Situacao_Produtos",
                    QueryMethodName = "GetPagedEmissor_Situacao_Produtos",
                    CountingMethodName = "GetEmissor_Situacao_ProdutosCounting",
                    Properties =
                        ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.MID6600.BO.DadosPdvDS.Emissor_Situacao_Produtos"))
                });
            // NotaConsultaExterna shares the Nota prefix with Nota and the NotaDetalhe blocks. It
            // is matched and reflected on its own string, so its Properties describe only
            // NotaConsultaExterna.
            if (entityName.InList(new[] { "Beltaro.MID6600.BO.DadosPdvDS.NotaConsultaExterna" }))
                result.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "NotaConsultaExterna",
                    NameSpace = "Beltaro.MID6600.BO.DadosPdvDS",
                    ParentClassName = null,
                    DisplayName = "NotaConsultaExterna",
                    ClearMethodName = "ClearNotaConsultaExterna",
                    QueryMethodName = "GetPagedNotaConsultaExterna",
                    CountingMethodName = "GetNotaConsultaExternaCounting",
                    Properties =
                        ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.MID6600.BO.DadosPdvDS.NotaConsultaExterna"))
                });
            // TempoMedioAutorizacao and TempoMedioClient a few blocks down are separate entries.
            // The DadosAgendamento block sits between them, which affects only the order in which
            // they would appear together.
            if (entityName.InList(new[] { "Beltaro.MID6600.BO.DadosPdvDS.TempoMedioAutorizacao" }))
                result.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "TempoMedioAutorizacao",
                    NameSpace = "Beltaro.MID6600.BO.DadosPdvDS",
                    ParentClassName = null,
                    DisplayName = "TempoMedioAutorizacao",
                    ClearMethodName = "ClearTempoMedioAutorizacao",
                    QueryMethodName = "GetPagedTempoMedioAutorizacao",
                    CountingMethodName = "GetTempoMedioAutorizacaoCounting",
                    Properties =
                        ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.MID6600.BO.DadosPdvDS.TempoMedioAutorizacao"))
                });
            // DadosAgendamento is a prefix of DadosAgendamentoDownloadXML, which has its own block
            // near the end. The two test strings differ, so each class keeps its own descriptor.
            if (entityName.InList(new[] { "Beltaro.MID6600.BO.DadosPdvDS.DadosAgendamento" }))
                result.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "DadosAgendamento",
                    NameSpace = "Beltaro.MID6600.BO.DadosPdvDS",
                    ParentClassName = null,
                    DisplayName = "DadosAgendamento",
                    ClearMethodName = "ClearDadosAgendamento",
                    QueryMethodName = "GetPagedDadosAgendamento",
                    CountingMethodName = "GetDadosAgendamentoCounting",
                    Properties = ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.MID6600.BO.DadosPdvDS.DadosAgendamento"))
                });
            // Trace: TempoMedioClient yields ClearTempoMedioClient, GetPagedTempoMedioClient and
            // GetTempoMedioClientCounting.
            if (entityName.InList(new[] { "Beltaro.MID6600.BO.DadosPdvDS.TempoMedioClient" }))
                result.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "TempoMedioClient",
                    NameSpace = "Beltaro.MID6600.BO.DadosPdvDS",
                    ParentClassName = null,
                    DisplayName = "TempoMedioClient",
                    ClearMethodName = "ClearTempoMedioClient",
                    QueryMethodName = "GetPagedTempoMedioClient",
                    CountingMethodName = "GetTempoMedioClientCounting",
                    Properties =
                        ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.MID6600.BO.DadosPdvDS.TempoMedioClient"))
                });
            // DadosNFe differs from DadosNFCe at the top only by the C. Both Type.GetType strings
            // must get that letter right, since dropping it would point the descriptor at the
            // other class.
            if (entityName.InList(new[] { "Beltaro.MID6600.BO.DadosPdvDS.DadosNFe" }))
                result.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "DadosNFe",
                    NameSpace = "Beltaro.MID6600.BO.DadosPdvDS",
                    ParentClassName = null,
                    DisplayName = "DadosNFe",
                    ClearMethodName = "ClearDadosNFe",
                    QueryMethodName = "GetPagedDadosNFe",
                    CountingMethodName = "GetDadosNFeCounting",
                    Properties = ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.MID6600.BO.DadosPdvDS.DadosNFe"))
                });
            // Trace: Monitoramento gives ClearMonitoramento, GetPagedMonitoramento and
            // GetMonitoramentoCounting. It has no Dados or Retorno prefix, yet it is handled
            // exactly like the rest.
            if (entityName.InList(new[] { "Beltaro.MID6600.BO.DadosPdvDS.Monitoramento" }))
                result.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "Monitoramento",
                    NameSpace = "Beltaro.MID6600.BO.DadosPdvDS",
                    ParentClassName = null,
                    DisplayName = "Monitoramento",
                    ClearMethodName = "ClearMonitoramento",
                    QueryMethodName = "GetPagedMonitoramento",
                    CountingMethodName = "GetMonitoramentoCounting",
                    Properties =
                        ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.MID6600.BO.DadosPdvDS.Monitoramento"))
                });
            // NFref and refNF in the next block use the same letters in a different order and
            // case. Each has its own test and Type.GetType string, and the case-sensitive lookup
            // keeps them apart.
            if (entityName.InList(new[] { "Beltaro.MID6600.BO.DadosPdvDS.NFref" }))
                result.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "NFref",
                    NameSpace = "Beltaro.MID6600.BO.DadosPdvDS",
                    ParentClassName = null,
                    DisplayName = "NFref",
                    ClearMethodName = "ClearNFref",
                    QueryMethodName = "GetPagedNFref",
                    CountingMethodName = "GetNFrefCounting",
                    Properties = ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.MID6600.BO.DadosPdvDS.NFref"))
                });
            // Trace: refNF yields ClearrefNF, GetPagedrefNF and GetrefNFCounting, with the
            // lower-case r following Clear and Get directly.
            if (entityName.InList(new[] { "Beltaro.MID6600.BO.DadosPdvDS.refNF" }))
                result.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "refNF",
                    NameSpace = "Beltaro.MID6600.BO.DadosPdvDS",
                    ParentClassName = null,
                    DisplayName = "refNF",
                    ClearMethodName = "ClearrefNF",
                    QueryMethodName = "GetPagedrefNF",
                    CountingMethodName = "GetrefNFCounting",
                    Properties = ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.MID6600.BO.DadosPdvDS.refNF"))
                });
            // refNFP extends refNF by one letter. Both test strings are full qualified names, so
            // whether a request for refNF also matches here depends only on how InList compares.
            if (entityName.InList(new[] { "Beltaro.MID6600.BO.DadosPdvDS.refNFP" }))
                result.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "refNFP",
                    NameSpace = "Beltaro.MID6600.BO.DadosPdvDS",
                    ParentClassName = null,
                    DisplayName = "refNFP",
                    ClearMethodName = "ClearrefNFP",
                    QueryMethodName = "GetPagedrefNFP",
                    CountingMethodName = "GetrefNFPCounting",
                    Properties = ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.MID6600.BO.DadosPdvDS.refNFP"))
                });
            // Trace: refECF gives ClearrefECF, GetPagedrefECF and GetrefECFCounting, with
            // Properties reflected from the refECF type.
            if (entityName.InList(new[] { "Beltaro.MID6600.BO.DadosPdvDS.refECF" }))
                result.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "refECF",
                    NameSpace = "Beltaro.MID6600.BO.DadosPdvDS",
                    ParentClassName = null,
                    DisplayName = "refECF",
                    ClearMethodName = "ClearrefECF",
                    QueryMethodName = "GetPagedrefECF",
                    CountingMethodName = "GetrefECFCounting",
                    Properties = ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.MID6600.BO.DadosPdvDS.refECF"))
                });
            // DadosVeicTransp, reboque, DadosRetTransp, vol and lacres are each described as
            // top-level entities with ParentClassName null, so this metadata records no link
            // between them.
            if (entityName.InList(new[] { "Beltaro.MID6600.BO.DadosPdvDS.DadosVeicTransp" }))
                result.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "DadosVeicTransp",
                    NameSpace = "Beltaro.MID6600.BO.DadosPdvDS",
                    ParentClassName = null,
                    DisplayName = "DadosVeicTransp",
                    ClearMethodName = "ClearDadosVeicTransp",
                    QueryMethodName = "GetPagedDadosVeicTransp",
                    CountingMethodName = "GetDadosVeicTranspCounting",
                    Properties =
                        ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.MID6600.BO.DadosPdvDS.DadosVeicTransp"))
                });
            // reboque is a lower-case class: Clearreboque, GetPagedreboque and GetreboqueCounting
            // come from plain concatenation.
            if (entityName.InList(new[] { "Beltaro.MID6600.BO.DadosPdvDS.reboque" }))
                result.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "reboque",
                    NameSpace = "Beltaro.MID6600.BO.DadosPdvDS",
                    ParentClassName = null,
                    DisplayName = "reboque",
                    ClearMethodName = "Clearreboque",
                    QueryMethodName = "GetPagedreboque",
                    CountingMethodName = "GetreboqueCounting",
                    Properties = ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.MID6600.BO.DadosPdvDS.reboque"))
                });
            // Trace: DadosRetTransp yields ClearDadosRetTransp, GetPagedDadosRetTransp and
            // GetDadosRetTranspCounting.
            if (entityName.InList(new[] { "Beltaro.MID6600.BO.DadosPdvDS.DadosRetTransp" }))
                result.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "DadosRetTransp",
                    NameSpace = "Beltaro.MID6600.BO.DadosPdvDS",
                    ParentClassName = null,
                    DisplayName = "DadosRetTransp",
                    ClearMethodName = "ClearDadosRetTransp",
                    QueryMethodName = "GetPagedDadosRetTransp",
                    CountingMethodName = "GetDadosRetTranspCounting",
                    Properties =
                        ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.MID6600.BO.DadosPdvDS.DadosRetTransp"))
                });
            // vol is the shortest class name in the method. The resulting names Clearvol,
            // GetPagedvol and GetvolCounting follow the same rule as the longest ones.
            if (entityName.InList(new[] { "Beltaro.MID6600.BO.DadosPdvDS.vol" }))
                result.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "vol",
                    NameSpace = "Beltaro.MID6600.BO.DadosPdvDS",
                    ParentClassName = null,
                    DisplayName = "vol",
                    ClearMethodName = "Clearvol",
                    QueryMethodName = "GetPagedvol",
                    CountingMethodName = "GetvolCounting",
                    Properties = ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.MID6600.BO.DadosPdvDS.vol"))
                });
            // lacres is another lower-case class. Type.GetType must see lacres in exactly this
            // case, or the lookup returns null instead of the type.
            if (entityName.InList(new[] { "Beltaro.MID6600.BO.DadosPdvDS.lacres" }))
                result.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "lacres",
                    NameSpace = "Beltaro.MID6600.BO.DadosPdvDS",
                    ParentClassName = null,
                    DisplayName = "lacres",
                    ClearMethodName = "Clearlacres",
                    QueryMethodName = "GetPagedlacres",
                    CountingMethodName = "GetlacresCounting",
                    Properties = ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.MID6600.BO.DadosPdvDS.lacres"))
                });
            // Trace: DadosFat gives ClearDadosFat, GetPagedDadosFat and GetDadosFatCounting.
            if (entityName.InList(new[] { "Beltaro.MID6600.BO.DadosPdvDS.DadosFat" }))
                result.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "DadosFat",
                    NameSpace = "Beltaro.MID6600.BO.DadosPdvDS",
                    ParentClassName = null,
                    DisplayName = "DadosFat",
                    ClearMethodName = "ClearDadosFat",
                    QueryMethodName = "GetPagedDadosFat",
                    CountingMethodName = "GetDadosFatCounting",
                    Properties = ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.MID6600.BO.DadosPdvDS.DadosFat"))
                });
            // Trace: dup gives Cleardup, GetPageddup and GetdupCounting. Short names get no
            // special handling.
            if (entityName.InList(new[] { "Beltaro.MID6600.BO.DadosPdvDS.dup" }))
                result.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "dup",
                    NameSpace = "Beltaro.MID6600.BO.DadosPdvDS",
                    ParentClassName = null,
                    DisplayName = "dup",
                    ClearMethodName = "Cleardup",
                    QueryMethodName = "GetPageddup",
                    CountingMethodName = "GetdupCounting",
                    Properties = ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.MID6600.BO.DadosPdvDS.dup"))
                });
            // Each block builds its descriptor in one expression passed straight to Add. An
            // exception thrown inside GetFunctionalPoints would leave the method before this Add
            // and before any later block runs.
            if (entityName.InList(new[] { "Beltaro.MID6600.BO.DadosPdvDS.Rastro" }))
                result.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "Rastro",
                    NameSpace = "Beltaro.MID6600.BO.DadosPdvDS",
                    ParentClassName = null,
                    DisplayName = "Rastro",
                    ClearMethodName = "ClearRastro",
                    QueryMethodName = "GetPagedRastro",
                    CountingMethodName = "GetRastroCounting",
                    Properties = ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.MID6600.BO.DadosPdvDS.Rastro"))
                });
            // DadosAgendamentoDownloadXML is the longer name that begins with DadosAgendamento.
            // The upper-case XML suffix is kept, giving GetDadosAgendamentoDownloadXMLCounting.
            if (entityName.InList(new[] { "Beltaro.MID6600.BO.DadosPdvDS.DadosAgendamentoDownloadXML" }))
                result.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "DadosAgendamentoDownloadXML",
                    NameSpace = "Beltaro.MID6600.BO.DadosPdvDS",
                    ParentClassName = null,
                    DisplayName = "DadosAgendamentoDownloadXML",
                    ClearMethodName = "ClearDadosAgendamentoDownloadXML",
                    QueryMethodName = "GetPagedDadosAgendamentoDownloadXML",
                    CountingMethodName = "GetDadosAgendamentoDownloadXMLCounting",
                    Properties =
                        ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.MID6600.BO.DadosPdvDS.DadosAgendamentoDownloadXML"))
                });
            // ConsultaDestinacao starts the Destinacao group with CabecalhoChavesDestinacao and
            // ChavesDestinacao: three blocks and three separate types, each reflected on its own.
            if (entityName.InList(new[] { "Beltaro.MID6600.BO.DadosPdvDS.ConsultaDestinacao" }))
                result.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "ConsultaDestinacao",
                    NameSpace = "Beltaro.MID6600.BO.DadosPdvDS",
                    ParentClassName = null,
                    DisplayName = "ConsultaDestinacao",
                    ClearMethodName = "ClearConsultaDestinacao",
                    QueryMethodName = "GetPagedConsultaDestinacao",
                    CountingMethodName = "GetConsultaDestinacaoCounting",
                    Properties =
                        ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.MID6600.BO.DadosPdvDS.ConsultaDestinacao"))
                });
            // Trace: CabecalhoChavesDestinacao yields ClearCabecalhoChavesDestinacao,
            // GetPagedCabecalhoChavesDestinacao and GetCabecalhoChavesDestinacaoCounting.
            if (entityName.InList(new[] { "Beltaro.MID6600.BO.DadosPdvDS.CabecalhoChavesDestinacao" }))
                result.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "CabecalhoChavesDestinacao",
                    NameSpace = "Beltaro.MID6600.BO.DadosPdvDS",
                    ParentClassName = null,
                    DisplayName = "CabecalhoChavesDestinacao",
                    ClearMethodName = "ClearCabecalhoChavesDestinacao",
                    QueryMethodName = "GetPagedCabecalhoChavesDestinacao",
                    CountingMethodName = "GetCabecalhoChavesDestinacaoCounting",
                    Properties =
                        ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.MID6600.BO.DadosPdvDS.CabecalhoChavesDestinacao"))
                });
            // ChavesDestinacao is the tail of CabecalhoChavesDestinacao. Here the test string puts
            // the namespace directly before ChavesDestinacao, which is a different string from the
            // previous block's.
            if (entityName.InList(new[] { "Beltaro.MID6600.BO.DadosPdvDS.ChavesDestinacao" }))
                result.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "ChavesDestinacao",
                    NameSpace = "Beltaro.MID6600.BO.DadosPdvDS",
                    ParentClassName = null,
                    DisplayName = "ChavesDestinacao",
                    ClearMethodName = "ClearChavesDestinacao",
                    QueryMethodName = "GetPagedChavesDestinacao",
                    CountingMethodName = "GetChavesDestinacaoCounting",
                    Properties =
                        ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.MID6600.BO.DadosPdvDS.ChavesDestinacao"))
                });
            // Trace: RetornoIntegrador gives ClearRetornoIntegrador, GetPagedRetornoIntegrador and
            // GetRetornoIntegradorCounting.
            if (entityName.InList(new[] { "Beltaro.MID6600.BO.DadosPdvDS.RetornoIntegrador" }))
                result.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "RetornoIntegrador",
                    NameSpace = "Beltaro.MID6600.BO.DadosPdvDS",
                    ParentClassName = null,
                    DisplayName = "RetornoIntegrador",
                    ClearMethodName = "ClearRetornoIntegrador",
                    QueryMethodName = "GetPagedRetornoIntegrador",
                    CountingMethodName = "GetRetornoIntegradorCounting",
                    Properties =
                        ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.MID6600.BO.DadosPdvDS.RetornoIntegrador"))
                });
            // MidConcilicacaoIntegrador is used as it stands in the test, ClassName, DisplayName,
            // the three operation names and the reflection string. Any change to it must be
            // applied to each of them.
            if (entityName.InList(new[] { "Beltaro.MID6600.BO.DadosPdvDS.MidConcilicacaoIntegrador" }))
                result.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "MidConcilicacaoIntegrador",
                    NameSpace = "Beltaro.MID6600.BO.DadosPdvDS",
                    ParentClassName = null,
                    DisplayName = "MidConcilicacaoIntegrador",
                    ClearMethodName = "ClearMidConcilicacaoIntegrador",
                    QueryMethodName = "GetPagedMidConcilicacaoIntegrador",
                    CountingMethodName = "GetMidConcilicacaoIntegradorCounting",
                    Properties =
                        ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.MID6600.BO.DadosPdvDS.MidConcilicacaoIntegrador"))
                });
            // ConsultaLimpezaPDE and RetornoLimpezaPDE are the last two blocks. An entity added
            // after them will come last in any list it shares with other entries.
            if (entityName.InList(new[] { "Beltaro.MID6600.BO.DadosPdvDS.ConsultaLimpezaPDE" }))
                result.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "ConsultaLimpezaPDE",
                    NameSpace = "Beltaro.MID6600.BO.DadosPdvDS",
                    ParentClassName = null,
                    DisplayName = "ConsultaLimpezaPDE",
                    ClearMethodName = "ClearConsultaLimpezaPDE",
                    QueryMethodName = "GetPagedConsultaLimpezaPDE",
                    CountingMethodName = "GetConsultaLimpezaPDECounting",
                    Properties =
                        ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.MID6600.BO.DadosPdvDS.ConsultaLimpezaPDE"))
                });
            // Trace: RetornoLimpezaPDE yields ClearRetornoLimpezaPDE, GetPagedRetornoLimpezaPDE
            // and GetRetornoLimpezaPDECounting. After this block the list holds every descriptor
            // whose test passed, in source order.
            if (entityName.InList(new[] { "Beltaro.MID6600.BO.DadosPdvDS.RetornoLimpezaPDE" }))
                result.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "RetornoLimpezaPDE",
                    NameSpace = "Beltaro.MID6600.BO.DadosPdvDS",
                    ParentClassName = null,
                    DisplayName = "RetornoLimpezaPDE",
                    ClearMethodName = "ClearRetornoLimpezaPDE",
                    QueryMethodName = "GetPagedRetornoLimpezaPDE",
                    CountingMethodName = "GetRetornoLimpezaPDECounting",
                    Properties =
                        ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.MID6600.BO.DadosPdvDS.RetornoLimpezaPDE"))
                });
            // The whole list, empty or not, is passed to the serializer, and its string is what
            // the invoke operation returns. Any change to the shape of BeltaroEntityReferenceInfo
            // changes this string as well.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(result);
        }
    }
}

#pragma warning restore 1591
