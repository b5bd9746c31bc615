/*
 * Converts request objects from the FacturaEletronicaArg and MID6601 login types into the request
 * types of the imported servicios namespace. Each method builds a fresh target object and copies
 * it field by field. The class holds no fields, so there is no shared state between calls.
 * AjustarDadosRequestCaeCbteNro changes its argument in place. It has to run before
 * TransformarFeCaeSolicitar for its numbering to appear in the result, because that method copies
 * CbteDesde and CbteHasta at the moment it is called. The CAE, consulta and auth transformers
 * tolerate null input, but the CAEA transformer dereferences every level without checks.
 */
using Beltaro.MID6600.BO.Comunicacao.argentina.gov.afip.servicios;

namespace Beltaro.MID6600.BO.SEFAZ.EntidadesAFIP
{
    public static class TransformadoresAFIP
    {
        #region Métodos Auth
        /// <summary>
        /// Builds the auth block from a caller-supplied cuit and a login result. The cuit is copied
        /// unconditionally. Sign and Token come from the login result, so a null result still
        /// produces an object whose Sign and Token are both empty strings rather than null.
        /// </summary>
        public static FEAuthRequest TransformarAuthRequest(long cuit, MID6601.BO.Classes.Argentina.RetornoLoginCMS retornoLoginCMS)
        {
            var feAuthRequest = new FEAuthRequest()
            {
                Cuit = cuit,
                Sign = retornoLoginCMS != null ? retornoLoginCMS.sign : "",
                Token = retornoLoginCMS != null ? retornoLoginCMS.token : "",
            };

            return feAuthRequest;
        }
        #endregion

