/*
 * Runs as a recurring background worker that renders two built-in sample invoice XML documents to
 * PDF and logs how long each render takes. The constructor stores the logger and creates one
 * DanfeGeneratorFactory, and these two fields are the only state the render step uses. On each
 * recurrence ExecuteRecurrenceAsync logs a start marker, calls Gerar_Danfe synchronously and then
 * logs an end marker. Gerar_Danfe renders the model 55 sample first and the model 65 sample
 * second, timing each one separately. It turns any exception into an error log, so
 * ExecuteRecurrenceAsync does not throw from it.
 */
using Beltaro.MIDe.Client.Core.BLL.Infrastructure;
using Beltaro.Danfe.Generator;
using Beltaro.Danfe.Generator.FastReport;
using Beltaro.MIDe.Client.Core.BLL.Common;
using Beltaro.MIDe.Client.Core.VALNENEX.Context;
using Beltaro.MIDe.Client.Core.Common.Interfaces;
using Beltaro.MIDe.Client.Core.Extensions;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using System;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Configuration;

namespace Beltaro.MIDe.Client.Core.HostedServices
{
	public class GerarDanfeWorker : BackgroundRecurrentWorker
	{

		/// <summary>
		/// Created once in the constructor and reused on every recurrence. Both renders ask it for
		/// a DanfeType.Simple generator, for the NFe sample and the NFCe sample alike.
		/// </summary>
		private readonly DanfeGeneratorFactory _danfeGeneratorFactory;
		private readonly ILogger<GerarDanfeWorker> _logger;

