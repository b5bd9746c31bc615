/*
 * Builds the mapping between the CadastroCliFor entity and the CADASTRO_CLI_FOR entity of the
 * POS9508 model. CreateMetaDataMaps takes the metadata list produced by the base Entity and finds
 * or creates the EdmEntityMetaData whose type is CADASTRO_CLI_FOR. It then appends one property
 * map per column, each pairing an entity-side Source name with an upper-case Target column name.
 * Only NomeClifor is flagged as key, which matches the NOME_CLIFOR primary key named in the class
 * attributes. The injected GetIdentity code replaces a null _nomeClifor with String.Empty. The
 * method keeps no state of its own and returns the same list it received from the base.
 */
namespace Beltaro.ETL9004.BO.LorveRexLojaCompras 
{
    using Beltaro.Data;
    using Beltaro.POS9508.EDM;
    using Beltaro.Tools;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Serialization;

    [Serializable()]
    [DataContract(IsReference = false, Name = "CadastroCliFor")]
    [BeltaroPublicationView(PrimaryKeys = "CADASTRO_CLI_FOR.NOME_CLIFOR", IsUpdatable = false, EdmName = "Beltaro.POS9508.EDM.POS9508")]
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[CadastroCliFor];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[CADASTRO_CLI_FOR];EdmParentEntityName[];IsIQueryable[true]")]
    [InjectClientsideCode(
        "GetIdentity", 
        "\r\n            if (_nomeClifor == null) _nomeClifor =  String.Empty;")]
    public partial class CadastroCliFor : Beltaro.Data.Entity
    {
        #region CreateMetaDataMaps
            
        /// <summary>
        /// Cria os metadados da classe
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // The override starts from whatever list the base Entity builds. Entries contributed
            // by the base class are kept, and this method only extends them. This same list object
            // is what the method returns.
            List<EdmEntityMetaData> metaDataMaps = base.CreateMetaDataMaps();
            
            // Looks for an entry whose EdmEntityType is exactly CADASTRO_CLI_FOR. Type.Equals
            // compares the type itself, so an entry for any other type does not match. If the list
            // held several matching entries, FirstOrDefault takes the first, and only that one
            // receives the maps below. An empty list, or one with no match, yields null and leads
            // into the branch that follows.
            EdmEntityMetaData entityMaps = metaDataMaps.Where(e => e.EdmEntityType.Equals(typeof(CADASTRO_CLI_FOR))).FirstOrDefault();
            
            // This branch runs only when the base supplied no entry for this EDM type. Afterwards
            // entityMaps is non-null on every path, and the returned list always contains a
            // CADASTRO_CLI_FOR entry.
            if (entityMaps == null)
            {
                // The new entry uses the same qualified set name, POS9508.CADASTRO_CLI_FOR, that
                // every property map below repeats, and sets CheckExistence to false. The Add
                // calls below rely on the initializer leaving PropertiesMap non-null, because none
                // of them checks it.
                entityMaps = new EdmEntityMetaData{CheckExistence = false, EdmEntityType = typeof(CADASTRO_CLI_FOR), QualifiedEntitySetName = "POS9508.CADASTRO_CLI_FOR"};
                
                // The entry is inserted before it is filled. entityMaps is compared with null
                // above, so it is a reference type, and the maps added afterwards appear in the
                // returned list without a second insert.
                metaDataMaps.Add(entityMaps);
            }
            