        #region Métodos FeCae
        /// <summary>
        /// Maps one source request into a service request. The source carries a single detail
        /// object, which becomes element 0 of a one-element FeDetReq array. Nested lists are
        /// rebuilt as new arrays of new target objects, so the result shares no element objects
        /// with the source.
        /// </summary>
        public static FECAERequest TransformarFeCaeSolicitar(FacturaEletronicaArg.FECAERequest dadosRequest)
        {
            FECAERequest feCAERequest = null;

            // A null source yields a null result, not an empty request, so callers must check the
            // return before sending it.
            if (dadosRequest != null)
            {
                feCAERequest = new FECAERequest();

                // A missing source header leaves FeCabReq null on the result while the detail is
                // still copied. Header and detail are handled independently.
                if (dadosRequest.FeCabReq != null)
                {
                    feCAERequest.FeCabReq = new FECAECabRequest()
                    {
                        CantReg = dadosRequest.FeCabReq.CantReg,
                        CbteTipo = dadosRequest.FeCabReq.CbteTipo,
                        PtoVta = dadosRequest.FeCabReq.PtoVta
                    };
                }

                if (dadosRequest.FeDetReq != null)
                {
                    // The array is fixed at length 1 because the source FeDetReq is a single
                    // object, not a list. Each source request therefore produces exactly one
                    // detail entry.
                    feCAERequest.FeDetReq = new FECAEDetRequest[1];
                    feCAERequest.FeDetReq[0] = new FECAEDetRequest();
                    // CbteDesde and CbteHasta are read as they stand at this point. Any change
                    // made later by AjustarDadosRequestCaeCbteNro will not reach this request.
                    feCAERequest.FeDetReq[0].CbteDesde = dadosRequest.FeDetReq.CbteDesde;
                    feCAERequest.FeDetReq[0].CbteFch = dadosRequest.FeDetReq.CbteFch;
                    feCAERequest.FeDetReq[0].CbteHasta = dadosRequest.FeDetReq.CbteHasta;

                    // Each nested list follows the same rule: a null list stays null on the
                    // target, an empty list becomes a zero-length array, and otherwise the array
                    // is sized to Count. For example, a list of 3 associated entries produces a
                    // CbteAsoc array of length 3, filled at indexes 0 to 2.
                    if (dadosRequest.FeDetReq.CbtesAsoc != null)
                    {
                        feCAERequest.FeDetReq[0].CbtesAsoc = new CbteAsoc[dadosRequest.FeDetReq.CbtesAsoc.Count];

                        for (int i = 0; i < dadosRequest.FeDetReq.CbtesAsoc.Count; i++)
                        {
                            feCAERequest.FeDetReq[0].CbtesAsoc[i] = new CbteAsoc();
                            feCAERequest.FeDetReq[0].CbtesAsoc[i].Cuit = dadosRequest.FeDetReq.CbtesAsoc[i].Cuit;
                            feCAERequest.FeDetReq[0].CbtesAsoc[i].Nro = dadosRequest.FeDetReq.CbtesAsoc[i].Nro;
                            feCAERequest.FeDetReq[0].CbtesAsoc[i].PtoVta = dadosRequest.FeDetReq.CbtesAsoc[i].PtoVta;
                            feCAERequest.FeDetReq[0].CbtesAsoc[i].Tipo = dadosRequest.FeDetReq.CbtesAsoc[i].Tipo;
                        }
                    }

                    // Buyer entries are copied with their document number, document type and
                    // percentage. The values are taken as they are, with no check that the
                    // percentages sum to anything.
                    if (dadosRequest.FeDetReq.Compradores != null)
                    {
                        feCAERequest.FeDetReq[0].Compradores = new Comprador[dadosRequest.FeDetReq.Compradores.Count];

                        for (int i = 0; i < dadosRequest.FeDetReq.Compradores.Count; i++)
                        {
                            feCAERequest.FeDetReq[0].Compradores[i] = new Comprador();
                            feCAERequest.FeDetReq[0].Compradores[i].DocNro = dadosRequest.FeDetReq.Compradores[i].DocNro;
                            feCAERequest.FeDetReq[0].Compradores[i].DocTipo = dadosRequest.FeDetReq.Compradores[i].DocTipo;
                            feCAERequest.FeDetReq[0].Compradores[i].Porcentaje = dadosRequest.FeDetReq.Compradores[i].Porcentaje;
                        }
                    }

                    feCAERequest.FeDetReq[0].Concepto = dadosRequest.FeDetReq.Concepto;
                    feCAERequest.FeDetReq[0].DocNro = dadosRequest.FeDetReq.DocNro;
                    feCAERequest.FeDetReq[0].DocTipo = dadosRequest.FeDetReq.DocTipo;
                    feCAERequest.FeDetReq[0].FchServDesde = dadosRequest.FeDetReq.FchServDesde;
                    feCAERequest.FeDetReq[0].FchServHasta = dadosRequest.FeDetReq.FchServHasta;
                    feCAERequest.FeDetReq[0].FchVtoPago = dadosRequest.FeDetReq.FchVtoPago;
                    feCAERequest.FeDetReq[0].ImpIVA = dadosRequest.FeDetReq.ImpIVA;
                    feCAERequest.FeDetReq[0].ImpNeto = dadosRequest.FeDetReq.ImpNeto;
                    feCAERequest.FeDetReq[0].ImpOpEx = dadosRequest.FeDetReq.ImpOpEx;
                    feCAERequest.FeDetReq[0].ImpTotal = dadosRequest.FeDetReq.ImpTotal;
                    feCAERequest.FeDetReq[0].ImpTotConc = dadosRequest.FeDetReq.ImpTotConc;
                    feCAERequest.FeDetReq[0].ImpTrib = dadosRequest.FeDetReq.ImpTrib;

                    // Iva rows are copied in source order, so index i of the target matches index
                    // i of the source list.
                    if (dadosRequest.FeDetReq.Iva != null)
                    {
                        feCAERequest.FeDetReq[0].Iva = new AlicIva[dadosRequest.FeDetReq.Iva.Count];

                        for (int i = 0; i < dadosRequest.FeDetReq.Iva.Count; i++)
                        {
                            feCAERequest.FeDetReq[0].Iva[i] = new AlicIva();
                            feCAERequest.FeDetReq[0].Iva[i].BaseImp = dadosRequest.FeDetReq.Iva[i].BaseImp;
                            feCAERequest.FeDetReq[0].Iva[i].Id = dadosRequest.FeDetReq.Iva[i].Id;
                            feCAERequest.FeDetReq[0].Iva[i].Importe = dadosRequest.FeDetReq.Iva[i].Importe;
                        }
                    }

                    feCAERequest.FeDetReq[0].MonCotiz = dadosRequest.FeDetReq.MonCotiz;
                    feCAERequest.FeDetReq[0].MonId = dadosRequest.FeDetReq.MonId;

                    // Opcionales keeps only Id and Valor per entry; an empty source list gives an
                    // empty Opcional array.
                    if (dadosRequest.FeDetReq.Opcionales != null)
                    {
                        feCAERequest.FeDetReq[0].Opcionales = new Opcional[dadosRequest.FeDetReq.Opcionales.Count];

                        for (int i = 0; i < dadosRequest.FeDetReq.Opcionales.Count; i++)
                        {
                            feCAERequest.FeDetReq[0].Opcionales[i] = new Opcional();
                            feCAERequest.FeDetReq[0].Opcionales[i].Id = dadosRequest.FeDetReq.Opcionales[i].Id;
                            feCAERequest.FeDetReq[0].Opcionales[i].Valor = dadosRequest.FeDetReq.Opcionales[i].Valor;
                        }
                    }

                    // Tributos copies all five fields per entry. A null list leaves Tributos null
                    // on the detail, as with the other collections.
                    if (dadosRequest.FeDetReq.Tributos != null)
                    {
                        feCAERequest.FeDetReq[0].Tributos = new Tributo[dadosRequest.FeDetReq.Tributos.Count];

                        for (int i = 0; i < dadosRequest.FeDetReq.Tributos.Count; i++)
                        {
                            feCAERequest.FeDetReq[0].Tributos[i] = new Tributo();
                            feCAERequest.FeDetReq[0].Tributos[i].Alic = dadosRequest.FeDetReq.Tributos[i].Alic;
                            feCAERequest.FeDetReq[0].Tributos[i].BaseImp = dadosRequest.FeDetReq.Tributos[i].BaseImp;
                            feCAERequest.FeDetReq[0].Tributos[i].Desc = dadosRequest.FeDetReq.Tributos[i].Desc;
                            feCAERequest.FeDetReq[0].Tributos[i].Id = dadosRequest.FeDetReq.Tributos[i].Id;
                            feCAERequest.FeDetReq[0].Tributos[i].Importe = dadosRequest.FeDetReq.Tributos[i].Importe;
                        }
                    }
                }
            }

            return feCAERequest;
        }

