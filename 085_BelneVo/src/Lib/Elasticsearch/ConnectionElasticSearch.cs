/*
 * Reads and writes note analytics documents in one Elasticsearch index and type through NEST. Each
 * operation builds a fresh client from EsClient, so no connection state is shared between calls,
 * and every operation names the same index and type. DocumentAttributes is both the search result
 * shape and the input to inserts and updates. The document id travels separately as searchID, not
 * inside the body. Writes return the response's IsValid flag as a bool.
 */
using Nest;
using System;
using System.Data;
using System.Collections.Generic;

namespace BelneVo.Lib.Elasticsearch
{
    /// <summary>
    /// Property names match the lower-case JSON keys of the stored source so NEST can bind them,
    /// and every value is held as a string whatever its stored type.
    /// </summary>
    internal class DocumentAttributes
    {
        public string id { get; set; }
        public string dataemissao { get; set; }
        public string grupoeconomico { get; set; }
        public string cnpj { get; set; }
        public string cpf { get; set; }
        public string nronota { get; set; }
        public string uf { get; set; }
        public string cidade { get; set; }
        public string valornota { get; set; }
        public string nroitensnota { get; set; }
        public string quantitensnota { get; set; }
        public string ambientepde { get; set; }
    }

    /// <summary>
    /// Same fields as DocumentAttributes, used as the partial document that UpdateDocument sends;
    /// Elasticsearch merges the listed fields into the stored source. UpdateDocument never fills
    /// id, so identity comes only from the request path.
    /// </summary>
    internal class UpdateDocumentAttributes
    {
        public string id { get; set; }
        public string dataemissao { get; set; }
        public string grupoeconomico { get; set; }
        public string cnpj { get; set; }
        public string cpf { get; set; }
        public string nronota { get; set; }
        public string uf { get; set; }
        public string cidade { get; set; }
        public string valornota { get; set; }
        public string nroitensnota { get; set; }
        public string quantitensnota { get; set; }
        public string ambientepde { get; set; }
    }
    
    internal class ConnectionElasticSearch
    {
        /// <summary>
        /// Built anew on every call, so each operation gets its own client and settings pointing at
        /// the single fixed node.
        /// </summary>
        public static ElasticClient EsClient()
        {
            var node = new Uri("http://search-endpoint.example/");
            var conectionES = new ConnectionSettings(node);

            return new ElasticClient(conectionES);
        }

        public static List<DocumentAttributes> GetDocument(string searchID)
        {
            var DocsAttrib = new List<DocumentAttributes>();

            // A term query on _id matches the exact document id, so the list holds that one
            // document, or is empty when the id is not indexed.
            var LoadDoc = EsClient().Search<DocumentAttributes>(s => s.Index("s3esmidelinx").Type("analytics")
                            .Query(q => q.Term(t => t.Field("_id").Value(searchID))));

            foreach (var docs in LoadDoc.Hits)
            {
                // The id is taken from hit metadata because the source does not carry it; the ?.
                // calls keep missing source fields as null instead of throwing.
                DocsAttrib.Add(new DocumentAttributes
                {
                    id = docs.Id.ToString(),
                    dataemissao = docs.Source.dataemissao?.ToString(),
                    grupoeconomico = docs.Source.grupoeconomico?.ToString(),
                    cnpj = docs.Source.cnpj?.ToString(),
                    cpf = docs.Source.cpf?.ToString(),
                    nronota = docs.Source.nronota?.ToString(),
                    uf = docs.Source.uf?.ToString(),
                    cidade = docs.Source.cidade?.ToString(),
                    valornota = docs.Source.valornota?.ToString(),
                    nroitensnota = docs.Source.nroitensnota?.ToString(),
                    quantitensnota = docs.Source.quantitensnota?.ToString(),
                    ambientepde = docs.Source.ambientepde?.ToString()
                });
            }

            return DocsAttrib;
        }

        public static bool InsertDocument(string searchID, DocumentAttributes DocsAttrib)
        {
            Boolean lRetorno;

            // An anonymous object leaves id out, so the body holds only the eleven data fields and
            // the document identity comes only from searchID.
            var MIDeAttributes = new
            {
                dataemissao = DocsAttrib.dataemissao,
                grupoeconomico = DocsAttrib.grupoeconomico,
                cnpj = DocsAttrib.cnpj,
                cpf = DocsAttrib.cpf,
                nronota = DocsAttrib.nronota,
                uf = DocsAttrib.uf,
                cidade = DocsAttrib.cidade,
                valornota = DocsAttrib.valornota,
                nroitensnota = DocsAttrib.nroitensnota,
                quantitensnota = DocsAttrib.quantitensnota,
                ambientepde = DocsAttrib.ambientepde
            };

            // Indexing with an explicit Id creates the document, or replaces the whole existing
            // document under that id, unlike UpdateDocument, which merges fields.
            var sIndexResponse = EsClient()
                .Index(MIDeAttributes, i => i.Index("s3esmidelinx").Type("analytics").Id(searchID));

            if (sIndexResponse.IsValid)
                lRetorno = true;
            else
                lRetorno = false;

            return lRetorno;
        }

