/*
 * Builds and checks the XML documents of Brazilian fiscal notes (NFC-e, NF-e and the SAT CF-e) as
 * strings: access keys with random code and modulo-11 check digit, the authorization document
 * assembled element by element from XmlSefazElementFactory, the QR code query placed in
 * infNFeSupl, contingency rewrites of an already built note, the nfeProc and procEventoNFe
 * wrappers, and comparisons of an online note with its contingency copy. Instances hold the
 * environment code and product, which select the model number (55, 65 or 59) and the key layout.
 * The Chave property carries the key between calls: TransformarAutorizacao may fill it, and
 * TransformarCancelamentoSAT only reads it. Most public methods wrap any failure in
 * GeracaoDeChaveException or TransformacaoException, with the inner exception text added to the
 * message.
 */
using System;
using System.Linq;
using System.Text;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Xml.Linq;

using Beltaro.Tools;
using Beltaro.Business.Tools;

using Beltaro.MID6600.BO;
using Beltaro.MID6600.BO.Common;

using Beltaro.MID6600.BO.SEFAZ.Transformadores;
using Beltaro.MIDe.Client.Core.Common.Models;

namespace Beltaro.MIDe.Client.Core.Common
{
	public class XmlSefaz
	{
		#region Declarações

		/// <summary>
		/// Environment code written into the QR code chain and passed to the ide and dest builders;
		/// the parameterless constructor leaves it null.
		/// </summary>
		private readonly string _tpAmb;
		private readonly UtilTransfomadores _utilTransformadores = new UtilTransfomadores();
		private readonly XmlSefazElementFactory _xmlSefazElementFactory = new XmlSefazElementFactory();
		/// <summary>
		/// Chooses the model number, the key layout and the length of the random code;
		/// TransformarAutorizacaoNFe overwrites it with NFe on this instance.
		/// </summary>
		private Produto _produto = Produto.NFCe;

		/// <summary>
		/// Default namespace given to every element built here; for SAT output the xmlns attribute
		/// is later cut from the serialized text.
		/// </summary>
		public static XNamespace ns { get; private set; } = "http://www.portalfiscal.inf.br/nfe";
		public static string Versao_MIDe => Beltaro.MID6600.BO.Common.Util.sVersao_MIDe;

		/// <summary>
		/// Access key used for the Id of infNFe and for infRespTec; callers may set it before
		/// TransformarAutorizacao or TransformarCancelamentoSAT.
		/// </summary>
		public string Chave { get; set; }
		public string VersaoMideClient { get; set; }

		public XmlSefaz() { }

		public XmlSefaz(string tpAmb)
		{
			_tpAmb = tpAmb;
		}

		public XmlSefaz(string tpAmb, Produto produto)
		{
			_tpAmb = tpAmb;
			_produto = produto;
		}
		#endregion

		#region Private

		/// <summary>
		/// Returns the first non-empty of CPF, CNPJ and idEstrangeiro with IE appended, so two
		/// recipients compare equal only when both the document and the IE match; e.g. a CPF of 11
		/// digits and no IE gives just those 11 digits.
		/// </summary>
		private string CNPJCPFDestinatario(string xml)
		{
			string cnpjCPF = _utilTransformadores.GetConteudoTag(xml, "CPF");

			if (cnpjCPF.IsNullOrEmpty()) cnpjCPF = _utilTransformadores.GetConteudoTag(xml, "CNPJ");
			if (cnpjCPF.IsNullOrEmpty()) cnpjCPF = _utilTransformadores.GetConteudoTag(xml, "idEstrangeiro");

			cnpjCPF += _utilTransformadores.GetConteudoTag(xml, "IE");

			return cnpjCPF;
		}

		/// <summary>
		/// Appends the random numeric code and then the check digit computed over the whole
		/// builder, so it must be called last, after every other key field is in place.
		/// </summary>
		private void CriaDigitoVerificador(StringBuilder sb, Produto produto)
		{
			// GetInt32 has an exclusive upper bound, so numero is in 0..99999998. For CFe it is
			// reduced to at most 6 digits and padded to 6 places.
			int numero = RandomNumberGenerator.GetInt32(0, 99999999);
			if (produto == Produto.CFe) sb.Append((numero % 1000000).ToString().PadLeft(6, '0'));
			else sb.Append((numero).ToString().PadLeft(8, '0'));

			sb.Append(_utilTransformadores.DigitoModulo11(sb.ToString()));
		}

		/// <summary>
		/// Weighted modulo-11 digit used by Valida_Chave_NFCe. Weights are taken from the left and
		/// cycle 4,3,2,9..2, which for a 43-digit key gives weights 2..9 from the right. A
		/// non-digit character makes Convert.ToInt32 throw.
		/// </summary>
		private int DigitoModulo11(String strText)
		{
			int[] Num_Multiplicadores = new int[] { 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2, 9, 8, 7, 6, 5
												  , 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2, 9, 8, 7, 6, 5
												  , 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2
												  };

			if (strText.Length > 43) throw new Exception("Erro na Chave");

			int iSum, ind, iDigito;
			iSum = 0;
			ind = 0;
			for (int i = 0; i <= strText.Length - 1; i++)
			{
				iSum += System.Convert.ToInt32(strText[i].ToString()) * Num_Multiplicadores[ind];
				ind++;
			}

			// Rest 0 or 1 gives digit 0; otherwise 11 minus the rest. E.g. sum 105 gives rest 6
			// and digit 5; sum 100 gives rest 1 and digit 0.
			int iResto = iSum % 11; //O resto como inteiro
			iDigito = 11 - iResto;

			if (iResto <= 1) iDigito = 0;

			return iDigito;
		}

