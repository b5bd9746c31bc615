/*
 * Maps one note-status record onto DynamoDB through the object persistence model. MIDeDyn,
 * MIDeDynHML and MIDeDynDEV carry the same eight string properties and differ only in the table
 * each is bound to, so picking a class picks the table. IDChave is the hash key and the only
 * lookup key, so saving an IDChave that is already stored updates that item rather than adding a
 * second one. MIDeBase repeats the same shape without a table binding, and DynamoTable only pairs
 * two names.
 */
using Amazon.DynamoDBv2.DataModel;

namespace BelneVo.Lib.DynamoDB
{
    [DynamoDBTable("MIDeDyn")]
    public class MIDeDyn
    {
        [DynamoDBHashKey]
        public string IDChave { get; set; }

        [DynamoDBProperty]
        public string StatusNota { get; set; }

        /// <summary>
        /// These properties have no attribute but are still stored, because the object persistence
        /// model maps every public property by default; each one becomes a plain string attribute.
        /// </summary>
        public string LocalOrigem { get; set; }
        public string Ambiente    { get; set; }
        public string CNPJ        { get; set; }
        public string Serie       { get; set; }
        public string NroNF       { get; set; }
        public string IdProduto   { get; set; }
    }

    [DynamoDBTable("MIDeDynHML")]
    public class MIDeDynHML
    {
        [DynamoDBHashKey]
        public string IDChave { get; set; }

        [DynamoDBProperty]
        public string StatusNota { get; set; }

        public string LocalOrigem { get; set; }
        public string Ambiente    { get; set; }
        public string CNPJ        { get; set; }
        public string Serie       { get; set; }
        public string NroNF       { get; set; }
        public string IdProduto   { get; set; }

    }

    [DynamoDBTable("MIDeDynDEV")]
    public class MIDeDynDEV
    {
        [DynamoDBHashKey]
        public string IDChave { get; set; }

        [DynamoDBProperty]
        public string StatusNota { get; set; }

        public string LocalOrigem { get; set; }
        public string Ambiente    { get; set; }
        public string CNPJ        { get; set; }
        public string Serie       { get; set; }
        public string NroNF       { get; set; }
        public string IdProduto   { get; set; }
    }

    public class MIDeBase
    {
        [DynamoDBHashKey]
        public string IDChave { get; set; }

        [DynamoDBProperty]
        public string StatusNota { get; set; }

        public string LocalOrigem { get; set; }
        public string Ambiente    { get; set; }
        public string CNPJ        { get; set; }
        public string Serie       { get; set; }
        public string NroNF       { get; set; }
        public string IdProduto   { get; set; }
    }

    public class DynamoTable
    {
        public string PrimaryKey { get; set; }
        public string HashKey    { get; set; }
    }
}
