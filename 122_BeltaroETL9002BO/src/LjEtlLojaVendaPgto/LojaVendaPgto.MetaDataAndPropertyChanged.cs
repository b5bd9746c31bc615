/*
 * Extends the inherited list of entity metadata maps with an entry for the
 * "POS9502.LOJA_VENDA_PGTO" entity set, using the LOJA_VENDA_PGTO type. It then adds one property
 * map per column, pairing a PascalCase Source name with its upper-case Target column name. Three
 * of those maps are flagged as key. The result is the base list plus this set's entry, returned as
 * a single list. Property change notifications are simply forwarded to the base entity.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.ComponentModel.DataAnnotations;

using System.ServiceModel.DomainServices; 
using System.ServiceModel.DomainServices.Server;

using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.POS9502.EDM;
using Beltaro.POS9531.EDM;
using Beltaro.POS9503.EDM;
using Beltaro.POS9522.EDM;


namespace Beltaro.ETL9002.BO.LjEtlLojaVendaPgto
{
	public partial class LojaVendaPgto : Entity 
	{

		#region EDM Meta Data

        /// <summary>
        /// Creates the meta data maps for LojaVendaPgto entity and all parent entities.
        /// </summary>
        /// <returns>List of EdmEntity meta data maps for entity and all parent entities</returns>
         public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
			// The base maps are built first, so any entries contributed by parent entities come
			// before this set's entry. The lookup below can also find an entry the base already
			// created for the same set.
			List<EdmEntityMetaData> entityMdmList = base.CreateMetaDataMaps();

                // Holds either the existing entry for this set or a new one; every mapping added
                // below goes into whichever it ends up being.
                EdmEntityMetaData edm;
                // The match is an exact, case-sensitive string comparison on the qualified set
                // name. FirstOrDefault yields null when nothing matches, and picks the first entry
                // if several share the name.
                edm = entityMdmList.Where(e => e.QualifiedEntitySetName == "POS9502.LOJA_VENDA_PGTO").FirstOrDefault();
                // Only a missing entry is created here. An entry found in the base list is reused
                // as is, and its existing settings, including CheckExistence and EdmEntityType,
                // are left untouched.
                if (edm == null)
                {
                    // A new entry is bound to the LOJA_VENDA_PGTO type with CheckExistence
                    // switched on. It starts with its own PropertiesMap, which the Add calls below
                    // fill.
                    edm = new EdmEntityMetaData
                    {
                        CheckExistence = true,
                        EdmEntityType = typeof(LOJA_VENDA_PGTO),
                        QualifiedEntitySetName = "POS9502.LOJA_VENDA_PGTO"
                    };
					// The entry is appended to the list only when it was newly created. A reused
					// entry is already in the list, so adding it again would put it there twice.
					entityMdmList.Add(edm);
                }

                // Each Add appends to whatever the entry's PropertiesMap already holds, and
                // nothing here checks for an existing map with the same Source. Every map repeats
                // the set name and uses "LOJA_VENDA_PGTO" as RelationPropertyName. In most maps
                // the Target is the Source split at capitals and upper-cased, for example
                // "TotalVenda" becomes "TOTAL_VENDA".
                edm.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Data", Target = "DATA", IsKey = false, IsFK = false, QualifiedEntitySetName="POS9502.LOJA_VENDA_PGTO", RelationPropertyName = "LOJA_VENDA_PGTO" });
                edm.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Fator", Target = "FATOR", IsKey = false, IsFK = false, QualifiedEntitySetName="POS9502.LOJA_VENDA_PGTO", RelationPropertyName = "LOJA_VENDA_PGTO" });
                // Terminal is one of three maps with IsKey set to true, together with CodigoFilial
                // and LancamentoCaixa, so a row is identified by these three columns together.
                // Only the key maps set TargetKeyName explicitly; the other maps leave it at its
                // default.
                edm.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Terminal", Target = "TERMINAL", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName="POS9502.LOJA_VENDA_PGTO", RelationPropertyName = "LOJA_VENDA_PGTO" });
                edm.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Digitacao", Target = "DIGITACAO", IsKey = false, IsFK = false, QualifiedEntitySetName="POS9502.LOJA_VENDA_PGTO", RelationPropertyName = "LOJA_VENDA_PGTO" });
                edm.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "NumeroCcf", Target = "NUMERO_CCF", IsKey = false, IsFK = false, QualifiedEntitySetName="POS9502.LOJA_VENDA_PGTO", RelationPropertyName = "LOJA_VENDA_PGTO" });
                edm.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "TotalVenda", Target = "TOTAL_VENDA", IsKey = false, IsFK = false, QualifiedEntitySetName="POS9502.LOJA_VENDA_PGTO", RelationPropertyName = "LOJA_VENDA_PGTO" });
                edm.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "SerieNfIpi", Target = "SERIE_NF_IPI", IsKey = false, IsFK = false, QualifiedEntitySetName="POS9502.LOJA_VENDA_PGTO", RelationPropertyName = "LOJA_VENDA_PGTO" });
                // CodigoFilial is the second of the three key columns. All three key maps are
                // written with the same settings.
                edm.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CodigoFilial", Target = "CODIGO_FILIAL", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName="POS9502.LOJA_VENDA_PGTO", RelationPropertyName = "LOJA_VENDA_PGTO" });
                edm.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DescontoPgto", Target = "DESCONTO_PGTO", IsKey = false, IsFK = false, QualifiedEntitySetName="POS9502.LOJA_VENDA_PGTO", RelationPropertyName = "LOJA_VENDA_PGTO" });
                edm.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CodFormaPgto", Target = "COD_FORMA_PGTO", IsKey = false, IsFK = false, QualifiedEntitySetName="POS9502.LOJA_VENDA_PGTO", RelationPropertyName = "LOJA_VENDA_PGTO" });
                edm.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "GuidVendaSat", Target = "GUID_VENDA_SAT", IsKey = false, IsFK = false, QualifiedEntitySetName="POS9502.LOJA_VENDA_PGTO", RelationPropertyName = "LOJA_VENDA_PGTO" });
                edm.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdEquipamento", Target = "ID_EQUIPAMENTO", IsKey = false, IsFK = false, QualifiedEntitySetName="POS9502.LOJA_VENDA_PGTO", RelationPropertyName = "LOJA_VENDA_PGTO" });
                edm.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "SerieNfOrdem", Target = "SERIE_NF_ORDEM", IsKey = false, IsFK = false, QualifiedEntitySetName="POS9502.LOJA_VENDA_PGTO", RelationPropertyName = "LOJA_VENDA_PGTO" });
                edm.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "NumeroNfOrdem", Target = "NUMERO_NF_ORDEM", IsKey = false, IsFK = false, QualifiedEntitySetName="POS9502.LOJA_VENDA_PGTO", RelationPropertyName = "LOJA_VENDA_PGTO" });
                edm.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ValorCancelado", Target = "VALOR_CANCELADO", IsKey = false, IsFK = false, QualifiedEntitySetName="POS9502.LOJA_VENDA_PGTO", RelationPropertyName = "LOJA_VENDA_PGTO" });
                edm.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CanceladoFiscal", Target = "CANCELADO_FISCAL", IsKey = false, IsFK = false, QualifiedEntitySetName="POS9502.LOJA_VENDA_PGTO", RelationPropertyName = "LOJA_VENDA_PGTO" });
                // LancamentoCaixa is the third key column, and the last one in this list to be
                // flagged as key.
                edm.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "LancamentoCaixa", Target = "LANCAMENTO_CAIXA", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName="POS9502.LOJA_VENDA_PGTO", RelationPropertyName = "LOJA_VENDA_PGTO" });
                edm.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "VendaFinalizada", Target = "VENDA_FINALIZADA", IsKey = false, IsFK = false, QualifiedEntitySetName="POS9502.LOJA_VENDA_PGTO", RelationPropertyName = "LOJA_VENDA_PGTO" });
                // Every map in this list sets IsFK to false, including CaixaVendedorFk and the
                // targets that end in _FK. None of these columns is marked as a foreign key by
                // this method.
                edm.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CaixaVendedorFk", Target = "CAIXA_VENDEDOR_FK", IsKey = false, IsFK = false, QualifiedEntitySetName="POS9502.LOJA_VENDA_PGTO", RelationPropertyName = "LOJA_VENDA_PGTO" });
                edm.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "NumeroFiscalIpi", Target = "NUMERO_FISCAL_IPI", IsKey = false, IsFK = false, QualifiedEntitySetName="POS9502.LOJA_VENDA_PGTO", RelationPropertyName = "LOJA_VENDA_PGTO" });
                // Here the Source and Target differ by more than casing. "SerieNfSaida" maps to
                // "SERIE_NF_SAIDA_FK", so the Target cannot be derived from the Source alone.
                edm.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "SerieNfSaida", Target = "SERIE_NF_SAIDA_FK", IsKey = false, IsFK = false, QualifiedEntitySetName="POS9502.LOJA_VENDA_PGTO", RelationPropertyName = "LOJA_VENDA_PGTO" });
                edm.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DescontoPgtoCanc", Target = "DESCONTO_PGTO_CANC", IsKey = false, IsFK = false, QualifiedEntitySetName="POS9502.LOJA_VENDA_PGTO", RelationPropertyName = "LOJA_VENDA_PGTO" });
                edm.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "PeriodoFechamento", Target = "PERIODO_FECHAMENTO", IsKey = false, IsFK = false, QualifiedEntitySetName="POS9502.LOJA_VENDA_PGTO", RelationPropertyName = "LOJA_VENDA_PGTO" });
                edm.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "SerieNfVinculada", Target = "SERIE_NF_VINCULADA", IsKey = false, IsFK = false, QualifiedEntitySetName="POS9502.LOJA_VENDA_PGTO", RelationPropertyName = "LOJA_VENDA_PGTO" });
                edm.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "NumeroCupomFiscal", Target = "NUMERO_CUPOM_FISCAL", IsKey = false, IsFK = false, QualifiedEntitySetName="POS9502.LOJA_VENDA_PGTO", RelationPropertyName = "LOJA_VENDA_PGTO" });
                // The same suffix rule applies here: "SerieNfEntrada" maps to
                // "SERIE_NF_ENTRADA_FK". Any code that looks up columns must use the Target
                // exactly as written.
                edm.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "SerieNfEntrada", Target = "SERIE_NF_ENTRADA_FK", IsKey = false, IsFK = false, QualifiedEntitySetName="POS9502.LOJA_VENDA_PGTO", RelationPropertyName = "LOJA_VENDA_PGTO" });
                // NumeroFiscalTroca, NumeroFiscalVenda, SerieNfCancelamento and
                // NumeroFiscalCancelamento also gain an _FK suffix only on the Target side.
                edm.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "NumeroFiscalTroca", Target = "NUMERO_FISCAL_TROCA_FK", IsKey = false, IsFK = false, QualifiedEntitySetName="POS9502.LOJA_VENDA_PGTO", RelationPropertyName = "LOJA_VENDA_PGTO" });
                edm.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "NumeroFiscalVenda", Target = "NUMERO_FISCAL_VENDA_FK", IsKey = false, IsFK = false, QualifiedEntitySetName="POS9502.LOJA_VENDA_PGTO", RelationPropertyName = "LOJA_VENDA_PGTO" });
                edm.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName="POS9502.LOJA_VENDA_PGTO", RelationPropertyName = "LOJA_VENDA_PGTO" });
                edm.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "NumeroFiscalVinculada", Target = "NUMERO_FISCAL_VINCULADA", IsKey = false, IsFK = false, QualifiedEntitySetName="POS9502.LOJA_VENDA_PGTO", RelationPropertyName = "LOJA_VENDA_PGTO" });
                // In the ID_DOCUMENTO_ECF maps the Source itself ends in "Fk", so Source and
                // Target line up normally.
                edm.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdDocumentoEcfValeFk", Target = "ID_DOCUMENTO_ECF_VALE_FK", IsKey = false, IsFK = false, QualifiedEntitySetName="POS9502.LOJA_VENDA_PGTO", RelationPropertyName = "LOJA_VENDA_PGTO" });
                edm.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "SerieNfCancelamento", Target = "SERIE_NF_CANCELAMENTO_FK", IsKey = false, IsFK = false, QualifiedEntitySetName="POS9502.LOJA_VENDA_PGTO", RelationPropertyName = "LOJA_VENDA_PGTO" });
                edm.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdDocumentoEcfTrocaFk", Target = "ID_DOCUMENTO_ECF_TROCA_FK", IsKey = false, IsFK = false, QualifiedEntitySetName="POS9502.LOJA_VENDA_PGTO", RelationPropertyName = "LOJA_VENDA_PGTO" });
                edm.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "NumeroFiscalCancelamento", Target = "NUMERO_FISCAL_CANCELAMENTO_FK", IsKey = false, IsFK = false, QualifiedEntitySetName="POS9502.LOJA_VENDA_PGTO", RelationPropertyName = "LOJA_VENDA_PGTO" });

			// Returns the same list instance the base method produced, now holding this set's
			// entry and its property maps.
			return entityMdmList;
        }
		#endregion //EDM Meta Data
		
		#region Other OnPropertyChanged Overrides
				
        /// <summary>
        /// Passes the property change notification on to the base entity.
        /// </summary>
        /// <param name="e">e specification of property that plausibly has been changed</param>
        protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
        {
			// Only forwards the event arguments to the base implementation. No extra handling is
			// done for any property of this class.
			base.OnPropertyChanged(e);
        }
		#endregion //Other OnPropertyChanged Overrides

	} //End of LojaVendaPgto class
} //End of namepace
