using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Linq;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.TCS0101.EDM;

namespace Beltaro.TCS0101.BO
{
    /// <summary>
    /// The lookups the back office's entities share: transactions, modules and objects of the TCS0101
    /// model, searched with the caller's EntitySearch (fields named as the lookup's properties), and
    /// their descriptions by key.
    /// </summary>
    public static class Utils
    {
        /// <summary>A transaction as a lookup shows it.</summary>
        public class LookUpTransacao
        {
            [FunctionalPoint("FilterDataKey[TCS_TRANSACAO.UID_TRANSACAO]")]
            public Guid UidTransacao { get; set; }

            [FunctionalPoint("FilterDataKey[TCS_TRANSACAO.DESC_TRANSACAO]")]
            public string DescTransacao { get; set; }

            [FunctionalPoint("FilterDataKey[TCS_TRANSACAO.CLASSE_NOME]")]
            public string ClasseNome { get; set; }
        }

        /// <summary>A module as a lookup shows it.</summary>
        public class LookUpModulo
        {
            [FunctionalPoint("FilterDataKey[TCS_MODULO.UID_MODULO]")]
            public Guid UidModulo { get; set; }

            [FunctionalPoint("FilterDataKey[TCS_MODULO.DESC_MODULO]")]
            public string DescModulo { get; set; }
        }

        /// <summary>An object (screen, report) as a lookup shows it.</summary>
        public class LookUpObjeto
        {
            [FunctionalPoint("FilterDataKey[TCS_OBJETO.UID_OBJETO]")]
            public Guid UidObjeto { get; set; }

            [FunctionalPoint("FilterDataKey[TCS_OBJETO.DESC_OBJETO]")]
            public string DescObjeto { get; set; }

            [FunctionalPoint("FilterDataKey[TCS_OBJETO.CLASSE_NOME]")]
            public string ClasseNome { get; set; }

            [FunctionalPoint("FilterDataKey[TCS_OBJETO.LX_TIPO_OBJETO]")]
            public byte LxTipoObjeto { get; set; }
        }

        /// <summary>
        /// The rows of set that the lookup's search selects (all rows without one). The search is named
        /// after the caller's lookup class; its fields are read as the lookup type's own.
        /// </summary>
        static ObjectQuery<T> Search<T>(ObjectSet<T> set, EntitySearch entitySearch, Type lookUpType) where T : class
        {
            string query = String.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            EntitySearch search = entitySearch == null ? null : entitySearch.Copy();
            if (search != null) search.EntityName = string.Empty;
            List<EntitySearch> filters = EntitySearch.ReplaceFieldToFilterDataKey(search == null ? null : new List<EntitySearch> { search }, lookUpType, true);
            ObjectContextExtensions.GetEntityQueryExpression(filters, ref query, parameters, "", "it");
            if (query.IsNullOrEmpty()) query = "true";
            return set.Where(query, parameters.ToArray());
        }

        public static IQueryable<LookUpTransacao> GetLookupTransacao(EntitySearch entitySearch)
        {
            return Search(new ExtendedTCS0101().TCS_TRANSACAO, entitySearch, typeof(LookUpTransacao))
                .Select(e => new LookUpTransacao { UidTransacao = e.UID_TRANSACAO, DescTransacao = e.DESC_TRANSACAO, ClasseNome = e.CLASSE_NOME });
        }

        /// <summary>The transaction's description and class as "[description],[class]"; empty when there is none.</summary>
        public static string GetDescTransacao(Guid uidTransacao)
        {
            using (var context = new ExtendedTCS0101())
                return context.TCS_TRANSACAO.Where(e => e.UID_TRANSACAO == uidTransacao).ToArray()
                    .Select(e => "[" + e.DESC_TRANSACAO + "],[" + e.CLASSE_NOME + "]").FirstOrDefault() ?? string.Empty;
        }

        public static IQueryable<LookUpModulo> GetLookUpModulo(EntitySearch entitySearch)
        {
            return Search(new ExtendedTCS0101().TCS_MODULO, entitySearch, typeof(LookUpModulo))
                .Select(e => new LookUpModulo { UidModulo = e.UID_MODULO, DescModulo = e.DESC_MODULO });
        }

        /// <summary>The module's description; null when there is none.</summary>
        public static string GetDescModulo(Guid uidModulo)
        {
            using (var context = new ExtendedTCS0101())
                return context.TCS_MODULO.Where(e => e.UID_MODULO == uidModulo).Select(e => e.DESC_MODULO).FirstOrDefault();
        }

        public static IQueryable<LookUpObjeto> GetLookUpObjeto(EntitySearch entitySearch)
        {
            return Search(new ExtendedTCS0101().TCS_OBJETO, entitySearch, typeof(LookUpObjeto))
                .Select(e => new LookUpObjeto { UidObjeto = e.UID_OBJETO, DescObjeto = e.DESC_OBJETO, ClasseNome = e.CLASSE_NOME, LxTipoObjeto = e.LX_TIPO_OBJETO });
        }

        /// <summary>The object's description, class and kind as "[description],[class],[kind]"; empty when there is none.</summary>
        public static string GetDescObjeto(Guid uidObjeto)
        {
            using (var context = new ExtendedTCS0101())
                return context.TCS_OBJETO.Where(e => e.UID_OBJETO == uidObjeto).ToArray()
                    .Select(e => "[" + e.DESC_OBJETO + "],[" + e.CLASSE_NOME + "],[" + e.LX_TIPO_OBJETO + "]").FirstOrDefault() ?? string.Empty;
        }

        static readonly object logLock = new object();

        /// <summary>
        /// Appends a line "time thread method - message" (and the error, when given) to the day's log,
        /// Log\LogyyyyMMdd.txt in the application folder. A line with gravarLog false is a test line,
        /// written only when the LOG_TESTES setting is "true".
        /// </summary>
        public static void GravaArquivo_Log(string thread, Exception erro, string metodo, string mensagem, bool gravarLog = true)
        {
            if (!gravarLog && System.Configuration.ConfigurationManager.AppSettings["LOG_TESTES"] != "true")
                return;
            lock (logLock)
            {
                string folder = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log");
                System.IO.Directory.CreateDirectory(folder);
                string line = DateTime.Now.ToString("HH:mm:ss:fff") + " " + thread + " " + metodo
                    + (string.IsNullOrEmpty(mensagem) ? "" : " - " + mensagem)
                    + (erro == null ? "" : " - " + erro);
                System.IO.File.AppendAllText(System.IO.Path.Combine(folder, "Log" + DateTime.Today.ToString("yyyyMMdd") + ".txt"), line + Environment.NewLine);
            }
        }
    }
}
