/*
 * Groups four values: a distribution XML string, a received XML string, a received-file string and
 * a list of event distribution XML strings. It carries no attributes, so none of the
 * data-contract, validation or XML-attribute metadata of the lookup rows applies. Every value
 * starts out null.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.EntityFramework;
using System.Transactions;
using System.Xml.Serialization;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Business.Tools;

namespace Beltaro.MID6601.BO.MidNotaEntradaDS 
{
    public class MIDNOTAAUX
    {
        private string _XmlDistribuicao;
        public string XmlDistribuicao
        {
            get
            {
                return _XmlDistribuicao;
            }
            set
            {
                if ((_XmlDistribuicao != value))
                {
                    _XmlDistribuicao = value;
                }
            }
        }
        private string _XmlRecebido;
        public string XmlRecebido
        {
            get
            {
                return _XmlRecebido;
            }
            set
            {
                if ((_XmlRecebido != value))
                {
                    _XmlRecebido = value;
                }
            }
        }
        private string _ArquivoRecebido;
        public string ArquivoRecebido
        {
            get
            {
                return _ArquivoRecebido;
            }
            set
            {
                if ((_ArquivoRecebido != value))
                {
                    _ArquivoRecebido = value;
                }
            }
        }
        /// <summary>
        /// The getter returns the same list instance that was set, with no copy, so callers that
        /// add to XmlEventoDistribuicao change this object's state. The setter compares references,
        /// so setting the same list again does nothing.
        /// </summary>
        private List<string> _XmlEventoDistribuicao;
        public List<string> XmlEventoDistribuicao
        {
            get
            {
                return _XmlEventoDistribuicao;
            }
            set
            {
                if ((_XmlEventoDistribuicao != value))
                {
                    _XmlEventoDistribuicao = value;
                }
            }
        }
    }
}
