/*
 * Adds server-side lookup helpers to the partial LjvEtlAtendimentoDomainService. Each method is
 * marked [Ignore], so WCF RIA Services does not expose it to clients. The by-example methods turn
 * a filled-in entity into a list of EntitySearch filters. The by-key methods build the same kind
 * of list by hand, with one Field/Operator/Value triple per key column and an && Condition between
 * triples. Both kinds serialize the list to a string and pass it to the matching
 * ByEntitySearchNoAssociations query, so that query receives only the serialized filter.
 */
namespace SolsaDex.BV.LjvEtlAtendimento {
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
using Beltaro.Data;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Tools;
    using System.Transactions;
    using System.Data.Entity;

    [EnableClientAccess()]
    [DomainIdentifierAttribute("ProcessorOverviewLjvEtlAtendimentoDomainService", CodeProcessor=typeof(MethodPatchingCodeProcessor))]
    public partial class LjvEtlAtendimentoDomainService : DomainService, IDataServiceContext {
        
        /// <summary>
        /// Query by example for LjvAtendimentoEntrega. The caller sets the properties to match on
        /// an instance and gets back an IQueryable it can compose further. [Ignore] keeps it off
        /// the client-facing operation list, so only server code can call it.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<LjvAtendimentoEntrega> GetLjvAtendimentoEntregaByExampleNoAssociations(LjvAtendimentoEntrega entity) {
            // ReadQueryFromEntityObject derives the filter list from the example entity. Which
            // property values become conditions is decided inside that helper, not in this method.
            List<EntitySearch> query = EntitySearch.ReadQueryFromEntityObject(entity);
            // The list is flattened to a string because the ByEntitySearch query takes its filters
            // only in serialized form. The ByKey methods below use the same serializer, so both
            // routes hand the query the same kind of input.
            string serializedQuery  = SerializationManager<List<EntitySearch>>.ObjectToString(query);
            // Delegates to the NoAssociations variant with an empty second argument, the same call
            // shape every method in this class part uses.
            return this.GetLjvAtendimentoEntregaByEntitySearchNoAssociations(
                serializedQuery, "");
        }


