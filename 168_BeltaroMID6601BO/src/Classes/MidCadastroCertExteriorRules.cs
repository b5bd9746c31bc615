/*
 * Saves, lists and deletes MID_CADASTRO_CERT_EXTERIOR rows through one ExtendedMID6601 context
 * that the constructor creates and Dispose releases. Save and Delete both find the stored row by
 * the pair ID_CERT and ID_CADASTRO, so that pair acts as the row's identity here. Save inserts
 * when no row matches, otherwise overwrites it, and then copies ID_CADASTRO_CERT back onto the
 * caller's object. Get returns a deferred projection that runs against the same context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Configuration;
using Beltaro.MID6601.BO.Classes.Contracts;
using Beltaro.MID6601.BO.Classes.Argentina;
using Beltaro.MID6601.EDM;

namespace Beltaro.MID6601.BO.Classes
{
    public class MidCadastroCertExteriorRules : IMidCadastroCertExteriorRules, IDisposable
    {
        ExtendedMID6601 _MID6601;

        public MidCadastroCertExteriorRules()
        {
            _MID6601 = new ExtendedMID6601();
        }

        /// <summary>
        /// Returns the first row matching both ID_CERT and ID_CADASTRO, or null. No ordering is
        /// applied, so if several rows match, which one comes back is not fixed.
        /// </summary>
        private MID_CADASTRO_CERT_EXTERIOR GetUnique(MidCadastroCertExterior midCadastroCertExterior)
        {
            return _MID6601.MID_CADASTRO_CERT_EXTERIOR.FirstOrDefault(o => (o.ID_CERT == midCadastroCertExterior.idCert) && (o.ID_CADASTRO == midCadastroCertExterior.idCadastro));
        }

        public MidCadastroCertExterior Save(MidCadastroCertExterior midCadastroCertExterior)
        {
            // A null argument skips all database work and is returned as null.
            if (midCadastroCertExterior != null)
            {
                MID_CADASTRO_CERT_EXTERIOR eDM = this.GetUnique(midCadastroCertExterior);

                if (eDM == null)
                {
                    eDM = new MID_CADASTRO_CERT_EXTERIOR
                          {
                              ID_CADASTRO = midCadastroCertExterior.idCadastro,
                              INATIVO = midCadastroCertExterior.inativo,
                              ID_CERT = midCadastroCertExterior.idCert,
                          };

                    _MID6601.AddToMID_CADASTRO_CERT_EXTERIOR(eDM);
                }
                else
                {
                    // The row was found by ID_CADASTRO and ID_CERT, so in practice only INATIVO
                    // can change here.
                    eDM.ID_CADASTRO = midCadastroCertExterior.idCadastro;
                    eDM.INATIVO = midCadastroCertExterior.inativo;
                    eDM.ID_CERT = midCadastroCertExterior.idCert;
                }

                _MID6601.SaveChanges();

                // This is read after SaveChanges so that a newly inserted row's key has been
                // filled in from the store.
                midCadastroCertExterior.idCadastroCert = eDM.ID_CADASTRO_CERT;
            }

            return midCadastroCertExterior;
        }

        public IEnumerable<MidCadastroCertExterior> Get()
        {
            // Nothing runs here. The query executes when the caller enumerates it, so that must
            // happen before Dispose.
            return _MID6601.MID_CADASTRO_CERT_EXTERIOR.AsNoTracking()
                .Select(t => new MidCadastroCertExterior()
                {
                    idCadastroCert = t.ID_CADASTRO_CERT,
                    idCadastro = t.ID_CADASTRO,
                    inativo = t.INATIVO,
                    idCert = t.ID_CERT,
                }).AsEnumerable();
        }

        public void Delete(MidCadastroCertExterior midCadastroCertExterior)
        {
            if (midCadastroCertExterior != null)
            {
                MID_CADASTRO_CERT_EXTERIOR eDM = this.GetUnique(midCadastroCertExterior);
                // A link that does not exist is a silent no-op.
                if (eDM == null)
                    return;

                _MID6601.DeleteObject(eDM);
                _MID6601.SaveChanges();
            }
        }

        public void Dispose()
        {
            if (_MID6601 != null)
            {
                _MID6601.Dispose();
            }
        }
    }
}
