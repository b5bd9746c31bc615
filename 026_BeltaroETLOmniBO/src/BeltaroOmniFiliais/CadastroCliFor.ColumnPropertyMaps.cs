/*
 * Extends the metadata list returned by the base Entity class with a field map for the
 * Omni_Stage_ERP.CADASTRO_CLI_FOR entity set. CreateMetaDataMaps first gets the base list. It then
 * finds or creates the EdmEntityMetaData entry whose EdmEntityType is the EDM CADASTRO_CLI_FOR
 * type, and appends one EdmEntityPropertydMap per field to that entry's PropertiesMap. Each map
 * pairs a PascalCase Source name with an upper-case, underscore-separated Target name, and every
 * map repeats the same set and relation names. Two maps, PrefixoErpOrigem and NomeClifor, are
 * flagged as keys, and none is flagged as a foreign key.
 */
namespace Beltaro.ETLOmni.BO.BeltaroOmniFiliais
{
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel.DomainServices.Server;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Beltaro.Data;
    using Beltaro.Business.Tools;
    using Beltaro.Tools;

    public partial class CadastroCliFor : Entity
    {
        /// <summary>
        /// Returns the base class's metadata list, with the CADASTRO_CLI_FOR entry extended by this
        /// class's field mappings. Apart from the base call, it takes no input and reads no
        /// instance state. All of its mapping data is string literals, so renaming a field's source
        /// or column means editing the matching literal here.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starting from the base list instead of a new one keeps whatever entries the base
            // class contributes. This method only adds to that list and never removes anything
            // from it.
            List<EdmEntityMetaData> metaDataMaps = base.CreateMetaDataMaps();
            // Looks up the entry for the EDM CADASTRO_CLI_FOR type by exact Type equality, so an
            // entry for any other type is not matched. If the base list holds several matching
            // entries, FirstOrDefault takes the first, and only that one receives the mappings
            // below. If it holds none, the result is null.
            EdmEntityMetaData entityMetaData =
                metaDataMaps.Where(m => m.EdmEntityType == typeof(
Beltaro.Omni.Stage.ERP.EDM.CADASTRO_CLI_FOR)).FirstOrDefault();
            // When the base list has no entry for this type, one is created so the mappings have
            // somewhere to go. An existing entry is reused as is: its CheckExistence and set name
            // stay untouched, and the mappings below are added after whatever its PropertiesMap
            // already holds.
            if(entityMetaData == null)
            {
                // The new entry turns CheckExistence on and carries the same qualified set name,
                // Omni_Stage_ERP.CADASTRO_CLI_FOR, that every property map below repeats.
                // PropertiesMap is not assigned here, so the Add calls that follow depend on
                // EdmEntityMetaData providing a non-null collection itself.
                entityMetaData=new EdmEntityMetaData{ CheckExistence = true, EdmEntityType = typeof(
Beltaro.Omni.Stage.ERP.EDM.CADASTRO_CLI_FOR), QualifiedEntitySetName = @"Omni_Stage_ERP.CADASTRO_CLI_FOR"};
                // Adding the new entry to the base list is what makes it part of the returned
                // result. Without this step, the mappings would be attached to an object no caller
                // receives.
                metaDataMaps.Add(entityMetaData);
            }