		/// <summary>
		/// Only tags that match these exact strings are removed, so a zero written with another
		/// number of decimals stays and makes the items differ.
		/// </summary>
		private string RemoveTagOpcional(string xml)
		{
			if (xml.IsNullOrEmpty()) return xml;

			// Removendo valores zerados do item do XML para comparar com XML da contingência
			List<string> removerTags = new List<string>()
			{
				"<pFCPSTRet>0.0000</pFCPSTRet>",
				"<pICMS>0.0000</pICMS>",
				"<pRedBC>0.0000</pRedBC>",
				"<pRedBCEfet>0.0000</pRedBCEfet>",
				"<pST>0.0000</pST>",
				"<vBC>0.00</vBC>",
				"<vBCFCPSTRet>0.00</vBCFCPSTRet>",
				"<vBCSTRet>0.00</vBCSTRet>",
				"<vFCPSTRet>0.00</vFCPSTRet>",
				"<vICMS>0.00</vICMS> ", //Tem que ter espaço pois existe a tag vICMSSTRet
				"<vICMSSTRet>0.00</vICMSSTRet>",
				"<vBCEfet>0.00</vBCEfet>",
				"<pICMSEfet>0.0000</pICMSEfet>",
				"<vICMSEfet>0.00</vICMSEfet>"
			};

			foreach (var removerTag in removerTags)
			{
				xml = xml.Replace(removerTag, "");
			}

			// Drops a three-zero fraction from vEncIni and vEncFin so both documents show these
			// values the same way.
			xml = xml.Replace(".000</vEncIni>", "</vEncIni>");
			xml = xml.Replace(".000</vEncFin>", "</vEncFin>");
			return xml;
		}

		#endregion

		#region Public
		/// <summary>
		/// Turns a normal key into a contingency key: position 34 (tpEmis) becomes 4 for EPEC or 9
		/// for offline. The next 8 characters, the random code, are kept. The old check digit is
		/// dropped and a new one is computed over the 43 remaining characters. Input needs at least
		/// 43 characters after removing "NFe"; otherwise Substring throws and the error becomes a
		/// GeracaoDeChaveException.
		/// </summary>
		public string GetChaveAcessoMid(string chaveNFE, bool emEpec = false)
		{
			try
			{
				if (chaveNFE.Contains("NFe")) chaveNFE = chaveNFE.Replace("NFe", "");

				if (emEpec) chaveNFE = chaveNFE.Substring(0, (35 - 1)) + "4" + chaveNFE.Substring(35, 8);
				else chaveNFE = chaveNFE.Substring(0, (35 - 1)) + "9" + chaveNFE.Substring(35, 8);

				chaveNFE = chaveNFE + _utilTransformadores.DigitoModulo11(chaveNFE).ToString();

				return chaveNFE;
			}
			catch (Exception x)
			{
				throw new GeracaoDeChaveException("Falha inesperada na geração da chave da NFC-e. Detalhes: " + x.ToString());
			}
		}

		/// <summary>
		/// Key layout is cUF(2) + year and month from dhEmi(4) + CNPJ/CPF(14) + model(2) +
		/// series(3) + number(9) + tpEmis(1) = 35 characters, then 8 random digits and a check
		/// digit. PadLeft only widens, so a longer value moves every field after it.
		/// </summary>
		public string GetChaveNFe(DadosNFCe dadosPDV, MidCadastro dadosEmissor)
		{
			try
			{
				// This overload has no CFe branch, so a CFe instance gets model 65 here.
				string modelo = "65";
				if (_produto == Produto.NFe)
				{
					modelo = "55";
				}

				StringBuilder sbNFe = new StringBuilder();
				sbNFe.Append(Beltaro.MID6601.BO.Classes.Util.UF[dadosEmissor.Uf]);
				// dhEmi is read as "yyyy-MM-..."; characters 2-3 are the two-digit year and 5-6
				// the month.
				sbNFe.Append(dadosPDV.dhEmi.Substring(2, 2));
				sbNFe.Append(dadosPDV.dhEmi.Substring(5, 2));
				sbNFe.Append(dadosEmissor.CnpjCpf.PadLeft(14, '0'));
				sbNFe.Append(modelo);
				sbNFe.Append(dadosPDV.serie.ToString().PadLeft(3, '0'));
				sbNFe.Append(dadosPDV.nNF.ToString().PadLeft(9, '0'));
				sbNFe.Append(dadosPDV.tpEmis.ToString());

				CriaDigitoVerificador(sbNFe, _produto);

				return sbNFe.ToString();
			}
			catch (Exception x)
			{
				throw new GeracaoDeChaveException("Falha inesperada na geração da chave da NFC-e.\n" + x.ToString());
			}
		}

		/// <summary>
		/// Same layout as the other overload, built from strings. For CFe the model is 59, the
		/// series is padded to 9, the number to 6, and CriaDigitoVerificador adds 6 random digits
		/// instead of 8.
		/// </summary>
		public string GetChaveNFe(string dhEmi, string serie, string nNF, string tpEmis, string Uf, string CnpjCpf)
		{
			try
			{
				string modelo = "65";
				if (_produto == Produto.NFe)
				{
					modelo = "55";
				}
				if (_produto == Produto.CFe)
				{
					modelo = "59";
				}

				var sbNFe = new StringBuilder();
				sbNFe.Append(Beltaro.MID6601.BO.Classes.Util.UF[Uf]);
				sbNFe.Append(dhEmi.Substring(2, 2));
				sbNFe.Append(dhEmi.Substring(5, 2));
				sbNFe.Append(CnpjCpf.PadLeft(14, '0'));
				sbNFe.Append(modelo);
				if (_produto == Produto.CFe)
				{
					sbNFe.Append(serie.PadLeft(9, '0'));
					sbNFe.Append(nNF.PadLeft(6, '0'));

				}
				else
				{
					sbNFe.Append(serie.PadLeft(3, '0'));
					sbNFe.Append(nNF.PadLeft(9, '0'));
				}
				sbNFe.Append(tpEmis);

				CriaDigitoVerificador(sbNFe, _produto);

				return sbNFe.ToString();
			}
			catch (Exception x)
			{
				throw new GeracaoDeChaveException("Falha inesperada na geração da chave da NFC-e.\n" + x.ToString());
			}
		}


