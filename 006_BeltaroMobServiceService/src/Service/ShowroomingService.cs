/*
 * Builds order identifiers for an order management service (OMS) and calls that service's REST
 * API. One CreateOrderIdOms overload packs the current date and a local order number into a short
 * code. The other reads and updates a per-store daily counter through
 * OmsOrderIdSequencialRepository, under a static lock. OmsDisableStocks and SetReservation send
 * JSON with a Basic Authorization header built by EncodeKey, log any failure and rethrow it. The
 * constructor changes static URL settings on ContextStartEvents that are shared by every instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Beltaro.POSConector.BM;
using Beltaro.MobService.Model;
using Beltaro.MobService.Repository;
using Beltaro.MobService.Repository.Repository;
using Beltaro.MobHelper;
using Newtonsoft.Json.Linq;
using Beltaro.MobService.Model.Showrooming;
using Beltaro.Entities;
using Beltaro.MobHelper.Extensions;
using log4net;


namespace Beltaro.MobService.Service.Service
{
    public partial class ShowroomingService : IShowroomingService
    {
        private IRuputuraRepository ruptura;

        /// <summary>
        /// Static, so every instance in this process shares it and the read, increment and write of
        /// the stored counter cannot interleave here.
        /// </summary>
        private static readonly object _sequencialLock = new object();

        public ShowroomingService()
        {
            ruptura = new RuputuraRepository();

            // Adds a trailing slash once to the shared static settings; the EndsWith check stops a
            // second slash on later constructions, and null or empty values stay as they are.
            if (!string.IsNullOrEmpty(ContextStartEvents._OmsShwUrlImg) && !ContextStartEvents._OmsShwUrlImg.EndsWith("/")) ContextStartEvents._OmsShwUrlImg += "/";
            if (!string.IsNullOrEmpty(ContextStartEvents._OmsShwUrlCad) && !ContextStartEvents._OmsShwUrlCad.EndsWith("/")) ContextStartEvents._OmsShwUrlCad += "/";
        }

        /// <summary>
        /// Builds the Base64 credential for the Basic Authorization header; characters outside
        /// ISO-8859-1 are not kept.
        /// </summary>
        private string EncodeKey(string toEncode)
        {
            byte[] toEncodeAsBytes = Encoding.GetEncoding("ISO-8859-1").GetBytes(toEncode);
            var returnValue = Convert.ToBase64String(toEncodeAsBytes);
            return returnValue;
        }

        /// <summary>
        /// Builds store + year + month + day + three base-26 letters, with the location inserted
        /// after the store when one is given. Example: store "123" on 15 March 2024 with letters
        /// "BVM" gives "123." + "7" + "3" + "F" + "BVM" = "123.73FBVM".
        /// </summary>
        public string CreateOrderIdOms(string storeId, string localOrderId, int seq, string locationId = null)
        {
            
            DateTime dt = DateTime.Now;

            int d = dt.Day;//1-31
            int m = dt.Month;//1-12
            int y = dt.Year;//2017-2026

            string day = string.Empty;
            string month = string.Empty;
            string year = string.Empty;
            
            // Days 1-9 stay digits and 10-31 become the letters A to V, so each day takes one
            // character.
            switch (d)
            {
                case 1:
                    day = "1";
                    break;
                case 2:
                    day = "2";
                    break;
                case 3:
                    day = "3";
                    break;
                case 4:
                    day = "4";
                    break;
                case 5:
                    day = "5";
                    break;
                case 6:
                    day = "6";
                    break;
                case 7:
                    day = "7";
                    break;
                case 8:
                    day = "8";
                    break;
                case 9:
                    day = "9";
                    break;
                case 10:
                    day = "A";
                    break;
                case 11:
                    day = "B";
                    break;
                case 12:
                    day = "C";
                    break;
                case 13:
                    day = "D";
                    break;
                case 14:
                    day = "E";
                    break;
                case 15:
                    day = "F";
                    break;
                case 16:
                    day = "G";
                    break;
                case 17:
                    day = "H";
                    break;
                case 18:
                    day = "I";
                    break;
                case 19:
                    day = "J";
                    break;
                case 20:
                    day = "K";
                    break;
                case 21:
                    day = "L";
                    break;
                case 22:
                    day = "M";
                    break;
                case 23:
                    day = "N";
                    break;
                case 24:
                    day = "O";
                    break;
                case 25:
                    day = "P";
                    break;
                case 26:
                    day = "Q";
                    break;
                case 27:
                    day = "R";
                    break;
                case 28:
                    day = "S";
                    break;
                case 29:
                    day = "T";
                    break;
                case 30:
                    day = "U";
                    break;
                case 31:
                    day = "V";
                    break;
            }

            // Months 1-9 stay digits and 10-12 become A to C.
            switch (m)
            {
                case 1:
                    month = "1";
                    break;
                case 2:
                    month = "2";
                    break;
                case 3:
                    month = "3";
                    break;
                case 4:
                    month = "4";
                    break;
                case 5:
                    month = "5";
                    break;
                case 6:
                    month = "6";
                    break;
                case 7:
                    month = "7";
                    break;
                case 8:
                    month = "8";
                    break;
                case 9:
                    month = "9";
                    break;
                case 10:
                    month = "A";
                    break;
                case 11:
                    month = "B";
                    break;
                case 12:
                    month = "C";
                    break;
            }
            
            // Only the years 2017 to 2026 map to 0-9; any other year leaves year empty, so the ID
            // is one character shorter.
            switch (y)
		    {
		        case 2017:
		            year = "0";
		            break;
		        case 2018:
		            year = "1";
		            break;
		        case 2019:
		            year = "2";
		            break;
		        case 2020:
		            year = "3";
		            break;
		        case 2021:
		            year = "4";
		            break;
		        case 2022:
		            year = "5";
		            break;
		        case 2023:
		            year = "6";
		            break;
		        case 2024:
		            year = "7";
		            break;
		        case 2025:
		            year = "8";
		            break;
		        case 2026:
		            year = "9";
		            break;
		    }

            // A null storeId throws here. A store shorter than six characters gets a single '.'
            // appended and is not padded, so "123" becomes "123.".
            storeId = storeId.Trim();
            string store = storeId.Length < 6 ? storeId + "." : storeId;

            
            // The letter 'A' stands for digit zero in base 26.
            byte numBase = 26;
            long orderNumber;
            string AZencoded = string.Empty;
            string startingValue = "A";

            
            // Int64.Parse throws on non-numeric input. The modulo keeps the last nine digits, and
            // seq becomes the last decimal digit when it is 0-9. Example: "1234567890123" gives
            // 567890123, and seq 2 gives 5678901232.
            orderNumber = Int64.Parse(localOrderId) % 1000000000;
            orderNumber = orderNumber * 10 + seq;
            // This writes orderNumber in base 26 with the letters A to Z, least significant letter first.
            // Example: 1234 % 26 = 12 gives 'M', then 47 % 26 = 21 gives 'V', then 1 gives 'B', so
            // the result is "BVM".
            long rem = orderNumber % numBase;
            long div = orderNumber / numBase;
            // The first letter is always written, so orderNumber = 0 still yields "A".
            AZencoded = Convert.ToChar(Encoding.ASCII.GetBytes(startingValue).First() + rem).ToString();
            while (div > 0)
            {
                rem = div % numBase;
                div = div / numBase;
                AZencoded = Convert.ToChar(Encoding.ASCII.GetBytes(startingValue).First() + rem) + AZencoded;
            }
            string orderId = string.Empty;
            // Prefixing "AA" and taking the last three characters pads short codes ("M" gives
            // "AAM") and keeps only the three lowest letters of long ones.
            if (string.IsNullOrEmpty(locationId))
                orderId = store + year + month + day + ("AA" + AZencoded).Substring(("AA" + AZencoded).Length - 3);
            else
            {
                // With a location, the store and the location each get a '.' when they are shorter
                // than seven characters, one more than the six used above.
                string loja = storeId.Length < 7 ? storeId + "." : storeId;
                locationId = locationId.Trim();
                string unid = locationId.Length < 7 ? locationId + "." : locationId;
                orderId = loja + unid + year + month + day + ("AA" + AZencoded).Substring(("AA" + AZencoded).Length - 3);
            }
            return orderId;
        }


        /// <summary>
        /// Format is store + two-digit year + three-digit day of year + counter padded to four
        /// digits + up to three suffix characters. Example: store "123", day 45 of 2024, counter 7
        /// and suffix "XYZW" give "123240450007XYZ".
        /// </summary>
        public string CreateOrderIdOms(string storeId)
        {
            OmsOrderIdSequencialRepository rep = new OmsOrderIdSequencialRepository();

            DateTime time = DateTime.Now;
            // Keeps the last two digits of a four-digit year.
            string year = time.Year.ToString().Substring(2);
            string day_of_year = time.DayOfYear.ToString().PadLeft(3, '0');

            string suffix = ContextStartEvents._OmsShwSfx;
            // A null or empty suffix adds nothing to the ID.
            if (!string.IsNullOrEmpty(suffix))
                suffix = suffix.ToString().Substring(0, Math.Min(3, suffix.Length));

            int sequencial;
            lock (_sequencialLock)
            {
                // The repository gets storeId before the Trim below, so the stored key may include
                // surrounding spaces.
                OmsOrderIdSequencial last = rep.GetLastSequencial(storeId);
                // The first call for a store inserts a row, and a row dated before today is
                // replaced by a fresh object. In both cases counting starts again from a new
                // OmsOrderIdSequencial's Sequencial, so the counter restarts each day.
                if (last == null)
                {
                    rep.InsertSequencial(storeId);
                    last = new OmsOrderIdSequencial();
                }
                else
                    if (last.Data.Date < DateTime.Now.Date)
                    {
                        last = new OmsOrderIdSequencial();
                    }

                sequencial = last.Sequencial;

                sequencial++;

                rep.UpdateSequencial(storeId, sequencial);
            }

            // PadLeft only widens the number; counters above 9999 make the ID longer and are not
            // cut.
            string num_seq = sequencial.ToString().PadLeft(4, '0');

            storeId = storeId.Trim();
            
            string orderId = string.Empty;
            orderId = storeId + year + day_of_year + num_seq + suffix;

            return orderId;
        }

        /// <summary>
        /// Asks the OMS to disable PHYSICAL stock of one SKU at one location, with a single empty
        /// lot. The path is appended straight to _OmsShwCli, which the constructor does not
        /// normalize, so that setting must end with a slash. A 60-second timeout is passed to the
        /// PUT.
        /// </summary>
        public object OmsDisableStocks(string locationId, string sku)
        {
            try
            {
                DisableStocks request = new DisableStocks();
                request.clientId = ContextStartEvents._OmsShwCliUsr;
                request.skuId = sku;
                request.stockType = "PHYSICAL";
                request.disableReason = "MOB_STORE_RUPTURE";
                request.locations = new string[] { locationId };
                request.lots = new string[] { "" };

                string encoded = EncodeKey(StringExtension.FormatWith("{0}:{1}", ContextStartEvents._OmsShwCliUsr, ContextStartEvents._OmsShwCliPsw));
                List<KeyValuePair<string, string>> headers = new List<KeyValuePair<string, string>>() { new KeyValuePair<string, string>("Authorization", StringExtension.FormatWith("Basic {0}", encoded)) };

                string url = StringExtension.FormatWith("{0}locations/stocks/disable", ContextStartEvents._OmsShwCli);
                JsonRestApi json = new JsonRestApi();
                string resp = json.Put(url, request, headers, 60000, "application/json", false);

                // JObject.Parse throws if the body is not a JSON object. That exception is caught
                // below, logged and rethrown like any other failure.
                JObject response = (JObject)JObject.Parse(resp);

                return response;
            }
            catch (Exception ex)
            {
                Log.Error("Ocorreu um erro ao desabilitar o estoque no OMS", ex);
                throw;
            }
        }

        /// <summary>
        /// Posts a reservation to the OMS for the configured channel and returns the parsed JSON
        /// reply. The request is logged as JSON at debug level before anything is sent.
        /// </summary>
        public object SetReservation(SetReservationRequest request)
        {
            Log.Debug(StringExtension.FormatWith("Gerando Reserva OMS {0}", Helper.ToJson(request)));

            object retorno = null;
            try
            {
                // Assigning members on a dynamic JObject creates JSON properties with those names,
                // so the body has quoteId, orderId, clientId, channelId and freightQuotes.
                dynamic reservation = new JObject();
                reservation.quoteId = request.quoteId;
                reservation.orderId = request.orderId;

                reservation.clientId = ContextStartEvents._OmsShwCliUsr;
                reservation.channelId = ContextStartEvents._OmsShwCliChn;

                dynamic reservationType = new JObject();
                reservationType.id = request.id;
                reservationType.type = request.type;
                reservationType.method = request.method;
                reservationType.price = request.price;
                reservationType.time = request.time;

                // The single freight quote is nested under the key "light" inside freightQuotes.
                dynamic jDeliveryOptions = new JObject();
                jDeliveryOptions.light = reservationType;
                reservation.freightQuotes = jDeliveryOptions;

                string encoded = EncodeKey(StringExtension.FormatWith("{0}:{1}", ContextStartEvents._OmsShwCliUsr, ContextStartEvents._OmsShwCliPsw));
                List<KeyValuePair<string, string>> headers = new List<KeyValuePair<string, string>>() 
                { 
                    new KeyValuePair<string, string>("Authorization", StringExtension.FormatWith("Basic {0}", encoded)) 
                };

                // The channel id goes both in the URL and in the body's channelId.
                string url = StringExtension.FormatWith("{0}channels/{1}/reservations", ContextStartEvents._OmsShwCli, ContextStartEvents._OmsShwCliChn);

                JsonRestApi json = new JsonRestApi();
                var resp = json.Post(url, reservation, headers);
                retorno = JObject.Parse(resp);
            }
            catch (Exception ex)
            {
                Log.Error("Ocorreu um erro ao fazer Reserva OMS", ex);
                throw;
            }

            // Every exception is rethrown, so this returns the parsed response whenever it returns
            // at all.
            return retorno;
        }
    }
}
