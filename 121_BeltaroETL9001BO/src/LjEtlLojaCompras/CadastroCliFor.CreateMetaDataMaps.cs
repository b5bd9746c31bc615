/*
 * Builds the EDM metadata list for CadastroCliFor by extending the list that the base Entity
 * override returns. The method looks for the entry whose EdmEntityType is the POS9503
 * CADASTRO_CLI_FOR type, and creates and registers one if the base list has none. It then appends
 * 106 property maps to that entry, one for each column. Each map pairs a PascalCase Source name
 * with an upper-case, underscore-separated Target name, and all of them carry the same qualified
 * entity set and relation name. NomeClifor is the only entry marked as a key, and no entry is
 * marked as a foreign key. The list from the base call is returned, now holding the new or
 * extended entry.
 */
namespace Beltaro.ETL9001.BO.LjEtlLojaCompras
{
    using System.Collections.Generic;
    using System.Data.EntityClient;
    using System.Linq;
    using System.Linq.Expressions;
    using System.ComponentModel.DataAnnotations;
    using Beltaro.Data;
    using Beltaro.Tools;
    
    public partial class CadastroCliFor : global::Beltaro.Data.Entity
    {
		#region Métodos de Partes

		/// <summary>
        /// Sobrescreve o método que retorna a lista de objetos de mapeamento EDM, usado pelo motor de queries.
        /// </summary>
        /// <returns>Lista com os objetos de Metadata EDM.</returns>
        public override System.Collections.Generic.List<global::Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
        {
            // The base override supplies the starting list, and this override only adds to it, so
            // any entries the base class contributed stay in place. The code relies on that list
            // being non-null: Where on a null source throws ArgumentNullException before any
            // mapping is built.
            System.Collections.Generic.List<global::Beltaro.Data.EdmEntityMetaData> metaDataMaps = base.CreateMetaDataMaps();
            // Matching uses exact Type equality, so a map registered for a derived or different
            // EDM type is not picked up. If several entries share this type, FirstOrDefault takes
            // the first one in list order, and only that one receives the property maps below. If
            // none matches, the result is null and the branch below creates one.
            Beltaro.Data.EdmEntityMetaData entityMap = metaDataMaps.Where(em => em.EdmEntityType == typeof(Beltaro.POS9503.EDM.CADASTRO_CLI_FOR)).FirstOrDefault();
			// This branch is the only place where a CADASTRO_CLI_FOR map enters the list. When the
			// base list already holds one, its CheckExistence and QualifiedEntitySetName keep
			// whatever values the base gave them, and only its PropertiesMap is extended.
			if (entityMap == null)
			{
				// The QualifiedEntitySetName set here is the same string that every property map
				// below carries, so renaming the entity set means changing it here and in all 106
				// entries together. The Add calls below also require PropertiesMap to be non-null
				// on a freshly constructed map, because nothing in this method assigns it.
				entityMap = new Beltaro.Data.EdmEntityMetaData()
				{
					CheckExistence = false,
					EdmEntityType = typeof(Beltaro.POS9503.EDM.CADASTRO_CLI_FOR),
					QualifiedEntitySetName = "POS9503.CADASTRO_CLI_FOR"
				}; 
				// Registering the map before its property maps are filled is fine. entityMap is
				// compared to null, so it is a reference type, and the Add calls below change the
				// same instance that metaDataMaps now holds.
				metaDataMaps.Add(entityMap);
			}
			// Property maps are appended in the order written, and List keeps that order, so
			// anything iterating PropertiesMap sees them in this sequence. Nothing here checks for
			// an existing map with the same Source. If the matched entry already held maps for
			// these columns, a second copy of each is appended. A single-word Source such as Im
			// just becomes IM.
			entityMap.PropertiesMap.Add(
				new Beltaro.Data.EdmEntityPropertydMap()
				{
					Source = "Im", Target = "IM", IsKey = false, IsFK = false,
					QualifiedEntitySetName = "POS9503.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"
				});
			entityMap.PropertiesMap.Add(
				new Beltaro.Data.EdmEntityPropertydMap()
				{
					Source = "Uf", Target = "UF", IsKey = false, IsFK = false,
					QualifiedEntitySetName = "POS9503.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"
				});
			entityMap.PropertiesMap.Add(
				new Beltaro.Data.EdmEntityPropertydMap()
				{
					Source = "Cep", Target = "CEP", IsKey = false, IsFK = false,
					QualifiedEntitySetName = "POS9503.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"
				});
			entityMap.PropertiesMap.Add(
				new Beltaro.Data.EdmEntityPropertydMap()
				{
					Source = "Ddi", Target = "DDI", IsKey = false, IsFK = false,
					QualifiedEntitySetName = "POS9503.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"
				});
			entityMap.PropertiesMap.Add(
				new Beltaro.Data.EdmEntityPropertydMap()
				{
					Source = "Fax", Target = "FAX", IsKey = false, IsFK = false,
					QualifiedEntitySetName = "POS9503.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"
				});
			entityMap.PropertiesMap.Add(
				new Beltaro.Data.EdmEntityPropertydMap()
				{
					Source = "Cnae", Target = "CNAE", IsKey = false, IsFK = false,
					QualifiedEntitySetName = "POS9503.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"
				});
			// Digits do not start a new segment in the Target: Ddd1 becomes DDD1 rather than
			// DDD_1. The same holds for Ddd2, Ramal1, Ramal2, Telefone1, Telefone2 and
			// CadastroCliFor1 further down. This method never checks names against the EDM type,
			// so a Target with a different spelling is not caught here.
			entityMap.PropertiesMap.Add(
				new Beltaro.Data.EdmEntityPropertydMap()
				{
					Source = "Ddd1", Target = "DDD1", IsKey = false, IsFK = false,
					QualifiedEntitySetName = "POS9503.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"
				});
			entityMap.PropertiesMap.Add(
				new Beltaro.Data.EdmEntityPropertydMap()
				{
					Source = "Ddd2", Target = "DDD2", IsKey = false, IsFK = false,
					QualifiedEntitySetName = "POS9503.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"
				});
			entityMap.PropertiesMap.Add(
				new Beltaro.Data.EdmEntityPropertydMap()
				{
					Source = "Irrf", Target = "IRRF", IsKey = false, IsFK = false,
					QualifiedEntitySetName = "POS9503.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"
				});
			entityMap.PropertiesMap.Add(
				new Beltaro.Data.EdmEntityPropertydMap()
				{
					Source = "Pais", Target = "PAIS", IsKey = false, IsFK = false,
					QualifiedEntitySetName = "POS9503.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"
				});
			entityMap.PropertiesMap.Add(
				new Beltaro.Data.EdmEntityPropertydMap()
				{
					Source = "Banco", Target = "BANCO", IsKey = false, IsFK = false,
					QualifiedEntitySetName = "POS9503.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"
				});
			entityMap.PropertiesMap.Add(
				new Beltaro.Data.EdmEntityPropertydMap()
				{
					Source = "Email", Target = "EMAIL", IsKey = false, IsFK = false,
					QualifiedEntitySetName = "POS9503.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"
				});
			// Each inner capital in the Source starts a new underscore segment in the Target. PjPf
			// splits before the second P, giving PJ, then an underscore, then PF, which is PJ_PF.
			// RgIe below becomes RG_IE the same way, and CgcCpf becomes CGC_CPF.
			entityMap.PropertiesMap.Add(
				new Beltaro.Data.EdmEntityPropertydMap()
				{
					Source = "PjPf", Target = "PJ_PF", IsKey = false, IsFK = false,
					QualifiedEntitySetName = "POS9503.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"
				});
			entityMap.PropertiesMap.Add(
				new Beltaro.Data.EdmEntityPropertydMap()
				{
					Source = "RgIe", Target = "RG_IE", IsKey = false, IsFK = false,
					QualifiedEntitySetName = "POS9503.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"
				});
			entityMap.PropertiesMap.Add(
				new Beltaro.Data.EdmEntityPropertydMap()
				{
					Source = "Bairro", Target = "BAIRRO", IsKey = false, IsFK = false,
					QualifiedEntitySetName = "POS9503.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"
				});
			entityMap.PropertiesMap.Add(
				new Beltaro.Data.EdmEntityPropertydMap()
				{
					Source = "Cidade", Target = "CIDADE", IsKey = false, IsFK = false,
					QualifiedEntitySetName = "POS9503.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"
				});
			// Clifor has no inner capital, so its Target is CLIFOR with no underscore, and Dddfax
			// likewise becomes DDDFAX. By contrast, CodClifor has one inner capital and becomes
			// COD_CLIFOR, while IdClasifClifor has two and becomes ID_CLASIF_CLIFOR. In these
			// entries the number of underscores equals the number of inner capitals.
			entityMap.PropertiesMap.Add(
				new Beltaro.Data.EdmEntityPropertydMap()
				{
					Source = "Clifor", Target = "CLIFOR", IsKey = false, IsFK = false,
					QualifiedEntitySetName = "POS9503.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"
				});
			entityMap.PropertiesMap.Add(
				new Beltaro.Data.EdmEntityPropertydMap()
				{
					Source = "Dddfax", Target = "DDDFAX", IsKey = false, IsFK = false,
					QualifiedEntitySetName = "POS9503.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"
				});
			entityMap.PropertiesMap.Add(
				new Beltaro.Data.EdmEntityPropertydMap()
				{
					Source = "Numero", Target = "NUMERO", IsKey = false, IsFK = false,
					QualifiedEntitySetName = "POS9503.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"
				});
			entityMap.PropertiesMap.Add(
				new Beltaro.Data.EdmEntityPropertydMap()
				{
					Source = "Ramal1", Target = "RAMAL1", IsKey = false, IsFK = false,
					QualifiedEntitySetName = "POS9503.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"
				});
			entityMap.PropertiesMap.Add(
				new Beltaro.Data.EdmEntityPropertydMap()
				{
					Source = "Ramal2", Target = "RAMAL2", IsKey = false, IsFK = false,
					QualifiedEntitySetName = "POS9503.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"
				});
			entityMap.PropertiesMap.Add(
				new Beltaro.Data.EdmEntityPropertydMap()
				{
					Source = "CgcCpf", Target = "CGC_CPF", IsKey = false, IsFK = false,
					QualifiedEntitySetName = "POS9503.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"
				});
			entityMap.PropertiesMap.Add(
				new Beltaro.Data.EdmEntityPropertydMap()
				{
					Source = "Contato", Target = "CONTATO", IsKey = false, IsFK = false,
					QualifiedEntitySetName = "POS9503.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"
				});
			entityMap.PropertiesMap.Add(
				new Beltaro.Data.EdmEntityPropertydMap()
				{
					Source = "Inativo", Target = "INATIVO", IsKey = false, IsFK = false,
					QualifiedEntitySetName = "POS9503.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"
				});
			entityMap.PropertiesMap.Add(
				new Beltaro.Data.EdmEntityPropertydMap()
				{
					Source = "Passweb", Target = "PASSWEB", IsKey = false, IsFK = false,
					QualifiedEntitySetName = "POS9503.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"
				});
			entityMap.PropertiesMap.Add(
				new Beltaro.Data.EdmEntityPropertydMap()
				{
					Source = "Carteira", Target = "CARTEIRA", IsKey = false, IsFK = false,
					QualifiedEntitySetName = "POS9503.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"
				});
			entityMap.PropertiesMap.Add(
				new Beltaro.Data.EdmEntityPropertydMap()
				{
					Source = "CcConta", Target = "CC_CONTA", IsKey = false, IsFK = false,
					QualifiedEntitySetName = "POS9503.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"
				});
			// Endereco is the unprefixed column. EntregaEndereco and CobrancaEndereco further down
			// are separate entries with their own Targets, and no entry is derived from another.
			entityMap.PropertiesMap.Add(
				new Beltaro.Data.EdmEntityPropertydMap()
				{
					Source = "Endereco", Target = "ENDERECO", IsKey = false, IsFK = false,
					QualifiedEntitySetName = "POS9503.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"
				});
			entityMap.PropertiesMap.Add(
				new Beltaro.Data.EdmEntityPropertydMap()
				{
					Source = "EmailNfe", Target = "EMAIL_NFE", IsKey = false, IsFK = false,
					QualifiedEntitySetName = "POS9503.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"
				});
			entityMap.PropertiesMap.Add(
				new Beltaro.Data.EdmEntityPropertydMap()
				{
					Source = "Telefone1", Target = "TELEFONE1", IsKey = false, IsFK = false,
					QualifiedEntitySetName = "POS9503.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"
				});
			entityMap.PropertiesMap.Add(
				new Beltaro.Data.EdmEntityPropertydMap()
				{
					Source = "Telefone2", Target = "TELEFONE2", IsKey = false, IsFK = false,
					QualifiedEntitySetName = "POS9503.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"
				});
			// Timestamp is mapped exactly like the text columns around it: IsKey and IsFK are
			// false, and this method gives it no other flag.
			entityMap.PropertiesMap.Add(
				new Beltaro.Data.EdmEntityPropertydMap()
				{
					Source = "Timestamp", Target = "TIMESTAMP", IsKey = false, IsFK = false,
					QualifiedEntitySetName = "POS9503.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"
				});
			entityMap.PropertiesMap.Add(
				new Beltaro.Data.EdmEntityPropertydMap()
				{
					Source = "CcAgencia", Target = "CC_AGENCIA", IsKey = false, IsFK = false,
					QualifiedEntitySetName = "POS9503.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"
				});
			// CodClifor is not a key here, since IsKey is false; the single key entry is
			// NomeClifor further down. If IsKey were set on more than one entry, this set would
			// list several key columns, so moving the key means changing both flags together.
			entityMap.PropertiesMap.Add(
				new Beltaro.Data.EdmEntityPropertydMap()
				{
					Source = "CodClifor", Target = "COD_CLIFOR", IsKey = false, IsFK = false,
					QualifiedEntitySetName = "POS9503.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"
				});
			// The Entrega and Cobranca entries repeat base columns under a prefix. For example, Uf
			// and Cep reappear as EntregaUf, EntregaCep, CobrancaUf and CobrancaCep. The prefix
			// becomes the first segment of the Target, so EntregaUf maps to ENTREGA_UF.
			entityMap.PropertiesMap.Add(
				new Beltaro.Data.EdmEntityPropertydMap()
				{
					Source = "EntregaIe", Target = "ENTREGA_IE", IsKey = false, IsFK = false,
					QualifiedEntitySetName = "POS9503.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"
				});
			entityMap.PropertiesMap.Add(
				new Beltaro.Data.EdmEntityPropertydMap()
				{
					Source = "EntregaUf", Target = "ENTREGA_UF", IsKey = false, IsFK = false,
					QualifiedEntitySetName = "POS9503.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"
				});
			// Here the qualifier is a suffix rather than a prefix, so the Target is IM_ENTREGA,
			// not ENTREGA_IM. The same order applies to ImCobranca and to the two CodMunicipioIbge
			// variants at the end. A search for every Entrega or Cobranca column must therefore
			// match both positions.
			entityMap.PropertiesMap.Add(
				new Beltaro.Data.EdmEntityPropertydMap()
				{
					Source = "ImEntrega", Target = "IM_ENTREGA", IsKey = false, IsFK = false,
					QualifiedEntitySetName = "POS9503.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"
				});
			entityMap.PropertiesMap.Add(
				new Beltaro.Data.EdmEntityPropertydMap()
				{
					Source = "IsentoIpi", Target = "ISENTO_IPI", IsKey = false, IsFK = false,
					QualifiedEntitySetName = "POS9503.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"
				});
			entityMap.PropertiesMap.Add(
				new Beltaro.Data.EdmEntityPropertydMap()
				{
					Source = "Aniversario", Target = "ANIVERSARIO", IsKey = false, IsFK = false,
					QualifiedEntitySetName = "POS9503.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"
				});
			entityMap.PropertiesMap.Add(
				new Beltaro.Data.EdmEntityPropertydMap()
				{
					Source = "CobrancaIe", Target = "COBRANCA_IE", IsKey = false, IsFK = false,
					QualifiedEntitySetName = "POS9503.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"
				});
			entityMap.PropertiesMap.Add(
				new Beltaro.Data.EdmEntityPropertydMap()
				{
					Source = "CobrancaUf", Target = "COBRANCA_UF", IsKey = false, IsFK = false,
					QualifiedEntitySetName = "POS9503.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"
				});
			entityMap.PropertiesMap.Add(
				new Beltaro.Data.EdmEntityPropertydMap()
				{
					Source = "Complemento", Target = "COMPLEMENTO", IsKey = false, IsFK = false,
					QualifiedEntitySetName = "POS9503.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"
				});
			entityMap.PropertiesMap.Add(
				new Beltaro.Data.EdmEntityPropertydMap()
				{
					Source = "EntregaCep", Target = "ENTREGA_CEP", IsKey = false, IsFK = false,
					QualifiedEntitySetName = "POS9503.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"
				});
			entityMap.PropertiesMap.Add(
				new Beltaro.Data.EdmEntityPropertydMap()
				{
					Source = "EntregaCgc", Target = "ENTREGA_CGC", IsKey = false, IsFK = false,
					QualifiedEntitySetName = "POS9503.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"
				});
			entityMap.PropertiesMap.Add(
				new Beltaro.Data.EdmEntityPropertydMap()
				{
					Source = "EntregaDdd", Target = "ENTREGA_DDD", IsKey = false, IsFK = false,
					QualifiedEntitySetName = "POS9503.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"
				});
			entityMap.PropertiesMap.Add(
				new Beltaro.Data.EdmEntityPropertydMap()
				{
					Source = "EntregaDdi", Target = "ENTREGA_DDI", IsKey = false, IsFK = false,
					QualifiedEntitySetName = "POS9503.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"
				});
			entityMap.PropertiesMap.Add(
				new Beltaro.Data.EdmEntityPropertydMap()
				{
					Source = "ImCobranca", Target = "IM_COBRANCA", IsKey = false, IsFK = false,
					QualifiedEntitySetName = "POS9503.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"
				});
			entityMap.PropertiesMap.Add(
				new Beltaro.Data.EdmEntityPropertydMap()
				{
					Source = "IsentoIcms", Target = "ISENTO_ICMS", IsKey = false, IsFK = false,
					QualifiedEntitySetName = "POS9503.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"
				});
			// This is the only entry with IsKey set to true, and the only one that sets
			// TargetKeyName; every other entry leaves both at their defaults. IsFK stays false.
			// The key entry sits partway through the list, so the order here does not put it
			// first.
			entityMap.PropertiesMap.Add(
				new Beltaro.Data.EdmEntityPropertydMap()
				{
					Source = "NomeClifor", Target = "NOME_CLIFOR", TargetKeyName="", IsKey = true, IsFK = false,
					QualifiedEntitySetName = "POS9503.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"
				});
			entityMap.PropertiesMap.Add(
				new Beltaro.Data.EdmEntityPropertydMap()
				{
					Source = "CobrancaCep", Target = "COBRANCA_CEP", IsKey = false, IsFK = false,
					QualifiedEntitySetName = "POS9503.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"
				});
			entityMap.PropertiesMap.Add(
				new Beltaro.Data.EdmEntityPropertydMap()
				{
					Source = "CobrancaCgc", Target = "COBRANCA_CGC", IsKey = false, IsFK = false,
					QualifiedEntitySetName = "POS9503.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"
				});
			entityMap.PropertiesMap.Add(
				new Beltaro.Data.EdmEntityPropertydMap()
				{
					Source = "CobrancaDdd", Target = "COBRANCA_DDD", IsKey = false, IsFK = false,
					QualifiedEntitySetName = "POS9503.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"
				});
			entityMap.PropertiesMap.Add(
				new Beltaro.Data.EdmEntityPropertydMap()
				{
					Source = "CobrancaDdi", Target = "COBRANCA_DDI", IsKey = false, IsFK = false,
					QualifiedEntitySetName = "POS9503.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"
				});
			// CodigoChave and CodigoContato follow the same two-segment pattern, giving
			// CODIGO_CHAVE and CODIGO_CONTATO. IsKey stays false for both, so neither joins
			// NomeClifor as a key.
			entityMap.PropertiesMap.Add(
				new Beltaro.Data.EdmEntityPropertydMap()
				{
					Source = "CodigoChave", Target = "CODIGO_CHAVE", IsKey = false, IsFK = false,
					QualifiedEntitySetName = "POS9503.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"
				});
			entityMap.PropertiesMap.Add(
				new Beltaro.Data.EdmEntityPropertydMap()
				{
					Source = "EntregaPais", Target = "ENTREGA_PAIS", IsKey = false, IsFK = false,
					QualifiedEntitySetName = "POS9503.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"
				});
			entityMap.PropertiesMap.Add(
				new Beltaro.Data.EdmEntityPropertydMap()
				{
					Source = "RazaoSocial", Target = "RAZAO_SOCIAL", IsKey = false, IsFK = false,
					QualifiedEntitySetName = "POS9503.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"
				});
			entityMap.PropertiesMap.Add(
				new Beltaro.Data.EdmEntityPropertydMap()
				{
					Source = "RefAnterior", Target = "REF_ANTERIOR", IsKey = false, IsFK = false,
					QualifiedEntitySetName = "POS9503.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"
				});
			entityMap.PropertiesMap.Add(
				new Beltaro.Data.EdmEntityPropertydMap()
				{
					Source = "StatusEnvio", Target = "STATUS_ENVIO", IsKey = false, IsFK = false,
					QualifiedEntitySetName = "POS9503.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"
				});
			entityMap.PropertiesMap.Add(
				new Beltaro.Data.EdmEntityPropertydMap()
				{
					Source = "Cadastramento", Target = "CADASTRAMENTO", IsKey = false, IsFK = false,
					QualifiedEntitySetName = "POS9503.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"
				});
			entityMap.PropertiesMap.Add(
				new Beltaro.Data.EdmEntityPropertydMap()
				{
					Source = "CobrancaPais", Target = "COBRANCA_PAIS", IsKey = false, IsFK = false,
					QualifiedEntitySetName = "POS9503.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"
				});
			// IndicaFilial, IndicaCliente and IndicaFornecedor are three separate plain entries.
			// IndRepresentante further down uses the shorter Ind prefix, so its Target is
			// IND_REPRESENTANTE, not INDICA_REPRESENTANTE. The Target copies the Source letters
			// exactly.
			entityMap.PropertiesMap.Add(
				new Beltaro.Data.EdmEntityPropertydMap()
				{
					Source = "IndicaFilial", Target = "INDICA_FILIAL", IsKey = false, IsFK = false,
					QualifiedEntitySetName = "POS9503.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"
				});
			entityMap.PropertiesMap.Add(
				new Beltaro.Data.EdmEntityPropertydMap()
				{
					Source = "ReportFatura", Target = "REPORT_FATURA", IsKey = false, IsFK = false,
					QualifiedEntitySetName = "POS9503.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"
				});
			entityMap.PropertiesMap.Add(
				new Beltaro.Data.EdmEntityPropertydMap()
				{
					Source = "CodigoContato", Target = "CODIGO_CONTATO", IsKey = false, IsFK = false,
					QualifiedEntitySetName = "POS9503.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"
				});
			entityMap.PropertiesMap.Add(
				new Beltaro.Data.EdmEntityPropertydMap()
				{
					Source = "ContaContabil", Target = "CONTA_CONTABIL", IsKey = false, IsFK = false,
					QualifiedEntitySetName = "POS9503.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"
				});
			entityMap.PropertiesMap.Add(
				new Beltaro.Data.EdmEntityPropertydMap()
				{
					Source = "DataFixaPgto", Target = "DATA_FIXA_PGTO", IsKey = false, IsFK = false,
					QualifiedEntitySetName = "POS9503.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"
				});
			entityMap.PropertiesMap.Add(
				new Beltaro.Data.EdmEntityPropertydMap()
				{
					Source = "EntregaBairro", Target = "ENTREGA_BAIRRO", IsKey = false, IsFK = false,
					QualifiedEntitySetName = "POS9503.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"
				});
			entityMap.PropertiesMap.Add(
				new Beltaro.Data.EdmEntityPropertydMap()
				{
					Source = "EntregaCidade", Target = "ENTREGA_CIDADE", IsKey = false, IsFK = false,
					QualifiedEntitySetName = "POS9503.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"
				});
			entityMap.PropertiesMap.Add(
				new Beltaro.Data.EdmEntityPropertydMap()
				{
					Source = "EntregaNumero", Target = "ENTREGA_NUMERO", IsKey = false, IsFK = false,
					QualifiedEntitySetName = "POS9503.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"
				});
			entityMap.PropertiesMap.Add(
				new Beltaro.Data.EdmEntityPropertydMap()
				{
					Source = "IndicaCliente", Target = "INDICA_CLIENTE", IsKey = false, IsFK = false,
					QualifiedEntitySetName = "POS9503.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"
				});
			entityMap.PropertiesMap.Add(
				new Beltaro.Data.EdmEntityPropertydMap()
				{
					Source = "PossuiRecargo", Target = "POSSUI_RECARGO", IsKey = false, IsFK = false,
					QualifiedEntitySetName = "POS9503.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"
				});
			entityMap.PropertiesMap.Add(
				new Beltaro.Data.EdmEntityPropertydMap()
				{
					Source = "CcNomeAgencia", Target = "CC_NOME_AGENCIA", IsKey = false, IsFK = false,
					QualifiedEntitySetName = "POS9503.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"
				});
			entityMap.PropertiesMap.Add(
				new Beltaro.Data.EdmEntityPropertydMap()
				{
					Source = "CobrancaBairro", Target = "COBRANCA_BAIRRO", IsKey = false, IsFK = false,
					QualifiedEntitySetName = "POS9503.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"
				});
			entityMap.PropertiesMap.Add(
				new Beltaro.Data.EdmEntityPropertydMap()
				{
					Source = "CobrancaCidade", Target = "COBRANCA_CIDADE", IsKey = false, IsFK = false,
					QualifiedEntitySetName = "POS9503.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"
				});
			entityMap.PropertiesMap.Add(
				new Beltaro.Data.EdmEntityPropertydMap()
				{
					Source = "CobrancaNumero", Target = "COBRANCA_NUMERO", IsKey = false, IsFK = false,
					QualifiedEntitySetName = "POS9503.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"
				});
			// The maps carry only names and flags, with no data types or converters. Columns such
			// as DataExportacao, DataFixaPgto and DataParaTransferencia are therefore mapped just
			// like text columns, and any type handling is not part of this method.
			entityMap.PropertiesMap.Add(
				new Beltaro.Data.EdmEntityPropertydMap()
				{
					Source = "DataExportacao", Target = "DATA_EXPORTACAO", IsKey = false, IsFK = false,
					QualifiedEntitySetName = "POS9503.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"
				});
			entityMap.PropertiesMap.Add(
				new Beltaro.Data.EdmEntityPropertydMap()
				{
					Source = "AceitaDiasFixo", Target = "ACEITA_DIAS_FIXO", IsKey = false, IsFK = false,
					QualifiedEntitySetName = "POS9503.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"
				});
			entityMap.PropertiesMap.Add(
				new Beltaro.Data.EdmEntityPropertydMap()
				{
					Source = "EntregaEndereco", Target = "ENTREGA_ENDERECO", IsKey = false, IsFK = false,
					QualifiedEntitySetName = "POS9503.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"
				});
			entityMap.PropertiesMap.Add(
				new Beltaro.Data.EdmEntityPropertydMap()
				{
					Source = "EntregaTelefone", Target = "ENTREGA_TELEFONE", IsKey = false, IsFK = false,
					QualifiedEntitySetName = "POS9503.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"
				});
			// IsFK is false even for Id-prefixed columns such as IdClasifClifor and
			// IdExcecaoGrupo. None of the 106 entries declares a foreign key, so no relation to
			// another entity set is expressed through these maps.
			entityMap.PropertiesMap.Add(
				new Beltaro.Data.EdmEntityPropertydMap()
				{
					Source = "IdClasifClifor", Target = "ID_CLASIF_CLIFOR", IsKey = false, IsFK = false,
					QualifiedEntitySetName = "POS9503.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"
				});
			entityMap.PropertiesMap.Add(
				new Beltaro.Data.EdmEntityPropertydMap()
				{
					Source = "IdExcecaoGrupo", Target = "ID_EXCECAO_GRUPO", IsKey = false, IsFK = false,
					QualifiedEntitySetName = "POS9503.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"
				});
			entityMap.PropertiesMap.Add(
				new Beltaro.Data.EdmEntityPropertydMap()
				{
					Source = "AgrupamentoItens", Target = "AGRUPAMENTO_ITENS", IsKey = false, IsFK = false,
					QualifiedEntitySetName = "POS9503.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"
				});
			// CadastroCliFor1 maps to CADASTRO_CLI_FOR1 and shares its stem with the entity set
			// name, but it is added as an ordinary column of that set. Its RelationPropertyName is
			// still CADASTRO_CLI_FOR, the same value every entry carries.
			entityMap.PropertiesMap.Add(
				new Beltaro.Data.EdmEntityPropertydMap()
				{
					Source = "CadastroCliFor1", Target = "CADASTRO_CLI_FOR1", IsKey = false, IsFK = false,
					QualifiedEntitySetName = "POS9503.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"
				});
			entityMap.PropertiesMap.Add(
				new Beltaro.Data.EdmEntityPropertydMap()
				{
					Source = "CobrancaEndereco", Target = "COBRANCA_ENDERECO", IsKey = false, IsFK = false,
					QualifiedEntitySetName = "POS9503.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"
				});
			entityMap.PropertiesMap.Add(
				new Beltaro.Data.EdmEntityPropertydMap()
				{
					Source = "CobrancaTelefone", Target = "COBRANCA_TELEFONE", IsKey = false, IsFK = false,
					QualifiedEntitySetName = "POS9503.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"
				});
			entityMap.PropertiesMap.Add(
				new Beltaro.Data.EdmEntityPropertydMap()
				{
					Source = "IndicaFornecedor", Target = "INDICA_FORNECEDOR", IsKey = false, IsFK = false,
					QualifiedEntitySetName = "POS9503.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"
				});
			entityMap.PropertiesMap.Add(
				new Beltaro.Data.EdmEntityPropertydMap()
				{
					Source = "IndRepresentante", Target = "IND_REPRESENTANTE", IsKey = false, IsFK = false,
					QualifiedEntitySetName = "POS9503.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"
				});
			entityMap.PropertiesMap.Add(
				new Beltaro.Data.EdmEntityPropertydMap()
				{
					Source = "InscricaoSuframa", Target = "INSCRICAO_SUFRAMA", IsKey = false, IsFK = false,
					QualifiedEntitySetName = "POS9503.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"
				});
			// Ibge counts as one word because only its first letter is a capital. CodMunicipioIbge
			// has two inner capitals and so two underscores, giving COD_MUNICIPIO_IBGE. The
			// Entrega and Cobranca variants at the end add a third segment.
			entityMap.PropertiesMap.Add(
				new Beltaro.Data.EdmEntityPropertydMap()
				{
					Source = "CodMunicipioIbge", Target = "COD_MUNICIPIO_IBGE", IsKey = false, IsFK = false,
					QualifiedEntitySetName = "POS9503.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"
				});
			entityMap.PropertiesMap.Add(
				new Beltaro.Data.EdmEntityPropertydMap()
				{
					Source = "CtbContaContabil", Target = "CTB_CONTA_CONTABIL", IsKey = false, IsFK = false,
					QualifiedEntitySetName = "POS9503.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"
				});
			// InclAutoGrpEcon has three inner capitals, giving INCL_AUTO_GRP_ECON with three
			// underscores. Abbreviated segments keep their exact letters, as DiasAntecipacaoPgto
			// does when it becomes DIAS_ANTECIPACAO_PGTO.
			entityMap.PropertiesMap.Add(
				new Beltaro.Data.EdmEntityPropertydMap()
				{
					Source = "InclAutoGrpEcon", Target = "INCL_AUTO_GRP_ECON", IsKey = false, IsFK = false,
					QualifiedEntitySetName = "POS9503.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"
				});
			entityMap.PropertiesMap.Add(
				new Beltaro.Data.EdmEntityPropertydMap()
				{
					Source = "NumeroViasFatura", Target = "NUMERO_VIAS_FATURA", IsKey = false, IsFK = false,
					QualifiedEntitySetName = "POS9503.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"
				});
			entityMap.PropertiesMap.Add(
				new Beltaro.Data.EdmEntityPropertydMap()
				{
					Source = "ObsDeFaturamento", Target = "OBS_DE_FATURAMENTO", IsKey = false, IsFK = false,
					QualifiedEntitySetName = "POS9503.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"
				});
			entityMap.PropertiesMap.Add(
				new Beltaro.Data.EdmEntityPropertydMap()
				{
					Source = "VencimentoPassweb", Target = "VENCIMENTO_PASSWEB", IsKey = false, IsFK = false,
					QualifiedEntitySetName = "POS9503.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"
				});
			entityMap.PropertiesMap.Add(
				new Beltaro.Data.EdmEntityPropertydMap()
				{
					Source = "EntregaComplemento", Target = "ENTREGA_COMPLEMENTO", IsKey = false, IsFK = false,
					QualifiedEntitySetName = "POS9503.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"
				});
			entityMap.PropertiesMap.Add(
				new Beltaro.Data.EdmEntityPropertydMap()
				{
					Source = "AtualizacaoExportar", Target = "ATUALIZACAO_EXPORTAR", IsKey = false, IsFK = false,
					QualifiedEntitySetName = "POS9503.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"
				});
			entityMap.PropertiesMap.Add(
				new Beltaro.Data.EdmEntityPropertydMap()
				{
					Source = "CobrancaComplemento", Target = "COBRANCA_COMPLEMENTO", IsKey = false, IsFK = false,
					QualifiedEntitySetName = "POS9503.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"
				});
			entityMap.PropertiesMap.Add(
				new Beltaro.Data.EdmEntityPropertydMap()
				{
					Source = "EntregaRazaoSocial", Target = "ENTREGA_RAZAO_SOCIAL", IsKey = false, IsFK = false,
					QualifiedEntitySetName = "POS9503.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"
				});
			entityMap.PropertiesMap.Add(
				new Beltaro.Data.EdmEntityPropertydMap()
				{
					Source = "MesesSemVencimento", Target = "MESES_SEM_VENCIMENTO", IsKey = false, IsFK = false,
					QualifiedEntitySetName = "POS9503.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"
				});
			entityMap.PropertiesMap.Add(
				new Beltaro.Data.EdmEntityPropertydMap()
				{
					Source = "AceitaAgruparFatura", Target = "ACEITA_AGRUPAR_FATURA", IsKey = false, IsFK = false,
					QualifiedEntitySetName = "POS9503.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"
				});
			entityMap.PropertiesMap.Add(
				new Beltaro.Data.EdmEntityPropertydMap()
				{
					Source = "CobrancaRazaoSocial", Target = "COBRANCA_RAZAO_SOCIAL", IsKey = false, IsFK = false,
					QualifiedEntitySetName = "POS9503.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"
				});
			entityMap.PropertiesMap.Add(
				new Beltaro.Data.EdmEntityPropertydMap()
				{
					Source = "DiasAntecipacaoPgto", Target = "DIAS_ANTECIPACAO_PGTO", IsKey = false, IsFK = false,
					QualifiedEntitySetName = "POS9503.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"
				});
			entityMap.PropertiesMap.Add(
				new Beltaro.Data.EdmEntityPropertydMap()
				{
					Source = "TipoRelacaoComercial", Target = "TIPO_RELACAO_COMERCIAL", IsKey = false, IsFK = false,
					QualifiedEntitySetName = "POS9503.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"
				});
			entityMap.PropertiesMap.Add(
				new Beltaro.Data.EdmEntityPropertydMap()
				{
					Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false,
					QualifiedEntitySetName = "POS9503.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"
				});
			entityMap.PropertiesMap.Add(
				new Beltaro.Data.EdmEntityPropertydMap()
				{
					Source = "IndicadorFiscalTerceiro", Target = "INDICADOR_FISCAL_TERCEIRO", IsKey = false, IsFK = false,
					QualifiedEntitySetName = "POS9503.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"
				});
			// These last two entries have the most segments: CodMunicipioIbgeEntrega has four,
			// COD_MUNICIPIO_IBGE_ENTREGA. New columns go after them with the same
			// QualifiedEntitySetName and RelationPropertyName. An entry with a different set name
			// would still be added to this entity's map, since nothing here rejects it.
			entityMap.PropertiesMap.Add(
				new Beltaro.Data.EdmEntityPropertydMap()
				{
					Source = "CodMunicipioIbgeEntrega", Target = "COD_MUNICIPIO_IBGE_ENTREGA", IsKey = false, IsFK = false,
					QualifiedEntitySetName = "POS9503.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"
				});
			// With this last Add the matched entry has received all 106 maps from this call, and
			// exactly one of them, NomeClifor, is marked as a key.
			entityMap.PropertiesMap.Add(
				new Beltaro.Data.EdmEntityPropertydMap()
				{
					Source = "CodMunicipioIbgeCobranca", Target = "COD_MUNICIPIO_IBGE_COBRANCA", IsKey = false, IsFK = false,
					QualifiedEntitySetName = "POS9503.CADASTRO_CLI_FOR", RelationPropertyName = "CADASTRO_CLI_FOR"
				});

            // The returned list is the one obtained from the base call, now holding the
            // CADASTRO_CLI_FOR entry with its property maps appended. If a later call gets back a
            // list whose matched entry already holds these maps, another 106 are appended to it.
            return metaDataMaps;
        }

		#endregion

    }
}