		/// <summary>
		/// Builds the QR code query. The chain is key|QR version|environment; offline (tpEmis 9)
		/// adds day of emission|vNF|hex digest; then the token id. A SHA-1 over that chain plus the
		/// token is appended. For QR version 100 the hash goes in "&amp;cHashQRCode="; otherwise it
		/// is "|" separated and the chain is prefixed with "p=". With an empty urlDanfe only the
		/// prefix, if any, is returned, and on failure a TransformacaoException is thrown.
		/// </summary>
		public string GetUrlDanfe(string xmlLote, int idTokenGov, string token, string urlDanfe, string versaoQRCode, string digestValue = null)
		{
			// Stays empty when urlDanfe is empty, so only the prefix is returned in that case.
			StringBuilder sbParametros = new StringBuilder();

			try
			{
				if (!string.IsNullOrEmpty(urlDanfe))
				{
					string id = _utilTransformadores.GetConteudoAtributo(_utilTransformadores.GetConteudoTag(xmlLote, "infNFe"), "Id");

					// Id of infNFe without the "NFe" prefix, which leaves the 44-digit key.
					sbParametros.Append(id.Replace("NFe", ""));
					sbParametros.Append("|" + versaoQRCode);
					sbParametros.Append("|" + _tpAmb);

					if (_utilTransformadores.GetConteudoTag(xmlLote, "tpEmis") == "9")//9-Contingência offline da NFC-e
					{
						// Characters 8-9 of dhEmi in the "yyyy-MM-dd..." form are the day of the
						// month.
						sbParametros.Append("|" + _utilTransformadores.GetConteudoTag(xmlLote, "dhEmi").Substring(8, 2));
						string total = _utilTransformadores.GetConteudoTag(xmlLote, "total");
						string vNF = _utilTransformadores.GetConteudoTag(total, "vNF");
						sbParametros.Append("|" + vNF);

						string digest = "";
						if (!string.IsNullOrEmpty(digestValue))
						{
							// A digest from the caller is preferred, because
							// TransformarAutorizacao computes it from the XML before any Signature
							// element exists.
							digest = _utilTransformadores.EncodeToHexadecimal(digestValue);
						}
						else
						{
							digest = _utilTransformadores.EncodeToHexadecimal(_utilTransformadores.GetConteudoTag(xmlLote, "DigestValue"));
						}

						sbParametros.Append("|" + digest);
					}

					sbParametros.Append("|" + idTokenGov);

					// The token is only part of the hashed text and is never appended to the URL
					// itself.
					string sCodigoVerificador = sbParametros.ToString() + token;

					string sResult = _utilTransformadores.EncodeToSHA1(sCodigoVerificador);

					// The hash is taken before the separator is appended, so the separator is not
					// covered by it.
					if (_utilTransformadores.GetVersao(versaoQRCode) == 100) sbParametros.Append("&cHashQRCode=");
					else sbParametros.Append("|");

					sbParametros.Append(sResult);
				}
			}
			catch (Exception ex)
			{
				throw new TransformacaoException("Erro ao gerar danfe, erro: " + ex.ToString());
			}

			return urlDanfe + (_utilTransformadores.GetVersao(versaoQRCode) != 100 ? "p=" : "") + sbParametros.ToString();
		}

