/*
 * Stands in for the HTTP wrapper when the fake flag is set, without any network call. It
 * serializes the request the same way the real wrapper does, so GetSentXmlString still shows what
 * would have been sent. The reply is a fixed message with ack 0 and one optional promotion, whose
 * apply list echoes the first added item and the first voided item, if any.
 */
using MotorSynthesis.Extensions;
using System;
using System.IO;
using System.Linq;
using System.Xml.Serialization;

namespace MotorSynthesis.Service
{
    internal class PromoMotorHttpWrapperFake : IPromoMotorHttpWrapper
    {
        /// <summary>
        /// Static, so it is shared by every instance and holds the XML of the most recent send from
        /// any engine.
        /// </summary>
        private static string _xmlString = "";
        public string SendMessage(Entity.message requestMessage)
        {
            var ns = new XmlSerializerNamespaces();
            ns.Add(string.Empty, string.Empty);

            var serializer = new XmlSerializer(typeof(MotorSynthesis.Entity.message));

            var sw = new StringWriter();
            serializer.Serialize(sw, requestMessage, ns);
            _xmlString = sw.ToString().RemoveExtraSpaces().Replace("<?xml version=\"1.0\" encoding=\"utf-16\"?>", string.Empty).Trim();

            // Store and terminal are echoed from the request, while messageId and the engine
            // attributes are fixed.
            string messageRetorno = "<message ack=\"0\" engine=\"2.6\" mapversion=\"1\" messageId=\"34\" store=\"{0}\" terminal=\"{1}\">"
                    .FormatWith(requestMessage.store, requestMessage.terminal);
            messageRetorno += "<optional>";
            messageRetorno += "<promo code=\"01\" id=\"teste J\" nro=\"598b5c2ac8fc4b1378a4d5a3\"> ";
            messageRetorno += "<benefit TLOGMessage=\"teste J\" account=\"\" applicationMethod=\"resume\" baseAmount=\"20.00\" benefitType=\"PercentageDiscount\" discountPercentage=\"10.00\" displayMessage=\"teste J\" name=\"598b5c2ac8fc4b1378a4d5a3\" nro=\"598b5c6fc8fc4b1378a4d5a9\" order=\"1\" printerMessage=\"teste J\" prorationMethod=\"PROPORTIONAL\" unit=\"qty\"> ";
            messageRetorno += " <apply>";
            // The first added item is echoed, with its unit price written to the value attribute.
            if (requestMessage.item_add.Any())
            {
                var item = requestMessage.item_add.FirstOrDefault();
                messageRetorno += " <item magnitude=\"{0}\" qty=\"{1}\" seq=\"{2}\" value=\"{3}\" xprice=\"{4}\" />"
                    .FormatWith(item.magnitude, item.qty, item.seq, item.unitprice, item.xprice);
            }
            // Void entries carry only seq, so the other attributes written here are the defaults.
            if (requestMessage.item_void.Any())
            {
                var item = requestMessage.item_void.FirstOrDefault();
                messageRetorno += " <item magnitude=\"{0}\" qty=\"{1}\" seq=\"{2}\" value=\"{3}\" xprice=\"{4}\"/>"
                .FormatWith(item.magnitude, item.qty, item.seq, item.unitprice, item.xprice);
            }
            // Closes every open element, so the reply deserializes even when both item lists are
            // empty.
            messageRetorno += " </apply>" +
                                    "</benefit>" +
                                    "</promo>" +
                                    "</optional>" +
                                    "</message>";
            return messageRetorno;
        }

        public string GetSentXmlString()
        {
            return _xmlString;
        }
    }
}