        /// <summary>
        /// Same three steps as the LjvAtendimentoEntrega version: derive filters from the example,
        /// serialize them, delegate. A change to how examples are read should be made in all three
        /// by-example methods together.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<LjvAtendimentoEntregaTransportadora> GetLjvAtendimentoEntregaTransportadoraByExampleNoAssociations(LjvAtendimentoEntregaTransportadora entity) {
            // The example entity here is an LjvAtendimentoEntregaTransportadora, and
            // ReadQueryFromEntityObject is handed that type's instance.
            List<EntitySearch> query = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedQuery  = SerializationManager<List<EntitySearch>>.ObjectToString(query);
            return this.GetLjvAtendimentoEntregaTransportadoraByEntitySearchNoAssociations(
                serializedQuery, "");
        }


        /// <summary>
        /// By-example lookup for LjvAtendimentoEntregaEndereco, built the same way as the two
        /// methods above and sending the serialized filter to that entity's own query.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<LjvAtendimentoEntregaEndereco> GetLjvAtendimentoEntregaEnderecoByExampleNoAssociations(LjvAtendimentoEntregaEndereco entity) {
            List<EntitySearch> query = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedQuery  = SerializationManager<List<EntitySearch>>.ObjectToString(query);
            return this.GetLjvAtendimentoEntregaEnderecoByEntitySearchNoAssociations(
                serializedQuery, "");
        }


        /// <summary>
        /// Server-only lookup of one LjvAtendimento by its key. It returns the first match, or the
        /// type's default when no row has this IdAtendimento, so callers must check the result
        /// before using it.
        /// </summary>
        [IgnoreAttribute()]
        public LjvAtendimento GetLjvAtendimentoByKey(System.Guid idAtendimento) {
            // Holds exactly one EntitySearch. It is still a list because the serializer and the
            // query work on List<EntitySearch>, the same shape ReadQueryFromEntityObject returns.
            System.Collections.Generic.List<Beltaro.Tools.EntitySearch> qyerytList = new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>();
            // The constructor string names the entity being searched. It has to agree with the
            // entity type that the query method below returns.
            Beltaro.Tools.EntitySearch query = new Beltaro.Tools.EntitySearch("LjvAtendimento");
            // Expressions are read in the order Field, Operator, Value, which gives the condition
            // IdAtendimento == idAtendimento. The field name is a plain string, so the compiler
            // will not catch a property rename; this text must be updated by hand.
            query.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Field, "IdAtendimento"));
            // The operator is given as the text "==", in the same notation as the "&&" Condition
            // used by the composite-key lookups further down.
            query.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Operator, "=="));
            // The Guid goes in as an object. Guid is a value type, so there is no null case, and
            // Guid.Empty is searched for like any other value.
            query.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Value, idAtendimento));
            qyerytList.Add(query);
            // Serialized into the same string form the by-example methods produce: here, a list
            // with one search holding three expressions.
            string filters  = Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.ObjectToString(qyerytList);
            // Select(v => v) is an identity projection and changes no rows. FirstOrDefault then
            // takes at most one result, so if the key ever matched several rows, only the first
            // one the query yields would be seen.
            return this.GetLjvAtendimentoByEntitySearchNoAssociations(filters, "").Select(v=>v)
                                                                .FirstOrDefault();
        }


        /// <summary>
        /// Same single-key pattern for Etl04_LjvAtendimentoPgto, matching on IdAtendimentoPgto and
        /// returning the default when nothing matches.
        /// </summary>
        [IgnoreAttribute()]
        public Etl04_LjvAtendimentoPgto GetEtl04_LjvAtendimentoPgtoByKey(System.Guid idAtendimentoPgto) {
            System.Collections.Generic.List<Beltaro.Tools.EntitySearch> qyerytList = new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>();
            // The entity name keeps its Etl04_ prefix exactly as the class is named. The field
            // name below carries no prefix.
            Beltaro.Tools.EntitySearch query = new Beltaro.Tools.EntitySearch("Etl04_LjvAtendimentoPgto");
            query.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Field, "IdAtendimentoPgto"));
            query.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Operator, "=="));
            query.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Value, idAtendimentoPgto));
            qyerytList.Add(query);
            string filters  = Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.ObjectToString(qyerytList);
            return this.GetEtl04_LjvAtendimentoPgtoByEntitySearchNoAssociations(filters, "").Select(v=>v)
                                                                .FirstOrDefault();
        }


        /// <summary>
        /// Single-key lookup for Etl03_LjvAtendimentoVendedor on IdAtendimentoVendedor, built the
        /// same way as the LjvAtendimento lookup.
        /// </summary>
        [IgnoreAttribute()]
        public Etl03_LjvAtendimentoVendedor GetEtl03_LjvAtendimentoVendedorByKey(System.Guid idAtendimentoVendedor) {
            System.Collections.Generic.List<Beltaro.Tools.EntitySearch> qyerytList = new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>();
            Beltaro.Tools.EntitySearch query = new Beltaro.Tools.EntitySearch("Etl03_LjvAtendimentoVendedor");
            query.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Field, "IdAtendimentoVendedor"));
            query.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Operator, "=="));
            query.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Value, idAtendimentoVendedor));
            qyerytList.Add(query);
            string filters  = Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.ObjectToString(qyerytList);
            return this.GetEtl03_LjvAtendimentoVendedorByEntitySearchNoAssociations(filters, "").Select(v=>v)
                                                                .FirstOrDefault();
        }


        /// <summary>
        /// Single-key lookup for Etl01_LjvAtendimentoItem on IdAtendimentoItem. At most one entity
        /// comes back, and the default comes back on no match.
        /// </summary>
        [IgnoreAttribute()]
        public Etl01_LjvAtendimentoItem GetEtl01_LjvAtendimentoItemByKey(System.Guid idAtendimentoItem) {
            System.Collections.Generic.List<Beltaro.Tools.EntitySearch> qyerytList = new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>();
            Beltaro.Tools.EntitySearch query = new Beltaro.Tools.EntitySearch("Etl01_LjvAtendimentoItem");
            query.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Field, "IdAtendimentoItem"));
            query.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Operator, "=="));
            query.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Value, idAtendimentoItem));
            qyerytList.Add(query);
            string filters  = Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.ObjectToString(qyerytList);
            return this.GetEtl01_LjvAtendimentoItemByEntitySearchNoAssociations(filters, "").Select(v=>v)
                                                                .FirstOrDefault();
        }


        /// <summary>
        /// Composite-key lookup: a row matches only when both IdAtendimento and
        /// IdFidelidadePrograma equal the arguments. Supplying one of the two is not enough.
        /// </summary>
        [IgnoreAttribute()]
        public Etl05_LjvAtendimentoFidelidade GetEtl05_LjvAtendimentoFidelidadeByKey(System.Guid idAtendimento, System.Int16 idFidelidadePrograma) {
            System.Collections.Generic.List<Beltaro.Tools.EntitySearch> qyerytList = new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>();
            Beltaro.Tools.EntitySearch query = new Beltaro.Tools.EntitySearch("Etl05_LjvAtendimentoFidelidade");
            // The first triple reuses the IdAtendimento field name also used by the LjvAtendimento
            // lookup, here as one part of a two-part key.
            query.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Field, "IdAtendimento"));
            query.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Operator, "=="));
            query.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Value, idAtendimento));
            // The Condition expression joins the two Field/Operator/Value triples. The single
            // EntitySearch therefore holds seven expressions, in the order IdAtendimento == a &&
            // IdFidelidadePrograma == b.
            query.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Condition, "&&"));
            query.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Field, "IdFidelidadePrograma"));
            query.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Operator, "=="));
            // The value is boxed as a short, matching the Int16 parameter, so the filter carries
            // that numeric type rather than int.
            query.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Value, idFidelidadePrograma));
            qyerytList.Add(query);
            string filters  = Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.ObjectToString(qyerytList);
            // Goes through the Etl05 query. With both key parts fixed, FirstOrDefault returns the
            // single pairing or the default.
            return this.GetEtl05_LjvAtendimentoFidelidadeByEntitySearchNoAssociations(filters, "").Select(v=>v)
                                                                .FirstOrDefault();
        }


        /// <summary>
        /// Single-key lookup for Etl06_LjvAtendimentoAcaoPromocao on IdAtendimentoAcaoPromocao,
        /// following the same build, serialize, take-first steps.
        /// </summary>
        [IgnoreAttribute()]
        public Etl06_LjvAtendimentoAcaoPromocao GetEtl06_LjvAtendimentoAcaoPromocaoByKey(System.Guid idAtendimentoAcaoPromocao) {
            System.Collections.Generic.List<Beltaro.Tools.EntitySearch> qyerytList = new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>();
            Beltaro.Tools.EntitySearch query = new Beltaro.Tools.EntitySearch("Etl06_LjvAtendimentoAcaoPromocao");
            query.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Field, "IdAtendimentoAcaoPromocao"));
            query.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Operator, "=="));
            query.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Value, idAtendimentoAcaoPromocao));
            qyerytList.Add(query);
            string filters  = Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.ObjectToString(qyerytList);
            return this.GetEtl06_LjvAtendimentoAcaoPromocaoByEntitySearchNoAssociations(filters, "").Select(v=>v)
                                                                .FirstOrDefault();
        }


        /// <summary>
        /// Single-key lookup for Etl02_LjvAtendimentoDesconto on IdAtendimentoDesconto, returning
        /// the default when no row matches.
        /// </summary>
        [IgnoreAttribute()]
        public Etl02_LjvAtendimentoDesconto GetEtl02_LjvAtendimentoDescontoByKey(System.Guid idAtendimentoDesconto) {
            System.Collections.Generic.List<Beltaro.Tools.EntitySearch> qyerytList = new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>();
            Beltaro.Tools.EntitySearch query = new Beltaro.Tools.EntitySearch("Etl02_LjvAtendimentoDesconto");
            query.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Field, "IdAtendimentoDesconto"));
            query.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Operator, "=="));
            query.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Value, idAtendimentoDesconto));
            qyerytList.Add(query);
            string filters  = Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.ObjectToString(qyerytList);
            return this.GetEtl02_LjvAtendimentoDescontoByEntitySearchNoAssociations(filters, "").Select(v=>v)
                                                                .FirstOrDefault();
        }


        /// <summary>
        /// Single-key lookup for LjvAtendimentoImposto on IdAtendimentoImposto. Unlike the
        /// Etl-prefixed entities, its name has no prefix, and the search string follows the class
        /// name.
        /// </summary>
        [IgnoreAttribute()]
        public LjvAtendimentoImposto GetLjvAtendimentoImpostoByKey(System.Guid idAtendimentoImposto) {
            System.Collections.Generic.List<Beltaro.Tools.EntitySearch> qyerytList = new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>();
            Beltaro.Tools.EntitySearch query = new Beltaro.Tools.EntitySearch("LjvAtendimentoImposto");
            query.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Field, "IdAtendimentoImposto"));
            query.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Operator, "=="));
            query.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Value, idAtendimentoImposto));
            qyerytList.Add(query);
            string filters  = Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.ObjectToString(qyerytList);
            return this.GetLjvAtendimentoImpostoByEntitySearchNoAssociations(filters, "").Select(v=>v)
                                                                .FirstOrDefault();
        }


        /// <summary>
        /// Composite key of two Guids, IdAtendimentoItem and IdAtendimentoVendedor, joined with
        /// &amp;&amp; as in the Etl05 lookup. Both must match for a row to be returned.
        /// </summary>
        [IgnoreAttribute()]
        public LjvAtendimentoItemVendedor GetLjvAtendimentoItemVendedorByKey(System.Guid idAtendimentoItem, System.Guid idAtendimentoVendedor) {
            System.Collections.Generic.List<Beltaro.Tools.EntitySearch> qyerytList = new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>();
            Beltaro.Tools.EntitySearch query = new Beltaro.Tools.EntitySearch("LjvAtendimentoItemVendedor");
            query.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Field, "IdAtendimentoItem"));
            query.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Operator, "=="));
            query.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Value, idAtendimentoItem));
            // Same seven-expression layout as the Etl05 lookup. Both values here are Guids, so
            // neither side has a null case.
            query.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Condition, "&&"));
            query.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Field, "IdAtendimentoVendedor"));
            query.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Operator, "=="));
            query.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Value, idAtendimentoVendedor));
            qyerytList.Add(query);
            string filters  = Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.ObjectToString(qyerytList);
            // Runs the LjvAtendimentoItemVendedor query and keeps the first row, or the default
            // when the pair does not exist.
            return this.GetLjvAtendimentoItemVendedorByEntitySearchNoAssociations(filters, "").Select(v=>v)
                                                                .FirstOrDefault();
        }


        /// <summary>
        /// Single-key lookup for Etl07_LjvAtendimentoDocFiscal on IdAtendimentoDocFiscal, built the
        /// same way as the other single-key methods.
        /// </summary>
        [IgnoreAttribute()]
        public Etl07_LjvAtendimentoDocFiscal GetEtl07_LjvAtendimentoDocFiscalByKey(System.Guid idAtendimentoDocFiscal) {
            System.Collections.Generic.List<Beltaro.Tools.EntitySearch> qyerytList = new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>();
            Beltaro.Tools.EntitySearch query = new Beltaro.Tools.EntitySearch("Etl07_LjvAtendimentoDocFiscal");
            query.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Field, "IdAtendimentoDocFiscal"));
            query.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Operator, "=="));
            query.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Value, idAtendimentoDocFiscal));
            qyerytList.Add(query);
            string filters  = Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.ObjectToString(qyerytList);
            return this.GetEtl07_LjvAtendimentoDocFiscalByEntitySearchNoAssociations(filters, "").Select(v=>v)
                                                                .FirstOrDefault();
        }


        /// <summary>
        /// Single-key lookup for Etl08_LjvAtendimentoAtributo on IdAtendimentoAtributo, returning
        /// at most one entity.
        /// </summary>
        [IgnoreAttribute()]
        public Etl08_LjvAtendimentoAtributo GetEtl08_LjvAtendimentoAtributoByKey(System.Guid idAtendimentoAtributo) {
            System.Collections.Generic.List<Beltaro.Tools.EntitySearch> qyerytList = new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>();
            Beltaro.Tools.EntitySearch query = new Beltaro.Tools.EntitySearch("Etl08_LjvAtendimentoAtributo");
            query.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Field, "IdAtendimentoAtributo"));
            query.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Operator, "=="));
            query.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Value, idAtendimentoAtributo));
            qyerytList.Add(query);
            string filters  = Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.ObjectToString(qyerytList);
            return this.GetEtl08_LjvAtendimentoAtributoByEntitySearchNoAssociations(filters, "").Select(v=>v)
                                                                .FirstOrDefault();
        }


        /// <summary>
        /// Key lookup for LjvAtendimentoEntrega. It goes through the same
        /// GetLjvAtendimentoEntregaByEntitySearchNoAssociations query as the by-example method at
        /// the top, so both lookups read from one source.
        /// </summary>
        [IgnoreAttribute()]
        public LjvAtendimentoEntrega GetLjvAtendimentoEntregaByKey(System.Guid idAtendimentoEntrega) {
            System.Collections.Generic.List<Beltaro.Tools.EntitySearch> qyerytList = new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>();
            Beltaro.Tools.EntitySearch query = new Beltaro.Tools.EntitySearch("LjvAtendimentoEntrega");
            query.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Field, "IdAtendimentoEntrega"));
            query.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Operator, "=="));
            query.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Value, idAtendimentoEntrega));
            qyerytList.Add(query);
            string filters  = Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.ObjectToString(qyerytList);
            return this.GetLjvAtendimentoEntregaByEntitySearchNoAssociations(filters, "").Select(v=>v)
                                                                .FirstOrDefault();
        }


        /// <summary>
        /// Key lookup for LjvAtendimentoEntregaTransportadora. It shares its query method with the
        /// by-example version above and differs only in building the filter by hand.
        /// </summary>
        [IgnoreAttribute()]
        public LjvAtendimentoEntregaTransportadora GetLjvAtendimentoEntregaTransportadoraByKey(System.Guid idAtendimentoEntregaTransportadora) {
            System.Collections.Generic.List<Beltaro.Tools.EntitySearch> qyerytList = new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>();
            Beltaro.Tools.EntitySearch query = new Beltaro.Tools.EntitySearch("LjvAtendimentoEntregaTransportadora");
            query.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Field, "IdAtendimentoEntregaTransportadora"));
            query.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Operator, "=="));
            query.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Value, idAtendimentoEntregaTransportadora));
            qyerytList.Add(query);
            string filters  = Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.ObjectToString(qyerytList);
            return this.GetLjvAtendimentoEntregaTransportadoraByEntitySearchNoAssociations(filters, "").Select(v=>v)
                                                                .FirstOrDefault();
        }


        /// <summary>
        /// Key lookup for LjvAtendimentoEntregaEndereco, the last of the three delivery entities
        /// that have both a by-example and a by-key helper.
        /// </summary>
        [IgnoreAttribute()]
        public LjvAtendimentoEntregaEndereco GetLjvAtendimentoEntregaEnderecoByKey(System.Guid idAtendimentoEntregaEndereco) {
            System.Collections.Generic.List<Beltaro.Tools.EntitySearch> qyerytList = new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>();
            Beltaro.Tools.EntitySearch query = new Beltaro.Tools.EntitySearch("LjvAtendimentoEntregaEndereco");
            query.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Field, "IdAtendimentoEntregaEndereco"));
            query.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Operator, "=="));
            query.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Value, idAtendimentoEntregaEndereco));
            qyerytList.Add(query);
            string filters  = Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.ObjectToString(qyerytList);
            // Same ending as every ByKey method: an identity Select, then FirstOrDefault. A
            // missing key yields the default rather than an exception.
            return this.GetLjvAtendimentoEntregaEnderecoByEntitySearchNoAssociations(filters, "").Select(v=>v)
                                                                .FirstOrDefault();
        }
    }
}