		/// <summary>
		/// Builds the whole authorization document. Elements are appended in a fixed order, and
		/// that order is the element order of the output. SAT (blnSAT) and NF-e/NFC-e share one
		/// flow but use different factory methods and skip each other's optional groups. For NFC-e
		/// the QR code is built only after infNFe is complete, because its digest is taken over the
		/// finished infNFe. Returns the XML with whitespace removed.
		/// </summary>
		public string TransformarAutorizacao(Dados_Montagem_XML_Autorizacao oDados)
		{
			var versaoSchema = oDados.versaoSchema;
			// A null pUrlChave is replaced by "" both locally and on oDados itself.
			var pUrlChave = oDados.pUrlChave ?? (oDados.pUrlChave = "");

			// These are static on the factory, so they apply to every XmlSefaz using it until set
			// again.
			XmlSefazElementFactory.VersaoMideClient = VersaoMideClient;
			XmlSefazElementFactory.VersaoMide = Versao_MIDe;

			// idProduto is later tested against 1 to decide whether CobrFatDup is added, so this
			// ties that branch to Produto's numeric value.
			oDados.dadosPDV.idProduto = _produto.GetHashCode();

			try
			{
				byte modelo = 65;
				if (_produto == Produto.NFe)
				{
					modelo = 55;
				}
				else if (_produto == Produto.CFe)
				{
					modelo = 59;
				}
				XElement nfe = new XElement(ns + (oDados.blnSAT ? "CFe" : "NFe"));

				// A key is generated only for non-SAT notes without chNFe; otherwise the current
				// Chave property is used as is, including by infRespTec.
				if (!oDados.blnSAT && string.IsNullOrEmpty(oDados.dadosPDV.chNFe))
				{
					Chave = GetChaveNFe(oDados.dadosPDV, oDados.dadosEmissor);
				}

				XElement infNFe = _xmlSefazElementFactory.InfNFe(versaoSchema, Chave, oDados.blnSAT);

				XElement ide = null;
				if (oDados.blnSAT)
				{
					ide = _xmlSefazElementFactory.IdeSAT(oDados.dadosPDV);
				}
				else
				{
					ide = _xmlSefazElementFactory.Ide(oDados.Utiliza_NT_2020_006, oDados.dadosPDV, oDados.dadosEmissor, Chave, _tpAmb, oDados.Utiliza_NT_2022_003, modelo);
				}
				infNFe.Add(ide);

				XElement emit = null;
				if (oDados.blnSAT)
				{
					emit = _xmlSefazElementFactory.EmitSAT(oDados.dadosPDV, oDados.dadosEmissor);
				}
				else
				{
					emit = _xmlSefazElementFactory.Emit(oDados.dadosPDV, oDados.dadosEmissor);
				}
				infNFe.Add(emit);

				// Groups tested with modelo == 55 (avulsa, exporta, compra) are written only for
				// NF-e.
				if (modelo == 55 && !oDados.dadosPDV.avulsa.IsNullOrEmpty())
				{
					XElement avulsa = _xmlSefazElementFactory.Avulsa(oDados.dadosPDV);
					infNFe.Add(avulsa);
				}

				// dest is written for SAT always, and otherwise only when IDCONS has a value.
				if (!string.IsNullOrEmpty(oDados.dadosPDV.IDCONS) || oDados.blnSAT)
				{
					XElement dest = null;
					if (oDados.blnSAT)
					{
						dest = _xmlSefazElementFactory.DestSAT(oDados.dadosPDV);
					}
					else
					{
						dest = _xmlSefazElementFactory.Dest(oDados.dadosPDV, _tpAmb);
					}

					infNFe.Add(dest);
				}

				if (!oDados.dadosPDV.xLgrRetirada.IsNullOrEmpty() && !oDados.blnSAT)
				{
					XElement retirada = null;
					retirada = _xmlSefazElementFactory.Retirada(oDados.dadosPDV);
					infNFe.Add(retirada);
				}

				if (!oDados.dadosPDV.xLgrEntrega.IsNullOrEmpty())
				{
					XElement entrega = null;
					if (oDados.blnSAT)
					{
						entrega = _xmlSefazElementFactory.EntregaSAT(oDados.dadosPDV);
					}
					else
					{
						entrega = _xmlSefazElementFactory.Entrega(oDados.dadosPDV);
					}
					infNFe.Add(entrega);
				}

				if (!oDados.blnSAT)
				{
					// The factory returns a wrapper; only its children (autXML entries) go into
					// infNFe.
					foreach (XElement autxml in _xmlSefazElementFactory.AutXML(oDados.dadosPDV).Elements())
					{
						infNFe.Add(autxml);
					}
				}

				XElement det = null;
				if (oDados.blnSAT)
				{
					det = _xmlSefazElementFactory.DetSAT(oDados.dadosPDV);
				}
				else
				{
					det = _xmlSefazElementFactory.Det(oDados, modelo);
				}

				// Items are the children of det, added one by one, so each item becomes a direct
				// child of infNFe.
				foreach (XElement xElement in det.Elements())
				{
					infNFe.Add(xElement);
				}

				// IM and CNAE are removed from the emit element already added to infNFe; the local
				// emit variable then holds a pruned copy.
				if (!_utilTransformadores.TagExists(det.ToString(), "ISSQN"))
				{
					emit.Elements().Where(e => e.Name.LocalName == "IM").Remove();
					emit.Elements().Where(e => e.Name.LocalName == "CNAE").Remove();
					var docEmit = new XDocument(emit);
					emit = docEmit.Elements().FirstOrDefault();
				}

				XElement total = null;
				if (oDados.blnSAT)
				{
					total = _xmlSefazElementFactory.TotalSAT(oDados.dadosPDV);
				}
				else
				{
					total = _xmlSefazElementFactory.Total(oDados.dadosPDV, oDados.Utiliza_NT_2023_001);
				}
				infNFe.Add(total);

				if (!oDados.blnSAT)
				{
					XElement transp = _xmlSefazElementFactory.Transp(oDados.dadosPDV);
					infNFe.Add(transp);

					// Only when idProduto is 1 is the billing group (cobr/fat/dup) added, and only
					// if it has child elements.
					if (oDados.dadosPDV.idProduto == 1)
					{
						XElement cobrFatDup = _xmlSefazElementFactory.CobrFatDup(oDados.dadosPDV);
						if (cobrFatDup != null && cobrFatDup.HasElements)
						{
							infNFe.Add(cobrFatDup);
						}
					}
					foreach (XElement xElement in _xmlSefazElementFactory.Cobr(oDados).Elements())
					{
						infNFe.Add(xElement);
					}

					if (oDados.Utiliza_NT_2020_006)
					{
						XElement infIntermed = _xmlSefazElementFactory.InfIntermed(oDados.dadosPDV);

						if (infIntermed != null)
						{
							infNFe.Add(infIntermed);
						}
					}
				}
				else
				{
					XElement pgto = _xmlSefazElementFactory.Pgto(oDados.dadosPDV);
					infNFe.Add(pgto);
				}

				if (!string.IsNullOrEmpty(oDados.dadosPDV.infCpl))
				{
					// The trimmed, accent-free text is written back into dadosPDV, so the caller's
					// object is changed by this call.
					string antigainfCpl = oDados.dadosPDV.infCpl.Trim();

					using (Validation oAccents = new Validation())
					{
						oDados.dadosPDV.infCpl = oAccents.RemoveAccents(antigainfCpl);
					}
					XElement infAdic = _xmlSefazElementFactory.InfAdic(oDados.dadosPDV, oDados.blnSAT, oDados.Utiliza_NT_2021_004);
					infNFe.Add(infAdic);
				}

				if (modelo == 55 && !oDados.dadosPDV.exporta.IsNullOrEmpty())
				{
					XElement exporta = _xmlSefazElementFactory.Exporta(oDados.dadosPDV);
					infNFe.Add(exporta);
				}

				if (modelo == 55 && !oDados.dadosPDV.compra.IsNullOrEmpty())
				{
					XElement compra = _xmlSefazElementFactory.Compra(oDados.dadosPDV);
					if (!compra.IsNullOrEmpty()) infNFe.Add(compra);
				}

				if (!oDados.RespTecnico.IsNullOrEmpty())
				{
					XElement infRespTec = _xmlSefazElementFactory.InfRespTec(oDados.RespTecnico, Chave);
					infNFe.Add(infRespTec);
				}

				nfe.Add(infNFe);

				if (_produto == Produto.NFCe)
				{
					// urlChave is used only when the schema version is 4 or higher; otherwise it
					// is sent as "".
					var urlChave = _utilTransformadores.GetVersao(versaoSchema) >= 4 ? pUrlChave : "";

					// A qrCode already given in dadosPDV is used as is. Otherwise one is built
					// only when the token id, token and urlDanfe are all present; if any is
					// missing, infNFeSupl is left out.
					if (string.IsNullOrWhiteSpace(oDados.dadosPDV.qrCode))
					{
						if (oDados.idTokenGov.HasValue
							&& !string.IsNullOrWhiteSpace(oDados.token)
							&& !string.IsNullOrWhiteSpace(oDados.urlDanfe))
						{
							string xmlSemEspaco = _utilTransformadores.GetXmlSemEspaco(nfe.ToString());

							string url = GetUrlDanfe(xmlSemEspaco
								, oDados.idTokenGov.Value
								, oDados.token
								, oDados.urlDanfe
								, oDados.versaoQRCode
								, _utilTransformadores.GetDigestValue(xmlSemEspaco, "infNFe")
							);

							nfe.Add(_xmlSefazElementFactory.InfNFeSupl(url, urlChave));
						}
					}
					else
					{
						nfe.Add(_xmlSefazElementFactory.InfNFeSupl(oDados.dadosPDV.qrCode, urlChave));
					}
				}

				// For SAT the default namespace declaration is cut from the text after
				// serialization, so the elements keep the namespace in memory only.
				string out_xml = _utilTransformadores
					.GetXmlSemEspaco(oDados.blnSAT ? nfe.ToString().Replace("xmlns=\"" + ns + "\"", "") : nfe.ToString());

				return out_xml;
			}
			catch (Exception ex)
			{
				throw new TransformacaoException("Falha inesperada na transformação dos dados no padrão XML SEFAZ.\n" + ex.ToString());
			}
		}