            // Each mapping pairs a Source name with a Target column name and repeats the set and
            // relation names. Target is the Source name in upper case, with an underscore before
            // each capital after the first. For example, Im becomes IM here, PjPf becomes PJ_PF,
            // and CgcCpf becomes CGC_CPF. The names are written out as literals, not derived at
            // run time, so a new field needs both spelled out.
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "Im",
                Target = "IM",
                IsKey = false,
                IsFK=false,
                QualifiedEntitySetName=@"Omni_Stage_ERP.CADASTRO_CLI_FOR", 
                RelationPropertyName = "CADASTRO_CLI_FOR"
            });
            // Uf and Cep have only one capital, so the whole name is upper-cased with no
            // underscore, giving UF and CEP.
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "Uf",
                Target = "UF",
                IsKey = false,
                IsFK=false,
                QualifiedEntitySetName=@"Omni_Stage_ERP.CADASTRO_CLI_FOR", 
                RelationPropertyName = "CADASTRO_CLI_FOR"
            });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "Cep",
                Target = "CEP",
                IsKey = false,
                IsFK=false,
                QualifiedEntitySetName=@"Omni_Stage_ERP.CADASTRO_CLI_FOR", 
                RelationPropertyName = "CADASTRO_CLI_FOR"
            });
            // Ddi, Fax, Cnae and the numbered Ddd1 and Ddd2 follow the same rule. A trailing digit
            // stays attached to the segment before it, so Ddd1 becomes DDD1, not DDD_1.
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "Ddi",
                Target = "DDI",
                IsKey = false,
                IsFK=false,
                QualifiedEntitySetName=@"Omni_Stage_ERP.CADASTRO_CLI_FOR", 
                RelationPropertyName = "CADASTRO_CLI_FOR"
            });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "Fax",
                Target = "FAX",
                IsKey = false,
                IsFK=false,
                QualifiedEntitySetName=@"Omni_Stage_ERP.CADASTRO_CLI_FOR", 
                RelationPropertyName = "CADASTRO_CLI_FOR"
            });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "Cnae",
                Target = "CNAE",
                IsKey = false,
                IsFK=false,
                QualifiedEntitySetName=@"Omni_Stage_ERP.CADASTRO_CLI_FOR", 
                RelationPropertyName = "CADASTRO_CLI_FOR"
            });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "Ddd1",
                Target = "DDD1",
                IsKey = false,
                IsFK=false,
                QualifiedEntitySetName=@"Omni_Stage_ERP.CADASTRO_CLI_FOR", 
                RelationPropertyName = "CADASTRO_CLI_FOR"
            });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "Ddd2",
                Target = "DDD2",
                IsKey = false,
                IsFK=false,
                QualifiedEntitySetName=@"Omni_Stage_ERP.CADASTRO_CLI_FOR", 
                RelationPropertyName = "CADASTRO_CLI_FOR"
            });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "Iest",
                Target = "IEST",
                IsKey = false,
                IsFK=false,
                QualifiedEntitySetName=@"Omni_Stage_ERP.CADASTRO_CLI_FOR", 
                RelationPropertyName = "CADASTRO_CLI_FOR"
            });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "Irrf",
                Target = "IRRF",
                IsKey = false,
                IsFK=false,
                QualifiedEntitySetName=@"Omni_Stage_ERP.CADASTRO_CLI_FOR", 
                RelationPropertyName = "CADASTRO_CLI_FOR"
            });
            // Pais, Banco and Email continue the run of single-segment names. Like every entry
            // before them, they are flagged neither as key nor as foreign key.
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "Pais",
                Target = "PAIS",
                IsKey = false,
                IsFK=false,
                QualifiedEntitySetName=@"Omni_Stage_ERP.CADASTRO_CLI_FOR", 
                RelationPropertyName = "CADASTRO_CLI_FOR"
            });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "Banco",
                Target = "BANCO",
                IsKey = false,
                IsFK=false,
                QualifiedEntitySetName=@"Omni_Stage_ERP.CADASTRO_CLI_FOR", 
                RelationPropertyName = "CADASTRO_CLI_FOR"
            });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "Email",
                Target = "EMAIL",
                IsKey = false,
                IsFK=false,
                QualifiedEntitySetName=@"Omni_Stage_ERP.CADASTRO_CLI_FOR", 
                RelationPropertyName = "CADASTRO_CLI_FOR"
            });
            // PjPf has two capitals, so it splits into PJ and PF and maps to PJ_PF. RgIe in the
            // next entry splits the same way into RG_IE.
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "PjPf",
                Target = "PJ_PF",
                IsKey = false,
                IsFK=false,
                QualifiedEntitySetName=@"Omni_Stage_ERP.CADASTRO_CLI_FOR", 
                RelationPropertyName = "CADASTRO_CLI_FOR"
            });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "RgIe",
                Target = "RG_IE",
                IsKey = false,
                IsFK=false,
                QualifiedEntitySetName=@"Omni_Stage_ERP.CADASTRO_CLI_FOR", 
                RelationPropertyName = "CADASTRO_CLI_FOR"
            });
            // From here on, each mapping is written on three lines instead of nine, with the same
            // properties in the same order. The layout does not change any of the values.
            entityMetaData.PropertiesMap.Add(
			new EdmEntityPropertydMap { Source = "Bairro", Target = "BAIRRO", IsKey = false, IsFK=false, 
			QualifiedEntitySetName=@"Omni_Stage_ERP.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            entityMetaData.PropertiesMap.Add(
			new EdmEntityPropertydMap { Source = "Cidade", Target = "CIDADE", IsKey = false, IsFK=false, 
			QualifiedEntitySetName=@"Omni_Stage_ERP.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            // Clifor maps to CLIFOR as one segment because its f is lower case. It is a separate
            // entry from CodClifor and NomeClifor further down, and unlike NomeClifor it is not
            // flagged as a key.
            entityMetaData.PropertiesMap.Add(
			new EdmEntityPropertydMap { Source = "Clifor", Target = "CLIFOR", IsKey = false, IsFK=false, 
			QualifiedEntitySetName=@"Omni_Stage_ERP.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            // Dddfax also has a single capital and stays one segment, DDDFAX. Ramal1 and Ramal2,
            // which follow, keep their digits attached, giving RAMAL1 and RAMAL2.
            entityMetaData.PropertiesMap.Add(
			new EdmEntityPropertydMap { Source = "Dddfax", Target = "DDDFAX", IsKey = false, IsFK=false, 
			QualifiedEntitySetName=@"Omni_Stage_ERP.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            entityMetaData.PropertiesMap.Add(
			new EdmEntityPropertydMap { Source = "Numero", Target = "NUMERO", IsKey = false, IsFK=false, 
			QualifiedEntitySetName=@"Omni_Stage_ERP.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            entityMetaData.PropertiesMap.Add(
			new EdmEntityPropertydMap { Source = "Ramal1", Target = "RAMAL1", IsKey = false, IsFK=false, 
			QualifiedEntitySetName=@"Omni_Stage_ERP.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            entityMetaData.PropertiesMap.Add(
			new EdmEntityPropertydMap { Source = "Ramal2", Target = "RAMAL2", IsKey = false, IsFK=false, 
			QualifiedEntitySetName=@"Omni_Stage_ERP.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            // CgcCpf splits at its second capital into CGC_CPF. The later EntregaCgc and
            // CobrancaCgc columns carry the same CGC segment after their prefix.
            entityMetaData.PropertiesMap.Add(
			new EdmEntityPropertydMap { Source = "CgcCpf", Target = "CGC_CPF", IsKey = false, IsFK=false, 
			QualifiedEntitySetName=@"Omni_Stage_ERP.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            entityMetaData.PropertiesMap.Add(
			new EdmEntityPropertydMap { Source = "Contato", Target = "CONTATO", IsKey = false, IsFK=false, 
			QualifiedEntitySetName=@"Omni_Stage_ERP.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            entityMetaData.PropertiesMap.Add(
			new EdmEntityPropertydMap { Source = "Inativo", Target = "INATIVO", IsKey = false, IsFK=false, 
			QualifiedEntitySetName=@"Omni_Stage_ERP.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            // Passweb has one capital and maps to PASSWEB. The related VencimentoPassweb further
            // down splits only at the capital P, giving VENCIMENTO_PASSWEB.
            entityMetaData.PropertiesMap.Add(
			new EdmEntityPropertydMap { Source = "Passweb", Target = "PASSWEB", IsKey = false, IsFK=false, 
			QualifiedEntitySetName=@"Omni_Stage_ERP.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            // PrefixoErpOrigem is the one Source whose Target does not follow the
            // upper-case-with-underscores rule: it maps to ID_BELTARO. It is one of the two
            // entries with IsKey set to true, the other being NomeClifor. Both key entries are the
            // only ones written with parentheses and with TargetKeyName assigned.
            entityMetaData.PropertiesMap.Add(
			new EdmEntityPropertydMap(){ Source = "PrefixoErpOrigem", Target = "ID_BELTARO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName=@"Omni_Stage_ERP.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            // Carteira, CcConta and Endereco go back to the usual rule. CcConta splits into
            // CC_CONTA, and CcAgencia and CcNomeAgencia below share that CC segment.
            entityMetaData.PropertiesMap.Add(
			new EdmEntityPropertydMap { Source = "Carteira", Target = "CARTEIRA", IsKey = false, IsFK=false, 
			QualifiedEntitySetName=@"Omni_Stage_ERP.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            entityMetaData.PropertiesMap.Add(
			new EdmEntityPropertydMap { Source = "CcConta", Target = "CC_CONTA", IsKey = false, IsFK=false, 
			QualifiedEntitySetName=@"Omni_Stage_ERP.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            entityMetaData.PropertiesMap.Add(
			new EdmEntityPropertydMap { Source = "Endereco", Target = "ENDERECO", IsKey = false, IsFK=false, 
			QualifiedEntitySetName=@"Omni_Stage_ERP.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            // EmailNfe splits at the capital N into EMAIL_NFE. It is a separate column from the
            // plain EMAIL mapped earlier.
            entityMetaData.PropertiesMap.Add(
			new EdmEntityPropertydMap { Source = "EmailNfe", Target = "EMAIL_NFE", IsKey = false, IsFK=false, 
			QualifiedEntitySetName=@"Omni_Stage_ERP.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            // Telefone1 and Telefone2 keep their digits on the segment, matching DDD1, DDD2,
            // RAMAL1 and RAMAL2.
            entityMetaData.PropertiesMap.Add(
			new EdmEntityPropertydMap { Source = "Telefone1", Target = "TELEFONE1", IsKey = false, IsFK=false, 
			QualifiedEntitySetName=@"Omni_Stage_ERP.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            entityMetaData.PropertiesMap.Add(
			new EdmEntityPropertydMap { Source = "Telefone2", Target = "TELEFONE2", IsKey = false, IsFK=false, 
			QualifiedEntitySetName=@"Omni_Stage_ERP.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            entityMetaData.PropertiesMap.Add(
			new EdmEntityPropertydMap { Source = "CcAgencia", Target = "CC_AGENCIA", IsKey = false, IsFK=false, 
			QualifiedEntitySetName=@"Omni_Stage_ERP.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            // CodClifor has a single internal capital, so it maps to COD_CLIFOR, not COD_CLI_FOR.
            // Only CadastroCliFor1, further down, splits CLI from FOR.
            entityMetaData.PropertiesMap.Add(
			new EdmEntityPropertydMap { Source = "CodClifor", Target = "COD_CLIFOR", IsKey = false, IsFK=false, 
			QualifiedEntitySetName=@"Omni_Stage_ERP.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            entityMetaData.PropertiesMap.Add(
			new EdmEntityPropertydMap { Source = "CodigoSpc", Target = "CODIGO_SPC", IsKey = false, IsFK=false, 
			QualifiedEntitySetName=@"Omni_Stage_ERP.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            // The Entrega-prefixed names begin here. They continue below with Cep, Cgc, Ddd, Ddi,
            // Pais, Bairro, Cidade, Numero, Endereco, Telefone, Complemento and RazaoSocial. Each
            // keeps ENTREGA as its first segment, so EntregaUf becomes ENTREGA_UF.
            entityMetaData.PropertiesMap.Add(
			new EdmEntityPropertydMap { Source = "EntregaIe", Target = "ENTREGA_IE", IsKey = false, IsFK=false, 
			QualifiedEntitySetName=@"Omni_Stage_ERP.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            entityMetaData.PropertiesMap.Add(
			new EdmEntityPropertydMap { Source = "EntregaUf", Target = "ENTREGA_UF", IsKey = false, IsFK=false, 
			QualifiedEntitySetName=@"Omni_Stage_ERP.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            // ImEntrega puts the Entrega segment last, giving IM_ENTREGA. ImCobranca below does
            // the same and maps to IM_COBRANCA.
            entityMetaData.PropertiesMap.Add(
			new EdmEntityPropertydMap { Source = "ImEntrega", Target = "IM_ENTREGA", IsKey = false, IsFK=false, 
			QualifiedEntitySetName=@"Omni_Stage_ERP.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            // IsentoIpi and, further down, IsentoIcms map to ISENTO_IPI and ISENTO_ICMS. Each is
            // its own column.
            entityMetaData.PropertiesMap.Add(
			new EdmEntityPropertydMap { Source = "IsentoIpi", Target = "ISENTO_IPI", IsKey = false, IsFK=false, 
			QualifiedEntitySetName=@"Omni_Stage_ERP.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            entityMetaData.PropertiesMap.Add(
			new EdmEntityPropertydMap { Source = "Aniversario", Target = "ANIVERSARIO", IsKey = false, IsFK=false, 
			QualifiedEntitySetName=@"Omni_Stage_ERP.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            // The Cobranca-prefixed names mirror the Entrega ones. CobrancaIe and CobrancaUf come
            // here, then Cep, Cgc, Ddd, Ddi, Pais, Bairro, Cidade, Numero, Endereco, Telefone,
            // Complemento and RazaoSocial further down. Each Target starts with COBRANCA_.
            entityMetaData.PropertiesMap.Add(
			new EdmEntityPropertydMap { Source = "CobrancaIe", Target = "COBRANCA_IE", IsKey = false, IsFK=false, 
			QualifiedEntitySetName=@"Omni_Stage_ERP.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            entityMetaData.PropertiesMap.Add(
			new EdmEntityPropertydMap { Source = "CobrancaUf", Target = "COBRANCA_UF", IsKey = false, IsFK=false, 
			QualifiedEntitySetName=@"Omni_Stage_ERP.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            entityMetaData.PropertiesMap.Add(
			new EdmEntityPropertydMap { Source = "Complemento", Target = "COMPLEMENTO", IsKey = false, IsFK=false, 
			QualifiedEntitySetName=@"Omni_Stage_ERP.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            entityMetaData.PropertiesMap.Add(
			new EdmEntityPropertydMap { Source = "EntregaCep", Target = "ENTREGA_CEP", IsKey = false, IsFK=false, 
			QualifiedEntitySetName=@"Omni_Stage_ERP.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            entityMetaData.PropertiesMap.Add(
			new EdmEntityPropertydMap { Source = "EntregaCgc", Target = "ENTREGA_CGC", IsKey = false, IsFK=false, 
			QualifiedEntitySetName=@"Omni_Stage_ERP.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            entityMetaData.PropertiesMap.Add(
			new EdmEntityPropertydMap { Source = "EntregaDdd", Target = "ENTREGA_DDD", IsKey = false, IsFK=false, 
			QualifiedEntitySetName=@"Omni_Stage_ERP.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            entityMetaData.PropertiesMap.Add(
			new EdmEntityPropertydMap { Source = "EntregaDdi", Target = "ENTREGA_DDI", IsKey = false, IsFK=false, 
			QualifiedEntitySetName=@"Omni_Stage_ERP.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            entityMetaData.PropertiesMap.Add(
			new EdmEntityPropertydMap { Source = "EnviadoSpc", Target = "ENVIADO_SPC", IsKey = false, IsFK=false, 
			QualifiedEntitySetName=@"Omni_Stage_ERP.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            entityMetaData.PropertiesMap.Add(
			new EdmEntityPropertydMap { Source = "ImCobranca", Target = "IM_COBRANCA", IsKey = false, IsFK=false, 
			QualifiedEntitySetName=@"Omni_Stage_ERP.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            entityMetaData.PropertiesMap.Add(
			new EdmEntityPropertydMap { Source = "IsentoIcms", Target = "ISENTO_ICMS", IsKey = false, IsFK=false, 
			QualifiedEntitySetName=@"Omni_Stage_ERP.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            // NomeClifor is the second and last entry with IsKey set to true, and maps to
            // NOME_CLIFOR. Together with ID_BELTARO it makes up the key flags of this set. No
            // entry anywhere in the method sets IsFK to true.
            entityMetaData.PropertiesMap.Add(
			new EdmEntityPropertydMap(){ Source = "NomeClifor", Target = "NOME_CLIFOR", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName=@"Omni_Stage_ERP.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            entityMetaData.PropertiesMap.Add(
			new EdmEntityPropertydMap { Source = "CobrancaCep", Target = "COBRANCA_CEP", IsKey = false, IsFK=false, 
			QualifiedEntitySetName=@"Omni_Stage_ERP.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            entityMetaData.PropertiesMap.Add(
			new EdmEntityPropertydMap { Source = "CobrancaCgc", Target = "COBRANCA_CGC", IsKey = false, IsFK=false, 
			QualifiedEntitySetName=@"Omni_Stage_ERP.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            entityMetaData.PropertiesMap.Add(
			new EdmEntityPropertydMap { Source = "CobrancaDdd", Target = "COBRANCA_DDD", IsKey = false, IsFK=false, 
			QualifiedEntitySetName=@"Omni_Stage_ERP.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            entityMetaData.PropertiesMap.Add(
			new EdmEntityPropertydMap { Source = "CobrancaDdi", Target = "COBRANCA_DDI", IsKey = false, IsFK=false, 
			QualifiedEntitySetName=@"Omni_Stage_ERP.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            entityMetaData.PropertiesMap.Add(
			new EdmEntityPropertydMap { Source = "CodigoChave", Target = "CODIGO_CHAVE", IsKey = false, IsFK=false, 
			QualifiedEntitySetName=@"Omni_Stage_ERP.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            entityMetaData.PropertiesMap.Add(
			new EdmEntityPropertydMap { Source = "EntregaPais", Target = "ENTREGA_PAIS", IsKey = false, IsFK=false, 
			QualifiedEntitySetName=@"Omni_Stage_ERP.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            // RazaoSocial maps to RAZAO_SOCIAL. The Entrega and Cobranca versions later prepend
            // their prefix, so EntregaRazaoSocial becomes ENTREGA_RAZAO_SOCIAL.
            entityMetaData.PropertiesMap.Add(
			new EdmEntityPropertydMap { Source = "RazaoSocial", Target = "RAZAO_SOCIAL", IsKey = false, IsFK=false, 
			QualifiedEntitySetName=@"Omni_Stage_ERP.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            entityMetaData.PropertiesMap.Add(
			new EdmEntityPropertydMap { Source = "RefAnterior", Target = "REF_ANTERIOR", IsKey = false, IsFK=false, 
			QualifiedEntitySetName=@"Omni_Stage_ERP.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            entityMetaData.PropertiesMap.Add(
			new EdmEntityPropertydMap { Source = "StatusEnvio", Target = "STATUS_ENVIO", IsKey = false, IsFK=false, 
			QualifiedEntitySetName=@"Omni_Stage_ERP.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            entityMetaData.PropertiesMap.Add(
			new EdmEntityPropertydMap { Source = "Cadastramento", Target = "CADASTRAMENTO", IsKey = false, IsFK=false, 
			QualifiedEntitySetName=@"Omni_Stage_ERP.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            entityMetaData.PropertiesMap.Add(
			new EdmEntityPropertydMap { Source = "CobrancaPais", Target = "COBRANCA_PAIS", IsKey = false, IsFK=false, 
			QualifiedEntitySetName=@"Omni_Stage_ERP.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            // IndicaFilial, and IndicaCliente and IndicaFornecedor further down, each get their
            // own INDICA_ column. IndRepresentante uses the shorter Ind segment and maps to
            // IND_REPRESENTANTE. Each Target follows its own Source spelling, not a shared prefix.
            entityMetaData.PropertiesMap.Add(
			new EdmEntityPropertydMap { Source = "IndicaFilial", Target = "INDICA_FILIAL", IsKey = false, IsFK=false, 
			QualifiedEntitySetName=@"Omni_Stage_ERP.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            entityMetaData.PropertiesMap.Add(
			new EdmEntityPropertydMap { Source = "ReportFatura", Target = "REPORT_FATURA", IsKey = false, IsFK=false, 
			QualifiedEntitySetName=@"Omni_Stage_ERP.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            entityMetaData.PropertiesMap.Add(
			new EdmEntityPropertydMap { Source = "CodigoContato", Target = "CODIGO_CONTATO", IsKey = false, IsFK=false, 
			QualifiedEntitySetName=@"Omni_Stage_ERP.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            entityMetaData.PropertiesMap.Add(
			new EdmEntityPropertydMap { Source = "ContaContabil", Target = "CONTA_CONTABIL", IsKey = false, IsFK=false, 
			QualifiedEntitySetName=@"Omni_Stage_ERP.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            // DataFixaPgto splits at each capital into DATA_FIXA_PGTO. DataExportacao and
            // DataParaTransferencia below follow the same rule, giving DATA_EXPORTACAO and
            // DATA_PARA_TRANSFERENCIA.
            entityMetaData.PropertiesMap.Add(
			new EdmEntityPropertydMap { Source = "DataFixaPgto", Target = "DATA_FIXA_PGTO", IsKey = false, IsFK=false, 
			QualifiedEntitySetName=@"Omni_Stage_ERP.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            entityMetaData.PropertiesMap.Add(
			new EdmEntityPropertydMap { Source = "EntregaBairro", Target = "ENTREGA_BAIRRO", IsKey = false, IsFK=false, 
			QualifiedEntitySetName=@"Omni_Stage_ERP.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            entityMetaData.PropertiesMap.Add(
			new EdmEntityPropertydMap { Source = "EntregaCidade", Target = "ENTREGA_CIDADE", IsKey = false, IsFK=false, 
			QualifiedEntitySetName=@"Omni_Stage_ERP.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            entityMetaData.PropertiesMap.Add(
			new EdmEntityPropertydMap { Source = "EntregaNumero", Target = "ENTREGA_NUMERO", IsKey = false, IsFK=false, 
			QualifiedEntitySetName=@"Omni_Stage_ERP.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            entityMetaData.PropertiesMap.Add(
			new EdmEntityPropertydMap { Source = "IndicaCliente", Target = "INDICA_CLIENTE", IsKey = false, IsFK=false, 
			QualifiedEntitySetName=@"Omni_Stage_ERP.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            entityMetaData.PropertiesMap.Add(
			new EdmEntityPropertydMap { Source = "PossuiRecargo", Target = "POSSUI_RECARGO", IsKey = false, IsFK=false, 
			QualifiedEntitySetName=@"Omni_Stage_ERP.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            entityMetaData.PropertiesMap.Add(
			new EdmEntityPropertydMap { Source = "CcNomeAgencia", Target = "CC_NOME_AGENCIA", IsKey = false, IsFK=false, 
			QualifiedEntitySetName=@"Omni_Stage_ERP.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            entityMetaData.PropertiesMap.Add(
			new EdmEntityPropertydMap { Source = "CobrancaBairro", Target = "COBRANCA_BAIRRO", IsKey = false, IsFK=false, 
			QualifiedEntitySetName=@"Omni_Stage_ERP.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            entityMetaData.PropertiesMap.Add(
			new EdmEntityPropertydMap { Source = "CobrancaCidade", Target = "COBRANCA_CIDADE", IsKey = false, IsFK=false, 
			QualifiedEntitySetName=@"Omni_Stage_ERP.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            entityMetaData.PropertiesMap.Add(
			new EdmEntityPropertydMap { Source = "CobrancaNumero", Target = "COBRANCA_NUMERO", IsKey = false, IsFK=false, 
			QualifiedEntitySetName=@"Omni_Stage_ERP.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            entityMetaData.PropertiesMap.Add(
			new EdmEntityPropertydMap { Source = "DataExportacao", Target = "DATA_EXPORTACAO", IsKey = false, IsFK=false, 
			QualifiedEntitySetName=@"Omni_Stage_ERP.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            entityMetaData.PropertiesMap.Add(
			new EdmEntityPropertydMap { Source = "AceitaDiasFixo", Target = "ACEITA_DIAS_FIXO", IsKey = false, IsFK=false, 
			QualifiedEntitySetName=@"Omni_Stage_ERP.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            entityMetaData.PropertiesMap.Add(
			new EdmEntityPropertydMap { Source = "EntregaEndereco", Target = "ENTREGA_ENDERECO", IsKey = false, IsFK=false, 
			QualifiedEntitySetName=@"Omni_Stage_ERP.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            entityMetaData.PropertiesMap.Add(
			new EdmEntityPropertydMap { Source = "EntregaTelefone", Target = "ENTREGA_TELEFONE", IsKey = false, IsFK=false, 
			QualifiedEntitySetName=@"Omni_Stage_ERP.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            // IdClasifClifor and IdExcecaoGrupo map to ID_CLASIF_CLIFOR and ID_EXCECAO_GRUPO.
            // Although their Targets begin with ID_, they are ordinary entries that are neither
            // key nor foreign key, unlike ID_BELTARO.
            entityMetaData.PropertiesMap.Add(
			new EdmEntityPropertydMap { Source = "IdClasifClifor", Target = "ID_CLASIF_CLIFOR", IsKey = false, IsFK=false, 
			QualifiedEntitySetName=@"Omni_Stage_ERP.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            entityMetaData.PropertiesMap.Add(
			new EdmEntityPropertydMap { Source = "IdExcecaoGrupo", Target = "ID_EXCECAO_GRUPO", IsKey = false, IsFK=false, 
			QualifiedEntitySetName=@"Omni_Stage_ERP.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            entityMetaData.PropertiesMap.Add(
			new EdmEntityPropertydMap { Source = "AgrupamentoItens", Target = "AGRUPAMENTO_ITENS", IsKey = false, IsFK=false, 
			QualifiedEntitySetName=@"Omni_Stage_ERP.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            // CadastroCliFor1 is the only Source with capital C and capital F inside CliFor, so it
            // splits into CADASTRO_CLI_FOR1, with the digit staying on the last segment. Its
            // Target differs from the set name CADASTRO_CLI_FOR only by that digit.
            entityMetaData.PropertiesMap.Add(
			new EdmEntityPropertydMap { Source = "CadastroCliFor1", Target = "CADASTRO_CLI_FOR1", IsKey = false, IsFK=false, 
			QualifiedEntitySetName=@"Omni_Stage_ERP.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            entityMetaData.PropertiesMap.Add(
			new EdmEntityPropertydMap { Source = "CobrancaEndereco", Target = "COBRANCA_ENDERECO", IsKey = false, IsFK=false, 
			QualifiedEntitySetName=@"Omni_Stage_ERP.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            entityMetaData.PropertiesMap.Add(
			new EdmEntityPropertydMap { Source = "CobrancaTelefone", Target = "COBRANCA_TELEFONE", IsKey = false, IsFK=false, 
			QualifiedEntitySetName=@"Omni_Stage_ERP.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            entityMetaData.PropertiesMap.Add(
			new EdmEntityPropertydMap { Source = "IndicaFornecedor", Target = "INDICA_FORNECEDOR", IsKey = false, IsFK=false, 
			QualifiedEntitySetName=@"Omni_Stage_ERP.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            entityMetaData.PropertiesMap.Add(
			new EdmEntityPropertydMap { Source = "IndRepresentante", Target = "IND_REPRESENTANTE", IsKey = false, IsFK=false, 
			QualifiedEntitySetName=@"Omni_Stage_ERP.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR" });
            entityMetaData.PropertiesMap.Add(
			new EdmEntityPropertydMap { Source = "InscricaoSuframa", Target = "INSCRICAO_SUFRAMA", IsKey = false, IsFK=false, 
			QualifiedEntitySetName=@"Omni_Stage_ERP.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            // CodMunicipioIbge maps to COD_MUNICIPIO_IBGE. The Entrega and Cobranca variants at
            // the end of the method add their word as a suffix instead of a prefix, giving
            // COD_MUNICIPIO_IBGE_ENTREGA and COD_MUNICIPIO_IBGE_COBRANCA.
            entityMetaData.PropertiesMap.Add(
			new EdmEntityPropertydMap { Source = "CodMunicipioIbge", Target = "COD_MUNICIPIO_IBGE", IsKey = false, IsFK=false, 
			QualifiedEntitySetName=@"Omni_Stage_ERP.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            // CtbContaContabil and the earlier ContaContabil are distinct Sources that map to
            // distinct columns, CTB_CONTA_CONTABIL and CONTA_CONTABIL.
            entityMetaData.PropertiesMap.Add(
			new EdmEntityPropertydMap { Source = "CtbContaContabil", Target = "CTB_CONTA_CONTABIL", IsKey = false, IsFK=false, 
			QualifiedEntitySetName=@"Omni_Stage_ERP.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            entityMetaData.PropertiesMap.Add(
			new EdmEntityPropertydMap { Source = "InclAutoGrpEcon", Target = "INCL_AUTO_GRP_ECON", IsKey = false, IsFK=false, 
			QualifiedEntitySetName=@"Omni_Stage_ERP.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            // NumeroViasFatura splits into three segments, NUMERO_VIAS_FATURA. It is separate from
            // the plain NUMERO column mapped earlier.
            entityMetaData.PropertiesMap.Add(
			new EdmEntityPropertydMap { Source = "NumeroViasFatura", Target = "NUMERO_VIAS_FATURA", IsKey = false, IsFK=false, 
			QualifiedEntitySetName=@"Omni_Stage_ERP.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            // ObsDeFaturamento keeps the short De as its own segment, giving OBS_DE_FATURAMENTO.
            entityMetaData.PropertiesMap.Add(
			new EdmEntityPropertydMap { Source = "ObsDeFaturamento", Target = "OBS_DE_FATURAMENTO", IsKey = false, IsFK=false, 
			QualifiedEntitySetName=@"Omni_Stage_ERP.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            entityMetaData.PropertiesMap.Add(
			new EdmEntityPropertydMap { Source = "VencimentoPassweb", Target = "VENCIMENTO_PASSWEB", IsKey = false, IsFK=false, 
			QualifiedEntitySetName=@"Omni_Stage_ERP.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            entityMetaData.PropertiesMap.Add(
			new EdmEntityPropertydMap { Source = "EntregaComplemento", Target = "ENTREGA_COMPLEMENTO", IsKey = false, IsFK=false, 
			QualifiedEntitySetName=@"Omni_Stage_ERP.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            entityMetaData.PropertiesMap.Add(
			new EdmEntityPropertydMap { Source = "AtualizacaoExportar", Target = "ATUALIZACAO_EXPORTAR", IsKey = false, IsFK=false, 
			QualifiedEntitySetName=@"Omni_Stage_ERP.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            entityMetaData.PropertiesMap.Add(
			new EdmEntityPropertydMap { Source = "CobrancaComplemento", Target = "COBRANCA_COMPLEMENTO", IsKey = false, IsFK=false, 
			QualifiedEntitySetName=@"Omni_Stage_ERP.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            entityMetaData.PropertiesMap.Add(
			new EdmEntityPropertydMap { Source = "EntregaRazaoSocial", Target = "ENTREGA_RAZAO_SOCIAL", IsKey = false, IsFK=false, 
			QualifiedEntitySetName=@"Omni_Stage_ERP.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            // MesesSemVencimento maps to MESES_SEM_VENCIMENTO. Like every entry except the two
            // keys, it is flagged neither as key nor as foreign key.
            entityMetaData.PropertiesMap.Add(
			new EdmEntityPropertydMap { Source = "MesesSemVencimento", Target = "MESES_SEM_VENCIMENTO", IsKey = false, IsFK=false, 
			QualifiedEntitySetName=@"Omni_Stage_ERP.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            entityMetaData.PropertiesMap.Add(
			new EdmEntityPropertydMap { Source = "AceitaAgruparFatura", Target = "ACEITA_AGRUPAR_FATURA", IsKey = false, IsFK=false, 
			QualifiedEntitySetName=@"Omni_Stage_ERP.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            entityMetaData.PropertiesMap.Add(
			new EdmEntityPropertydMap { Source = "CobrancaRazaoSocial", Target = "COBRANCA_RAZAO_SOCIAL", IsKey = false, IsFK=false, 
			QualifiedEntitySetName=@"Omni_Stage_ERP.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            // DiasAntecipacaoPgto maps to DIAS_ANTECIPACAO_PGTO. The earlier AceitaDiasFixo shares
            // the DIAS segment but is a separate column, ACEITA_DIAS_FIXO.
            entityMetaData.PropertiesMap.Add(
			new EdmEntityPropertydMap { Source = "DiasAntecipacaoPgto", Target = "DIAS_ANTECIPACAO_PGTO", IsKey = false, IsFK=false, 
			QualifiedEntitySetName=@"Omni_Stage_ERP.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            entityMetaData.PropertiesMap.Add(
			new EdmEntityPropertydMap { Source = "TipoRelacaoComercial", Target = "TIPO_RELACAO_COMERCIAL", IsKey = false, IsFK=false, 
			QualifiedEntitySetName=@"Omni_Stage_ERP.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            entityMetaData.PropertiesMap.Add(
			new EdmEntityPropertydMap { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK=false, 
			QualifiedEntitySetName=@"Omni_Stage_ERP.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            // IndicadorFiscalTerceiro splits into INDICADOR_FISCAL_TERCEIRO. It is a separate
            // Source from the Indica and Ind names above.
            entityMetaData.PropertiesMap.Add(
			new EdmEntityPropertydMap { Source = "IndicadorFiscalTerceiro", Target = "INDICADOR_FISCAL_TERCEIRO", IsKey = false, IsFK=false, 
			QualifiedEntitySetName=@"Omni_Stage_ERP.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            entityMetaData.PropertiesMap.Add(
			new EdmEntityPropertydMap { Source = "CodMunicipioIbgeEntrega", Target = "COD_MUNICIPIO_IBGE_ENTREGA", IsKey = false, IsFK=false, 
			QualifiedEntitySetName=@"Omni_Stage_ERP.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR" });
            // This is the last mapping, the Cobranca variant of CodMunicipioIbge, mapped to
            // COD_MUNICIPIO_IBGE_COBRANCA. A new field can be added after it with the same set and
            // relation names.
            entityMetaData.PropertiesMap.Add(
			new EdmEntityPropertydMap { Source = "CodMunicipioIbgeCobranca", Target = "COD_MUNICIPIO_IBGE_COBRANCA", IsKey = false, IsFK=false, 
			QualifiedEntitySetName=@"Omni_Stage_ERP.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"});
            // Returns the same list object the base call produced, now holding this type's entry
            // with its mappings added. The caller receives that object itself, not a copy.
            return metaDataMaps;
        }

    }
}