		/// <summary>
		/// Both renders sit in one try block, so a failure in the first render skips the second and
		/// its timing log.
		/// </summary>
		private void Gerar_Danfe()
        {

			// Declared before the try so the catch can log it. It holds the NFe sample until it is
			// overwritten with the NFCe sample, so the catch logs whichever sample was assigned
			// last. This sample carries mod 55 and tpAmb 2, the standard's codes for an NF-e in
			// the homologation environment, and it has no infNFeSupl block.
			string LayoutDanfe = @"<NFe xmlns=""http://www.portalfiscal.inf.br/nfe""><infNFe Id=""NFe43171254517628001593558680000020071331497693"" versao=""3.10""><ide><cUF>43</cUF><cNF>33149769</cNF><natOp>VENDA DE MERCADORIA CONFORME CFOP</natOp><indPag>0</indPag><mod>55</mod><serie>868</serie><nNF>2007</nNF><dhEmi>2017-12-06T10:57:00-02:00</dhEmi><tpNF>1</tpNF><idDest>1</idDest><cMunFG>4314902</cMunFG><tpImp>1</tpImp><tpEmis>1</tpEmis><cDV>3</cDV><tpAmb>2</tpAmb><finNFe>1</finNFe><indFinal>1</indFinal><indPres>1</indPres><procEmi>0</procEmi><verProc>NFC-e 1.0.28.00Ce</verProc></ide><emit><CNPJ>54517628001593</CNPJ><xNome>EMPRESA EXEMPLO ME</xNome><enderEmit><xLgr>RUA EXEMPLO</xLgr><nro>100</nro><xBairro>CENTRO</xBairro><cMun>4314902</cMun><xMun>Porto Alegre</xMun><UF>RS</UF><CEP>90000000</CEP><cPais>1058</cPais><xPais>BRASIL</xPais><fone>5100000000</fone></enderEmit><IE>0963580736</IE><CRT>3</CRT></emit><dest><CPF>12345678909</CPF><xNome>NF-E EMITIDA EM AMBIENTE DE HOMOLOGACAO - SEM VALOR FISCAL</xNome><enderDest><xLgr>aaaaa</xLgr><nro>12</nro><xCpl>TESTE xPROTOCOLO INEXISTENTE</xCpl><xBairro>Bairro Universitario</xBairro><cMun>4311403</cMun><xMun>LAJEADO</xMun><UF>RS</UF><CEP>95900000</CEP><cPais>1058</cPais><xPais>BRASIL</xPais><fone>5100000001</fone></enderDest><indIEDest>9</indIEDest><email>cliente.exemplo@empresa.example</email></dest><retirada><CPF>12345678909</CPF><xLgr>Logradouro Retirada</xLgr><nro>12</nro><xCpl>complemento Retirada</xCpl><xBairro>Bairro Retirada</xBairro><cMun>4311403</cMun><xMun>LAJEADO</xMun><UF>RS</UF></retirada><autXML><CPF>98765432100</CPF></autXML><det nItem=""1""><prod><cProd>01.01.0002</cProd><cEAN/><xProd>BOLSA cao VIAGEM</xProd><NCM>62041900</NCM><NVE>AA1234</NVE><CEST>1234567</CEST><CFOP>5101</CFOP><uCom>PC</uCom><qCom>1.0000</qCom><vUnCom>250.0000000000</vUnCom><vProd>250.00</vProd><cEANTrib>7893390700000</cEANTrib><uTrib>PC</uTrib><qTrib>1.0000</qTrib><vUnTrib>250.0000</vUnTrib><vDesc>10.00</vDesc><indTot>1</indTot><xPed>1</xPed><nItemPed>1</nItemPed></prod><imposto><vTotTrib>12.10</vTotTrib><ICMS><ICMS00><orig>0</orig><CST>00</CST><modBC>3</modBC><vBC>250.00</vBC><pICMS>18.0000</pICMS><vICMS>45.00</vICMS></ICMS00></ICMS><PIS><PISNT><CST>04</CST></PISNT></PIS><COFINS><COFINSNT><CST>04</CST></COFINSNT></COFINS></imposto></det><total><ICMSTot><vBC>250.00</vBC><vICMS>45.00</vICMS><vICMSDeson>0.00</vICMSDeson><vBCST>0.00</vBCST><vST>0.00</vST><vProd>250.00</vProd><vFrete>0.00</vFrete><vSeg>0.00</vSeg><vDesc>10.00</vDesc><vII>0.00</vII><vIPI>0.00</vIPI><vPIS>0.00</vPIS><vCOFINS>0.00</vCOFINS><vOutro>0.00</vOutro><vNF>240.00</vNF><vTotTrib>12.10</vTotTrib></ICMSTot></total><transp><modFrete>9</modFrete></transp><infAdic><infAdFisco>Fulano de Tal Exemplo</infAdFisco><infCpl>OBJETO DE ENTRADA PARA --------------------OBSERVACAO EXCLUSIVA DO CLIENTE</infCpl></infAdic></infNFe></NFe>";
			try
			{
				InfrastructureUtil Util = new InfrastructureUtil();
				// Start time for the first measurement. It is passed to Tempo_Processamento after
				// the render to produce the elapsed time that gets logged.
				DateTime Horario_Inicial = DateTime.Now;
			
				// Only the XML and the output format are set here. The NFCe request below also
				// sets the authorization URL, the EPEC protocol, the message and the type.
				DadosDanfe DadosD = new DadosDanfe
				{

					Xml = LayoutDanfe,
					RenderReportFormat = RenderReportFormat.Pdf.ToString(),
				};


				// Renders the NFe sample with the simple generator and asks for PDF by passing the
				// format's name as a string.
				var DanfeDataA4 = _danfeGeneratorFactory.Create(DanfeType.Simple).GetReportBytes(DadosD);


				_logger.LogAsInformation("Tempo Simular Geração Danfe NFe " + Util.Tempo_Processamento(Horario_Inicial), "Gerar_Danfe");

				// Reset so the second log measures only the NFCe render, not the first render plus
				// its logging.
				Horario_Inicial = DateTime.Now;
				
				// Reusing the same variable, rather than declaring a new one, lets the catch log
				// this sample if the second render fails. This sample uses mod 65 and tpImp 5, has
				// three pag entries, and adds an infNFeSupl block with a qrCode URL.
				LayoutDanfe = @"<NFe xmlns=""http://www.portalfiscal.inf.br/nfe""><infNFe Id=""NFe43180854517628001593658680000759081696994696"" versao=""3.10""><ide><cUF>43</cUF><cNF>69699469</cNF><natOp>VENDA DE MERCADORIA CONFORME CFOP</natOp><indPag>0</indPag><mod>65</mod><serie>868</serie><nNF>75908</nNF><dhEmi>2018-08-14T16:15:00-03:00</dhEmi><tpNF>1</tpNF><idDest>1</idDest><cMunFG>4314902</cMunFG><tpImp>5</tpImp><tpEmis>1</tpEmis><cDV>6</cDV><tpAmb>2</tpAmb><finNFe>1</finNFe><indFinal>1</indFinal><indPres>1</indPres><procEmi>0</procEmi><verProc>NFC-e 1.0.34.00Ce</verProc></ide><emit><CNPJ>54517628001593</CNPJ><xNome>EMPRESA EXEMPLO ME</xNome><enderEmit><xLgr>RUA EXEMPLO</xLgr><nro>100</nro><xBairro>CENTRO</xBairro><cMun>4314902</cMun><xMun>Porto Alegre</xMun><UF>RS</UF><CEP>90000000</CEP><cPais>1058</cPais><xPais>BRASIL</xPais><fone>1100000000</fone></enderEmit><IE>0963580736</IE><CRT>3</CRT></emit><dest><CPF>12345678909</CPF><xNome>NF-E EMITIDA EM AMBIENTE DE HOMOLOGACAO - SEM VALOR FISCAL</xNome><enderDest><xLgr>aaaaa</xLgr><nro>12</nro><xCpl>TESTE xPROTOCOLO INEXISTENTE</xCpl><xBairro>Bairro Universitario</xBairro><cMun>4311403</cMun><xMun>LAJEADO</xMun><UF>RS</UF><CEP>95900000</CEP><cPais>1058</cPais><xPais>BRASIL</xPais><fone>5100000001</fone></enderDest><indIEDest>9</indIEDest><email>cliente.exemplo@empresa.example</email></dest><retirada><CPF>12345678909</CPF><xLgr>Logradouro Retirada</xLgr><nro>12</nro><xCpl>complemento Retirada</xCpl><xBairro>Bairro Retirada</xBairro><cMun>4311403</cMun><xMun>LAJEADO</xMun><UF>RS</UF></retirada><autXML><CPF>98765432100</CPF></autXML><det nItem=""1""><prod><cProd>01.01.0002</cProd><cEAN/><xProd>NOTA FISCAL EMITIDA EM AMBIENTE DE HOMOLOGACAO - SEM VALOR FISCAL</xProd><NCM>62041900</NCM><NVE>AA1234</NVE><CEST>1234567</CEST><CFOP>5101</CFOP><uCom>PC</uCom><qCom>1.0000</qCom><vUnCom>250.0000000000</vUnCom><vProd>250.00</vProd><cEANTrib>7893390700000</cEANTrib><uTrib>PC</uTrib><qTrib>1.0000</qTrib><vUnTrib>250.0000</vUnTrib><vDesc>10.00</vDesc><indTot>1</indTot><xPed>1</xPed><nItemPed>1</nItemPed></prod><imposto><vTotTrib>12.10</vTotTrib><ICMS><ICMS00><orig>0</orig><CST>00</CST><modBC>3</modBC><vBC>250.00</vBC><pICMS>18.0000</pICMS><vICMS>45.00</vICMS></ICMS00></ICMS><PIS><PISNT><CST>04</CST></PISNT></PIS><COFINS><COFINSNT><CST>04</CST></COFINSNT></COFINS></imposto></det><total><ICMSTot><vBC>250.00</vBC><vICMS>45.00</vICMS><vICMSDeson>0.00</vICMSDeson><vBCST>0.00</vBCST><vST>0.00</vST><vProd>250.00</vProd><vFrete>0.00</vFrete><vSeg>0.00</vSeg><vDesc>10.00</vDesc><vII>0.00</vII><vIPI>0.00</vIPI><vPIS>0.00</vPIS><vCOFINS>0.00</vCOFINS><vOutro>0.00</vOutro><vNF>240.00</vNF><vTotTrib>12.10</vTotTrib></ICMSTot></total><transp><modFrete>9</modFrete></transp><pag><tPag>01</tPag><vPag>200.00</vPag></pag><pag><tPag>02</tPag><vPag>31.00</vPag><card><tpIntegra>1</tpIntegra><CNPJ>12345678901234</CNPJ><tBand>01</tBand><cAut>093485</cAut></card></pag><pag><tPag>03</tPag><vPag>10.00</vPag><card><tpIntegra>1</tpIntegra><CNPJ>12345678901234</CNPJ><tBand>01</tBand><cAut>093485</cAut></card></pag><infAdic><infAdFisco>Fulano de Tal Exemplo</infAdFisco><infCpl>OBJETO DE ENTRADA PARA --------------------OBSERVACAO EXCLUSIVA DO CLIENTE</infCpl></infAdic></infNFe><infNFeSupl><qrCode><![CDATA[https://www.sefaz.rs.gov.br/NFCE/NFCE-COM.aspx?chNFe=43180854517628001593658680000759081696994696&nVersao=100&tpAmb=2&cDest=12345678909&dhEmi=323031382d30382d31345431363a31353a30302d30333a3030&vNF=240.00&vICMS=45.00&digVal=4f76304b5934425259706a5931544d34612f34597a4352624554343d&cIdToken=000004&cHashQRCode=F6102DF04F8D759AD2DFFE243886B82B910C4E44]]></qrCode></infNFeSupl></NFe>";

			    // UrlAutorizacao repeats, character for character, the URL inside the XML's qrCode
			    // CDATA, so a change to one needs the same change in the other. ProtocoloEpec and
			    // Mensagem are set explicitly to empty strings.
			    DadosD = new DadosDanfe
				{

					Xml = LayoutDanfe,
					UrlAutorizacao = "https://www.sefaz.rs.gov.br/NFCE/NFCE-COM.aspx?chNFe=43180854517628001593658680000759081696994696&nVersao=100&tpAmb=2&cDest=12345678909&dhEmi=323031382d30382d31345431363a31353a30302d30333a3030&vNF=240.00&vICMS=45.00&digVal=4f76304b5934425259706a5931544d34612f34597a4352624554343d&cIdToken=000004&cHashQRCode=F6102DF04F8D759AD2DFFE243886B82B910C4E44", 
					RenderReportFormat = RenderReportFormat.Pdf.ToString(),
					ProtocoloEpec = "",
					Mensagem = "",
					Tipo = TipoEmissaoDanfe.Normal.GetHashCode(), // Transforma o objeto em int
                };

				// Uses the same generator type as the first render, so any difference in output
				// comes only from the XML and the extra DadosDanfe fields.
				var DanfeData2 = _danfeGeneratorFactory.Create(DanfeType.Simple).GetReportBytes(DadosD);

				_logger.LogAsInformation("Tempo Simular Geração Danfe NFCe " + Util.Tempo_Processamento(Horario_Inicial), "Gerar_Danfe");
			}
			catch (Exception e)
			{
				// The exception is logged and not rethrown, so control returns to
				// ExecuteRecurrenceAsync, which still writes its END entry.
				_logger.LogAsError(e, "Erro ao gerar danfe", LayoutDanfe);
			}
		}