		/// <summary>
		/// Rewrites an existing note as a contingency note using a key from the caller (see
		/// GetChaveAcessoMid). It sets Id, tpEmis, cDV and optionally cNF, and adds dhCont and
		/// xJust unless dhCont already exists. It then rebuilds infNFeSupl. idTokenGov must have a
		/// value, or .Value throws.
		/// </summary>
		public string TransformarAutorizacaoEmContingencia(string xml, string chave, string versaoQRCode, string xJust = null, bool emEPEC = false, string urlDanfe = null, int? idTokenGov = null, string token = null, string cNF = "", string urlChave = "")
		{
			if (xml.Contains("infNFeSupl"))
			{
				// Keeps the text from "<NFe" up to the end of infNFe and closes NFe again, which
				// drops infNFeSupl and anything else after infNFe so a new QR code can be added.
				xml = _utilTransformadores.RetornarConteudoEntre(xml, "<NFe", "</infNFe>") + "</infNFe></NFe>";
			}

			XNamespace ns = "http://www.portalfiscal.inf.br/nfe";
			XElement nfe = XElement.Parse(xml);
			XElement ide = nfe.Element(ns + "infNFe").Element(ns + "ide");
			nfe.Element(ns + "infNFe").Attribute("Id").Value = "NFe" + chave;

			if (emEPEC)
			{
				ide.Element(ns + "tpEmis").Value = "4";
			}
			else
			{
				ide.Element(ns + "tpEmis").Value = "9";
			}

			if (!cNF.IsNullOrEmpty())
			{
				ide.Element(ns + "cNF").Value = cNF;
			}

			// cDV is the last character of the new key.
			ide.Element(ns + "cDV").Value = chave.Substring(chave.Length - 1, 1);

			if (ide.Element(ns + "dhCont") == null)
			{
				string dhEmi = ide.Element(ns + "dhEmi").Value.ToString();
				// Assumes dhEmi like "yyyy-MM-ddTHH:mm:ss-03:00": index 19 is the sign and 20-24
				// the offset "03:00". The sign is written back as "-" in every case.
				string tzOffset = dhEmi.Substring(20, 5);

				// dtOriginal is the clock time as written; dt is the same instant in the machine's
				// local time. Their difference maps local time into the note's offset. E.g. for
				// 10:00-03:00 on a UTC machine, dt is 13:00 and the difference is -3 h, so a local
				// now of 14:00 gives dhCont 11:00-03:00.
				DateTime dtOriginal = DateTimeOffset.Parse(dhEmi).DateTime;
				DateTime dt = Convert.ToDateTime(dhEmi);

				TimeSpan ts = TimeSpan.FromSeconds(1);

				// For EPEC with an emission time after now, dhCont is taken from the emission time
				// plus the same difference and one more second, instead of from now.
				if (emEPEC && dtOriginal > DateTime.Now)
				{
					ide.Add(new XElement(ns + "dhCont", (dtOriginal.Add((dtOriginal - dt)) + ts).ToString("yyyy-MM-ddTHH:mm:ss") + "-" + tzOffset));
				}
				else
				{
					ide.Add(new XElement(ns + "dhCont", (DateTime.Now.Add((dtOriginal - dt))).ToString("yyyy-MM-ddTHH:mm:ss") + "-" + tzOffset));
				}

				if (xJust.IsNullOrEmpty())
				{
					ide.Add(new XElement(ns + "xJust", "NFC-e emitida em contingencia devido a falhas tecnicas"));
				}
				else
				{
					ide.Add(new XElement(ns + "xJust", xJust));

				}
			}

			xml = _utilTransformadores.GetXmlSemEspaco(nfe.ToString());
			xml = TransformarAutorizacaoQRCode(xml, urlDanfe, versaoQRCode, idTokenGov.Value, token, urlChave);
			return xml;
		}


