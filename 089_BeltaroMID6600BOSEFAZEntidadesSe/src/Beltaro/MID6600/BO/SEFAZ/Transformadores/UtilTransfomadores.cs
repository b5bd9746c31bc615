using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace Beltaro.MID6600.BO.SEFAZ.Transformadores
{
    /// <summary>
    /// Helpers of the transformers: numbers written as the SEFAZ layouts want them (dot separator,
    /// fixed decimals), layout versions read as numbers, and entities serialized into elements of
    /// the NF-e namespace.
    /// </summary>
    public partial class UtilTransfomadores
    {
        private static readonly Dictionary<Type, XmlSerializer> serializadores = new Dictionary<Type, XmlSerializer>();

        /// <summary>
        /// Writes a value with the given number of decimals and a dot separator, rounding half away
        /// from zero: 10.5 with 2 gives "10.50". A null or empty value is written as zero. Text is
        /// read as StrToDouble reads it.
        /// </summary>
        public string FormataValor(object valor, int casasDecimais)
        {
            decimal numero = Convert.ToDecimal(StrToDouble(valor));
            numero = Math.Round(numero, casasDecimais, MidpointRounding.AwayFromZero);
            return numero.ToString("F" + casasDecimais, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Reads a value as a number: null or empty gives 0; text takes a dot or, when it has no
        /// dot, a comma as decimal separator.
        /// </summary>
        public double StrToDouble(object valor)
        {
            if (valor == null)
                return 0;

            var texto = valor as string;
            if (texto == null)
                return Convert.ToDouble(valor, CultureInfo.InvariantCulture);

            texto = texto.Trim();
            if (texto.Length == 0)
                return 0;
            if (!texto.Contains("."))
                texto = texto.Replace(",", ".");

            return Double.Parse(texto, NumberStyles.Float, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// A layout version as a number, "3.10" gives 3.1 and "4.00" gives 4; none gives 0.
        /// </summary>
        public double GetVersao(string versao)
        {
            return StrToDouble(versao);
        }

        /// <summary>
        /// Serializes an entity into an element of the NF-e namespace, named by its XmlType, with
        /// no xsi/xsd declarations; members left null are omitted.
        /// </summary>
        public XElement SerializarEntidade(Type tipo, object entidade)
        {
            XmlSerializer serializador;
            lock (serializadores)
            {
                if (!serializadores.TryGetValue(tipo, out serializador))
                {
                    serializador = new XmlSerializer(tipo, XmlSefaz.ns.NamespaceName);
                    serializadores.Add(tipo, serializador);
                }
            }

            var namespaces = new XmlSerializerNamespaces();
            namespaces.Add(String.Empty, XmlSefaz.ns.NamespaceName);

            var documento = new XDocument();
            using (var writer = documento.CreateWriter())
                serializador.Serialize(writer, entidade, namespaces);

            var elemento = documento.Root;
            elemento.Remove();
            return elemento;
        }
    }
}