            // Each Add pairs Source with Target, the column name in CADASTRO_CLI_FOR, and marks
            // the pair as neither key nor foreign key. Target is Source in upper case, with an
            // underscore before each inner capital: "Im" gives "IM", and "CgcCpf" gives "CGC_CPF".
            // The names are plain strings, so renaming a member or a column means editing this
            // literal too. Nothing here checks PropertiesMap for an existing Source, so maps the
            // base already supplied stay and these are appended after them.
            entityMaps.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "Im", Target = "IM", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            
            // QualifiedEntitySetName and RelationPropertyName have the same values on every map in
            // this method. All of them therefore point at the one CADASTRO_CLI_FOR set found or
            // created above.
            entityMaps.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "Uf", Target = "UF", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            
            // "Cep" belongs to a family that is repeated further down with an Entrega or Cobranca
            // prefix, for example EntregaCep and CobrancaCep. Uf, Pais, Bairro, Cidade, Numero,
            // Endereco, Complemento, RazaoSocial and Ddi are repeated the same way. Each copy is a
            // separate Add, not derived from this one.
            entityMaps.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "Cep", Target = "CEP", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            
            // "Ddi", "EntregaDdi" and "CobrancaDdi" are three independent maps. Changing one
            // leaves the other two as they are.
            entityMaps.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "Ddi", Target = "DDI", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            
            entityMaps.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "Fax", Target = "FAX", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            
            // A name with a single capital converts to a single upper-case word: "Cnae" gives
            // "CNAE", with no underscore.
            entityMaps.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "Cnae", Target = "CNAE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            
            // Digits stay attached to the preceding word with no underscore, so "Ddd1" becomes
            // "DDD1", not "DDD_1". "Ramal1", "Telefone1" and "CadastroCliFor1" follow the same
            // rule.
            entityMaps.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "Ddd1", Target = "DDD1", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            
            // Ddd1 and Ddd2 are two separate numbered columns. The delivery and billing groups
            // instead have a single unnumbered EntregaDdd and CobrancaDdd.
            entityMaps.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "Ddd2", Target = "DDD2", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            
            entityMaps.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "Irrf", Target = "IRRF", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            
            // "Pais" has prefixed twins, EntregaPais and CobrancaPais. All three are listed as
            // ordinary columns and none is marked as a key.
            entityMaps.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "Pais", Target = "PAIS", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            
            entityMaps.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "Banco", Target = "BANCO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            
            // "Email" and "EmailNfe" further down are two distinct columns, each with its own map.
            entityMaps.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "Email", Target = "EMAIL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            
            // Two-letter pieces still split at each capital: "PjPf" gives "PJ_PF". "RgIe" below
            // gives "RG_IE" in the same way.
            entityMaps.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "PjPf", Target = "PJ_PF", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            
            entityMaps.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "RgIe", Target = "RG_IE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            
            entityMaps.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "Bairro", Target = "BAIRRO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            
            entityMaps.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "Cidade", Target = "CIDADE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            
            // "Clifor", "CodClifor" and "NomeClifor" are three different columns. Only the
            // NomeClifor map carries IsKey.
            entityMaps.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "Clifor", Target = "CLIFOR", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            
            // Only capitals trigger an underscore, so "Dddfax" maps to the single word "DDDFAX".
            // "Fax" above is a column of its own.
            entityMaps.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "Dddfax", Target = "DDDFAX", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            
            entityMaps.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "Numero", Target = "NUMERO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            
            // "Ramal1" and "Ramal2" pair with "Telefone1" and "Telefone2" by their trailing digit.
            // Each digit stays glued to its word in the Target name.
            entityMaps.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "Ramal1", Target = "RAMAL1", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            
            entityMaps.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "Ramal2", Target = "RAMAL2", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            
            // "CgcCpf" is the base form. The delivery and billing variants are "EntregaCgc" and
            // "CobrancaCgc", which drop the Cpf piece, so they cannot be found by searching for
            // the full base name.
            entityMaps.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "CgcCpf", Target = "CGC_CPF", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            
            entityMaps.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "Contato", Target = "CONTATO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            
            entityMaps.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "Inativo", Target = "INATIVO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            
            // "Passweb" has one lower-case tail and becomes "PASSWEB". "VencimentoPassweb" further
            // down gives "VENCIMENTO_PASSWEB" by the same rule.
            entityMaps.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "Passweb", Target = "PASSWEB", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            
            entityMaps.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "Carteira", Target = "CARTEIRA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            
            // The Cc-prefixed columns, CcConta, CcAgencia and CcNomeAgencia, are listed apart from
            // one another in this method rather than side by side.
            entityMaps.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "CcConta", Target = "CC_CONTA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            
            entityMaps.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "Endereco", Target = "ENDERECO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            
            entityMaps.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "EmailNfe", Target = "EMAIL_NFE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            
            // "Telefone1" and "Telefone2" are numbered. The prefixed variants "EntregaTelefone"
            // and "CobrancaTelefone" carry no digit.
            entityMaps.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "Telefone1", Target = "TELEFONE1", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            
            entityMaps.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "Telefone2", Target = "TELEFONE2", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            
            entityMaps.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "CcAgencia", Target = "CC_AGENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            
            // Although "CodClifor" looks like an identifier, it is mapped with IsKey false. The
            // identity of this entity comes from NomeClifor alone.
            entityMaps.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "CodClifor", Target = "COD_CLIFOR", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            
            // Most delivery columns put Entrega first ("EntregaIe", "EntregaUf", "EntregaCep").
            // Some related columns put it last instead, as "ImEntrega" and
            // "CodMunicipioIbgeEntrega" do.
            entityMaps.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "EntregaIe", Target = "ENTREGA_IE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            
            entityMaps.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "EntregaUf", Target = "ENTREGA_UF", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            
            // "Im" takes its qualifier as a suffix ("ImEntrega", "ImCobranca") instead of a
            // prefix. A search for names beginning with Entrega or Cobranca misses these maps.
            entityMaps.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "ImEntrega", Target = "IM_ENTREGA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            
            // "IsentoIpi" and "IsentoIcms" further down are separate columns, each mapped with the
            // same flags as the rest.
            entityMaps.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "IsentoIpi", Target = "ISENTO_IPI", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            
            entityMaps.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "Aniversario", Target = "ANIVERSARIO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            
            entityMaps.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "CobrancaIe", Target = "COBRANCA_IE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            
            entityMaps.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "CobrancaUf", Target = "COBRANCA_UF", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            
            entityMaps.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "Complemento", Target = "COMPLEMENTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            
            entityMaps.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "EntregaCep", Target = "ENTREGA_CEP", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            
            entityMaps.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "EntregaCgc", Target = "ENTREGA_CGC", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            
            entityMaps.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "EntregaDdd", Target = "ENTREGA_DDD", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            
            entityMaps.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "EntregaDdi", Target = "ENTREGA_DDI", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            
            // Each word of the name becomes one underscore-separated segment: "EnviadoSpc" gives
            // "ENVIADO_SPC".
            entityMaps.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "EnviadoSpc", Target = "ENVIADO_SPC", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            
            entityMaps.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "ImCobranca", Target = "IM_COBRANCA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            
            // The indicator columns do not share one prefix. "IndicaCprb", "IndicaFilial",
            // "IndicaCliente" and "IndicaFornecedor" use Indica, "IndRepresentante" uses Ind, and
            // "IndicadorFiscalTerceiro" uses Indicador. Each Target is built from its own Source.
            entityMaps.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "IndicaCprb", Target = "INDICA_CPRB", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            
            entityMaps.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "IsentoIcms", Target = "ISENTO_ICMS", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            
            // This is the only map with IsKey set to true and the only one that sets
            // TargetKeyName, here to an empty string. NOME_CLIFOR is also the column named in
            // PrimaryKeys of the BeltaroPublicationView attribute. It is also the field the
            // injected GetIdentity code turns from null into String.Empty, so these three places
            // name the same key.
            entityMaps.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "NomeClifor", Target = "NOME_CLIFOR", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9508.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            
            entityMaps.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "CobrancaCep", Target = "COBRANCA_CEP", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            
            entityMaps.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "CobrancaCgc", Target = "COBRANCA_CGC", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            
            entityMaps.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "CobrancaDdd", Target = "COBRANCA_DDD", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            
            entityMaps.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "CobrancaDdi", Target = "COBRANCA_DDI", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            
            // "CodigoChave" is mapped as an ordinary non-key column, despite its name. The key
            // flag appears on the NomeClifor map alone.
            entityMaps.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "CodigoChave", Target = "CODIGO_CHAVE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            
            entityMaps.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "EntregaPais", Target = "ENTREGA_PAIS", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            
            // "RazaoSocial" has two prefixed twins further down, "EntregaRazaoSocial" and
            // "CobrancaRazaoSocial". Each one converts word by word, giving for example
            // "ENTREGA_RAZAO_SOCIAL".
            entityMaps.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "RazaoSocial", Target = "RAZAO_SOCIAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            
            entityMaps.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "RefAnterior", Target = "REF_ANTERIOR", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            
            entityMaps.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "StatusEnvio", Target = "STATUS_ENVIO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            
            entityMaps.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "Cadastramento", Target = "CADASTRAMENTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            
            entityMaps.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "CobrancaPais", Target = "COBRANCA_PAIS", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            
            // "IndicaFilial" becomes "INDICA_FILIAL". It belongs to the Indica group noted above,
            // whose members are spread through the list rather than grouped.
            entityMaps.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "IndicaFilial", Target = "INDICA_FILIAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            
            entityMaps.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "ReportFatura", Target = "REPORT_FATURA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            
            entityMaps.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "CodigoContato", Target = "CODIGO_CONTATO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            
            // "ContaContabil" and "CtbContaContabil" further down are two distinct columns. The
            // second gets its own leading "CTB_" segment.
            entityMaps.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "ContaContabil", Target = "CONTA_CONTABIL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            
            // "DataFixaPgto" and "AceitaDiasFixo" are separate maps. Abbreviated pieces such as
            // "Pgto" still form their own segment: "DATA_FIXA_PGTO".
            entityMaps.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "DataFixaPgto", Target = "DATA_FIXA_PGTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            
            entityMaps.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "EntregaBairro", Target = "ENTREGA_BAIRRO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            
            entityMaps.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "EntregaCidade", Target = "ENTREGA_CIDADE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            
            entityMaps.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "EntregaNumero", Target = "ENTREGA_NUMERO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            
            entityMaps.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "IndicaCliente", Target = "INDICA_CLIENTE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            
            entityMaps.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "PossuiRecargo", Target = "POSSUI_RECARGO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            
            // "CcNomeAgencia" splits into three segments, "CC_NOME_AGENCIA". It is the third
            // Cc-prefixed column alongside CcConta and CcAgencia.
            entityMaps.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "CcNomeAgencia", Target = "CC_NOME_AGENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            
            entityMaps.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "CobrancaBairro", Target = "COBRANCA_BAIRRO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            
            entityMaps.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "CobrancaCidade", Target = "COBRANCA_CIDADE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            
            entityMaps.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "CobrancaNumero", Target = "COBRANCA_NUMERO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            
            // "DataExportacao" and "AtualizacaoExportar" further down are unrelated maps as far as
            // this method is concerned. Neither refers to the other.
            entityMaps.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "DataExportacao", Target = "DATA_EXPORTACAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            
            entityMaps.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "AceitaDiasFixo", Target = "ACEITA_DIAS_FIXO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            
            entityMaps.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "EntregaEndereco", Target = "ENTREGA_ENDERECO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            
            entityMaps.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "EntregaTelefone", Target = "ENTREGA_TELEFONE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            
            // Neither "IdClasifClifor" nor "IdExcecaoGrupo" is marked IsFK. No map in this method
            // sets IsFK to true, including the ones whose names begin with Id.
            entityMaps.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "IdClasifClifor", Target = "ID_CLASIF_CLIFOR", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            
            entityMaps.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "IdExcecaoGrupo", Target = "ID_EXCECAO_GRUPO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            
            entityMaps.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "AgrupamentoItens", Target = "AGRUPAMENTO_ITENS", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            
            // "CadastroCliFor1" shares the entity's name but is mapped like any other column, with
            // IsKey and IsFK both false. The trailing digit stays attached, giving
            // "CADASTRO_CLI_FOR1".
            entityMaps.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "CadastroCliFor1", Target = "CADASTRO_CLI_FOR1", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            
            entityMaps.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "CobrancaEndereco", Target = "COBRANCA_ENDERECO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            
            entityMaps.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "CobrancaTelefone", Target = "COBRANCA_TELEFONE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            
            entityMaps.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "IndicaFornecedor", Target = "INDICA_FORNECEDOR", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            
            entityMaps.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "IndRepresentante", Target = "IND_REPRESENTANTE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            
            entityMaps.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "InscricaoSuframa", Target = "INSCRICAO_SUFRAMA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            
            // The IBGE municipality code appears three times: plain, with an "Entrega" suffix and
            // with a "Cobranca" suffix. This differs from the prefix style of most delivery and
            // billing columns.
            entityMaps.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "CodMunicipioIbge", Target = "COD_MUNICIPIO_IBGE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            
            entityMaps.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "CtbContaContabil", Target = "CTB_CONTA_CONTABIL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            
            // Every capital opens a new segment, even in abbreviations: "InclAutoGrpEcon" gives
            // "INCL_AUTO_GRP_ECON".
            entityMaps.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "InclAutoGrpEcon", Target = "INCL_AUTO_GRP_ECON", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            
            entityMaps.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "NumeroViasFatura", Target = "NUMERO_VIAS_FATURA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            
            // Short connecting words are kept as their own segment, so "ObsDeFaturamento" maps to
            // "OBS_DE_FATURAMENTO".
            entityMaps.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "ObsDeFaturamento", Target = "OBS_DE_FATURAMENTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            
            entityMaps.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "VencimentoPassweb", Target = "VENCIMENTO_PASSWEB", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            
            entityMaps.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "EntregaComplemento", Target = "ENTREGA_COMPLEMENTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            
            // "AtualizacaoExportar" becomes "ATUALIZACAO_EXPORTAR" by the same capital-split rule,
            // and it has no prefixed variants.
            entityMaps.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "AtualizacaoExportar", Target = "ATUALIZACAO_EXPORTAR", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            
            entityMaps.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "CobrancaComplemento", Target = "COBRANCA_COMPLEMENTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            
            entityMaps.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "EntregaRazaoSocial", Target = "ENTREGA_RAZAO_SOCIAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            
            entityMaps.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "MesesSemVencimento", Target = "MESES_SEM_VENCIMENTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            
            entityMaps.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "AceitaAgruparFatura", Target = "ACEITA_AGRUPAR_FATURA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            
            entityMaps.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "CobrancaRazaoSocial", Target = "COBRANCA_RAZAO_SOCIAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            
            entityMaps.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "DiasAntecipacaoPgto", Target = "DIAS_ANTECIPACAO_PGTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            
            // Long names convert the same way as short ones. "TipoRelacaoComercial" gives
            // "TIPO_RELACAO_COMERCIAL" with one underscore per inner capital.
            entityMaps.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "TipoRelacaoComercial", Target = "TIPO_RELACAO_COMERCIAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            
            entityMaps.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            
            // "IndicadorFiscalTerceiro" uses the full word Indicador, which differs from the
            // Indica and Ind prefixes seen earlier. It is still mapped with IsKey and IsFK both
            // false.
            entityMaps.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "IndicadorFiscalTerceiro", Target = "INDICADOR_FISCAL_TERCEIRO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            
            entityMaps.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "CodMunicipioIbgeEntrega", Target = "COD_MUNICIPIO_IBGE_ENTREGA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            
            // This is the last of the 107 maps appended by this method. A new column is added with
            // another Add of the same shape before the return. Nothing in this method reads the
            // order of the list.
            entityMaps.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "CodMunicipioIbgeCobranca", Target = "COD_MUNICIPIO_IBGE_COBRANCA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            
            // Returns the list obtained from the base, now holding the CADASTRO_CLI_FOR entry with
            // all of its appended maps.
            return metaDataMaps;
        }
    
        #endregion
    }
}
