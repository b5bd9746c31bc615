/*
 * Builds the item blocks ("det") of a SEFAZ electronic invoice XML and returns them inside one
 * "dets" container. It first gives every item without an item number the next number after the
 * highest one present. It then sorts the items by a zero-padded copy of that number; both steps
 * write back into the caller's item objects. One loop then fills a prod entity and the tax
 * entities for each item: ICMS or ISSQN, IPI, II, PIS, COFINS, their ST variants,
 * destination-state ICMS and returned tax. Each entity is serialized with
 * utiltransfomadores.SerializarEntidade, and the pieces are joined into one det element. Flags for
 * schema version, homologation, model and the technical-note parameters switch optional groups and
 * number widths on or off.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;

using Beltaro.Tools;
using Beltaro.MIDe.Client.Core.Tools;
using Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz;
using Beltaro.MID6601.BO;
using Beltaro.MID6601.BO.NFCe;

using DadosPdvDS = Beltaro.MID6600.BO.DadosPdvDS;
using med = Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz.med;
using arma = Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz.arma;

namespace Beltaro.MIDe.Client.Core.Model
{
    public partial class XmlSefazElementFactory
    {
		/// <summary>
		/// Returns an element named "dets" with one "det" child per item in dadosPDV.ItemNFCeList;
		/// an empty list gives an empty "dets". versaoSchema is read through GetVersao for numeric
		/// comparisons, and once compared as exact text. modelo 55 enables the import, export and
		/// II groups. dadosPDV.idProduto equal to 1 enables IPI and destination-state ICMS. isHomol
		/// changes the first item's description. The three NT flags and utilizaNovaRegraNT are
		/// passed in, but only the NT flags are read below.
		/// </summary>
		public XElement det(DadosNFCe dadosPDV, string versaoSchema, bool utilizaNovaRegraNT, bool isHomol, byte modelo, bool Utiliza_NT_2020_005, bool utilizaNt2021004, bool utilizaNt202301)
		{
			// The only children this container ever receives are the det elements added at the end
			// of each loop pass.
			XElement det = new XElement(XmlSefaz.ns + "dets");

			// cont becomes the nItem attribute of each det. It starts at 1 and rises by one per
			// emitted item in sorted order, so the attribute has no gaps even when item.nItem
			// does. Example: items with nItem 7 and 3 are sorted 3, 7 and written as nItem 1 and
			// 2. cont equal to 1 also marks the first sorted item for the homologation text.
			int cont = 1;

			#region [ Regra do número do Item da Nota Fiscal ]
			// After this first pass, contador holds the highest nItem among items that have one,
			// or 0 when none do. New numbers therefore start above every existing one and cannot
			// collide with them.
			int contador = 0;
			foreach (ItemNFCe item in dadosPDV.ItemNFCeList)
			{
				if (!item.nItem.IsNullOrEmpty() && (item.nItem) > contador)
				{
					contador = item.nItem;
				}
			}
			// This pass needs the finished maximum, so it cannot be merged into the first loop.
			// Example: nItem values 3, empty, 1, empty give contador 3, and the empty ones become
			// 4 and 5 in list order. Duplicates among items that were already numbered are left as
			// they are.
			foreach (ItemNFCe item in dadosPDV.ItemNFCeList)
			{
				if (item.nItem.IsNullOrEmpty())
				{
					contador++;
					item.nItem = contador;
				}
			}
			#endregion
			
			#region [ Regra de Ordenação do produto ]
			// The new list holds the same item objects as dadosPDV.ItemNFCeList. Sorting it leaves
			// the caller's list order untouched, but nItem and nItem_Classifica written here stay
			// on the shared items.
			var listaProdutosSort = new List<ItemNFCe>();
			foreach (ItemNFCe item in dadosPDV.ItemNFCeList)
			{
				// Zero-padding to three digits makes the text comparison below follow numeric
				// order. For example, 2 becomes "002" and 10 becomes "010", so item 2 sorts first;
				// without padding, "10" would come before "2".
				item.nItem_Classifica = item.nItem.ToString("000");
				listaProdutosSort.Add(item);
			}
			// List.Sort is not stable, so items that share the same nItem have no guaranteed order
			// relative to each other.
			listaProdutosSort.Sort(delegate (ItemNFCe x, ItemNFCe y)
			{
				return string.Compare(x.nItem_Classifica, y.nItem_Classifica);
			});
			#endregion

			// Everything from here to cont++ builds one det from one item; cont is the only state
			// that carries over between passes.
			foreach (ItemNFCe item in listaProdutosSort)
			{
				// Text codes are trimmed, and missing ones become null. cEAN is the exception: it
				// becomes an empty string when null. The taxable-unit fields fall back to the
				// commercial ones: cEANTrib to cEAN and then to "", uTrib to uCom, qTrib to qCom,
				// vUnTrib to vUnCom. vFrete and vSeg are left null when their value parses to
				// zero. indTot is always 1.
				prod produto = new prod()
				{
					cProd = item.cProd.IsNullOrEmpty() ? null : item.cProd.Trim(),
					cEAN = (item.cEAN == null ? "" : item.cEAN.Trim()),
					xProd = item.xProd.IsNullOrEmpty() ? null : item.xProd.Trim(),
					NCM = item.NCM,
					CFOP = item.CFOP,
					uCom = item.uCom,
					qCom = utiltransfomadores.FormataValor(item.qCom, 4),
					vUnCom = utiltransfomadores.FormataValor(item.vUnCom, 10),
					vProd = utiltransfomadores.FormataValor(item.vProd, 2),
					cEANTrib = (item.cEANTrib == null ? (item.cEAN == null ? "" : item.cEAN) : item.cEANTrib),
					uTrib = (item.uTrib == null ? item.uCom : item.uTrib),
					qTrib = item.qTrib == null ? utiltransfomadores.FormataValor(item.qCom, 4) : utiltransfomadores.FormataValor(item.qTrib, 4),
					vUnTrib = item.vUnTrib == null ? utiltransfomadores.FormataValor(item.vUnCom, 4) : utiltransfomadores.FormataValor(item.vUnTrib, 10),
					vDesc = utiltransfomadores.FormataValor(item.vDesc, 2),
					vOutro = utiltransfomadores.FormataValor(item.vOutro, 2),
					vFrete = utiltransfomadores.StrToDouble(item.vFrete) == 0 ? null : utiltransfomadores.FormataValor(item.vFrete, 2),
					vSeg = utiltransfomadores.StrToDouble(item.vSeg) == 0 ? null : utiltransfomadores.FormataValor(item.vSeg, 2),
					indTot = 1,
					xPed = item.xPed.IsNullOrEmpty() ? null : item.xPed,
					nItemPed = item.nItemPed.IsNullOrEmpty() ? null : item.nItemPed,
					nFCI = item.nFCI.IsNullOrEmpty() ? null : item.nFCI,
					nRECOPI = item.nRECOPI
				};
				
				#region [ NT_2020_005 ]
				// Without the NT 2020.005 flag, cBarra and cBarraTrib stay unset on prod, even
				// when the item carries barcodes.
				if (Utiliza_NT_2020_005)
				{
					//Notal técnica 2020.005 v 1.30 -- 09/06/2021
					//Codigo de Barras
					produto.cBarra = item.cBarra.IsNullOrEmpty() ? null : item.cBarra;
					produto.cBarraTrib = item.cBarraTrib.IsNullOrEmpty() ? null : item.cBarraTrib;
				}
				#endregion

				// This test relies on cont not yet being incremented for this item. Only the first
				// item in sorted order gets the fixed homologation notice; the following items
				// keep their own xProd.
				if (isHomol && cont.Equals(1))
				{
					produto.xProd = "NOTA FISCAL EMITIDA EM AMBIENTE DE HOMOLOGACAO - SEM VALOR FISCAL";
				}

				// From schema 3.1 on, EXTIPI and NVE are copied. The NVE codes from NVEXMLList are
				// collected in order. The array is assigned only when at least one exists, so an
				// empty list leaves NVE unset. The foreach requires NVEXMLList to be non-null.
				if (utiltransfomadores.GetVersao(versaoSchema) >= 3.1)
				{
					produto.EXTIPI = item.EXTIPI;
					List<string> extipi = new List<string>();
					foreach (DadosPdvDS.NVEXML nVE in item.NVEXMLList)
					{
						extipi.Add(nVE.NVE);
					}
					if (extipi.Count > 0)
					{
						produto.NVE = extipi.ToArray();
					}
				}

				// CEST is left-padded with zeros to seven characters, so "123" becomes "0000123".
				// Values already seven characters or longer pass through unchanged.
				produto.CEST = item.CEST.IsNullOrEmpty() ? null : item.CEST.PadLeft(7, '0');
				//inserindo campos de versão 4.00
				if (utiltransfomadores.GetVersao(versaoSchema) >= 4)
				{
					// These three fields belong to schema 4 and later. Below that they stay unset;
					// empty values are stored as null.
					produto.indEscala = item.indEscala.IsNullOrEmpty() ? null : item.indEscala;
					produto.CNPJFab = item.CNPJFab.IsNullOrEmpty() ? null : item.CNPJFab;
					produto.cBenef = item.cBenef.IsNullOrEmpty() ? null : item.cBenef;
				}

				//a Store enviava 0.00 para os campos abaixo, por isso verificamos se o valor é 0, e caso sim, setamos o campo como null
				produto.vDesc = utiltransfomadores.StrToDouble(produto.vDesc) == 0 ? null : produto.vDesc;
				// vDesc and vOutro were already formatted in the initializer. Here they are parsed
				// back, and a zero result replaces the text with null.
				produto.vOutro = utiltransfomadores.StrToDouble(produto.vOutro) == 0 ? null : produto.vOutro;

				// The med group has two mutually exclusive shapes. With schema 4 or later and an
				// ANVISA code, it carries the ANVISA data and qLote is null. Otherwise, when
				// medNumLote is filled, it carries the batch number, quantity, and manufacture and
				// expiry dates formatted as yyyy-MM-dd. When neither applies, med stays unset.
				if (utiltransfomadores.GetVersao(versaoSchema) >= 4 && !item.cProdANVISA.IsNullOrEmpty())
				{
					produto.med = new med
					{
						cProdANVISA = item.cProdANVISA,
						xMotivoIsencao = item.xMotivoIsencao,
						vPMC = utiltransfomadores.FormataValor(item.vPMC, 2),
						qLote = null
					};
				}
				else
					if (!item.medNumLote.IsNullOrEmpty())
				{
					// This branch is also taken under schema 4 when cProdANVISA is empty, so batch
					// data can still appear there.
					produto.med = new med
					{
						nLote = item.medNumLote,
						qLote = item.medQtdLote.ToString(),
						dFab = item.medFabr.ToString("yyyy-MM-dd"),
						dVal = item.medVal.ToString("yyyy-MM-dd")
					};
				}

				//Grupo de documentos importados
				if (modelo.Equals(55) && !item.DIList.IsNullOrEmpty())
				{
					// Import declarations are built only for model 55 with a non-empty DIList.
					// Each declaration copies its fields from the source object, with coded fields
					// turned into text or left null. Its additions (adi) are nested inside it.
					produto.DI = new List<DI>();
					foreach (DadosPdvDS.DI diBo in item.DIList)
					{
						DI di = new DI();

						di.nDI = diBo.nDI;
						di.dDI = diBo.dDI;
						di.xLocDesemb = diBo.xLocDesemb;
						di.UFDesemb = diBo.UFDesemb;
						di.dDesemb = diBo.dDesemb;
						// tpViaTransp and tpIntermedio are converted to text only when filled;
						// otherwise the element is left null.
						di.tpViaTransp = diBo.tpViaTransp.IsNullOrEmpty() ? null : diBo.tpViaTransp.ToString();
						di.vAFRMM = utiltransfomadores.FormataValor(diBo.vAFRMM, 2);
						di.tpIntermedio = diBo.tpIntermedio.IsNullOrEmpty() ? null : diBo.tpIntermedio.ToString();
						di.CNPJ = diBo.CNPJ;
						di.UFTerceiro = diBo.UFTerceiro;
						di.cExportador = diBo.cExportador;
						// The adi list is created only when additions exist, so a declaration
						// without additions has adi unset rather than empty.
						if (!diBo.adiList.IsNullOrEmpty())
						{
							di.adi = new List<adi>();
							foreach (DadosPdvDS.adi adiBO in diBo.adiList)
							{
								var adi = new adi();

								adi.nAdicao = adiBO.nAdicao.IsNullOrEmpty() ? null : adiBO.nAdicao.ToString();
								adi.nSeqAdic = adiBO.nSeqAdic.IsNullOrEmpty() ? null : adiBO.nSeqAdic.ToString();
								adi.cFabricante = adiBO.cFabricante;
								// A discount that parses to zero is dropped (null) instead of
								// being written as a formatted zero.
								adi.vDescDI = utiltransfomadores.StrToDouble(adiBO.vDescDI) == 0 ? null : utiltransfomadores.FormataValor(adiBO.vDescDI, 2);
								adi.nDraw = adiBO.nDraw.IsNullOrEmpty() ? null : adiBO.nDraw.ToString();

								di.adi.Add(adi);
							}
						}
						produto.DI.Add(di);
					}
				}

				//Itens de documentos de exportação indiretos
				if (modelo.Equals(55) && !item.detExportList.IsNullOrEmpty())
				{
					// Export items are built only for model 55. exportInd is created only when at
					// least one of nRE, chNFe or qExport is filled, and then all three are copied,
					// including the empty ones.
					produto.detExport = new List<detExport>();
					foreach (DadosPdvDS.detExport detExportBO in item.detExportList)
					{
						var detExport = new detExport();

						detExport.nDraw = detExportBO.nDraw;
						if (!detExportBO.nRE.IsNullOrEmpty() || !detExportBO.chNFe.IsNullOrEmpty() || !detExportBO.qExport.IsNullOrEmpty())
						{
							detExport.exportInd = new exportInd();
							detExport.exportInd.nRE = detExportBO.nRE;
							detExport.exportInd.chNFe = detExportBO.chNFe;
							// qExport is formatted with 4 as the second FormataValor argument,
							// matching the quantity fields of prod.
							detExport.exportInd.qExport = utiltransfomadores.FormataValor(detExportBO.qExport, 4);
						}
						produto.detExport.Add(detExport);
					}
				}

				//Grupo do detalhamento específico de combustíveis.
				//Este grupo deve ser informado para a comercialização de combustíveis derivados de petróleo, etanol e biodiesel.
				if (!item.cProdANP.IsNullOrEmpty())
				{
					// The fuel group exists only when cProdANP is filled. CIDE, encerrante and the
					// NT 2023.01 fields hang from it, so none of them are emitted for items
					// without that code.
					comb comb = new comb();
					comb.cProdANP = item.cProdANP;
					// This is an exact text comparison with "4.00", not a GetVersao test like the
					// other version checks. Any other version text takes the pMixGN branch.
					if (versaoSchema.Equals("4.00"))//v. 4.00
					{
						comb.descANP = item.descANP;
						comb.pGLP = utiltransfomadores.StrToDouble(item.pGLP) == 0 ? null : utiltransfomadores.FormataValor(item.pGLP, 4);
						comb.pGNn = utiltransfomadores.StrToDouble(item.pGNn) == 0 ? null : utiltransfomadores.FormataValor(item.pGNn, 4);
						comb.pGNi = utiltransfomadores.StrToDouble(item.pGNi) == 0 ? null : utiltransfomadores.FormataValor(item.pGNi, 4);
						comb.vPart = utiltransfomadores.StrToDouble(item.vPart) == 0 ? null : utiltransfomadores.FormataValor(item.vPart, 2);
					}
					else//até v. 3.10
					{
						comb.pMixGN = utiltransfomadores.StrToDouble(item.pMixGN) == 0 ? null : utiltransfomadores.FormataValor(item.pMixGN, 4);
					}
					comb.CODIF = item.CODIF.IsNullOrEmpty() ? null : item.CODIF;
					// qTemp, pGLP, pGNn, pGNi, vPart and pMixGN all follow the same rule: a value
					// that parses to zero becomes null.
					comb.qTemp = utiltransfomadores.StrToDouble(item.qTemp) == 0 ? null : utiltransfomadores.FormataValor(item.qTemp, 4);
					comb.UFCons = item.UFCons.IsNullOrEmpty() ? null : item.UFCons;
					// CIDE is created only when qBCProd is non-null. The rate and value are then
					// copied even if they are empty.
					if (item.qBCProd != null)
					{
						comb.CIDE = new CIDE();
						comb.CIDE.qBCProd = utiltransfomadores.FormataValor(item.qBCProd, 4);
						comb.CIDE.vAliqProd = utiltransfomadores.FormataValor(item.vAliqProd, 4);
						comb.CIDE.vCIDE = utiltransfomadores.FormataValor(item.vCIDE, 2);
					}

					// The encerrante block depends only on nBico being present. Pump, tank and
					// both readings are copied with it, the readings using 3 as the FormataValor
					// argument.
					if (item.nBico != null)
					{
						comb.encerrante = new encerrante();
						comb.encerrante.nBico = item.nBico;
						comb.encerrante.nBomba = item.nBomba;
						comb.encerrante.nTanque = item.nTanque;
						comb.encerrante.vEncIni = utiltransfomadores.FormataValor(item.vEncIni, 3);
						comb.encerrante.vEncFin = utiltransfomadores.FormataValor(item.vEncFin, 3);
					}

					// With NT 2023.01, pBio is formatted and any ".0000" text is removed, so a
					// formatted whole value ending in that suffix is written without decimals. The
					// origin list is built only when OrigCombList is non-null. An empty list gives
					// an empty origComb list.
					if (utilizaNt202301)
					{
						comb.pBio = item.pBio == null ? null : utiltransfomadores.FormataValor(item.pBio, 4).Replace(".0000", "");

						if (item.OrigCombList != null)
						{
							comb.origComb = new List<origComb>();
							foreach (Beltaro.MID6600.BO.DadosPdvDS.OrigComb origem in item.OrigCombList)
							{
								origComb origens = new origComb { cUFOrig = origem.cUFOrig };
								// indImport is formatted with 0 as the FormataValor argument, and
								// pOrig gets the same ".0000" removal as pBio.
								origens.indImport = origem.indImport == null ? null : utiltransfomadores.FormataValor(origem.indImport, 0);
								origens.pOrig = origem.pOrig == null ? null : utiltransfomadores.FormataValor(origem.pOrig, 4).Replace(".0000", "");

								comb.origComb.Add(origens);
							}
						}
					}

					produto.comb = comb;
				}

				//Grupo do detalhamento específico de veículos novos
				if (!item.veicProd.IsNullOrEmpty())
				{
					// The vehicle group is copied field by field when the item's veicProd is
					// present. Numeric codes such as tpOp, tpVeic, espVeic, condVeic, cMod,
					// cCorDENATRAN, lota and tpRest are converted to text.
					var veicProd = new veicProd();
					veicProd.tpOp = item.veicProd.tpOp.ToString();
					veicProd.chassi = item.veicProd.chassi;
					veicProd.cCor = item.veicProd.cCor;
					veicProd.xCor = item.veicProd.xCor;
					veicProd.pot = item.veicProd.pot;
					veicProd.cilin = item.veicProd.cilin;
					veicProd.pesoL = item.veicProd.pesoL;
					veicProd.pesoB = item.veicProd.pesoB;
					veicProd.nSerie = item.veicProd.nSerie;
					veicProd.tpComb = item.veicProd.tpComb;
					veicProd.nMotor = item.veicProd.nMotor;
					veicProd.CMT = item.veicProd.CMT;
					veicProd.dist = item.veicProd.dist;
					veicProd.anoMod = item.veicProd.anoMod;
					veicProd.anoFab = item.veicProd.anoFab;
					veicProd.tpPint = item.veicProd.tpPint;
					veicProd.tpVeic = item.veicProd.tpVeic.ToString();
					veicProd.espVeic = item.veicProd.espVeic.ToString();
					veicProd.VIN = item.veicProd.VIN;
					veicProd.condVeic = item.veicProd.condVeic.ToString();
					veicProd.cMod = item.veicProd.cMod.ToString();
					veicProd.cCorDENATRAN = item.veicProd.cCorDENATRAN.ToString();
					veicProd.lota = item.veicProd.lota.ToString();
					veicProd.tpRest = item.veicProd.tpRest.ToString();

					produto.veicProd = veicProd;
				}

				//Grupo do detalhamento específico de rastreabilidade do produto – brasileiro e importado -  A partir da versão 1.40 do XML da NF-e
				if (utiltransfomadores.GetVersao(versaoSchema) >= 4 && item.RastroList != null)
				{
					// Traceability is written only for schema 4 or later with a non-null
					// RastroList. An empty list yields an empty rastro list, and an empty cAgreg
					// becomes null.
					produto.rastro = new List<rastro>();
					foreach (DadosPdvDS.Rastro r in item.RastroList)
					{
						rastro rastro = new rastro()
						{
							nLote = r.nLote,
							qLote = utiltransfomadores.FormataValor(r.qLote, 2),
							dFab = r.dFab,
							dVal = r.dVal,
							cAgreg = r.cAgreg.IsNullOrEmpty() ? null : r.cAgreg
						};

						produto.rastro.Add(rastro);
					}

				}

				//Grupo do detalhamento de Armamentos
				if (item.ArmaList != null)
				{
					// Unlike most groups, weapons do not depend on schema version or model; any
					// non-null ArmaList produces an arma list.
					produto.arma = new List<arma>();
					foreach (DadosPdvDS.Arma a in item.ArmaList)
					{
						DadosPdvDS.Arma arm = a;

						arma arma = new arma
						{
							tpArma = arm.tpArma.ToString(),
							nSerie = arm.nSerie,
							nCano = arm.nCano,
							descr = arm.descr
						};

						produto.arma.Add(arma);
					}
				}

				// prod is serialized here, before the tax groups are built. XmlProd is a finished
				// element, so later changes to produto would not reach the XML.
				XElement XmlProd = utiltransfomadores.SerializarEntidade(typeof(Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz.prod), produto);

				// isSn and isIssqn never both hold. isIssqn is true when cListServ is filled and
				// not "0" (a service item). isSn is true only when the item is not a service and
				// CST_CSOSN is filled. Example: cListServ "0" with CST_CSOSN "102" gives isSn true
				// and isIssqn false. A non-service item with an empty CST_CSOSN gets neither, so
				// it has no ICMS or ISSQN group unless the helper ICMS elements exist.
				bool isSn = (!item.cListServ.IsNullOrEmpty() && item.cListServ != "0") || (item.CST_CSOSN.IsNullOrEmpty()) ? false : true;
				bool isIssqn = (!item.cListServ.IsNullOrEmpty() && item.cListServ != "0") ? true : false;

				// These start as empty placeholder elements, not null, and are replaced by the
				// serialized groups when those are built. The II, helper-ICMS and flag variables
				// start null or false, so the det assembly can drop them.
				XElement xIcms = new XElement("ICMS");
				XElement xIssqn = new XElement("ISSQN");
				XElement xIpi = new XElement("IPI");
				XElement itemIcmsPart = null;
				XElement itemIcmsST = null;
				XElement xII = null;
				bool is40 = false;

				//Grupo de informações dos Imposto de Importação
				if (modelo.Equals(55) && !item.Grupo_II.IsNullOrEmpty())
				{
					//só serão criados registros quando alguma das 4 tags estiver preenchida
					if (!item.Grupo_II.vBC.IsNullOrEmpty() || !item.Grupo_II.vDespAdu.IsNullOrEmpty() || !item.Grupo_II.vII.IsNullOrEmpty() || !item.Grupo_II.vIOF.IsNullOrEmpty())
					{
						// The II group is built only for model 55 and only when at least one of
						// its four values is filled. All four are then formatted, including the
						// empty ones.
						II Grupo_II = new II();
						Grupo_II.vBC = utiltransfomadores.FormataValor(item.Grupo_II.vBC, 2);
						Grupo_II.vDespAdu = utiltransfomadores.FormataValor(item.Grupo_II.vDespAdu, 2);
						Grupo_II.vII = utiltransfomadores.FormataValor(item.Grupo_II.vII, 2);
						Grupo_II.vIOF = utiltransfomadores.FormataValor(item.Grupo_II.vIOF, 2);

						xII = utiltransfomadores.SerializarEntidade(typeof(II), Grupo_II);
					}
				}

				// All nine candidate ICMS entities are created up front, each with the origin and
				// the code padded to its width: three digits for ICMSSN, two for the others. The
				// switch fills at most one of them, and the XML step further down serializes
				// exactly one.
				if (isSn)
				{
					ICMSSN icmssn101 = new ICMSSN() { orig = item.orig, CSOSN = item.CST_CSOSN.ToString().PadLeft(3, '0') };
					ICMS icms00 = new ICMS() { orig = item.orig, CST = item.CST_CSOSN.ToString().PadLeft(2, '0') };
					ICMS02 ICMS02 = new ICMS02() { orig = item.orig, CST = item.CST_CSOSN.ToString().PadLeft(2, '0') };
					ICMS70 ICMS710 = new ICMS70() { orig = item.orig, CST = item.CST_CSOSN.ToString().PadLeft(2, '0') };
					ICMS15 ICMS15 = new ICMS15() { orig = item.orig, CST = item.CST_CSOSN.ToString().PadLeft(2, '0') };
					ICMS53 ICMS53 = new ICMS53() { orig = item.orig, CST = item.CST_CSOSN.ToString().PadLeft(2, '0') };
					ICMS61 ICMS61 = new ICMS61() { orig = item.orig, CST = item.CST_CSOSN.ToString().PadLeft(2, '0') };
					ICMS70 ICMS720 = new ICMS70() { orig = item.orig, CST = item.CST_CSOSN.ToString().PadLeft(2, '0') };
					ICMS90 ICMS900 = new ICMS90() { orig = item.orig, CST = item.CST_CSOSN.ToString().PadLeft(2, '0') };

					// tipoCST is chosen in this order. First, a code numerically 100 or above uses
					// the three-digit CSOSN. Next come the NT 2023.01 codes 02, 15, 53 and 61,
					// then 70 and 90. Anything else uses the two-digit CST. Enum.Parse turns the
					// numeric text into the enum member with that underlying value.
					// Convert.ToInt32 throws for non-numeric codes, except when the padded CSOSN
					// is "000", which short-circuits it. Example: "5" pads to "005", is below 100,
					// and so parses "05". Without the NT flag, "02" reaches the same tipoCST
					// through the final branch.
					bool cstDiferenteDeZero = icmssn101.CSOSN != "000";
					enumCST tipoCST = enumCST.CSTNull;
					if (cstDiferenteDeZero && System.Convert.ToInt32(item.CST_CSOSN) >= 100)
						tipoCST = (enumCST)System.Enum.Parse(typeof(enumCST), icmssn101.CSOSN);
					else if (utilizaNt202301 && item.CST_CSOSN == "02")
						tipoCST = (enumCST)System.Enum.Parse(typeof(enumCST), ICMS02.CST);
					else if (utilizaNt202301 && item.CST_CSOSN == "15")
						tipoCST = (enumCST)System.Enum.Parse(typeof(enumCST), ICMS15.CST);
					else if (utilizaNt202301 && item.CST_CSOSN == "53")
						tipoCST = (enumCST)System.Enum.Parse(typeof(enumCST), ICMS53.CST);
					else if (utilizaNt202301 && item.CST_CSOSN == "61")
						tipoCST = (enumCST)System.Enum.Parse(typeof(enumCST), ICMS61.CST);
					else if (item.CST_CSOSN == "70")
						tipoCST = (enumCST)System.Enum.Parse(typeof(enumCST), ICMS720.CST);
					else if (item.CST_CSOSN == "90")
						tipoCST = (enumCST)System.Enum.Parse(typeof(enumCST), ICMS900.CST);
					else if (!icms00.CST.IsNullOrEmpty())
						tipoCST = (enumCST)System.Enum.Parse(typeof(enumCST), icms00.CST);

					// CST starts as the raw code, but the switch may rewrite it to "102" or "202".
					// It then drives only the ICMSSN element name.
					string CST = item.CST_CSOSN;

					#region [ Imposto ICMS ]
					// Across the cases, percentages use 4 as the FormataValor argument from schema
					// 3.1 on and 2 before that. FCP fields appear only from schema 4 on. Optional
					// values that parse to zero, or nullable values without a positive value, are
					// left null so they are not written as zeros.
					switch (tipoCST)
					{
						// CST 00 fills icms00. In the schema 4 FCP block, pFCP and vFCP are kept
						// only when positive.
						case enumCST.CST00:
							icms00.modBC = utiltransfomadores.FormataValor(item.modBC, 0);
							icms00.vBC = utiltransfomadores.FormataValor(item.vBC, 2);

							if (utiltransfomadores.GetVersao(versaoSchema) >= 3.1)
								icms00.pICMS = utiltransfomadores.FormataValor(item.pICMS, 4);
							else
								icms00.pICMS = utiltransfomadores.FormataValor(item.pICMS, 2);

							icms00.vICMS = utiltransfomadores.FormataValor(item.vICMS, 2);
							if (utiltransfomadores.GetVersao(versaoSchema) >= 4)
							{
								icms00.pFCP = (item.pFCP.HasValue && item.pFCP > 0) ? utiltransfomadores.FormataValor(item.pFCP.Value, 4) : null;
								icms00.vFCP = (item.vFCP.HasValue && item.vFCP > 0) ? utiltransfomadores.FormataValor(item.vFCP.Value, 2) : null;
								// When CalcularPercentualZerado returns a value, that value
								// replaces the vFCP just set; when it returns null, the copied
								// vFCP stands. The CST 10, 20, 51, 70 and 90 cases repeat this
								// pattern.
								double? auxFCP00 = CalcularPercentualZerado(item.vBC, item.pFCP, item.vFCP, true);
								if (auxFCP00.HasValue)
									icms00.vFCP = utiltransfomadores.FormataValor(auxFCP00.Value, 2);
							}
							break;
						// CST 02 (monophase) fills ICMS02 only under NT 2023.01. A missing qBCMono
						// becomes null, while vICMSMono and adRemICMS are always formatted.
						// Without the flag, ICMS02 stays unused, and the XML step serializes
						// icms00 with code 02.
						case enumCST.CST02:
							if (utilizaNt202301)
							{
								ICMS02.qBCMono = item.qBCMono == null ? null : utiltransfomadores.FormataValor(item.qBCMono, 4);
								ICMS02.vICMSMono = utiltransfomadores.FormataValor(item.vICMSMono, 2);
								ICMS02.adRemICMS = utiltransfomadores.FormataValor(item.adRemICMS, 4);
							}
							break;
						// CST 10 is filled on ICMS710, an ICMS70 entity. The XML step serializes
						// it and renames the element to ICMS10.
						case enumCST.CST10:
							ICMS710.modBC = utiltransfomadores.FormataValor(item.modBC, 0);
							ICMS710.vBC = utiltransfomadores.FormataValor(item.vBC, 2);

							if (utiltransfomadores.GetVersao(versaoSchema) >= 3.1)
								ICMS710.pICMS = utiltransfomadores.FormataValor(item.pICMS, 4);
							else
								ICMS710.pICMS = utiltransfomadores.FormataValor(item.pICMS, 2);

							ICMS710.vICMS = utiltransfomadores.FormataValor(item.vICMS, 2);
							ICMS710.modBCST = utiltransfomadores.FormataValor(item.modBCST, 0);

							if (utiltransfomadores.GetVersao(versaoSchema) >= 3.1)
							{
								ICMS710.pRedBCST = utiltransfomadores.FormataValor(item.pRedBCST, 4);
								ICMS710.pICMSST = utiltransfomadores.FormataValor(item.pICMSST, 4);
								// pMVAST is dropped when zero. pRedBCST and pICMSST are always
								// written, with 4 from schema 3.1 on and 2 before.
								ICMS710.pMVAST = utiltransfomadores.StrToDouble(item.pMVAST) == 0 ? null : utiltransfomadores.FormataValor(item.pMVAST, 4);
							}
							else
							{
								ICMS710.pRedBCST = utiltransfomadores.FormataValor(item.pRedBCST, 2);
								ICMS710.pICMSST = utiltransfomadores.FormataValor(item.pICMSST, 2);
								ICMS710.pMVAST = utiltransfomadores.StrToDouble(item.pMVAST) == 0 ? null : utiltransfomadores.FormataValor(item.pMVAST, 2);
							}
							ICMS710.vBCST = utiltransfomadores.FormataValor(item.vBCST, 2);
							ICMS710.vICMSST = utiltransfomadores.FormataValor(item.vICMSST, 2);
							//inserindo valores de FCP
							if (utiltransfomadores.GetVersao(versaoSchema) >= 4)
							{
								// The FCP-ST trio is zero-suppressed through StrToDouble. The FCP
								// trio instead uses nullable checks that keep only positive
								// values.
								ICMS710.vBCFCPST = utiltransfomadores.StrToDouble(item.vBCFCPST) == 0 ? null : utiltransfomadores.FormataValor(item.vBCFCPST, 2);
								ICMS710.pFCPST = utiltransfomadores.StrToDouble(item.pFCPST) == 0 ? null : utiltransfomadores.FormataValor(item.pFCPST, 4);
								ICMS710.vFCPST = utiltransfomadores.StrToDouble(item.vFCPST) == 0 ? null : utiltransfomadores.FormataValor(item.vFCPST, 2);
								ICMS710.vBCFCP = (item.vBCFCP.HasValue && item.vBCFCP > 0) ? utiltransfomadores.FormataValor(item.vBCFCP.Value, 2) : null;
								ICMS710.pFCP = (item.pFCP.HasValue && item.pFCP > 0) ? utiltransfomadores.FormataValor(item.pFCP.Value, 4) : null;
								ICMS710.vFCP = (item.vFCP.HasValue && item.vFCP > 0) ? utiltransfomadores.FormataValor(item.vFCP.Value, 2) : null;
								double? auxFCP = CalcularPercentualZerado(item.vBCFCP, item.pFCP, item.vFCP, true);
								if (auxFCP.HasValue)
									ICMS710.vFCP = utiltransfomadores.FormataValor(auxFCP.Value, 2);

								if (Utiliza_NT_2020_005)
								{
									//Legislação Estadual nova
									//Nota Técnica 2020.005 – Versão 1.30 – 09/06/21
									ICMS710.vICMSSTDeson = (item.vICMSSTDeson.HasValue && item.vICMSSTDeson > 0) ? utiltransfomadores.FormataValor(item.vICMSSTDeson.Value, 2) : null;
									// The ST desoneration amount and reason are each written only
									// when positive, and independently of each other.
									ICMS710.motDesICMSST = (item.motDesICMSST.HasValue && item.motDesICMSST.Value > 0) ? item.motDesICMSST.Value.ToString() : null;
								}
							}


							break;
						// CST 15 fills ICMS15 only under NT 2023.01. The reduction percentage and
						// its reason are written together, only when pRedAdRem is present and
						// motRedAdRem is non-empty; one without the other writes neither.
						case enumCST.CST15:
							if (utilizaNt202301)
							{
								ICMS15.qBCMono = item.qBCMono == null ? null : utiltransfomadores.FormataValor(item.qBCMono, 4);
								ICMS15.vICMSMono = utiltransfomadores.FormataValor(item.vICMSMono, 2);
								ICMS15.vICMSMonoReten = utiltransfomadores.FormataValor(item.vICMSMonoReten, 2);
								ICMS15.qBCMonoReten = item.qBCMonoReten == null ? null : utiltransfomadores.FormataValor(item.qBCMonoReten, 4);
								ICMS15.adRemICMS = utiltransfomadores.FormataValor(item.adRemICMS, 4);
								ICMS15.adRemICMSReten = utiltransfomadores.FormataValor(item.adRemICMSReten, 4);
								if (item.pRedAdRem != null && !string.IsNullOrEmpty(item.motRedAdRem))
								{
									ICMS15.pRedAdRem = utiltransfomadores.FormataValor(item.pRedAdRem, 2);
									ICMS15.motRedAdRem = item.motRedAdRem.ToString();
								}
							}
							break;
						// CST 20 stores its data on icms00. From schema 3.1 on, pRedBC and the
						// desoneration amount are dropped when zero. Before 3.1, pRedBC is always
						// written and no desoneration is sent.
						case enumCST.CST20:
							icms00.modBC = utiltransfomadores.FormataValor(item.modBC, 0);

							if (utiltransfomadores.GetVersao(versaoSchema) >= 3.1)
							{
								icms00.pRedBC = utiltransfomadores.StrToDouble(item.pRedBC) == 0 ? null : utiltransfomadores.FormataValor(item.pRedBC, 4);
								icms00.pICMS = utiltransfomadores.FormataValor(item.pICMS, 4);
								icms00.vICMSDeson = utiltransfomadores.StrToDouble(item.vICMSDeson) == 0 ? null : utiltransfomadores.FormataValor(item.vICMSDeson, 2);
								// The reason code follows the amount: if vICMSDeson ended up null,
								// motDesICMS is also null, even when the item has a reason. The
								// same rule repeats in the CST 30, 40, 70 and 90 cases.
								icms00.motDesICMS = !icms00.vICMSDeson.IsNullOrEmpty() ? utiltransfomadores.FormataValor(item.motDesICMS, 0) : null;
							}
							else
							{
								icms00.pRedBC = utiltransfomadores.FormataValor(item.pRedBC, 2);
								icms00.pICMS = utiltransfomadores.FormataValor(item.pICMS, 2);
							}

							icms00.vBC = utiltransfomadores.FormataValor(item.vBC, 2);
							icms00.vICMS = utiltransfomadores.FormataValor(item.vICMS, 2);
							//inserindo possiveis valores de FCP
							if (utiltransfomadores.GetVersao(versaoSchema) >= 4)
							{
								icms00.vBCFCP = (item.vBCFCP.HasValue && item.vBCFCP > 0) ? utiltransfomadores.FormataValor(item.vBCFCP.Value, 2) : null;
								icms00.pFCP = (item.pFCP.HasValue && item.pFCP > 0) ? utiltransfomadores.FormataValor(item.pFCP.Value, 4) : null;
								icms00.vFCP = (item.vFCP.HasValue && item.vFCP > 0) ? utiltransfomadores.FormataValor(item.vFCP.Value, 2) : null;
								double? auxFCP20 = CalcularPercentualZerado(item.vBCFCP, item.pFCP, item.vFCP, true);
								if (auxFCP20.HasValue)
									icms00.vFCP = utiltransfomadores.FormataValor(auxFCP20.Value, 2);
							}
							break;
						// CST 30 fills its ST and FCP-ST fields only from schema 4 on. On older
						// schemas icms00 carries just the origin and CST.
						case enumCST.CST30:
							if (utiltransfomadores.GetVersao(versaoSchema) >= 4)
							{
								icms00.modBCST = utiltransfomadores.FormataValor(item.modBCST, 0);
								icms00.pMVAST = utiltransfomadores.StrToDouble(item.pMVAST) == 0 ? null : utiltransfomadores.FormataValor(item.pMVAST, 4);
								icms00.pRedBCST = utiltransfomadores.StrToDouble(item.pRedBCST) == 0 ? null : utiltransfomadores.FormataValor(item.pRedBCST, 4);
								icms00.vBCST = utiltransfomadores.FormataValor(item.vBCST, 2);
								icms00.pICMSST = utiltransfomadores.FormataValor(item.pICMSST, 4);
								icms00.vICMSST = utiltransfomadores.FormataValor(item.vICMSST, 2);
								//inserindo possiveis valores de FCP
								icms00.vBCFCPST = utiltransfomadores.StrToDouble(item.vBCFCPST) == 0 ? null : utiltransfomadores.FormataValor(item.vBCFCPST, 2);
								icms00.pFCPST = utiltransfomadores.StrToDouble(item.pFCPST) == 0 ? null : utiltransfomadores.FormataValor(item.pFCPST, 4);
								icms00.vFCPST = utiltransfomadores.StrToDouble(item.vFCPST) == 0 ? null : utiltransfomadores.FormataValor(item.vFCPST, 2);

								icms00.vICMSDeson = utiltransfomadores.StrToDouble(item.vICMSDeson) == 0 ? null : utiltransfomadores.FormataValor(item.vICMSDeson, 2);
								icms00.motDesICMS = !icms00.vICMSDeson.IsNullOrEmpty() ? utiltransfomadores.FormataValor(item.motDesICMS, 0) : null;
							}
							break;
						// CST 40, 41 and 50 share this branch. From 3.1 on they carry the
						// desoneration amount. Before that they carry vICMS as the amount, and the
						// reason depends on it. The XML step later renames 41 and 50 to ICMS40.
						case enumCST.CST40:
						case enumCST.CST41:
						case enumCST.CST50:
							if (utiltransfomadores.GetVersao(versaoSchema) >= 3.1)
							{
								icms00.vICMSDeson = utiltransfomadores.StrToDouble(item.vICMSDeson) == 0 ? null : utiltransfomadores.FormataValor(item.vICMSDeson, 2);
								icms00.motDesICMS = !icms00.vICMSDeson.IsNullOrEmpty() ? utiltransfomadores.FormataValor(item.motDesICMS, 0) : null;
							}
							else
							{
								icms00.vICMS = utiltransfomadores.StrToDouble(item.vICMS) == 0 ? null : utiltransfomadores.FormataValor(item.vICMS, 2);
								icms00.motDesICMS = !icms00.vICMS.IsNullOrEmpty() ? utiltransfomadores.FormataValor(item.motDesICMS, 0) : null;
							}
							break;
						// In CST 51 every value is optional: modBC is null without a value, and
						// the amounts and percentages are null when they parse to zero.
						case enumCST.CST51:
							//Atenção para o layout este se comporta de forma diferente nas duas versões
							icms00.modBC = (!item.modBC.HasValue) ? null : utiltransfomadores.FormataValor(item.modBC, 0);
							icms00.vBC = utiltransfomadores.StrToDouble(item.vBC) == 0 ? null : utiltransfomadores.FormataValor(item.vBC, 2);
							if (utiltransfomadores.GetVersao(versaoSchema) >= 3.1)
							{
								icms00.pRedBC = utiltransfomadores.StrToDouble(item.pRedBC) == 0 ? null : utiltransfomadores.FormataValor(item.pRedBC, 4);
								icms00.pICMS = utiltransfomadores.StrToDouble(item.pICMS) == 0 ? null : utiltransfomadores.FormataValor(item.pICMS, 4);
							}
							else
							{
								icms00.pRedBC = utiltransfomadores.StrToDouble(item.pRedBC) == 0 ? null : utiltransfomadores.FormataValor(item.pRedBC, 2);
								icms00.pICMS = utiltransfomadores.StrToDouble(item.pICMS) == 0 ? null : utiltransfomadores.FormataValor(item.pICMS, 2);
							}
							//inserindo possiveis valores de diferimento
							if (utiltransfomadores.GetVersao(versaoSchema) >= 4)
							{
								// The deferral fields vICMSOp, pDif and vICMSDif exist from schema
								// 4 on. Each is dropped independently when zero.
								icms00.vICMSOp = utiltransfomadores.StrToDouble(item.vICMSOp) == 0 ? null : utiltransfomadores.FormataValor(item.vICMSOp, 2);
								icms00.pDif = utiltransfomadores.StrToDouble(item.pDif) == 0 ? null : utiltransfomadores.FormataValor(item.pDif, 4);
								icms00.vICMSDif = utiltransfomadores.StrToDouble(item.vICMSDif) == 0 ? null : utiltransfomadores.FormataValor(item.vICMSDif, 2);
							}
							icms00.vICMS = utiltransfomadores.StrToDouble(item.vICMS) == 0 ? null : utiltransfomadores.FormataValor(item.vICMS, 2);

							//inserindo possiveis valores de FCPDif
							if (utiltransfomadores.GetVersao(versaoSchema) >= 4)
							{
								icms00.vBCFCP = (item.vBCFCP.HasValue && item.vBCFCP > 0) ? utiltransfomadores.FormataValor(item.vBCFCP.Value, 2) : null;
								icms00.pFCP = (item.pFCP.HasValue && item.pFCP > 0) ? utiltransfomadores.FormataValor(item.pFCP.Value, 4) : null;
								icms00.vFCP = (item.vFCP.HasValue && item.vFCP > 0) ? utiltransfomadores.FormataValor(item.vFCP.Value, 2) : null;
								double? auxFCP51 = CalcularPercentualZerado(item.vBCFCP, item.pFCP, item.vFCP, true);
								if (auxFCP51.HasValue)
									icms00.vFCP = utiltransfomadores.FormataValor(auxFCP51.Value, 2);

								// Under NT 2020.005, the deferred and effective FCP values are
								// added, each only when positive.
								if (Utiliza_NT_2020_005)
								{
									icms00.pFCPDif = (item.pFCPDif.HasValue && item.pFCPDif > 0) ? utiltransfomadores.FormataValor(item.pFCPDif.Value, 4) : null;
									icms00.vFCPDif = (item.vFCPDif.HasValue && item.vFCPDif > 0) ? utiltransfomadores.FormataValor(item.vFCPDif.Value, 2) : null;
									icms00.vFCPEfet = (item.vFCPEfet.HasValue && item.vFCPEfet > 0) ? utiltransfomadores.FormataValor(item.vFCPEfet.Value, 2) : null;
								}
							}
							break;
						case enumCST.CST53:
							if (utilizaNt202301)
							{
								ICMS53.qBCMono = utiltransfomadores.FormataValor(item.qBCMono, 4);
								ICMS53.adRemICMS = utiltransfomadores.FormataValor(item.adRemICMS, 4);
								ICMS53.vICMSMonoOp = utiltransfomadores.FormataValor(item.vICMSMonoOp, 2);
								ICMS53.pDif = utiltransfomadores.FormataValor(item.pDif, 4);
								ICMS53.vICMSMonoDif = utiltransfomadores.FormataValor(item.vICMSMonoDif, 2);
								ICMS53.vICMSMono = utiltransfomadores.FormataValor(item.vICMSMono, 2);
							}
							break;
						// CST 60 decides three groups independently: retained ST, retained FCP-ST
						// and effective values. Each flag becomes true when any of its values is
						// positive. Once a flag is set, all of that group's values are written,
						// including zero ones.
						case enumCST.CST60:
							bool xmlST = false;
							if (item.vBCSTRet != null && item.vBCSTRet > 0)
								xmlST = true;
							if (item.pST != null && item.pST > 0)
								xmlST = true;
							if (item.vICMSSubstituto != null && item.vICMSSubstituto > 0)
								xmlST = true;
							if (item.vICMSSTRet != null && item.vICMSSTRet > 0)
								xmlST = true;
							else if (CalcularPercentualZerado(item.vBCSTRet, item.pST) != null)
								xmlST = true;

							if (xmlST)
							{
								icms00.vBCSTRet = utiltransfomadores.FormataValor(utiltransfomadores.StrToDouble(item.vBCSTRet), 2);
								icms00.pST = utiltransfomadores.FormataValor(utiltransfomadores.StrToDouble(item.pST), 4);
								icms00.vICMSSubstituto = utiltransfomadores.FormataValor(utiltransfomadores.StrToDouble(item.vICMSSubstituto), 2);
								icms00.vICMSSTRet = utiltransfomadores.FormataValor(utiltransfomadores.StrToDouble(item.vICMSSTRet), 2);

								// As in the FCP cases, a non-null helper result replaces the
								// vICMSSTRet copied just above.
								double? auxST = CalcularPercentualZerado(item.vBCSTRet, item.pST);
								if (auxST.HasValue)
									icms00.vICMSSTRet = utiltransfomadores.FormataValor(auxST.Value, 2);
							}

							bool xmlSTFCP = false;
							if (item.vBCFCPSTRet != null && item.vBCFCPSTRet > 0)
								xmlSTFCP = true;
							if (item.pFCPSTRet != null && item.pFCPSTRet > 0)
								xmlSTFCP = true;
							if (item.vFCPSTRet != null && item.vFCPSTRet > 0)
								xmlSTFCP = true;

							if (xmlSTFCP)
							{
								icms00.vBCFCPSTRet = utiltransfomadores.FormataValor(utiltransfomadores.StrToDouble(item.vBCFCPSTRet), 2);
								icms00.pFCPSTRet = utiltransfomadores.FormataValor(utiltransfomadores.StrToDouble(item.pFCPSTRet), 4);
								icms00.vFCPSTRet = utiltransfomadores.FormataValor(utiltransfomadores.StrToDouble(item.vFCPSTRet), 2);
							}

							bool xmlEfetivo = false;
							if (item.pRedBCEfet != null && item.pRedBCEfet > 0)
								xmlEfetivo = true;
							if (item.vBCEfet != null && item.vBCEfet > 0)
								xmlEfetivo = true;
							if (item.pICMSEfet != null && item.pICMSEfet > 0)
								xmlEfetivo = true;
							if (item.vICMSEfet != null && item.vICMSEfet > 0)
								xmlEfetivo = true;

							if (xmlEfetivo)
							{
								icms00.pRedBCEfet = utiltransfomadores.FormataValor(utiltransfomadores.StrToDouble(item.pRedBCEfet), 4);
								icms00.vBCEfet = utiltransfomadores.FormataValor(utiltransfomadores.StrToDouble(item.vBCEfet), 2);
								icms00.pICMSEfet = utiltransfomadores.FormataValor(utiltransfomadores.StrToDouble(item.pICMSEfet), 4);
								icms00.vICMSEfet = utiltransfomadores.FormataValor(utiltransfomadores.StrToDouble(item.vICMSEfet), 2);
							}
							break;
						// CST 61 fills ICMS61 only under NT 2023.01. All three retained monophase
						// values are always formatted.
						case enumCST.CST61:
							if (utilizaNt202301)
							{
								ICMS61.qBCMonoRet = utiltransfomadores.FormataValor(item.qBCMonoRet, 4);
								ICMS61.vICMSMonoRet = utiltransfomadores.FormataValor(item.vICMSMonoRet, 2);
								ICMS61.adRemICMSRet = utiltransfomadores.FormataValor(item.adRemICMSRet, 4);
							}
							break;
						// CST 70 is filled only from schema 4 on. Below that, ICMS720 keeps just
						// the origin and CST. The inner schema 4 test repeats the outer one and
						// always holds here.
						case enumCST.CST70:
							if (utiltransfomadores.GetVersao(versaoSchema) >= 4)
							{
								ICMS720.modBC = utiltransfomadores.FormataValor(item.modBC, 0);
								ICMS720.pRedBC = utiltransfomadores.FormataValor(item.pRedBC, 4);
								ICMS720.vBC = utiltransfomadores.FormataValor(item.vBC, 2);
								ICMS720.pICMS = utiltransfomadores.FormataValor(item.pICMS, 4);
								ICMS720.vICMS = utiltransfomadores.FormataValor(item.vICMS, 2);
								ICMS720.modBCST = utiltransfomadores.FormataValor(item.modBCST, 0);
								ICMS720.pMVAST = utiltransfomadores.StrToDouble(item.pMVAST) == 0 ? null : utiltransfomadores.FormataValor(item.pMVAST, 4);
								ICMS720.pRedBCST = utiltransfomadores.StrToDouble(item.pRedBCST) == 0 ? null : utiltransfomadores.FormataValor(item.pRedBCST, 4);
								ICMS720.vBCST = utiltransfomadores.FormataValor(item.vBCST, 2);
								ICMS720.pICMSST = utiltransfomadores.FormataValor(item.pICMSST, 4);
								ICMS720.vICMSST = utiltransfomadores.FormataValor(item.vICMSST, 2);
								//inserindo possiveis valores de FCP
								ICMS720.vBCFCPST = utiltransfomadores.StrToDouble(item.vBCFCPST) == 0 ? null : utiltransfomadores.FormataValor(item.vBCFCPST, 2);
								ICMS720.pFCPST = utiltransfomadores.StrToDouble(item.pFCPST) == 0 ? null : utiltransfomadores.FormataValor(item.pFCPST, 4);
								ICMS720.vFCPST = utiltransfomadores.StrToDouble(item.vFCPST) == 0 ? null : utiltransfomadores.FormataValor(item.vFCPST, 2);
								if (utiltransfomadores.GetVersao(versaoSchema) >= 4)
								{
									ICMS720.vBCFCP = (item.vBCFCP.HasValue && item.vBCFCP > 0) ? utiltransfomadores.FormataValor(item.vBCFCP.Value, 2) : null;
									ICMS720.pFCP = (item.pFCP.HasValue && item.pFCP > 0) ? utiltransfomadores.FormataValor(item.pFCP.Value, 4) : null;
									ICMS720.vFCP = (item.vFCP.HasValue && item.vFCP > 0) ? utiltransfomadores.FormataValor(item.vFCP.Value, 2) : null;
								}
								double? auxFCP70 = CalcularPercentualZerado(item.vBCFCP, item.pFCP, item.vFCP, true);
								if (auxFCP70.HasValue)
									ICMS720.vFCP = utiltransfomadores.FormataValor(auxFCP70.Value, 2);

								ICMS720.vICMSDeson = utiltransfomadores.StrToDouble(item.vICMSDeson) == 0 ? null : utiltransfomadores.FormataValor(item.vICMSDeson, 2);
								ICMS720.motDesICMS = !ICMS720.vICMSDeson.IsNullOrEmpty() ? utiltransfomadores.FormataValor(item.motDesICMS, 0) : null;

								if (Utiliza_NT_2020_005)
								{
									//Legislação Estadual nova
									//Nota Técnica 2020.005 – Versão 1.30 – 09/06/21
									ICMS720.vICMSSTDeson = (item.vICMSSTDeson.HasValue && item.vICMSSTDeson > 0) ? utiltransfomadores.FormataValor(item.vICMSSTDeson.Value, 2) : null;
									ICMS720.motDesICMSST = (item.motDesICMSST.HasValue && item.motDesICMSST.Value > 0) ? item.motDesICMSST.Value.ToString() : null;
								}
							}

							break;
						// CST 90 differs from the other cases: modBC, vBC, pICMS and vICMS are
						// null when the item has no value, rather than being formatted from an
						// empty value.
						case enumCST.CST90:
							ICMS900.modBC = (!item.modBC.HasValue) ? null : utiltransfomadores.FormataValor(item.modBC, 0);
							ICMS900.vBC = (!item.vBC.HasValue) ? null : utiltransfomadores.FormataValor(item.vBC, 2);

							if (utiltransfomadores.GetVersao(versaoSchema) >= 3.1)
							{
								ICMS900.vICMSDeson = utiltransfomadores.StrToDouble(item.vICMSDeson) == 0 ? null : utiltransfomadores.FormataValor(item.vICMSDeson, 2);
								ICMS900.motDesICMS = !ICMS900.vICMSDeson.IsNullOrEmpty() ? utiltransfomadores.FormataValor(item.motDesICMS, 0) : null;
								ICMS900.pRedBC = utiltransfomadores.StrToDouble(item.pRedBC) == 0 ? null : utiltransfomadores.FormataValor(item.pRedBC, 4);
								ICMS900.pICMS = (!item.pICMS.HasValue) ? null : utiltransfomadores.FormataValor(item.pICMS, 4);
							}
							else
							{
								ICMS900.pRedBC = utiltransfomadores.StrToDouble(item.pRedBC) == 0 ? null : utiltransfomadores.FormataValor(item.pRedBC, 2);
								ICMS900.pICMS = (!item.pICMS.HasValue) ? null : utiltransfomadores.FormataValor(item.pICMS, 2);
							}

							ICMS900.vICMS = (!item.vICMS.HasValue) ? null : utiltransfomadores.FormataValor(item.vICMS, 2);
							ICMS900.modBCST = utiltransfomadores.FormataValor(item.modBCST, 0);

							if (utiltransfomadores.GetVersao(versaoSchema) >= 3.1)
							{
								ICMS900.pMVAST = utiltransfomadores.StrToDouble(item.pMVAST) == 0 ? null : utiltransfomadores.FormataValor(item.pMVAST, 4);
								ICMS900.pRedBCST = utiltransfomadores.FormataValor(item.pRedBCST, 4);
								ICMS900.pICMSST = utiltransfomadores.FormataValor(item.pICMSST, 4);
							}
							else
							{
								ICMS900.pMVAST = utiltransfomadores.StrToDouble(item.pMVAST) == 0 ? null : utiltransfomadores.FormataValor(item.pMVAST, 2);
								ICMS900.pRedBCST = utiltransfomadores.FormataValor(item.pRedBCST, 2);
								ICMS900.pICMSST = utiltransfomadores.FormataValor(item.pICMSST, 2);
							}
							ICMS900.vBCST = utiltransfomadores.FormataValor(item.vBCST, 2);
							ICMS900.vICMSST = utiltransfomadores.FormataValor(item.vICMSST, 2);

							if (utiltransfomadores.GetVersao(versaoSchema) >= 4)
							{
								ICMS900.vBCFCP = (item.vBCFCP.HasValue && item.vBCFCP > 0) ? utiltransfomadores.FormataValor(item.vBCFCP.Value, 2) : null;
								ICMS900.pFCP = (item.pFCP.HasValue && item.pFCP > 0) ? utiltransfomadores.FormataValor(item.pFCP.Value, 4) : null;
								ICMS900.vFCP = (item.vFCP.HasValue && item.vFCP > 0) ? utiltransfomadores.FormataValor(item.vFCP.Value, 2) : null;
								ICMS900.vBCFCPST = utiltransfomadores.StrToDouble(item.vBCFCPST) == 0 ? null : utiltransfomadores.FormataValor(item.vBCFCPST, 2);
								ICMS900.pFCPST = utiltransfomadores.StrToDouble(item.pFCPST) == 0 ? null : utiltransfomadores.FormataValor(item.pFCPST, 4);
								ICMS900.vFCPST = utiltransfomadores.StrToDouble(item.vFCPST) == 0 ? null : utiltransfomadores.FormataValor(item.vFCPST, 2);
								double? auxFCP90 = CalcularPercentualZerado(item.vBCFCP, item.pFCP, item.vFCP, true);
								if (auxFCP90.HasValue)
									ICMS900.vFCP = utiltransfomadores.FormataValor(auxFCP90.Value, 2);

								if (Utiliza_NT_2020_005)
								{
									//Legislação Estadual nova
									//Nota Técnica 2020.005 – Versão 1.30 – 09/06/21
									ICMS900.vICMSSTDeson = (item.vICMSSTDeson.HasValue && item.vICMSSTDeson > 0) ? utiltransfomadores.FormataValor(item.vICMSSTDeson.Value, 2) : null;
									ICMS900.motDesICMSST = (item.motDesICMSST.HasValue && item.motDesICMSST.Value > 0) ? item.motDesICMSST.Value.ToString() : null;
								}
							}

							break;

						case enumCST.CSOSN101:
							// CSOSN 101 clears modBCST and writes the credit rate and value. A
							// zero pCredSN is dropped, while vCredICMSSN is always formatted.
							icmssn101.modBCST = null;
							if (utiltransfomadores.GetVersao(versaoSchema) >= 3.1)
								icmssn101.pCredSN = utiltransfomadores.StrToDouble(item.pCredSN) == 0 ? null : utiltransfomadores.FormataValor(item.pCredSN, 4);
							else
								icmssn101.pCredSN = utiltransfomadores.StrToDouble(item.pCredSN) == 0 ? null : utiltransfomadores.FormataValor(item.pCredSN, 2);

							icmssn101.vCredICMSSN = utiltransfomadores.FormataValor(item.vCredICMSSN, 2);
							break;
						case enumCST.CSOSN102:
						case enumCST.CSOSN103:
						case enumCST.CSOSN300:
						case enumCST.CSOSN400:
							// CSOSN 102, 103, 300 and 400 keep their own code in the CSOSN field
							// but set CST to "102". The element is therefore always named
							// ICMSSN102. Example: CSOSN 300 gives the tag ICMSSN102 containing
							// CSOSN 300.
							icmssn101.modBCST = null;
							icmssn101.CSOSN = item.CST_CSOSN.ToString().PadLeft(3, '0');
							CST = "102";
							break;
						case enumCST.CSOSN201:
							// CSOSN 201 combines credit data with the full ST set. Only pMVAST is
							// zero-suppressed among the rates.
							icmssn101.vCredICMSSN = utiltransfomadores.FormataValor(item.vCredICMSSN, 2);
							icmssn101.modBCST = utiltransfomadores.FormataValor(item.modBCST, 0);
							if (utiltransfomadores.GetVersao(versaoSchema) >= 3.1)
							{
								icmssn101.pCredSN = utiltransfomadores.FormataValor(item.pCredSN, 4);
								icmssn101.pRedBCST = utiltransfomadores.FormataValor(item.pRedBCST, 4);
								icmssn101.pICMSST = utiltransfomadores.FormataValor(item.pICMSST, 4);
								icmssn101.pMVAST = utiltransfomadores.StrToDouble(item.pMVAST) == 0 ? null : utiltransfomadores.FormataValor(item.pMVAST, 4);
							}
							else
							{
								icmssn101.pCredSN = utiltransfomadores.FormataValor(item.pCredSN, 2);
								icmssn101.pRedBCST = utiltransfomadores.FormataValor(item.pRedBCST, 2);
								icmssn101.pICMSST = utiltransfomadores.FormataValor(item.pICMSST, 2);
								icmssn101.pMVAST = utiltransfomadores.StrToDouble(item.pMVAST) == 0 ? null : utiltransfomadores.FormataValor(item.pMVAST, 2);
							}
							icmssn101.vBCST = utiltransfomadores.FormataValor(item.vBCST, 2);
							icmssn101.vICMSST = utiltransfomadores.FormataValor(item.vICMSST, 2);
							//inserindo possiveis valores de FCP
							if (utiltransfomadores.GetVersao(versaoSchema) >= 4)
							{
								icmssn101.vBCFCPST = utiltransfomadores.StrToDouble(item.vBCFCPST) == 0 ? null : utiltransfomadores.FormataValor(item.vBCFCPST, 2);
								icmssn101.pFCPST = utiltransfomadores.StrToDouble(item.pFCPST) == 0 ? null : utiltransfomadores.FormataValor(item.pFCPST, 4);
								icmssn101.vFCPST = utiltransfomadores.StrToDouble(item.vFCPST) == 0 ? null : utiltransfomadores.FormataValor(item.vFCPST, 2);
							}

							break;
						case enumCST.CSOSN202:
						case enumCST.CSOSN203:
							// CSOSN 202 and 203 share the tag ICMSSN202 in the same way as 102 to
							// 400. They carry ST data without credit fields.
							CST = "202";
							icmssn101.modBCST = utiltransfomadores.FormataValor(item.modBCST, 0);
							if (utiltransfomadores.GetVersao(versaoSchema) >= 3.1)
							{
								icmssn101.pRedBCST = utiltransfomadores.FormataValor(item.pRedBCST, 4);
								icmssn101.pICMSST = utiltransfomadores.FormataValor(item.pICMSST, 4);
								icmssn101.pMVAST = utiltransfomadores.StrToDouble(item.pMVAST) == 0 ? null : utiltransfomadores.FormataValor(item.pMVAST, 4);
							}
							else
							{
								icmssn101.pRedBCST = utiltransfomadores.FormataValor(item.pRedBCST, 2);
								icmssn101.pICMSST = utiltransfomadores.FormataValor(item.pICMSST, 2);
								icmssn101.pMVAST = utiltransfomadores.StrToDouble(item.pMVAST) == 0 ? null : utiltransfomadores.FormataValor(item.pMVAST, 2);
							}
							icmssn101.vBCST = utiltransfomadores.FormataValor(item.vBCST, 2);
							icmssn101.vICMSST = utiltransfomadores.FormataValor(item.vICMSST, 2);
							//inserindo possiveis valores de FCP
							if (utiltransfomadores.GetVersao(versaoSchema) >= 4)
							{
								icmssn101.vBCFCPST = utiltransfomadores.StrToDouble(item.vBCFCPST) == 0 ? null : utiltransfomadores.FormataValor(item.vBCFCPST, 2);
								icmssn101.pFCPST = utiltransfomadores.StrToDouble(item.pFCPST) == 0 ? null : utiltransfomadores.FormataValor(item.pFCPST, 4);
								icmssn101.vFCPST = utiltransfomadores.StrToDouble(item.vFCPST) == 0 ? null : utiltransfomadores.FormataValor(item.vFCPST, 2);
							}
							break;
						case enumCST.CSOSN500:
							// CSOSN 500 writes retained ST only when both vBCSTRet and vICMSSTRet
							// are non-null. Even then, each is kept only if positive.
							if (item.vBCSTRet != null && item.vICMSSTRet != null)
							{
								icmssn101.modBCST = null;
								icmssn101.vBCSTRet = (item.vBCSTRet != null && item.vBCSTRet > 0) ? utiltransfomadores.FormataValor(item.vBCSTRet, 2) : null;
								icmssn101.vICMSSTRet = (item.vICMSSTRet != null && item.vICMSSTRet > 0) ? utiltransfomadores.FormataValor(item.vICMSSTRet, 2) : null;
							}
							if (utiltransfomadores.GetVersao(versaoSchema) >= 4)
							{
								//inserindo possiveis valores de FCP
								icmssn101.vBCFCPSTRet = (item.vBCFCPSTRet != null && item.vBCFCPSTRet > 0) ? utiltransfomadores.FormataValor(item.vBCFCPSTRet, 2) : null;
								icmssn101.pFCPSTRet = (item.pFCPSTRet != null && item.pFCPSTRet > 0) ? utiltransfomadores.FormataValor(item.pFCPSTRet, 4) : null;
								icmssn101.vFCPSTRet = (item.vFCPSTRet != null && item.vFCPSTRet > 0) ? utiltransfomadores.FormataValor(item.vFCPSTRet, 2) : null;
								//Valores efetivos
								icmssn101.pST = (item.pST != null && item.pST > 0) ? utiltransfomadores.FormataValor(item.pST, 4) : null;
								icmssn101.vICMSSubstituto = (item.vICMSSubstituto != null && item.vICMSSubstituto > 0) ? utiltransfomadores.FormataValor(item.vICMSSubstituto, 2) : null;
								// Unlike pST and vICMSSubstituto, the effective values only need
								// to be non-null, so zero values are written.
								icmssn101.pRedBCEfet = (item.pRedBCEfet != null) ? utiltransfomadores.FormataValor(item.pRedBCEfet, 4) : null;
								icmssn101.vBCEfet = (item.vBCEfet != null) ? utiltransfomadores.FormataValor(item.vBCEfet, 2) : null;
								icmssn101.pICMSEfet = (item.pICMSEfet != null) ? utiltransfomadores.FormataValor(item.pICMSEfet, 4) : null;
								icmssn101.vICMSEfet = (item.vICMSEfet != null) ? utiltransfomadores.FormataValor(item.vICMSEfet, 2) : null;

								// A non-null helper result overrides vICMSSTRet, even when the
								// retained-ST block above did not run.
								double? auxSTSN = CalcularPercentualZerado(item.vBCSTRet, item.pST);
								if (auxSTSN.HasValue)
									icmssn101.vICMSSTRet = utiltransfomadores.FormataValor(auxSTSN.Value, 2);
							}
							break;
						case enumCST.CSOSN900:
							// CSOSN 900 writes most fields unconditionally. vBCST, pRedBC and
							// pRedBCST are dropped when zero, but pMVAST is always written here,
							// unlike in the other CSOSN cases.
							icmssn101.modBC = utiltransfomadores.FormataValor(item.modBC, 0);
							icmssn101.vBC = utiltransfomadores.FormataValor(item.vBC, 2);

							icmssn101.vBCST = utiltransfomadores.StrToDouble(item.vBCST) == 0 ? null : utiltransfomadores.FormataValor(item.vBCST, 2);

							if (utiltransfomadores.GetVersao(versaoSchema) >= 3.1)
							{
								icmssn101.pRedBC = utiltransfomadores.StrToDouble(item.pRedBC) == 0 ? null : utiltransfomadores.FormataValor(item.pRedBC, 4);
								icmssn101.pICMS = utiltransfomadores.FormataValor(item.pICMS, 4);
								icmssn101.pCredSN = utiltransfomadores.FormataValor(item.pCredSN, 4);
								icmssn101.pMVAST = utiltransfomadores.FormataValor(item.pMVAST, 4);
								icmssn101.pRedBCST = utiltransfomadores.StrToDouble(item.pRedBCST) == 0 ? null : utiltransfomadores.FormataValor(item.pRedBCST, 4);
								icmssn101.pICMSST = utiltransfomadores.FormataValor(item.pICMSST, 4);
							}
							else
							{
								icmssn101.pRedBC = utiltransfomadores.StrToDouble(item.pRedBC) == 0 ? null : utiltransfomadores.FormataValor(item.pRedBC, 2);
								icmssn101.pICMS = utiltransfomadores.FormataValor(item.pICMS, 2);
								icmssn101.pCredSN = utiltransfomadores.FormataValor(item.pCredSN, 2);
								icmssn101.pMVAST = utiltransfomadores.FormataValor(item.pMVAST, 2);
								icmssn101.pRedBCST = utiltransfomadores.StrToDouble(item.pRedBCST) == 0 ? null : utiltransfomadores.FormataValor(item.pRedBCST, 2);
								icmssn101.pICMSST = utiltransfomadores.FormataValor(item.pICMSST, 2);
							}

							icmssn101.vICMS = utiltransfomadores.FormataValor(item.vICMS, 2);
							icmssn101.vICMSST = utiltransfomadores.FormataValor(item.vICMSST, 2);
							icmssn101.vCredICMSSN = utiltransfomadores.FormataValor(item.vCredICMSSN, 2);
							icmssn101.modBCST = utiltransfomadores.FormataValor(item.modBCST, 0);

							//inserindo possiveis valores de FCP
							if (utiltransfomadores.GetVersao(versaoSchema) >= 4)
							{
								icmssn101.vBCFCPST = utiltransfomadores.StrToDouble(item.vBCFCPST) == 0 ? null : utiltransfomadores.FormataValor(item.vBCFCPST, 2);
								icmssn101.pFCPST = utiltransfomadores.StrToDouble(item.pFCPST) == 0 ? null : utiltransfomadores.FormataValor(item.pFCPST, 4);
								icmssn101.vFCPST = utiltransfomadores.StrToDouble(item.vFCPST) == 0 ? null : utiltransfomadores.FormataValor(item.vFCPST, 2);
							}

							break;
					}
					#endregion

					#region [ItemImpStandard] / [ItemImpSubs]-----------------------------------------------
					//definindo que será montado o XML de impostos Participantes
					itemIcmsPart = itemICMSPart(item, utilizaNt2021004);
					itemIcmsST = itemICMSST(item);

					#endregion

					#region [ Xml do Grupo ICMS ]
					// This step picks which filled entity to serialize, using the same order of
					// tests as the tipoCST choice. The serialized element is renamed to the layout
					// tag in the SEFAZ namespace. The earlier short-circuit still protects
					// Convert.ToInt32 when the CSOSN is "000".
					if (cstDiferenteDeZero && System.Convert.ToInt32(CST) >= 100)
					{
						xIcms = utiltransfomadores.SerializarEntidade(typeof(ICMSSN), icmssn101);
						// The name uses CST, which the switch may have rewritten. For example,
						// CSOSN "101" gives ICMSSN101, while CSOSN "400" gives ICMSSN102.
						xIcms.Name = XmlSefaz.ns + "ICMSSN" + CST.PadLeft(3, '0');
						is40 = true;
					}
					else if (utilizaNt202301 && item.CST_CSOSN.Equals("02"))
					{
						xIcms = utiltransfomadores.SerializarEntidade(typeof(ICMS02), ICMS02);
						xIcms.Name = XmlSefaz.ns + "ICMS" + item.CST_CSOSN.PadLeft(2, '0');
					}
					else if (item.CST_CSOSN.Equals("10"))
					{
						// Code "10" is served by the ICMS70-typed ICMS710 and renamed ICMS10.
						// ICMS720, of the same type, is used for code "70" below.
						xIcms = utiltransfomadores.SerializarEntidade(typeof(ICMS70), ICMS710);
						xIcms.Name = XmlSefaz.ns + "ICMS" + item.CST_CSOSN.PadLeft(2, '0');
					}
					else if (utilizaNt202301 && item.CST_CSOSN.Equals("15"))
					{
						xIcms = utiltransfomadores.SerializarEntidade(typeof(ICMS15), ICMS15);
						xIcms.Name = XmlSefaz.ns + "ICMS" + item.CST_CSOSN.PadLeft(2, '0');
					}
					else if (utilizaNt202301 && item.CST_CSOSN.Equals("53"))
					{
						xIcms = utiltransfomadores.SerializarEntidade(typeof(ICMS53), ICMS53);
						xIcms.Name = XmlSefaz.ns + "ICMS" + item.CST_CSOSN.PadLeft(2, '0');
					}
					else if (utilizaNt202301 && item.CST_CSOSN.Equals("61"))
					{
						xIcms = utiltransfomadores.SerializarEntidade(typeof(ICMS61), ICMS61);
						xIcms.Name = XmlSefaz.ns + "ICMS" + item.CST_CSOSN.PadLeft(2, '0');
					}
					else if (item.CST_CSOSN.Equals("70"))
					{
						xIcms = utiltransfomadores.SerializarEntidade(typeof(ICMS70), ICMS720);
						xIcms.Name = XmlSefaz.ns + "ICMS" + item.CST_CSOSN.PadLeft(2, '0');
					}
					else if (item.CST_CSOSN.Equals("90"))
					{
						xIcms = utiltransfomadores.SerializarEntidade(typeof(ICMS90), ICMS900);
						xIcms.Name = XmlSefaz.ns + "ICMS" + item.CST_CSOSN.PadLeft(2, '0');
					}
					else
					{
						// Every remaining code uses icms00, including 02, 15, 53 and 61 when the
						// NT 2023.01 flag is off. The tag is "ICMS" plus the code padded to two
						// digits, so "0" becomes ICMS00.
						xIcms = utiltransfomadores.SerializarEntidade(typeof(ICMS), icms00);
						xIcms.Name = XmlSefaz.ns + "ICMS" + item.CST_CSOSN.PadLeft(2, '0');
					}//Fim Xml Grupo ICMS

					//muda tag de icms40 de acordo com regras implementadas
					if (item.CST_CSOSN.Equals("41") || item.CST_CSOSN.Equals("50"))
					{
						// CST 41 and 50 were filled like 40 and share its tag, so their element
						// becomes ICMS40 while the CST field inside keeps 41 or 50.
						xIcms.Name = XmlSefaz.ns + "ICMS40";
					}
					#endregion

					// IPI is built only in the ICMS path, only when idProduto equals 1 and CST_IPI
					// is filled. Enum.Parse throws if the padded code is neither numeric nor an
					// enum member name.
					if (dadosPDV.idProduto.Equals(1) && !string.IsNullOrEmpty(item.CST_IPI)) //Grupo de Imposto sobre produtos industrializados
					{
						IPI ipi = new IPI();

						ipi.clEnq = item.clEnq;
						ipi.cSelo = item.cSelo;
						ipi.qSelo = item.qSelo;
						ipi.cEnq = item.cEnq;

						enumCSTIPI cstIPI = (enumCSTIPI)System.Enum.Parse(typeof(enumCSTIPI), item.CST_IPI.ToString().PadLeft(2, '0'));

						IPINT ipint = new IPINT();
						IPITrib ipitrib = new IPITrib();
						// A code not listed in either case group leaves both IPINT and IPITrib
						// unset. The IPI element is still serialized, with only the enquadramento
						// and seal fields.
						switch (cstIPI)
						{
							case enumCSTIPI.CSTIPI01:
							case enumCSTIPI.CSTIPI02:
							case enumCSTIPI.CSTIPI03:
							case enumCSTIPI.CSTIPI04:
							case enumCSTIPI.CSTIPI51:
							case enumCSTIPI.CSTIPI52:
							case enumCSTIPI.CSTIPI53:
							case enumCSTIPI.CSTIPI54:
							case enumCSTIPI.CSTIPI55:
								ipint.CST = item.CST_IPI.ToString().PadLeft(2, '0');
								ipi.IPINT = ipint;
								break;
							case enumCSTIPI.CSTIPI00:
							case enumCSTIPI.CSTIPI49:
							case enumCSTIPI.CSTIPI50:
							case enumCSTIPI.CSTIPI99:
								ipitrib.CST = item.CST_IPI.ToString().PadLeft(2, '0');
								ipitrib.vIPI = utiltransfomadores.FormataValor(item.vIPI, 2);
								// Taxed IPI is ad valorem when both base and rate exist. Otherwise
								// it is per unit, but only when qUnid is positive and vUnid is
								// present. Failing both, only CST and vIPI are written.
								if (item.vBC_IPI.HasValue && item.pIPI.HasValue) // se tiver o valor de BC e de Aliquota
								{
									ipitrib.vBC = utiltransfomadores.FormataValor(item.vBC_IPI, 2);
									ipitrib.pIPI = utiltransfomadores.FormataValor(item.pIPI, 2);
								}
								else //caso contrario é a quantide e valor unidade
								{
									if (item.qUnid > 0 && item.vUnid != null)
									{
										ipitrib.qUnid = utiltransfomadores.FormataValor(item.qUnid, 4);
										ipitrib.vUnid = utiltransfomadores.FormataValor(item.vUnid, 4);
									}
								}

								ipi.IPITrib = ipitrib;
								break;
						}
						xIpi = utiltransfomadores.SerializarEntidade(typeof(IPI), ipi);
					}
				}
				else if (isIssqn) //Grupo de ISS - condicional e precisa de estar preenchido manualmente (através de regras) na nota fiscal
				{
					// ISSQN replaces ICMS for service items. From schema 3.1 on, the extended
					// fields are added and the rate uses 4 as the FormataValor argument; older
					// schemas send the basic fields with 2.
					ISSQN issqn = new ISSQN();

					issqn.vBC = utiltransfomadores.FormataValor(item.vBC_ISSQN, 2);
					issqn.vISSQN = utiltransfomadores.FormataValor(item.vISSQN, 2);
					issqn.cMunFG = item.cMunFG;
					issqn.cListServ = item.cListServ;
					if (utiltransfomadores.GetVersao(versaoSchema) >= 3.1)
					{
						issqn.vAliq = utiltransfomadores.FormataValor(item.vAliq_ISSQN, 4);
						issqn.vDeducao = utiltransfomadores.FormataValor(item.vDeducao_ISSQN, 2);
						issqn.vOutro = utiltransfomadores.FormataValor(item.vOutro_ISSQN, 2);
						issqn.vDescIncond = utiltransfomadores.FormataValor(item.vDescIncond_ISSQN, 2);
						issqn.vDescCond = utiltransfomadores.FormataValor(item.vDescCond_ISSQN, 2);
						issqn.vISSRet = utiltransfomadores.FormataValor(item.vISSRet_ISSQN, 2);
						issqn.indISS = item.indISS_ISSQN;
						issqn.cServico = item.cServico_ISSQN;
						// A municipality code of 0 means not informed and becomes null.
						issqn.cMun = item.cMun_ISSQN == 0 ? null : item.cMun_ISSQN.ToString();
						issqn.cPais = item.cPais_ISSQN;
						issqn.nProcesso = item.nProcesso_ISSQN;
						issqn.indIncentivo = item.indIncentivo_ISSQN;
					}
					else
					{
						issqn.vAliq = utiltransfomadores.FormataValor(item.vAliq_ISSQN, 2);
					}

					xIssqn = utiltransfomadores.SerializarEntidade(typeof(ISSQN), issqn);
				}

				#region [PIS]
				// These start null so that a group which is not built simply drops out of the det
				// assembly.
				XElement xPis = null;
				XElement pisST = null;
				XElement cofSt = null;
				if (!string.IsNullOrEmpty(item.CST_PIS)) //Grupo de PIS
				{
					PIS pis = new PIS();

					// The PIS code is padded to two digits before Enum.Parse, so "1" and "01"
					// select the same case.
					enumCSTPIS CST_PIS = (enumCSTPIS)System.Enum.Parse(typeof(enumCSTPIS), item.CST_PIS.ToString().PadLeft(2, '0'));
					PISAliq pisaliq = new PISAliq();
					PISQtde pisqtde = new PISQtde();
					PISNT pisnt = new PISNT();
					PISOutr pisoutr = new PISOutr();

					switch (CST_PIS)
					{
						case enumCSTPIS.CSTPIS01:
						case enumCSTPIS.CSTPIS02:
							pisaliq.CST = item.CST_PIS.ToString().PadLeft(2, '0');
							pisaliq.vBC = utiltransfomadores.FormataValor(item.vBC_PIS, 2);

							if (utiltransfomadores.GetVersao(versaoSchema) >= 3.1)
								pisaliq.pPIS = utiltransfomadores.FormataValor(item.pPIS, 4);
							else
								pisaliq.pPIS = utiltransfomadores.FormataValor(item.pPIS, 2);

							pisaliq.vPIS = utiltransfomadores.FormataValor(item.vPIS, 2);

							pis.PISAliq = pisaliq;
							break;
						case enumCSTPIS.CSTPIS03:
							pisqtde.CST = item.CST_PIS.ToString().PadLeft(2, '0');
							pisqtde.qBCProd = utiltransfomadores.FormataValor(item.qBCProd_PIS, 4);
							pisqtde.vAliqProd = utiltransfomadores.FormataValor(item.vAliqProd_PIS, 2);
							pisqtde.vPIS = utiltransfomadores.FormataValor(item.vPIS, 2);

							pis.PISQtde = pisqtde;
							break;
						case enumCSTPIS.CSTPIS04:
						case enumCSTPIS.CSTPIS05:
						case enumCSTPIS.CSTPIS06:
						case enumCSTPIS.CSTPIS07:
						case enumCSTPIS.CSTPIS08:
						case enumCSTPIS.CSTPIS09:
							pisnt.CST = item.CST_PIS.ToString().PadLeft(2, '0');

							pis.PISNT = pisnt;
							break;
						// For the "other" PIS codes, base and rate are used when both exist, with
						// 4 or 2 as the FormataValor argument depending on schema. Otherwise
						// quantity and unit rate are used when qBCProd_PIS is positive and
						// vAliqProd_PIS is present. If neither holds, only CST and vPIS are
						// written.
						case enumCSTPIS.CSTPIS49://Outras Operações de Saída:
						case enumCSTPIS.CSTPIS50://Operação com Direito a Crédito - Vinculada Exclusivamente a Receita Tributada no Mercado Interno:
						case enumCSTPIS.CSTPIS51://Operação com Direito a Crédito - Vinculada Exclusivamente a Receita Não Tributada no Mercado Interno:
						case enumCSTPIS.CSTPIS52://Operação com Direito a Crédito - Vinculada Exclusivamente a Receita de Exportação:
						case enumCSTPIS.CSTPIS53://Operação com Direito a Crédito - Vinculada a Receitas Tributadas e Não-Tributadas no Mercado Interno:
						case enumCSTPIS.CSTPIS54://Operação com Direito a Crédito - Vinculada a Receitas Tributadas no Mercado Interno e de Exportação:
						case enumCSTPIS.CSTPIS55://Operação com Direito a Crédito - Vinculada a Receitas Não Tributadas no Mercado Interno e de Exportação:
						case enumCSTPIS.CSTPIS56://Operação com Direito a Crédito - Vinculada a Receitas Tributadas e Não-Tributadas no Mercado Interno, e de Exportação:
						case enumCSTPIS.CSTPIS60://Crédito Presumido - Operação de Aquisição Vinculada Exclusivamente a Receita Tributada no Mercado Interno:
						case enumCSTPIS.CSTPIS61://Crédito Presumido - Operação de Aquisição Vinculada Exclusivamente a Receita Não-Tributada no Mercado Interno:
						case enumCSTPIS.CSTPIS62://Crédito Presumido - Operação de Aquisição Vinculada Exclusivamente a Receita de Exportação:
						case enumCSTPIS.CSTPIS63://Crédito Presumido - Operação de Aquisição Vinculada a Receitas Tributadas e Não-Tributadas no Mercado Interno:
						case enumCSTPIS.CSTPIS64://Crédito Presumido - Operação de Aquisição Vinculada a Receitas Tributadas no Mercado Interno e de Exportação:
						case enumCSTPIS.CSTPIS65://Crédito Presumido - Operação de Aquisição Vinculada a Receitas Não-Tributadas no Mercado Interno e de Exportação:
						case enumCSTPIS.CSTPIS66://Crédito Presumido - Operação de Aquisição Vinculada a Receitas Tributadas e Não-Tributadas no Mercado Interno, e de Exportação:
						case enumCSTPIS.CSTPIS67://Crédito Presumido - Outras Operações:
						case enumCSTPIS.CSTPIS70://Operação de Aquisição sem Direito a Crédito:
						case enumCSTPIS.CSTPIS71://Operação de Aquisição com Isenção:
						case enumCSTPIS.CSTPIS72://Operação de Aquisição com Suspensão:
						case enumCSTPIS.CSTPIS73://Operação de Aquisição a Alíquota Zero:
						case enumCSTPIS.CSTPIS74://Operação de Aquisição sem Incidência da Contribuição:
						case enumCSTPIS.CSTPIS75://Operação de Aquisição por Substituição Tributária:
						case enumCSTPIS.CSTPIS98://Outras Operações de Entrada:
						case enumCSTPIS.CSTPIS99://Outras Operações:
							pisoutr.CST = item.CST_PIS.ToString().PadLeft(2, '0');
							pisoutr.vPIS = utiltransfomadores.FormataValor(item.vPIS, 2);
							if (item.vBC_PIS.HasValue && item.pPIS.HasValue && utiltransfomadores.GetVersao(versaoSchema) >= 3.1)
							{
								pisoutr.vBC = utiltransfomadores.FormataValor(item.vBC_PIS, 2);
								pisoutr.pPIS = utiltransfomadores.FormataValor(item.pPIS, 4);
							}
							else if (item.vBC_PIS.HasValue && item.pPIS.HasValue && System.Convert.ToDouble(versaoSchema) < 3.1)
							{
								pisoutr.vBC = utiltransfomadores.FormataValor(item.vBC_PIS, 2);
								pisoutr.pPIS = utiltransfomadores.FormataValor(item.pPIS, 2);
							}
							else
							{
								if (item.qBCProd_PIS > 0 && item.vAliqProd_PIS != null)
								{
									pisoutr.qBCProd = utiltransfomadores.FormataValor(item.qBCProd_PIS, 4);
									pisoutr.vAliqProd = utiltransfomadores.FormataValor(item.vAliqProd_PIS, 2);
								}
							}

							pis.PISOutr = pisoutr;
							break;
					}

					xPis = utiltransfomadores.SerializarEntidade(typeof(PIS), pis);
				}
				//ST-PIS
				if (item.PISST)
				{
					// PIS ST depends only on the item's PISST flag, independently of whether
					// CST_PIS is filled. It uses base and rate when both exist, otherwise quantity
					// and unit rate.
					PISST pisst = new PISST();

					pisst.vPIS = utiltransfomadores.FormataValor(item.vPISST, 2);
					if (item.vBC_PISST.HasValue && item.pPISST.HasValue) //se tiver aliquota e base de calculo
					{
						pisst.vBC = utiltransfomadores.FormataValor(item.vBC_PISST, 2);
						pisst.pPIS = utiltransfomadores.FormataValor(item.pPISST, 4);
					}
					else //caso contrario
					{
						if (item.qBCProdPISST.HasValue && item.vAliqProdPISST.HasValue) //se tiver quantidade e valor da aliquota
						{
							pisst.qBCProd = utiltransfomadores.FormataValor(item.qBCProdPISST, 4);
							pisst.vAliqProd = utiltransfomadores.FormataValor(item.vAliqProdPISST, 4);
						}
					}
					// indSomaPISST is added only under NT 2020.005, and only when the item has a
					// value.
					if (Utiliza_NT_2020_005)
						pisst.indSomaPISST = (item.indSomaPISST.HasValue) ? item.indSomaPISST.ToString() : null;

					pisST = utiltransfomadores.SerializarEntidade(typeof(PISST), pisst);
				}
				//Fim Xml do Grupo PIS
				#endregion

				#region [COFINS]
				XElement xCofins = null;
				// COFINS follows the same case layout and the same fallbacks as PIS, reading the
				// _COF fields.
				if (!string.IsNullOrEmpty(item.CST_COF)) //Grupo de COFINS
				{
					COFINS cof = new COFINS();

					// As with PIS, padding makes "1" and "01" select the same COFINS case.
					enumCSTCOFINS CST_COF = (enumCSTCOFINS)System.Enum.Parse(typeof(enumCSTCOFINS), item.CST_COF.ToString().PadLeft(2, '0'));
					COFINSAliq cofaliq = new COFINSAliq();
					COFINSQtde cofqtde = new COFINSQtde();
					COFINSNT cofnt = new COFINSNT();
					COFINSOutr cofoutr = new COFINSOutr();
					switch (CST_COF)
					{
						case enumCSTCOFINS.CSTCOFINS01:
						case enumCSTCOFINS.CSTCOFINS02:
							cofaliq.CST = item.CST_COF.ToString().PadLeft(2, '0');
							cofaliq.vBC = utiltransfomadores.FormataValor(item.vBC_COF, 2);
							if (utiltransfomadores.GetVersao(versaoSchema) >= 3.1)
								cofaliq.pCOFINS = utiltransfomadores.FormataValor(item.pCOFINS, 4);
							else
								cofaliq.pCOFINS = utiltransfomadores.FormataValor(item.pCOFINS, 2);

							cofaliq.vCOFINS = utiltransfomadores.FormataValor(item.vCOFINS, 2);
							cof.COFINSAliq = cofaliq;
							break;
						case enumCSTCOFINS.CSTCOFINS03:
							cofqtde.CST = item.CST_COF.ToString().PadLeft(2, '0');
							cofqtde.qBCProd = utiltransfomadores.FormataValor(item.qBCProd_COF, 4);
							cofqtde.vAliqProd = utiltransfomadores.FormataValor(item.vAliqProd_COF, 2);
							cofqtde.vCOFINS = utiltransfomadores.FormataValor(item.vCOFINS, 2);
							cof.COFINSQtde = cofqtde;
							break;
						case enumCSTCOFINS.CSTCOFINS04:
						case enumCSTCOFINS.CSTCOFINS05:
						case enumCSTCOFINS.CSTCOFINS06:
						case enumCSTCOFINS.CSTCOFINS07:
						case enumCSTCOFINS.CSTCOFINS08:
						case enumCSTCOFINS.CSTCOFINS09:
							cofnt.CST = item.CST_COF.ToString().PadLeft(2, '0');

							cof.COFINSNT = cofnt;
							break;
						case enumCSTCOFINS.CSTCOFINS49://Outras Operações de Saída:
						case enumCSTCOFINS.CSTCOFINS50://Operação com Direito a Crédito - Vinculada Exclusivamente a Receita Tributada no Mercado Interno:
						case enumCSTCOFINS.CSTCOFINS51://Operação com Direito a Crédito - Vinculada Exclusivamente a Receita Não Tributada no Mercado Interno:
						case enumCSTCOFINS.CSTCOFINS52://Operação com Direito a Crédito - Vinculada Exclusivamente a Receita de Exportação:
						case enumCSTCOFINS.CSTCOFINS53://Operação com Direito a Crédito - Vinculada a Receitas Tributadas e Não-Tributadas no Mercado Interno:
						case enumCSTCOFINS.CSTCOFINS54://Operação com Direito a Crédito - Vinculada a Receitas Tributadas no Mercado Interno e de Exportação:
						case enumCSTCOFINS.CSTCOFINS55://Operação com Direito a Crédito - Vinculada a Receitas Não Tributadas no Mercado Interno e de Exportação:
						case enumCSTCOFINS.CSTCOFINS56://Operação com Direito a Crédito - Vinculada a Receitas Tributadas e Não-Tributadas no Mercado Interno, e de Exportação:
						case enumCSTCOFINS.CSTCOFINS60://Crédito Presumido - Operação de Aquisição Vinculada Exclusivamente a Receita Tributada no Mercado Interno:
						case enumCSTCOFINS.CSTCOFINS61://Crédito Presumido - Operação de Aquisição Vinculada Exclusivamente a Receita Não-Tributada no Mercado Interno:
						case enumCSTCOFINS.CSTCOFINS62://Crédito Presumido - Operação de Aquisição Vinculada Exclusivamente a Receita de Exportação:
						case enumCSTCOFINS.CSTCOFINS63://Crédito Presumido - Operação de Aquisição Vinculada a Receitas Tributadas e Não-Tributadas no Mercado Interno:
						case enumCSTCOFINS.CSTCOFINS64://Crédito Presumido - Operação de Aquisição Vinculada a Receitas Tributadas no Mercado Interno e de Exportação:
						case enumCSTCOFINS.CSTCOFINS65://Crédito Presumido - Operação de Aquisição Vinculada a Receitas Não-Tributadas no Mercado Interno e de Exportação:
						case enumCSTCOFINS.CSTCOFINS66://Crédito Presumido - Operação de Aquisição Vinculada a Receitas Tributadas e Não-Tributadas no Mercado Interno, e de Exportação:
						case enumCSTCOFINS.CSTCOFINS67://Crédito Presumido - Outras Operações:
						case enumCSTCOFINS.CSTCOFINS70://Operação de Aquisição sem Direito a Crédito:
						case enumCSTCOFINS.CSTCOFINS71://Operação de Aquisição com Isenção:
						case enumCSTCOFINS.CSTCOFINS72://Operação de Aquisição com Suspensão:
						case enumCSTCOFINS.CSTCOFINS73://Operação de Aquisição a Alíquota Zero:
						case enumCSTCOFINS.CSTCOFINS74://Operação de Aquisição sem Incidência da Contribuição:
						case enumCSTCOFINS.CSTCOFINS75://Operação de Aquisição por Substituição Tributária:
						case enumCSTCOFINS.CSTCOFINS98://Outras Operações de Entrada:
						case enumCSTCOFINS.CSTCOFINS99://Outras Operações:
							cofoutr.CST = item.CST_COF.ToString().PadLeft(2, '0');
							cofoutr.vCOFINS = utiltransfomadores.FormataValor(item.vCOFINS, 2);
							if (item.vBC_COF.HasValue && item.pCOFINS.HasValue && utiltransfomadores.GetVersao(versaoSchema) >= 3.1)
							{
								cofoutr.vBC = utiltransfomadores.FormataValor(item.vBC_COF, 2);
								cofoutr.pCOFINS = utiltransfomadores.FormataValor(item.pCOFINS, 4);
							}
							else if (item.vBC_COF.HasValue && item.pCOFINS.HasValue && System.Convert.ToDouble(versaoSchema) < 3.1)
							{
								cofoutr.vBC = utiltransfomadores.FormataValor(item.vBC_COF, 2);
								cofoutr.pCOFINS = utiltransfomadores.FormataValor(item.pCOFINS, 2);
							}
							else
							{
								if (item.qBCProd_COF > 0 && item.vAliqProd_COF != null)
								{
									cofoutr.qBCProd = utiltransfomadores.FormataValor(item.qBCProd_COF, 4);
									cofoutr.vAliqProd = utiltransfomadores.FormataValor(item.vAliqProd_COF, 2);
								}
							}

							cof.COFINSOutr = cofoutr;
							break;
					}

					xCofins = utiltransfomadores.SerializarEntidade(typeof(COFINS), cof);

					// COFINS ST is nested inside the COFINS block, so it also needs CST_COF to be
					// filled. PIS ST does not have that condition.
					if (item.COFINSST)
					{
						COFINSST cofinsST = new COFINSST();
						cofinsST.vCOFINS = utiltransfomadores.FormataValor(item.vCOFINSST, 2);
						if (item.vBC_COFINSST.HasValue && item.pCOFINSST.HasValue)
						{
							cofinsST.vBC = utiltransfomadores.FormataValor(item.vBC_COFINSST, 2);
							cofinsST.pCOFINS = utiltransfomadores.FormataValor(item.pCOFINSST, 4);
						}
						else
						{
							if (item.qBCProdCOFINSST.HasValue && item.vAliqProdCOFINSST.HasValue)
							{
								cofinsST.qBCProd = utiltransfomadores.FormataValor(item.qBCProdCOFINSST, 4);
								cofinsST.vAliqProd = utiltransfomadores.FormataValor(item.vAliqProdCOFINSST, 4);
							}
						}
						// indSomaCOFINSST is added only under NT 2020.005, and only when the item
						// has a value.
						if (Utiliza_NT_2020_005)
							cofinsST.indSomaCOFINSST = (item.indSomaCOFINSST.HasValue) ? item.indSomaCOFINSST.ToString() : null;

						cofSt = utiltransfomadores.SerializarEntidade(typeof(COFINSST), cofinsST);
					}
				}
				//Fim Xml do Grupo COFINS
				#endregion

				XElement xUFDest = null;
				// Destination-state ICMS is built only when idProduto equals 1 and vBCUFDest is
				// positive. The assembly below repeats both conditions. The FCP base is dropped
				// when zero, and pFCPUFDest and vFCPUFDest only need to be present.
				if (dadosPDV.idProduto.Equals(1))
				{
					//destino nfe
					if (item.vBCUFDest > 0)
					{
						ICMSUFDest icmsUFDest = new ICMSUFDest();

						icmsUFDest.vBCUFDest = utiltransfomadores.FormataValor(item.vBCUFDest, 2);
						icmsUFDest.vBCFCPUFDest = utiltransfomadores.StrToDouble(item.vBCFCPUFDest) == 0 ? null : utiltransfomadores.FormataValor(item.vBCFCPUFDest, 2);
						icmsUFDest.pFCPUFDest = item.pFCPUFDest.HasValue ? utiltransfomadores.FormataValor(item.pFCPUFDest, 2) : null;
						icmsUFDest.pICMSUFDest = utiltransfomadores.FormataValor(item.pICMSUFDest, 2);
						icmsUFDest.pICMSInter = utiltransfomadores.FormataValor(item.pICMSInter, 2);
						icmsUFDest.pICMSInterPart = utiltransfomadores.FormataValor(item.pICMSInterPart, 2);
						icmsUFDest.vFCPUFDest = item.vFCPUFDest.HasValue ? utiltransfomadores.FormataValor(item.vFCPUFDest, 2) : null;
						icmsUFDest.vICMSUFDest = utiltransfomadores.FormataValor(item.vICMSUFDest, 2);
						icmsUFDest.vICMSUFRemet = utiltransfomadores.FormataValor(item.vICMSUFRemet, 2);

						xUFDest = utiltransfomadores.SerializarEntidade(typeof(ICMSUFDest), icmsUFDest);
					}
				}

				#region [ Imposto devolvido ]
				XElement XImpDevol = null;
				// Returned tax is emitted only when both the returned percentage and the returned
				// IPI value are positive; a null itemImpostoDevol skips it.
				if (item.itemImpostoDevol != null && item.itemImpostoDevol.pDevol > 0 && item.itemImpostoDevol.vIPIDevol > 0)
				{
					XImpDevol = utiltransfomadores.SerializarEntidade(typeof(impostoDevol), new impostoDevol
					{
						pDevol = utiltransfomadores.FormataValor(item.itemImpostoDevol.pDevol, 2),
						IPI = new IpiImpostoDevol
						{
							vIPIDevol = utiltransfomadores.FormataValor(item.itemImpostoDevol.vIPIDevol, 2)
						}
					});
				}
				#endregion

				#region [ NT_2021_004 ]
				// The infAdProd element is always created, but the assembly attaches it only when
				// the item's text is non-null.
				InfAdicProd InfAdicProd = new InfAdicProd()
				{
					InfAdProd = item.infAdProd
				};

				XElement xInfAdProd = new XElement(XmlSefaz.ns + "infAdProd", InfAdicProd.InfAdProd);

				XElement xObsItem = null;
				// Observations exist only under NT 2021.004. The obsItem wrapper is created by
				// whichever of obsCont or obsFisco is present first. When both are present,
				// obsCont comes before obsFisco.
				if (utilizaNt2021004 && item.obsItem != null)
				{
					if (item.obsItem.obsCont != null)
					{

						xObsItem = new XElement(XmlSefaz.ns + "obsItem");

						XElement xObsCont = new XElement(XmlSefaz.ns + "obsCont",
							new XAttribute("xCampo", item.obsItem.obsCont.xCampo),
							new XElement(XmlSefaz.ns + "xTexto", item.obsItem.obsCont.xTexto)
						);

						xObsItem.Add(xObsCont);
					}

					if (item.obsItem.obsFisco != null)
					{
						if (xObsItem == null)
						{
							xObsItem = new XElement(XmlSefaz.ns + "obsItem");
						}

						XElement xObsFisco = new XElement(XmlSefaz.ns + "obsFisco",
							new XAttribute("xCampo", item.obsItem.obsFisco.xCampo),
							new XElement(XmlSefaz.ns + "xTexto", item.obsItem.obsFisco.xTexto)
						);

						xObsItem.Add(xObsFisco);
					}
				}
				#endregion

				// When the helpers produced partilha or ST elements, the standard ICMS element is
				// discarded. The ICMS wrapper then holds only those elements.
				if (itemIcmsST != null || itemIcmsPart != null)
				{
					xIcms = null;
				}

				#region [Xml do Grupo DET]
				// XElement ignores null content, so each group whose condition fails or that was
				// never built is left out. The argument order fixes the order of the children. The
				// ICMS wrapper appears when isSn holds or a helper element exists. ISSQN is added
				// as a copy of its element, and the tax-group conditions repeat the ones used to
				// build each group.
				XElement aux = new XElement(XmlSefaz.ns + "det",
					new XAttribute("nItem", cont),
					XmlProd,
					new XElement(XmlSefaz.ns + "imposto",
						item.vTotTrib > 0 ? new XElement(XmlSefaz.ns + "vTotTrib", utiltransfomadores.FormataValor(item.vTotTrib, 2)) : null,
						isSn || itemIcmsST != null || itemIcmsPart != null ? new XElement(XmlSefaz.ns + "ICMS", is40 ? itemIcmsPart : null, is40 ? itemIcmsST : null, xIcms != null ? xIcms : null, !is40 ? itemIcmsPart : null, !is40 ? itemIcmsST : null) : null,
						isIssqn ? new XElement(xIssqn) : null,
						dadosPDV.idProduto.Equals(1) && !string.IsNullOrEmpty(item.CST_IPI) ? xIpi : null,
						xII,
						item.CST_PIS != null ? xPis : null,
						item.PISST ? pisST : null,
						item.CST_COF != null ? xCofins : null,
						item.COFINSST ? cofSt : null,
						dadosPDV.idProduto.Equals(1) && (item.vBCUFDest > 0) ? xUFDest : null
					),
					XImpDevol != null ? XImpDevol : null,
					InfAdicProd.InfAdProd != null ? xInfAdProd : null,
					xObsItem != null ? xObsItem : null
				);
				#endregion

				// The det is appended only after it is complete, and cont advances afterwards, so
				// the next item gets the next nItem attribute.
				det.Add(aux);
				cont++;
			}

			// The container holds the det elements in sorted item order, numbered from 1.
			return det;
		}
	}
}