		/// <summary>
		/// Switches this instance to NF-e for good, copies the NT flags and the environment flag
		/// from the emitter record, and runs the common authorization flow.
		/// </summary>
		public string TransformarAutorizacaoNFe(DadosNFCe _dadosPDV, MidCadastro _dadosEmissor, Dados_Resp_Tecnico _RespTecnico, string _versaoSchema, DadosEmissor emissor)
		{
			_produto = Produto.NFe;

			var dados = new Dados_Montagem_XML_Autorizacao
			{
				dadosPDV = _dadosPDV, 
				dadosEmissor = _dadosEmissor, 
				RespTecnico = _RespTecnico,
				versaoSchema = _versaoSchema, 
				isHomol = ConfigurationUtil.IsHmlEnvironment(emissor.Ambiente_Homologacao), 
				Utiliza_NT_2020_006 = emissor.Utiliza_NT_2020_006,
				Utiliza_NT_2020_005 = emissor.Utiliza_NT_2020_005, 
				Utiliza_NT_2021_004 = emissor.Utiliza_NT_2021_004, 
				Utiliza_NT_2022_003 = emissor.Utiliza_NT_2022_003, 
				Utiliza_NT_2023_001 = emissor.Utiliza_NT_2023_001, 
				Utiliza_NT_2023_004 = emissor.Utiliza_NT_2023_004
			};

			return TransformarAutorizacao(dados);
		}

		/// <summary>
		/// Adds infNFeSupl only when it is absent; a document that already has one is returned
		/// unchanged apart from whitespace. The digest for the QR code is read from the document's
		/// infNFe.
		/// </summary>
		public string TransformarAutorizacaoQRCode(string xml, string urlDanfe, string versaoQRCode, int? idTokenGov, string token, string urlChave = "")
		{
			XNamespace ns = "http://www.portalfiscal.inf.br/nfe";
			XElement nfe = XElement.Parse(xml);
			xml = _utilTransformadores.GetXmlSemEspaco(nfe.ToString());

			if (nfe.Element(ns + "infNFeSupl") == null)
			{
				nfe.Add(_xmlSefazElementFactory.InfNFeSupl(GetUrlDanfe(xml
					, idTokenGov.Value
					, token
					, urlDanfe
					, versaoQRCode
					, _utilTransformadores.GetDigestValue(xml, "infNFe")
				), urlChave));
			}

			return _utilTransformadores.GetXmlSemEspaco(nfe.ToString());
		}

		/// <summary>
		/// Builds the SAT cancellation document from the current Chave property. The signature
		/// value is stored in a static factory field, so it stays set for later calls.
		/// </summary>
		public string TransformarCancelamentoSAT(string CNPJ_Software_House, string numeroCaixa, string CNPJDest, string sSignAC)
		{
			try
			{
				XmlSefazElementFactory.SignAc = sSignAC;

				XElement nfe = new XElement(ns + "CFeCanc");

				XElement infNFe = _xmlSefazElementFactory.InfSAT_Cancelamento(Chave);

				XElement ide = _xmlSefazElementFactory.IdeSAT_Cancelamento(CNPJ_Software_House, numeroCaixa);
				infNFe.Add(ide);

				XElement emit = _xmlSefazElementFactory.EmitSAT_Cancelamento();
				infNFe.Add(emit);

				XElement dest = _xmlSefazElementFactory.DestSAT_Cancelamento(CNPJDest);
				infNFe.Add(dest);

				XElement total = _xmlSefazElementFactory.TotalSAT_Cancelamento();
				infNFe.Add(total);

				nfe.Add(infNFe);

				string out_xml = _utilTransformadores.GetXmlSemEspaco(nfe.ToString().Replace("xmlns=\"" + ns + "\"", ""));

				return out_xml;
			}
			catch (Exception ex)
			{
				throw new TransformacaoException("Falha inesperada na transformação dos dados no padrão XML SEFAZ.\n" + ex.ToString());
			}
		}

