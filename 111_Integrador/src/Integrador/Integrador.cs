/*
 * Sends one request to the external integrator and waits for its answer. It reads the input and
 * output folders from the registry and checks that a component and method are given. It then
 * writes the request as an XML file carrying a unique identifier into the input folder and blocks
 * in Helper.GetResponse until the matching reply appears in the output folder. Any exception is
 * turned into the Erro text of the returned object.
 */
using Integrador.ModelIntegrador;
using System;
using System.IO;

namespace Integrador
{
    public class Integrador
    {
        public static RetornoIntegrador NovaIntegracao(NovaIngracao integrador)
        {
            var retorno = new RetornoIntegrador
            {
                InformacoesEnviadas = integrador
            };

            // The identifier is current ticks followed by a random number below 999999999.
            // CheckFile searches reply files for this exact token.
            var identificador = $"{DateTime.Now.Ticks}{new Random().Next(999999999)}";

            try
            {
                var entradaPath = new Helper().GetRegistryValue("inputFolderPath");
                var saidaPath = new Helper().GetRegistryValue("outputFolderPath");

                if (string.IsNullOrWhiteSpace(entradaPath) || string.IsNullOrWhiteSpace(saidaPath))
                {
                    retorno.Erro = "Verifique por gentileza se o Integrador está instalado e se está Configurado.";

                    return retorno;
                }

                if (string.IsNullOrWhiteSpace(integrador.Componente) || string.IsNullOrWhiteSpace(integrador.Metodo))
                {
                    retorno.Erro = "Informe o nome do componente e o método";

                    return retorno;
                }

                #region Monta XML
                // Names and values are inserted without XML escaping, which is why Mfe wraps
                // free-text values in CDATA.
                var xml = $@"<?xml version=""1.0"" encoding=""UTF-8""?>
<Integrador>
   <Identificador>
      <Valor>{identificador}</Valor>
   </Identificador>
   <Componente Nome=""{integrador.Componente}"">
      <Metodo Nome=""{integrador.Metodo}"">
         <Construtor>
           <Parametros>";

                // Construtores is optional. Parametros is not, and a null list throws into the
                // catch below.
                integrador.Construtores?.ForEach(obj =>
                {
                    xml = xml + $@"
               <Parametro>
                  <Nome>{obj.Nome}</Nome>
                  <Valor>{obj.Valor}</Valor>
               </Parametro>";
                });

                xml = xml + @"
           </Parametros>
         </Construtor>
         <Parametros>";

                integrador.Parametros.ForEach(obj =>
                {

                    xml = xml + $@"
            <Parametro>
               <Nome>{obj.Nome}</Nome>
               <Valor>{obj.Valor}</Valor>
            </Parametro>";
                });

                xml = xml + @"
         </Parametros>
      </Metodo>
   </Componente>
</Integrador>";
                #endregion

                // Written only after the XML is complete, under the name
                // Componente_Metodo_ticks.xml.
                File.WriteAllText($"{entradaPath}/{integrador.Componente}_{integrador.Metodo}_{DateTime.Now.Ticks}.xml", xml);

                retorno = new Helper().GetResponse(retorno, saidaPath, identificador);

                return retorno;
            }
            catch (Exception e)
            {
                retorno.Erro = e.Message;

                return retorno;
            }
        }
    }
}