        /// <summary>
        /// Mutates the passed request in place and returns that same reference, not a copy. The
        /// returned object and the argument are therefore one object, and any other holder of it
        /// sees the change.
        /// </summary>
        public static FacturaEletronicaArg.FECAERequest AjustarDadosRequestCaeCbteNro(FacturaEletronicaArg.FECAERequest dadosRequest)
        {
            FacturaEletronicaArg.FECAERequest dadosRequestAjustado = dadosRequest;

            // Null request or null detail falls through unchanged, and the method then returns
            // what it received, possibly null.
            if(dadosRequest != null)
            {
                if(dadosRequest.FeDetReq != null)
                {
                    // A nonzero CbteNro collapses the range onto a single number. For example,
                    // CbteNro 57 sets CbteDesde = 57 and CbteHasta = 57. CbteNro 0 leaves whatever
                    // range the caller already set.
                    if (dadosRequest.FeDetReq.CbteNro != 0)
                    {
                        dadosRequest.FeDetReq.CbteDesde = dadosRequest.FeDetReq.CbteNro;
                        dadosRequest.FeDetReq.CbteHasta = dadosRequest.FeDetReq.CbteNro;
                    }
                }
            }

            return dadosRequest;
        }

        #endregion

        #region Métodos FeCaeasSolicitar
        /// <summary>
        /// Unlike the CAE transformer, this method has no null checks. A null dadosRequestCAEA,
        /// feCabReq or feDetReq throws NullReferenceException on first access. The result always
        /// has a header and exactly one detail entry.
        /// </summary>
        public static FECAEARequest TransformarFeCaeaSolicitar(FacturaEletronicaArg.FECAEARequest dadosRequestCAEA)
        {
            var feCAEARequest = new FECAEARequest();

            // A new header object is created unconditionally, and point of sale, count and type
            // are read from the source's lowercase-named header fields.
            feCAEARequest.FeCabReq = new FECAEACabRequest();
            feCAEARequest.FeCabReq.PtoVta = dadosRequestCAEA.feCabReq.ptoVta;
            feCAEARequest.FeCabReq.CantReg = dadosRequestCAEA.feCabReq.cantReg;
            feCAEARequest.FeCabReq.CbteTipo = dadosRequestCAEA.feCabReq.cbteTipo;
            feCAEARequest.FeCabReq.CantReg = dadosRequestCAEA.feCabReq.cantReg;


            // As in the CAE path, the single source detail is wrapped in a one-element array. The
            // CAEA value and the generation timestamp are copied alongside the shared detail
            // fields.
            feCAEARequest.FeDetReq = new FECAEADetRequest[1];
            feCAEARequest.FeDetReq[0] = new FECAEADetRequest();
            feCAEARequest.FeDetReq[0].CAEA = dadosRequestCAEA.feDetReq.cAEA;
            feCAEARequest.FeDetReq[0].CbteDesde = dadosRequestCAEA.feDetReq.CbteDesde;
            feCAEARequest.FeDetReq[0].CbteFch = dadosRequestCAEA.feDetReq.CbteFch;
            feCAEARequest.FeDetReq[0].CbteFchHsGen = dadosRequestCAEA.feDetReq.cbteFchHsGen;
            feCAEARequest.FeDetReq[0].CbteHasta = dadosRequestCAEA.feDetReq.CbteHasta;
            feCAEARequest.FeDetReq[0].Concepto = dadosRequestCAEA.feDetReq.Concepto;
            feCAEARequest.FeDetReq[0].DocNro = dadosRequestCAEA.feDetReq.DocNro;
            feCAEARequest.FeDetReq[0].DocTipo = dadosRequestCAEA.feDetReq.DocTipo;
            feCAEARequest.FeDetReq[0].FchServDesde = dadosRequestCAEA.feDetReq.FchServDesde;
            feCAEARequest.FeDetReq[0].FchServHasta = dadosRequestCAEA.feDetReq.FchServHasta;
            feCAEARequest.FeDetReq[0].FchVtoPago = dadosRequestCAEA.feDetReq.FchVtoPago;
            feCAEARequest.FeDetReq[0].ImpIVA = dadosRequestCAEA.feDetReq.ImpIVA;
            feCAEARequest.FeDetReq[0].ImpNeto = dadosRequestCAEA.feDetReq.ImpNeto;
            feCAEARequest.FeDetReq[0].ImpOpEx = dadosRequestCAEA.feDetReq.ImpOpEx;
            feCAEARequest.FeDetReq[0].ImpTotal = dadosRequestCAEA.feDetReq.ImpTotal;
            feCAEARequest.FeDetReq[0].ImpTotConc = dadosRequestCAEA.feDetReq.ImpTotConc;
            feCAEARequest.FeDetReq[0].ImpTrib = dadosRequestCAEA.feDetReq.ImpTrib;
            feCAEARequest.FeDetReq[0].MonCotiz = dadosRequestCAEA.feDetReq.MonCotiz;
            feCAEARequest.FeDetReq[0].MonId = dadosRequestCAEA.feDetReq.MonId;
            

            // The nested collections reuse the same target element types as the CAE request
            // (Opcional, Tributo, CbteAsoc, Comprador, AlicIva). The null-stays-null and
            // length-equals-Count rules also match; only the copy order differs, which has no
            // effect on the result.
            if (dadosRequestCAEA.feDetReq.Opcionales != null)
            {
                feCAEARequest.FeDetReq[0].Opcionales = new Opcional[dadosRequestCAEA.feDetReq.Opcionales.Count];

                for (int i = 0; i < dadosRequestCAEA.feDetReq.Opcionales.Count; i++)
                {
                    feCAEARequest.FeDetReq[0].Opcionales[i] = new Opcional();
                    feCAEARequest.FeDetReq[0].Opcionales[i].Id = dadosRequestCAEA.feDetReq.Opcionales[i].Id;
                    feCAEARequest.FeDetReq[0].Opcionales[i].Valor = dadosRequestCAEA.feDetReq.Opcionales[i].Valor;
                }
            }

            if (dadosRequestCAEA.feDetReq.Tributos != null)
            {
                feCAEARequest.FeDetReq[0].Tributos = new Tributo[dadosRequestCAEA.feDetReq.Tributos.Count];

                for (int i = 0; i < dadosRequestCAEA.feDetReq.Tributos.Count; i++)
                {
                    feCAEARequest.FeDetReq[0].Tributos[i] = new Tributo();
                    feCAEARequest.FeDetReq[0].Tributos[i].Alic = dadosRequestCAEA.feDetReq.Tributos[i].Alic;
                    feCAEARequest.FeDetReq[0].Tributos[i].BaseImp = dadosRequestCAEA.feDetReq.Tributos[i].BaseImp;
                    feCAEARequest.FeDetReq[0].Tributos[i].Desc = dadosRequestCAEA.feDetReq.Tributos[i].Desc;
                    feCAEARequest.FeDetReq[0].Tributos[i].Id = dadosRequestCAEA.feDetReq.Tributos[i].Id;
                    feCAEARequest.FeDetReq[0].Tributos[i].Importe = dadosRequestCAEA.feDetReq.Tributos[i].Importe;
                }
            }

            // Associated entries keep Cuit, Nro, PtoVta and Tipo at the same index as in the
            // source list.
            if (dadosRequestCAEA.feDetReq.CbtesAsoc != null)
            {
                feCAEARequest.FeDetReq[0].CbtesAsoc = new CbteAsoc[dadosRequestCAEA.feDetReq.CbtesAsoc.Count];

                for (int i = 0; i < dadosRequestCAEA.feDetReq.CbtesAsoc.Count; i++)
                {
                    feCAEARequest.FeDetReq[0].CbtesAsoc[i] = new CbteAsoc();
                    feCAEARequest.FeDetReq[0].CbtesAsoc[i].Cuit = dadosRequestCAEA.feDetReq.CbtesAsoc[i].Cuit;
                    feCAEARequest.FeDetReq[0].CbtesAsoc[i].Nro = dadosRequestCAEA.feDetReq.CbtesAsoc[i].Nro;
                    feCAEARequest.FeDetReq[0].CbtesAsoc[i].PtoVta = dadosRequestCAEA.feDetReq.CbtesAsoc[i].PtoVta;
                    feCAEARequest.FeDetReq[0].CbtesAsoc[i].Tipo = dadosRequestCAEA.feDetReq.CbtesAsoc[i].Tipo;
                }
            }

            if (dadosRequestCAEA.feDetReq.Compradores != null)
            {
                feCAEARequest.FeDetReq[0].Compradores = new Comprador[dadosRequestCAEA.feDetReq.Compradores.Count];

                for (int i = 0; i < dadosRequestCAEA.feDetReq.Compradores.Count; i++)
                {
                    feCAEARequest.FeDetReq[0].Compradores[i] = new Comprador();
                    feCAEARequest.FeDetReq[0].Compradores[i].DocNro = dadosRequestCAEA.feDetReq.Compradores[i].DocNro;
                    feCAEARequest.FeDetReq[0].Compradores[i].DocTipo = dadosRequestCAEA.feDetReq.Compradores[i].DocTipo;
                    feCAEARequest.FeDetReq[0].Compradores[i].Porcentaje = dadosRequestCAEA.feDetReq.Compradores[i].Porcentaje;
                }
            }

            // Iva is copied last. Like the other lists, a null Iva is left null rather than
            // becoming an empty array.
            if (dadosRequestCAEA.feDetReq.Iva != null)
            {
                feCAEARequest.FeDetReq[0].Iva = new AlicIva[dadosRequestCAEA.feDetReq.Iva.Count];

                for (int i = 0; i < dadosRequestCAEA.feDetReq.Iva.Count; i++)
                {
                    feCAEARequest.FeDetReq[0].Iva[i] = new AlicIva();
                    feCAEARequest.FeDetReq[0].Iva[i].BaseImp = dadosRequestCAEA.feDetReq.Iva[i].BaseImp;
                    feCAEARequest.FeDetReq[0].Iva[i].Id = dadosRequestCAEA.feDetReq.Iva[i].Id;
                    feCAEARequest.FeDetReq[0].Iva[i].Importe = dadosRequestCAEA.feDetReq.Iva[i].Importe;
                }

            }

            // The returned request is newly allocated; later edits to dadosRequestCAEA do not
            // affect it.
            return feCAEARequest;
        }
        #endregion

        #region Métodos Fe Comp (Consulta)
        /// <summary>
        /// Builds the query request from the three identifying fields: type, number and point of
        /// sale.
        /// </summary>
        public static FECompConsultaReq TransformarFeCompConsultaReq(MID6600.BO.FacturaEletronicaArg.FECompConsultaReq feCompConsultaReq)
        {
            FECompConsultaReq feCompConsultaReqRetorno = null;

            // A null argument returns null; otherwise the three values are copied as-is, with no
            // range or zero checks.
            if (feCompConsultaReq != null)
            {
                feCompConsultaReqRetorno = new FECompConsultaReq()
                {
                    CbteTipo = feCompConsultaReq.CbteTipo,
                    CbteNro = feCompConsultaReq.CbteNro,
                    PtoVta = feCompConsultaReq.PtoVta
                };
            }

            return feCompConsultaReqRetorno;
        }
        #endregion
    }
}