		public string TransformarXmlDistribuicaoAutorizacaoECancelamento(string xmlDistribuicao, string xmlRetornoLote, string versaoSchema, string RetornoCancelamento)
		{
			try
			{
				// Result order is NFe, then protNFe, then the event or cancellation return.
				XElement nfeproc = new XElement(ns + "nfeProc", new XAttribute("versao", versaoSchema));

				nfeproc.Add(XElement.Parse(_utilTransformadores.GetConteudoTag(xmlDistribuicao, "NFe")));

				string xml_1 = "";
				string xml_2 = "";

				// protNFe is taken from the cancellation return first and from xmlDistribuicao
				// only if still empty.
				if (!RetornoCancelamento.IsNullOrEmpty())
				{
					xml_1 = _utilTransformadores.GetConteudoTag(RetornoCancelamento, "protNFe");
				}

				if (!xmlRetornoLote.IsNullOrEmpty())
				{
					// Order for the second part is: retEvento from the lot return, then retCancNFe
					// from the cancellation return, then retEvento from xmlDistribuicao.
					xml_2 = _utilTransformadores.GetConteudoTag(xmlRetornoLote, "retEvento");
				}

				if (xml_2 == "" && _utilTransformadores.TagExists(RetornoCancelamento, "retCancNFe"))
				{
					xml_2 = _utilTransformadores.GetConteudoTag(RetornoCancelamento, "retCancNFe");
				}

				if (xml_1 == "") xml_1 = _utilTransformadores.GetConteudoTag(xmlDistribuicao, "protNFe");
				if (xml_2 == "") xml_2 = _utilTransformadores.GetConteudoTag(xmlDistribuicao, "retEvento");

				if (!xml_1.IsNullOrEmpty()) nfeproc.Add(XElement.Parse(xml_1));
				if (!xml_2.IsNullOrEmpty()) nfeproc.Add(XElement.Parse(xml_2));

				return _utilTransformadores.GetXmlSemEspaco(nfeproc.ToString());
			}
			catch (Exception x)
			{
				throw new TransformacaoException("Falha inesperada na transformação dos dados no padrão XML SEFAZ. Possível xml inválido.\n" + x.ToString());
			}
		}
		/// <summary>
		/// Wraps an event and its return in procEventoNFe version 1.00. The event comes from the
		/// return lot if present, else from the sent lot. A failure while adding it is swallowed,
		/// so the wrapper can lack the event, but a missing or invalid return still throws.
		/// </summary>
		public string TransformarXmlDistribuicaoEvento(string xmlEnvioLote, string xmlRetornoLote)
		{
			try
			{
				XElement nfeproc = new XElement(ns + "procEventoNFe", new XAttribute("versao", "1.00"));

				try
				{
					if (_utilTransformadores.GetConteudoTag(xmlRetornoLote, "evento").IsNullOrEmpty())
						nfeproc.Add(XElement.Parse(_utilTransformadores.GetConteudoTag(xmlEnvioLote, "evento")));
					else
						nfeproc.Add(XElement.Parse(_utilTransformadores.GetConteudoTag(xmlRetornoLote, "evento")));
				}
				catch { }

				if (_utilTransformadores.TagExists(xmlRetornoLote, "retCancNFe"))
				{
					nfeproc.Add(XElement.Parse(_utilTransformadores.GetConteudoTag(xmlRetornoLote, "retCancNFe")));
				}
				else
				{
					nfeproc.Add(XElement.Parse(_utilTransformadores.GetConteudoTag(xmlRetornoLote, "retEvento")));
				}

				return _utilTransformadores.GetXmlSemEspaco(nfeproc.ToString());
			}
			catch (Exception x)
			{
				throw new TransformacaoException("Falha inesperada na transformação dos dados no padrão XML SEFAZ. Possível xml inválido.\n" + x.ToString());
			}
		}

		/// <summary>
		/// Returns the name of the first key field that does not match the note data, or "" when
		/// all match. Positions are cUF 0-1, year 2-3, month 4-5, CNPJ 6-19, model 20-21 (only 65
		/// accepted), series 22-24, number 25-33, tpEmis 34 and check digit 43.
		/// </summary>
		public string Valida_Chave_NFCe(DadosNFCe dadosPDV, string SiglaUF)
		{
			if (dadosPDV.chNFe.Length != 44) return "Não possui 44 dígitos";
			var UF = Beltaro.MID6601.BO.Classes.Util.UF[SiglaUF].ToString();
			if (UF != dadosPDV.chNFe.Substring(0, 2)) return "Código da UF";
			if (dadosPDV.dhEmi.Substring(2, 2) != dadosPDV.chNFe.Substring(2, 2)) return "Ano de Emissão";
			if (dadosPDV.dhEmi.Substring(5, 2) != dadosPDV.chNFe.Substring(4, 2)) return "Mês de Emissão";
			// The CNPJ is compared without padding, so it must already have 14 digits to match.
			if (dadosPDV.CNPJ != dadosPDV.chNFe.Substring(6, 14)) return "CNPJ do Emissor";
			if (dadosPDV.chNFe.Substring(20, 2) != "65") return "Modelo";
			if (dadosPDV.chNFe.Substring(22, 3) != dadosPDV.serie.ToString().PadLeft(3, '0')) return "Série";
			if (dadosPDV.chNFe.Substring(25, 9) != dadosPDV.nNF.ToString().PadLeft(9, '0')) return "Número Nota";
			if (dadosPDV.chNFe.Substring(34, 1) != dadosPDV.tpEmis.ToString()) return "Tipo de Emissão";
			if (DigitoModulo11(dadosPDV.chNFe.Substring(0, 43)).ToString() != dadosPDV.chNFe.Substring(43, 1)) return "Digito";
			return "";
		}