        public static DataTable GetAllDocument()
        {
            // Columns are added in the same order as the values passed to Rows.Add below;
            // reordering either side shifts values into the wrong columns.
            DataTable dt = new DataTable("Analytics");
            {
                dt.Columns.Add("id", Type.GetType("System.String"));
                dt.Columns.Add("dataemissao", Type.GetType("System.String"));
                dt.Columns.Add("grupoeconomico", Type.GetType("System.String"));
                dt.Columns.Add("cnpj", Type.GetType("System.String"));
                dt.Columns.Add("cpf", Type.GetType("System.String"));
                dt.Columns.Add("nronota", Type.GetType("System.String"));
                dt.Columns.Add("uf", Type.GetType("System.String"));
                dt.Columns.Add("cidade", Type.GetType("System.String"));
                dt.Columns.Add("valornota", Type.GetType("System.String"));
                dt.Columns.Add("nroitensnota", Type.GetType("System.String"));
                dt.Columns.Add("quantitensnota", Type.GetType("System.String"));
                dt.Columns.Add("ambientepde", Type.GetType("System.String"));
            }

            // MatchAll with From(0) and Size(1000) returns at most the first 1000 documents, so an
            // index holding 1500 still fills only 1000 rows.
            var lRetorno = EsClient().Search<DocumentAttributes>(s => s.Index("s3esmidelinx")
                    .Type("analytics")
                    .From(0)
                    .Size(1000)
                    .Query(q => q.MatchAll()));

            foreach (var docs in lRetorno.Hits)
            {
                dt.Rows.Add(
                    docs.Id.ToString(),
                    docs.Source.dataemissao?.ToString(),
                    docs.Source.grupoeconomico?.ToString(),
                    docs.Source.cnpj?.ToString(),
                    docs.Source.cpf?.ToString(),
                    docs.Source.nronota?.ToString(),
                    docs.Source.uf?.ToString(),
                    docs.Source.cidade?.ToString(),
                    docs.Source.valornota?.ToString(),
                    docs.Source.nroitensnota?.ToString(),
                    docs.Source.quantitensnota?.ToString(),
                    docs.Source.ambientepde?.ToString()
                );
            }

            return dt;
        }

        public static bool UpdateDocument(string searchID, DocumentAttributes DocsAttrib)
        {
            Boolean lRetorno;

            var MIDeAttributes = new UpdateDocumentAttributes
            {
                dataemissao = DocsAttrib.dataemissao,
                grupoeconomico = DocsAttrib.grupoeconomico,
                cnpj = DocsAttrib.cnpj,
                cpf = DocsAttrib.cpf,
                nronota = DocsAttrib.nronota,
                uf = DocsAttrib.uf,
                cidade = DocsAttrib.cidade,
                valornota = DocsAttrib.valornota,
                nroitensnota = DocsAttrib.nroitensnota,
                quantitensnota = DocsAttrib.quantitensnota,
                ambientepde = DocsAttrib.ambientepde
            };

            // The update is addressed by searchID and sends MIDeAttributes as a partial doc, so an
            // id that does not exist yields an invalid response and false, not a new document.
            var sUpdateResponse = EsClient()
                .Update<DocumentAttributes, UpdateDocumentAttributes>(searchID,
                    d => d.Index("s3esmidelinx").Type("analytics").Doc(MIDeAttributes));

            if (sUpdateResponse.IsValid)
                lRetorno = true;
            else
                lRetorno = false;

            return lRetorno;
        }

        public static bool DeleteDocument(string searchID)
        {
            Boolean lRetorno = false;

            // An empty id returns false without sending any request, because the flag starts false
            // and is only changed inside this branch.
            if (searchID.Length > 0)
            {
                var sDeleteResponse = EsClient().Delete<DocumentAttributes>(searchID, d => d.Index("s3esmidelinx").Type("analytics"));

                if (sDeleteResponse.IsValid)
                    lRetorno = true;
                else
                    lRetorno = false;
            }

            return lRetorno;
        }
    }
}