		/// <summary>
		/// Everything inside runs synchronously. The START and END entries bracket the whole render
		/// step, so the gap between them covers both renders, both timing logs and any error
		/// logging.
		/// </summary>
		protected override async Task ExecuteRecurrenceAsync(ClientCoreDBContext db, CancellationToken stoppingToken)
		{
			_logger.LogAsInformation("GerarDanfe (START)", "ExecuteRecurrenceAsync");

			Gerar_Danfe();

			_logger.LogAsInformation("GerarDanfe (END)", "ExecuteRecurrenceAsync");

			// Awaiting an already completed task finishes at once, so the method completes
			// synchronously as soon as Gerar_Danfe returns.
			await Task.CompletedTask;
		}

		/// <summary>
		/// Returns a fixed 120000 ms, that is two minutes, as this worker's value for the base
		/// class's interval hook.
		/// </summary>
		protected override TimeSpan IntervalConfiguration() => TimeSpan.FromMilliseconds(120000);

		/// <summary>
		/// Forwards its dependencies to the base unchanged and keeps only the logger here. The
		/// factory is built directly rather than taken from the service container.
		/// </summary>
		public GerarDanfeWorker(ILogger<GerarDanfeWorker> logger, IServiceScopeFactory serviceScopeFactory, IHttpClientEvo httpClientEvo)
			: base(logger, serviceScopeFactory, httpClientEvo)
		{
			_logger = logger;
			logger.InitializeContextId();
			_danfeGeneratorFactory = new DanfeGeneratorFactory();
		}
	}
}
