/*
 * Request and reply shapes for sending an identifier, a CPF data element and a list of purposes,
 * where Purpos can build that list from a dynamic collection.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Beltaro.MobService.Model.LGPD
{
    public class LgpdDataelementsRequest
    {
        public string identifier { get; set; }
        public Dsdataelements dsDataElements { get; set; }
        public bool test { get; set; }
        public string requestInformation { get; set; }
        public List<Purpos> purposes { get; set; }
    }

    public class Dsdataelements
    {
        public string CPF { get; set; }
    }

    public class Purpos
    {
        public long IdFinalidade { get; private set; }
        public string Id { get; private set; }
        /// <summary>
        /// JsonIgnore keeps this nested list out of JSON, so each serialized Purpos carries only
        /// IdFinalidade and Id.
        /// </summary>
        [JsonIgnore]
        public List<Purpos> purposes { get; private set; }

        public Purpos(dynamic finalidades)
        {
            if (finalidades.Count == 0) { purposes = null; }
            purposes = AdicionarConsentimentos(finalidades);
        }

        public Purpos() { }

        /// <summary>
        /// Walks the dynamic collection and copies each item's Codigo into Id and its IdFinalidade
        /// into IdFinalidade, so two items become two entries in the same order; the members are
        /// bound at run time, so an item that lacks one throws when it is reached.
        /// </summary>
        private List<Purpos> AdicionarConsentimentos(dynamic finalidades)
        {
            this.purposes = new List<Purpos>();
            foreach (var item in finalidades)
            {
                Purpos consentimento;
                Purpos pur = new Purpos
                {
                    Id = item.Codigo,
                    IdFinalidade = item.IdFinalidade,
                };
                consentimento = pur;
                purposes.Add(consentimento);
            }
            return purposes;
        }
    }

    public class LgpdDataElementsResponse
    {
        public string receipt { get; set; }
    }
}
