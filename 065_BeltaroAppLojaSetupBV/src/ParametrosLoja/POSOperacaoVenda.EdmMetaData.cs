/*
 * Adds the column mapping for the ConectorPOS.POS_OPERACAO_VENDA entity set to the entity-metadata
 * list that the base class builds. CreateMetaDataMaps looks that set up in the base list and
 * creates and appends an entry if none is there. It then adds one property map per public property
 * of POSOperacaoVenda. Each map pairs a Source property name with a Target column and the EdmKey
 * carried by that property's publication attribute. The OPERACAO_VENDA map is the only one marked
 * IsKey, which matches the PrimaryKeys of the class's publication view.
 */
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Xml.Serialization;


using Beltaro.Tools;
using Beltaro.Data;


namespace Beltaro.AppLojaSetup.BV.ParametrosLoja
{
	public partial class POSOperacaoVenda
	{
		/// <summary>
		/// Returns the same list object that the base call produced, so callers receive the base
		/// entries plus the maps built here.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			var edmMetaPropertyMap = base.CreateMetaDataMaps();
		// The set name must be identical to the QualifiedEntitySetName on every property map
		// below. FirstOrDefault yields null when no base entry carries that name, and this sends
		// control into the creation branch.
		var edmMetaProperty = edmMetaPropertyMap.Where(e => e.QualifiedEntitySetName == "ConectorPOS.POS_OPERACAO_VENDA").FirstOrDefault();
		if(edmMetaProperty == null)
		{
			// CheckExistence and EdmEntityType are set only in this branch, so an entry found in
			// the base list keeps whatever values it already had.
			edmMetaProperty = new EdmEntityMetaData()
			{
				CheckExistence = false,
				EdmEntityType = typeof(Beltaro.POSConector.BM.POS_OPERACAO_VENDA),
				QualifiedEntitySetName = "ConectorPOS.POS_OPERACAO_VENDA"
			};
			// Adding the entry is what puts it into the returned result. The property maps below
			// are appended to edmMetaProperty whether it was found or created.
			edmMetaPropertyMap.Add(edmMetaProperty);
		}



	// Each Source must match a property name of this class, and each EdmKey must match that
	// property's BeltaroPublicationField EdmKey; renaming one side alone breaks the pairing.
	edmMetaProperty.PropertiesMap.Add(new EdmEntityPropertydMap()
	{
		EdmKey = "POS_OPERACAO_VENDA.ID_TAB_PRECO",
		Source = "IdTabPreco",
		Target = "ID_TAB_PRECO",
		NoUpdatable = false,
		IsKey = false,
		IsFK = false,
		QualifiedEntitySetName = "ConectorPOS.POS_OPERACAO_VENDA",
		RelationPropertyName = "POS_OPERACAO_VENDA",
	});



	edmMetaProperty.PropertiesMap.Add(new EdmEntityPropertydMap()
	{
		EdmKey = "POS_OPERACAO_VENDA.CODIGO_FILIAL",
		Source = "CodigoFilial",
		Target = "CODIGO_FILIAL",
		NoUpdatable = false,
		IsKey = false,
		IsFK = false,
		QualifiedEntitySetName = "ConectorPOS.POS_OPERACAO_VENDA",
		RelationPropertyName = "POS_OPERACAO_VENDA",
	});



	edmMetaProperty.PropertiesMap.Add(new EdmEntityPropertydMap()
	{
		EdmKey = "POS_OPERACAO_VENDA.DESC_OPERACAO",
		Source = "DescOperacao",
		Target = "DESC_OPERACAO",
		NoUpdatable = false,
		IsKey = false,
		IsFK = false,
		QualifiedEntitySetName = "ConectorPOS.POS_OPERACAO_VENDA",
		RelationPropertyName = "POS_OPERACAO_VENDA",
	});



	// This is the key map: IsKey = true ties Source OperacaoVenda to the OPERACAO_VENDA column,
	// the EdmKey named in the class's PrimaryKeys and on the property that carries KeyAttribute.
	edmMetaProperty.PropertiesMap.Add(new EdmEntityPropertydMap()
	{
		EdmKey = "POS_OPERACAO_VENDA.OPERACAO_VENDA",
		Source = "OperacaoVenda",
		Target = "OPERACAO_VENDA",
		TargetKeyName = "",
		NoUpdatable = false,
		IsKey = true,
		IsFK = false,
		QualifiedEntitySetName = "ConectorPOS.POS_OPERACAO_VENDA",
		RelationPropertyName = "POS_OPERACAO_VENDA",
	});



	edmMetaProperty.PropertiesMap.Add(new EdmEntityPropertydMap()
	{
		EdmKey = "POS_OPERACAO_VENDA.ALTERA_DESCONTO",
		Source = "AlteraDesconto",
		Target = "ALTERA_DESCONTO",
		NoUpdatable = false,
		IsKey = false,
		IsFK = false,
		QualifiedEntitySetName = "ConectorPOS.POS_OPERACAO_VENDA",
		RelationPropertyName = "POS_OPERACAO_VENDA",
	});



