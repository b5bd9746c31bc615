/*
 * Builds the metadata that pairs each property of the LojaVendaPgto entity with a column of the
 * POS9508.LOJA_VENDA_PGTO entity set. CreateMetaDataMaps starts from the list the base Entity
 * returns. It finds or creates the entry for that entity set, then appends one property map per
 * column, each giving a source name, a target name and whether it is part of the key. The code
 * sets only the key flag and leaves every foreign-key flag false. The finished list is returned
 * for the caller to use. OnPropertyChanged only forwards to the base class.
 */
namespace Beltaro.ETL9004.BO.LorveRexLojaVendaPgto
{
	#region Usings

	using System.Linq;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.ServiceModel.DomainServices.EntityFramework;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;
	using System.Data;

	using Beltaro.Data;
	using Beltaro.Tools;

	using global::Beltaro.POS9508.EDM;



	#endregion

	#region LojaVendaPgto Base Class Definition

	public partial class LojaVendaPgto : Beltaro.Data.Entity
	{
		/// <summary>
		/// Returns the base metadata list extended with the LOJA_VENDA_PGTO entry and its 34
		/// property maps. Three of the maps are marked as key columns: Terminal, CodigoFilial and
		/// LancamentoCaixa. The base call must come first, because the lookup below searches its
		/// result and the new entry is appended to it.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			// Mappings added here are added to this list, so anything the base has already put in
			// it, including an entry for the same entity set, is kept and extended rather than
			// replaced.
			var lst = base.CreateMetaDataMaps();
			// Matches on the qualified name string only. FirstOrDefault takes the first match and
			// yields null if there is none. The name must be written exactly as in the maps below,
			// or a second entry would be created for the same set.
			var destEntity = lst.Where(e => e.QualifiedEntitySetName == "POS9508.LOJA_VENDA_PGTO").FirstOrDefault();
			// An entry is created only when the base did not supply one. If the base did supply
			// one, its settings such as CheckExistence and EdmEntityType stay as the base set
			// them.
			if (destEntity == null)
			{
				// A new entry is bound to the LOJA_VENDA_PGTO type and has CheckExistence turned
				// off.
				destEntity = new EdmEntityMetaData()
				{
					CheckExistence = false,
					EdmEntityType = typeof(LOJA_VENDA_PGTO)
					,
					QualifiedEntitySetName = "POS9508.LOJA_VENDA_PGTO"
				};
				// The entry goes into the list before any maps are filled in. This is sound
				// because destEntity is the same object the list holds, so the PropertiesMap
				// additions below still show up in the returned list.
				lst.Add(destEntity);
			}
			// Each map is added with no check for an existing map of the same Source. If the base
			// entry already carried maps, these are appended next to them. The Source names are
			// PascalCase and the Target names are upper case with underscores, for example
			// "NumeroCcf" to "NUMERO_CCF". QualifiedEntitySetName and RelationPropertyName repeat
			// the entity set and type names on every map.
			destEntity.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "Data",
				Target = "DATA",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.LOJA_VENDA_PGTO",
				RelationPropertyName = "LOJA_VENDA_PGTO"
			});
			destEntity.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "Fator",
				Target = "FATOR",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.LOJA_VENDA_PGTO",
				RelationPropertyName = "LOJA_VENDA_PGTO"
			});
			// First of the three key maps. Key maps set IsKey to true and also set TargetKeyName
			// to an empty string, which non-key maps leave unset. Terminal, CodigoFilial and
			// LancamentoCaixa together form the key, so a change to any one of these flags changes
			// how a row is identified.
			destEntity.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "Terminal",
				Target = "TERMINAL",
				TargetKeyName="",
				IsKey = true,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.LOJA_VENDA_PGTO",
				RelationPropertyName = "LOJA_VENDA_PGTO"
			});
			destEntity.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "Digitacao",
				Target = "DIGITACAO",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.LOJA_VENDA_PGTO",
				RelationPropertyName = "LOJA_VENDA_PGTO"
			});
			destEntity.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "NumeroCcf",
				Target = "NUMERO_CCF",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.LOJA_VENDA_PGTO",
				RelationPropertyName = "LOJA_VENDA_PGTO"
			});
			destEntity.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "TotalVenda",
				Target = "TOTAL_VENDA",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.LOJA_VENDA_PGTO",
				RelationPropertyName = "LOJA_VENDA_PGTO"
			});
			destEntity.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "SerieNfIpi",
				Target = "SERIE_NF_IPI",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.LOJA_VENDA_PGTO",
				RelationPropertyName = "LOJA_VENDA_PGTO"
			});
			// Second key column, with the same IsKey and TargetKeyName settings as Terminal.
			destEntity.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "CodigoFilial",
				Target = "CODIGO_FILIAL",
				TargetKeyName="",
				IsKey = true,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.LOJA_VENDA_PGTO",
				RelationPropertyName = "LOJA_VENDA_PGTO"
			});
			destEntity.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "DescontoPgto",
				Target = "DESCONTO_PGTO",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.LOJA_VENDA_PGTO",
				RelationPropertyName = "LOJA_VENDA_PGTO"
			});
			destEntity.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "CaixaVendedor",
				Target = "CAIXA_VENDEDOR",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.LOJA_VENDA_PGTO",
				RelationPropertyName = "LOJA_VENDA_PGTO"
			});
			destEntity.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "CodFormaPgto",
				Target = "COD_FORMA_PGTO",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.LOJA_VENDA_PGTO",
				RelationPropertyName = "LOJA_VENDA_PGTO"
			});
			destEntity.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "GuidVendaSat",
				Target = "GUID_VENDA_SAT",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.LOJA_VENDA_PGTO",
				RelationPropertyName = "LOJA_VENDA_PGTO"
			});
			destEntity.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "IdEquipamento",
				Target = "ID_EQUIPAMENTO",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.LOJA_VENDA_PGTO",
				RelationPropertyName = "LOJA_VENDA_PGTO"
			});
			destEntity.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "SerieNfOrdem",
				Target = "SERIE_NF_ORDEM",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.LOJA_VENDA_PGTO",
				RelationPropertyName = "LOJA_VENDA_PGTO"
			});
			destEntity.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "SerieNfSaida",
				Target = "SERIE_NF_SAIDA",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.LOJA_VENDA_PGTO",
				RelationPropertyName = "LOJA_VENDA_PGTO"
			});
			destEntity.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "NumeroNfOrdem",
				Target = "NUMERO_NF_ORDEM",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.LOJA_VENDA_PGTO",
				RelationPropertyName = "LOJA_VENDA_PGTO"
			});
			destEntity.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "ValorCancelado",
				Target = "VALOR_CANCELADO",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.LOJA_VENDA_PGTO",
				RelationPropertyName = "LOJA_VENDA_PGTO"
			});
			destEntity.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "CanceladoFiscal",
				Target = "CANCELADO_FISCAL",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.LOJA_VENDA_PGTO",
				RelationPropertyName = "LOJA_VENDA_PGTO"
			});
			// Third and last key column. Every map after this one is a plain non-key,
			// non-foreign-key column.
			destEntity.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "LancamentoCaixa",
				Target = "LANCAMENTO_CAIXA",
				TargetKeyName="",
				IsKey = true,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.LOJA_VENDA_PGTO",
				RelationPropertyName = "LOJA_VENDA_PGTO"
			});
			// From here on, each map follows the same pattern: IsKey false, IsFK false, and no
			// TargetKeyName. A new column added in this style takes part in the mapping only, not
			// in the key.
			destEntity.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "SerieNfEntrada",
				Target = "SERIE_NF_ENTRADA",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.LOJA_VENDA_PGTO",
				RelationPropertyName = "LOJA_VENDA_PGTO"
			});
			destEntity.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "VendaFinalizada",
				Target = "VENDA_FINALIZADA",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.LOJA_VENDA_PGTO",
				RelationPropertyName = "LOJA_VENDA_PGTO"
			});
			destEntity.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "NumeroFiscalIpi",
				Target = "NUMERO_FISCAL_IPI",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.LOJA_VENDA_PGTO",
				RelationPropertyName = "LOJA_VENDA_PGTO"
			});
			destEntity.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "DescontoPgtoCanc",
				Target = "DESCONTO_PGTO_CANC",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.LOJA_VENDA_PGTO",
				RelationPropertyName = "LOJA_VENDA_PGTO"
			});
			destEntity.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "PeriodoFechamento",
				Target = "PERIODO_FECHAMENTO",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.LOJA_VENDA_PGTO",
				RelationPropertyName = "LOJA_VENDA_PGTO"
			});
			destEntity.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "SerieNfVinculada",
				Target = "SERIE_NF_VINCULADA",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.LOJA_VENDA_PGTO",
				RelationPropertyName = "LOJA_VENDA_PGTO"
			});
			destEntity.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "NumeroCupomFiscal",
				Target = "NUMERO_CUPOM_FISCAL",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.LOJA_VENDA_PGTO",
				RelationPropertyName = "LOJA_VENDA_PGTO"
			});
			destEntity.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "NumeroFiscalTroca",
				Target = "NUMERO_FISCAL_TROCA",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.LOJA_VENDA_PGTO",
				RelationPropertyName = "LOJA_VENDA_PGTO"
			});
			destEntity.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "NumeroFiscalVenda",
				Target = "NUMERO_FISCAL_VENDA",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.LOJA_VENDA_PGTO",
				RelationPropertyName = "LOJA_VENDA_PGTO"
			});
			destEntity.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "IdDocumentoEcfVale",
				Target = "ID_DOCUMENTO_ECF_VALE",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.LOJA_VENDA_PGTO",
				RelationPropertyName = "LOJA_VENDA_PGTO"
			});
			destEntity.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "SerieNfCancelamento",
				Target = "SERIE_NF_CANCELAMENTO",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.LOJA_VENDA_PGTO",
				RelationPropertyName = "LOJA_VENDA_PGTO"
			});
			destEntity.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "IdDocumentoEcfTroca",
				Target = "ID_DOCUMENTO_ECF_TROCA",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.LOJA_VENDA_PGTO",
				RelationPropertyName = "LOJA_VENDA_PGTO"
			});
			destEntity.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "DataParaTransferencia",
				Target = "DATA_PARA_TRANSFERENCIA",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.LOJA_VENDA_PGTO",
				RelationPropertyName = "LOJA_VENDA_PGTO"
			});
			destEntity.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "NumeroFiscalVinculada",
				Target = "NUMERO_FISCAL_VINCULADA",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.LOJA_VENDA_PGTO",
				RelationPropertyName = "LOJA_VENDA_PGTO"
			});
			// Last map added. Column order in PropertiesMap follows the order of these Add calls
			// and does not group key columns together.
			destEntity.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "NumeroFiscalCancelamento",
				Target = "NUMERO_FISCAL_CANCELAMENTO",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.LOJA_VENDA_PGTO",
				RelationPropertyName = "LOJA_VENDA_PGTO"
			});
			// Returns the same list object the base produced, now holding the LOJA_VENDA_PGTO
			// entry, either found or new, with its maps appended.
			return lst;
		}

		/// <summary>
		/// The override changes nothing. Property-change handling for this entity is the base
		/// class's behavior alone.
		/// </summary>
		protected override void OnPropertyChanged(PropertyChangedEventArgs e)
		{
			// Forwarding to the base keeps its change notification in place. Dropping this call
			// would silence property-changed handling for this entity.
			base.OnPropertyChanged(e);
		}
	}

	#endregion
}