		/// <summary>
		/// True only when the online note has tpEmis 1 and the contingency copy 9, and vNF and
		/// vICMS in ICMSTot are equal as text. The item count must also match. When bValidarItens
		/// is set the items must match too, and when bValidarCPF is set so must the recipient.
		/// </summary>
		public bool ValidaSeXmlEhValidoParaOCancelamentoPorSubstituicao(string xmlM0020, string xmlContingencia, bool bDestinatarioCompleto, bool bValidarCPF, bool bItensOrdenados, bool bValidarItens)
		{
			bool bOk = false;

			string vtpEmisM0020 = _utilTransformadores.GetConteudoTag(xmlM0020, "tpEmis");
			string vtpEmisContingencia = _utilTransformadores.GetConteudoTag(xmlContingencia, "tpEmis");

			string vICMSTotM0020 = _utilTransformadores.GetConteudoTag(xmlM0020, "ICMSTot");
			string vICMSTotContingencia = _utilTransformadores.GetConteudoTag(xmlContingencia, "ICMSTot");

			string vvNFM0020 = _utilTransformadores.GetConteudoTag(vICMSTotM0020, "vNF");
			string vvNFContingencia = _utilTransformadores.GetConteudoTag(vICMSTotContingencia, "vNF");

			string vvICMSM0020 = _utilTransformadores.GetConteudoTag(vICMSTotM0020, "vICMS");
			string vvICMSContingencia = _utilTransformadores.GetConteudoTag(vICMSTotContingencia, "vICMS");

			if (vtpEmisM0020 == "1"
				&& vtpEmisContingencia == "9"
				&& vvNFM0020 == vvNFContingencia
				&& vvICMSM0020 == vvICMSContingencia)
			{
				bOk = true;

				IEnumerable<string> ItensM0020 = _utilTransformadores.GetConteudoTagToList(xmlM0020, "det");
				IEnumerable<string> ItensContingencia = _utilTransformadores.GetConteudoTagToList(xmlContingencia, "det");

				List<string> detsM0020 = new List<string>();
				List<string> detsContingencia = new List<string>();

				// Zero-valued optional tags are removed first, so one side having them and the
				// other not does not count as a difference.
				foreach (string s in ItensM0020) detsM0020.Add(RemoveTagOpcional(s));
				foreach (string s in ItensContingencia) detsContingencia.Add(RemoveTagOpcional(s));

				if (detsM0020.Count() != detsContingencia.Count()) bOk = false;

				if (bValidarItens)
				{
					// Ordered mode compares the cleaned det text position by position. Unordered
					// mode compares six upper-cased fields and ignores order and all other item
					// content.
					if (bItensOrdenados)
					{
						for (int i = 0; i < detsM0020.Count() && i < detsContingencia.Count(); i++)
						{
							if (detsM0020[i] != detsContingencia[i])
							{
								bOk = false;
								break;
							}
						}
					}
					else
					{
						List<Beltaro.MID6600.BO.SEFAZ.Transformadores.clsProdutos> sMO020 = new List<Beltaro.MID6600.BO.SEFAZ.Transformadores.clsProdutos>();
						List<Beltaro.MID6600.BO.SEFAZ.Transformadores.clsProdutos> sMOContingencia = new List<Beltaro.MID6600.BO.SEFAZ.Transformadores.clsProdutos>();
						Beltaro.MID6600.BO.SEFAZ.Transformadores.clsProdutos registro = null;

						for (int i = 0; i < detsM0020.Count(); i++)
						{
							registro = new Beltaro.MID6600.BO.SEFAZ.Transformadores.clsProdutos()
							{
								cProd = _utilTransformadores.GetConteudoTag(detsM0020[i], "cProd").ToUpper(),
								cEAN = _utilTransformadores.GetConteudoTag(detsM0020[i], "cEAN").ToUpper(),
								xProd = _utilTransformadores.GetConteudoTag(detsM0020[i], "xProd").ToUpper(),
								NCM = _utilTransformadores.GetConteudoTag(detsM0020[i], "NCM").ToUpper(),
								CEST = _utilTransformadores.GetConteudoTag(detsM0020[i], "CEST").ToUpper(),
								vProd = _utilTransformadores.GetConteudoTag(detsM0020[i], "vProd").ToUpper()
							};

							sMO020.Add(registro);
						}

						for (int i = 0; i < detsContingencia.Count(); i++)
						{
							registro = new Beltaro.MID6600.BO.SEFAZ.Transformadores.clsProdutos()
							{
								cProd = _utilTransformadores.GetConteudoTag(detsContingencia[i], "cProd").ToUpper(),
								cEAN = _utilTransformadores.GetConteudoTag(detsContingencia[i], "cEAN").ToUpper(),
								xProd = _utilTransformadores.GetConteudoTag(detsContingencia[i], "xProd").ToUpper(),
								NCM = _utilTransformadores.GetConteudoTag(detsContingencia[i], "NCM").ToUpper(),
								CEST = _utilTransformadores.GetConteudoTag(detsContingencia[i], "CEST").ToUpper(),
								vProd = _utilTransformadores.GetConteudoTag(detsContingencia[i], "vProd").ToUpper()
							};

							sMOContingencia.Add(registro);
						}

						bool TodosItensIdenticos = false;

						// Pairs each online item with any one matching contingency item and
						// removes both, so duplicates must match in number. A miss empties the
						// contingency list, which forces false. If both lists start empty the loop
						// never runs and the result is false.
						while (sMO020.Count() > 0 && sMOContingencia.Count() > 0)
						{
							TodosItensIdenticos = true;

							Beltaro.MID6600.BO.SEFAZ.Transformadores.clsProdutos oProdutosOnLine = sMO020.FirstOrDefault();

							if (oProdutosOnLine.IsNullOrEmpty()) break;

							Beltaro.MID6600.BO.SEFAZ.Transformadores.clsProdutos oProdutosContingencia = sMOContingencia
								.Where(f => f.cProd == oProdutosOnLine.cProd
										&& f.cEAN == oProdutosOnLine.cEAN
										&& f.xProd == oProdutosOnLine.xProd
										&& f.NCM == oProdutosOnLine.NCM
										&& f.CEST == oProdutosOnLine.CEST
										&& f.vProd == oProdutosOnLine.vProd).FirstOrDefault();

							if (oProdutosContingencia.IsNullOrEmpty())
							{
								sMOContingencia = new List<Beltaro.MID6600.BO.SEFAZ.Transformadores.clsProdutos>();
								break;
							}

							sMO020.Remove(oProdutosOnLine);
							sMOContingencia.Remove(oProdutosContingencia);
						}

						bOk = TodosItensIdenticos && sMO020.Count() == 0 && sMOContingencia.Count() == 0;
					}
				}

				// With bDestinatarioCompleto the whole dest text must match; otherwise only the
				// document number plus IE from CNPJCPFDestinatario.
				if (bOk & bValidarCPF)
				{
					string DestinatarioM0020 = "";
					string DestinatarioContingencia = "";

					if (bDestinatarioCompleto)
					{
						DestinatarioM0020 = _utilTransformadores.GetConteudoTag(xmlM0020, "dest");
						DestinatarioContingencia = _utilTransformadores.GetConteudoTag(xmlContingencia, "dest");
					}
					else
					{
						DestinatarioM0020 = CNPJCPFDestinatario(_utilTransformadores.GetConteudoTag(xmlM0020, "dest"));
						DestinatarioContingencia = CNPJCPFDestinatario(_utilTransformadores.GetConteudoTag(xmlContingencia, "dest"));
					}

					if (DestinatarioM0020 != DestinatarioContingencia) bOk = false;
				}
			}

			return bOk;
		}

		#endregion
	}
}