	edmMetaProperty.PropertiesMap.Add(new EdmEntityPropertydMap()
	{
		EdmKey = "POS_OPERACAO_VENDA.LIMITE_DESCONTO",
		Source = "LimiteDesconto",
		Target = "LIMITE_DESCONTO",
		NoUpdatable = false,
		IsKey = false,
		IsFK = false,
		QualifiedEntitySetName = "ConectorPOS.POS_OPERACAO_VENDA",
		RelationPropertyName = "POS_OPERACAO_VENDA",
	});



	edmMetaProperty.PropertiesMap.Add(new EdmEntityPropertydMap()
	{
		EdmKey = "POS_OPERACAO_VENDA.CADASTRA_CLIENTE",
		Source = "CadastraCliente",
		Target = "CADASTRA_CLIENTE",
		NoUpdatable = false,
		IsKey = false,
		IsFK = false,
		QualifiedEntitySetName = "ConectorPOS.POS_OPERACAO_VENDA",
		RelationPropertyName = "POS_OPERACAO_VENDA",
	});



	edmMetaProperty.PropertiesMap.Add(new EdmEntityPropertydMap()
	{
		EdmKey = "POS_OPERACAO_VENDA.CODIGO_TAB_PRECO",
		Source = "CodigoTabPreco",
		Target = "CODIGO_TAB_PRECO",
		NoUpdatable = false,
		IsKey = false,
		IsFK = false,
		QualifiedEntitySetName = "ConectorPOS.POS_OPERACAO_VENDA",
		RelationPropertyName = "POS_OPERACAO_VENDA",
	});



	edmMetaProperty.PropertiesMap.Add(new EdmEntityPropertydMap()
	{
		EdmKey = "POS_OPERACAO_VENDA.DESCONTO_OPERACAO",
		Source = "DescontoOperacao",
		Target = "DESCONTO_OPERACAO",
		NoUpdatable = false,
		IsKey = false,
		IsFK = false,
		QualifiedEntitySetName = "ConectorPOS.POS_OPERACAO_VENDA",
		RelationPropertyName = "POS_OPERACAO_VENDA",
	});



	edmMetaProperty.PropertiesMap.Add(new EdmEntityPropertydMap()
	{
		EdmKey = "POS_OPERACAO_VENDA.ID_OPERACAO_VENDA",
		Source = "IdOperacaoVenda",
		Target = "ID_OPERACAO_VENDA",
		NoUpdatable = false,
		IsKey = false,
		IsFK = false,
		QualifiedEntitySetName = "ConectorPOS.POS_OPERACAO_VENDA",
		RelationPropertyName = "POS_OPERACAO_VENDA",
	});



	edmMetaProperty.PropertiesMap.Add(new EdmEntityPropertydMap()
	{
		EdmKey = "POS_OPERACAO_VENDA.LIMITE_DESCONTO_ITEM",
		Source = "LimiteDescontoItem",
		Target = "LIMITE_DESCONTO_ITEM",
		NoUpdatable = false,
		IsKey = false,
		IsFK = false,
		QualifiedEntitySetName = "ConectorPOS.POS_OPERACAO_VENDA",
		RelationPropertyName = "POS_OPERACAO_VENDA",
	});



	// The manager-limit maps follow the same shape as the rest; all thirteen maps have NoUpdatable
	// and IsFK set to false.
	edmMetaProperty.PropertiesMap.Add(new EdmEntityPropertydMap()
	{
		EdmKey = "POS_OPERACAO_VENDA.LIMITE_DESCONTO_GERENTE",
		Source = "LimiteDescontoGerente",
		Target = "LIMITE_DESCONTO_GERENTE",
		NoUpdatable = false,
		IsKey = false,
		IsFK = false,
		QualifiedEntitySetName = "ConectorPOS.POS_OPERACAO_VENDA",
		RelationPropertyName = "POS_OPERACAO_VENDA",
	});



	edmMetaProperty.PropertiesMap.Add(new EdmEntityPropertydMap()
	{
		EdmKey = "POS_OPERACAO_VENDA.LIMITE_DESCONTO_ITEM_GERENTE",
		Source = "LimiteDescontoItemGerente",
		Target = "LIMITE_DESCONTO_ITEM_GERENTE",
		NoUpdatable = false,
		IsKey = false,
		IsFK = false,
		QualifiedEntitySetName = "ConectorPOS.POS_OPERACAO_VENDA",
		RelationPropertyName = "POS_OPERACAO_VENDA",
	});


			// At most one new entity entry is added, and only when none was found; the base
			// entries stay in place and in their original order.
			return edmMetaPropertyMap;
		        }
	}
}
