namespace Beltaro.MID6601.BO.VisoesNFCeDS
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Tools;

    /// <summary>
    /// The core queries the service's other parts call (their Json, by-search-id, by-example and counting forms)
    /// and the tree lacked, written as the service writes its other views: the automatic check unless the
    /// operation is the query itself or its Json form, then the rows of the services that own the tables, joined on
    /// one context and projected into the view. The plain, no-association and by-search forms are the same rows
    /// (a view has no associations); the paged form is the search's rows in key order.
    /// </summary>
    public partial class VisoesNFCeDSDomainService : DomainService, IDataServiceContext
    {
        #region MidNotaLoteMovEmailNFCe

        [Query(HasSideEffects = true)]
        [MidNotaLoteMovEmailNFCeQueryCustomAuthorization()]
        [MidNotaLoteMovEmailNFCeQueryCustomAuthorizationAuto()]
        public IQueryable<MidNotaLoteMovEmailNFCe> GetMidNotaLoteMovEmailNFCe()
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetMidNotaLoteMovEmailNFCe,GetJsonMidNotaLoteMovEmailNFCe,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ",")))
                {
                    AuthorizationResult authorizationResult = new MidNotaLoteMovEmailNFCeQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }

            return this.GetMidNotaLoteMovEmailNFCeByEntitySearchNoAssociations(null);
        }

        [Query(HasSideEffects = true)]
        [MidNotaLoteMovEmailNFCeQueryCustomAuthorization()]
        [MidNotaLoteMovEmailNFCeQueryCustomAuthorizationAuto()]
        public IQueryable<MidNotaLoteMovEmailNFCe> GetMidNotaLoteMovEmailNFCeNoAssociations()
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetMidNotaLoteMovEmailNFCeNoAssociations,GetJsonMidNotaLoteMovEmailNFCeNoAssociations,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ",")))
                {
                    AuthorizationResult authorizationResult = new MidNotaLoteMovEmailNFCeQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }

            return this.GetMidNotaLoteMovEmailNFCeByEntitySearchNoAssociations(null);
        }

        [Query(HasSideEffects = true)]
        [MidNotaLoteMovEmailNFCeQueryCustomAuthorization()]
        [MidNotaLoteMovEmailNFCeQueryCustomAuthorizationAuto()]
        public IQueryable<MidNotaLoteMovEmailNFCe> GetMidNotaLoteMovEmailNFCeByEntitySearch(string serializedEntitySearch)
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetMidNotaLoteMovEmailNFCeByEntitySearch,GetJsonMidNotaLoteMovEmailNFCeByEntitySearch,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ",")))
                {
                    AuthorizationResult authorizationResult = new MidNotaLoteMovEmailNFCeQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }

            return this.GetMidNotaLoteMovEmailNFCeByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [Query(HasSideEffects = true)]
        [MidNotaLoteMovEmailNFCeQueryCustomAuthorization()]
        [MidNotaLoteMovEmailNFCeQueryCustomAuthorizationAuto()]
        public IQueryable<MidNotaLoteMovEmailNFCe> GetPagedMidNotaLoteMovEmailNFCe(string serializedEntitySearch, int skip, int take)
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetPagedMidNotaLoteMovEmailNFCe,GetJsonPagedMidNotaLoteMovEmailNFCe,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ",")))
                {
                    AuthorizationResult authorizationResult = new MidNotaLoteMovEmailNFCeQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }

            return this.GetMidNotaLoteMovEmailNFCeByEntitySearchNoAssociations(serializedEntitySearch).OrderBy(e => e.IdNotaLoteMovEmail).Skip(skip).Take(take);
        }

        /// <summary>
        /// The e-mails of the notes' batches (MID_NOTA_LOTE_MOV_EMAIL) that belong to an NFC-e (MID_NOTA_NFC, joined
        /// on the note: an e-mail of another kind of note is left out), each with the note's event of the e-mail's
        /// service (MID_NOTA_NFC_EVENTO, keyed by note and service detail) where there is one. The search is
        /// split as the service's other views split it: the e-mail's fields to MidNotaLoteMovEmailDS (group 0), the
        /// note's to MidNotaNfcDS (group 1); both run on one context so the join is one query. NrReenvios (resends)
        /// stays empty: MID_NOTA_LOTE_MOV_EMAIL has no NR_REENVIOS column in the model and MidNotaLoteMovEmailDS does
        /// not read one.
        /// </summary>
        [Query(HasSideEffects = true)]
        [MidNotaLoteMovEmailNFCeQueryCustomAuthorization()]
        [MidNotaLoteMovEmailNFCeQueryCustomAuthorizationAuto()]
        public IQueryable<MidNotaLoteMovEmailNFCe> GetMidNotaLoteMovEmailNFCeByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetMidNotaLoteMovEmailNFCeByEntitySearchNoAssociations,GetJsonMidNotaLoteMovEmailNFCeByEntitySearchNoAssociations,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ",")))
                {
                    AuthorizationResult authorizationResult = new MidNotaLoteMovEmailNFCeQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }

            Beltaro.MID6601.BO.MidNotaLoteMovEmailDS.MidNotaLoteMovEmailDSDomainService emailService = new Beltaro.MID6601.BO.MidNotaLoteMovEmailDS.MidNotaLoteMovEmailDSDomainService(this.Headers) { IsSecure = this.IsSecure };
            Beltaro.MID6601.BO.MidNotaNfcDS.MidNotaNfcDSDomainService notaService = new Beltaro.MID6601.BO.MidNotaNfcDS.MidNotaNfcDSDomainService(emailService.GetEDM(), this.Headers) { IsSecure = this.IsSecure };

            IQueryable<Beltaro.MID6601.BO.MidNotaLoteMovEmailDS.MidNotaLoteMovEmail> emails = emailService.GetMidNotaLoteMovEmailByEntitySearchNoAssociations(EntitySearch.FilterExpressionFields(serializedEntitySearch, "MidNotaLoteMovEmailNFCe", "MidNotaLoteMovEmail", 0, "DataEnvio#DataEnvio", "DataRetorno#DataRetorno", "EmailEnvio#EmailEnvio", "IdNota#IdNota", "IdNotaLote#IdNotaLote", "IdNotaLoteMov#IdNotaLoteMov", "IdNotaLoteMovEmail#IdNotaLoteMovEmail", "IdServicoDetalhe#IdServicoDetalhe", "LxStatusEmail#LxStatusEmail", "Obs#Obs"));
            IQueryable<Beltaro.MID6601.BO.MidNotaNfcDS.MidNotaNfc> notas = notaService.GetMidNotaNfcByEntitySearchNoAssociations(EntitySearch.FilterExpressionFields(serializedEntitySearch, "MidNotaLoteMovEmailNFCe", "MidNotaNfc", 1, "IdCadastro#IdCadastro", "ChaveAcessoMid#ChaveAcessoMid", "ChaveAcessoRecebida#ChaveAcessoRecebida", "LxStatusNota#LxStatusNota", "NfEmissao#NfEmissao", "NfNumero#NfNumero", "NfSerie#NfSerie", "ProtocoloAutorizacao#ProtocoloAutorizacao", "ProtocoloCancelamento#ProtocoloCancelamento", "XmlDistribuicao#XmlDistribuicao", "XmlExportPath#XmlExportPath"));
            IQueryable<Beltaro.MID6601.BO.MidNotaNfcDS.MidNotaNfcEvento> eventos = notaService.GetMidNotaNfcEventoNoAssociations();

            return from MidNotaLoteMovEmail_Rep1 in emails
                   join MidNotaNfc_Rep1 in notas on MidNotaLoteMovEmail_Rep1.IdNota equals MidNotaNfc_Rep1.IdNota
                   join MidNotaNfcEvento_Rep1LF in eventos on new { IdNota = MidNotaLoteMovEmail_Rep1.IdNota, IdServicoDetalhe = MidNotaLoteMovEmail_Rep1.IdServicoDetalhe } equals new { IdNota = MidNotaNfcEvento_Rep1LF.IdNota, IdServicoDetalhe = MidNotaNfcEvento_Rep1LF.IdServicoDetalhe } into MidNotaNfcEvento_Rep1Tmp
                   from MidNotaNfcEvento_Rep1 in MidNotaNfcEvento_Rep1Tmp.DefaultIfEmpty()
                   select new MidNotaLoteMovEmailNFCe
                   {
                       ChaveAcessoMid = MidNotaNfc_Rep1.ChaveAcessoMid,
                       ChaveAcessoRecebida = MidNotaNfc_Rep1.ChaveAcessoRecebida,
                       DataEnvio = MidNotaLoteMovEmail_Rep1.DataEnvio,
                       DataRetorno = MidNotaLoteMovEmail_Rep1.DataRetorno,
                       EmailEnvio = MidNotaLoteMovEmail_Rep1.EmailEnvio,
                       IdCadastro = MidNotaNfc_Rep1.IdCadastro,
                       IdNota = MidNotaLoteMovEmail_Rep1.IdNota,
                       IdNotaLote = MidNotaLoteMovEmail_Rep1.IdNotaLote,
                       IdNotaLoteMov = MidNotaLoteMovEmail_Rep1.IdNotaLoteMov,
                       IdNotaLoteMovEmail = MidNotaLoteMovEmail_Rep1.IdNotaLoteMovEmail,
                       IdServicoDetalhe = MidNotaLoteMovEmail_Rep1.IdServicoDetalhe,
                       IdServicoDetalheEvento = (int?)MidNotaNfcEvento_Rep1.IdServicoDetalhe,
                       LxStatusEmail = MidNotaLoteMovEmail_Rep1.LxStatusEmail,
                       LxStatusNota = MidNotaNfc_Rep1.LxStatusNota,
                       NfEmissao = MidNotaNfc_Rep1.NfEmissao,
                       NfNumero = MidNotaNfc_Rep1.NfNumero,
                       NfSerie = MidNotaNfc_Rep1.NfSerie,
                       Obs = MidNotaLoteMovEmail_Rep1.Obs,
                       ProtocoloAutorizacao = MidNotaNfc_Rep1.ProtocoloAutorizacao,
                       ProtocoloCancelamento = MidNotaNfc_Rep1.ProtocoloCancelamento,
                       ProtocoloEvento = MidNotaNfcEvento_Rep1.ProtocoloEvento,
                       XmlDistribuicao = MidNotaNfc_Rep1.XmlDistribuicao,
                       XmlEventoDistribuicao = MidNotaNfcEvento_Rep1.XmlEventoDistribuicao,
                       XmlExportPath = MidNotaNfc_Rep1.XmlExportPath
                   };
        }

        #endregion

        #region MidNotaLoteMovEmailNFe

        [Query(HasSideEffects = true)]
        [MidNotaLoteMovEmailNFeQueryCustomAuthorization()]
        [MidNotaLoteMovEmailNFeQueryCustomAuthorizationAuto()]
        public IQueryable<MidNotaLoteMovEmailNFe> GetMidNotaLoteMovEmailNFe()
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetMidNotaLoteMovEmailNFe,GetJsonMidNotaLoteMovEmailNFe,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ",")))
                {
                    AuthorizationResult authorizationResult = new MidNotaLoteMovEmailNFeQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }

            return this.GetMidNotaLoteMovEmailNFeByEntitySearchNoAssociations(null);
        }

        [Query(HasSideEffects = true)]
        [MidNotaLoteMovEmailNFeQueryCustomAuthorization()]
        [MidNotaLoteMovEmailNFeQueryCustomAuthorizationAuto()]
        public IQueryable<MidNotaLoteMovEmailNFe> GetMidNotaLoteMovEmailNFeNoAssociations()
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetMidNotaLoteMovEmailNFeNoAssociations,GetJsonMidNotaLoteMovEmailNFeNoAssociations,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ",")))
                {
                    AuthorizationResult authorizationResult = new MidNotaLoteMovEmailNFeQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }

            return this.GetMidNotaLoteMovEmailNFeByEntitySearchNoAssociations(null);
        }

        [Query(HasSideEffects = true)]
        [MidNotaLoteMovEmailNFeQueryCustomAuthorization()]
        [MidNotaLoteMovEmailNFeQueryCustomAuthorizationAuto()]
        public IQueryable<MidNotaLoteMovEmailNFe> GetMidNotaLoteMovEmailNFeByEntitySearch(string serializedEntitySearch)
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetMidNotaLoteMovEmailNFeByEntitySearch,GetJsonMidNotaLoteMovEmailNFeByEntitySearch,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ",")))
                {
                    AuthorizationResult authorizationResult = new MidNotaLoteMovEmailNFeQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }

            return this.GetMidNotaLoteMovEmailNFeByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [Query(HasSideEffects = true)]
        [MidNotaLoteMovEmailNFeQueryCustomAuthorization()]
        [MidNotaLoteMovEmailNFeQueryCustomAuthorizationAuto()]
        public IQueryable<MidNotaLoteMovEmailNFe> GetPagedMidNotaLoteMovEmailNFe(string serializedEntitySearch, int skip, int take)
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetPagedMidNotaLoteMovEmailNFe,GetJsonPagedMidNotaLoteMovEmailNFe,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ",")))
                {
                    AuthorizationResult authorizationResult = new MidNotaLoteMovEmailNFeQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }

            return this.GetMidNotaLoteMovEmailNFeByEntitySearchNoAssociations(serializedEntitySearch).OrderBy(e => e.IdNotaLoteMovEmail).Skip(skip).Take(take);
        }

        /// <summary>
        /// The e-mails of the notes' batches (MID_NOTA_LOTE_MOV_EMAIL) that belong to an NF-e (MID_NOTA_NFE, joined
        /// on the note: an e-mail of another kind of note is left out), each with the note's event of the e-mail's
        /// service (MID_NOTA_NFE_EVENTO, keyed by note and service detail) where there is one. The search is
        /// split as the service's other views split it: the e-mail's fields to MidNotaLoteMovEmailDS (group 0), the
        /// note's to MidNotaNfeDS (group 1); both run on one context so the join is one query. NrReenvios (resends)
        /// stays empty: MID_NOTA_LOTE_MOV_EMAIL has no NR_REENVIOS column in the model and MidNotaLoteMovEmailDS does
        /// not read one.
        /// </summary>
        [Query(HasSideEffects = true)]
        [MidNotaLoteMovEmailNFeQueryCustomAuthorization()]
        [MidNotaLoteMovEmailNFeQueryCustomAuthorizationAuto()]
        public IQueryable<MidNotaLoteMovEmailNFe> GetMidNotaLoteMovEmailNFeByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetMidNotaLoteMovEmailNFeByEntitySearchNoAssociations,GetJsonMidNotaLoteMovEmailNFeByEntitySearchNoAssociations,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ",")))
                {
                    AuthorizationResult authorizationResult = new MidNotaLoteMovEmailNFeQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }

            Beltaro.MID6601.BO.MidNotaLoteMovEmailDS.MidNotaLoteMovEmailDSDomainService emailService = new Beltaro.MID6601.BO.MidNotaLoteMovEmailDS.MidNotaLoteMovEmailDSDomainService(this.Headers) { IsSecure = this.IsSecure };
            Beltaro.MID6601.BO.MidNotaNfeDS.MidNotaNfeDSDomainService notaService = new Beltaro.MID6601.BO.MidNotaNfeDS.MidNotaNfeDSDomainService(emailService.GetEDM(), this.Headers) { IsSecure = this.IsSecure };

            IQueryable<Beltaro.MID6601.BO.MidNotaLoteMovEmailDS.MidNotaLoteMovEmail> emails = emailService.GetMidNotaLoteMovEmailByEntitySearchNoAssociations(EntitySearch.FilterExpressionFields(serializedEntitySearch, "MidNotaLoteMovEmailNFe", "MidNotaLoteMovEmail", 0, "DataEnvio#DataEnvio", "DataRetorno#DataRetorno", "EmailEnvio#EmailEnvio", "IdNota#IdNota", "IdNotaLote#IdNotaLote", "IdNotaLoteMov#IdNotaLoteMov", "IdNotaLoteMovEmail#IdNotaLoteMovEmail", "IdServicoDetalhe#IdServicoDetalhe", "LxStatusEmail#LxStatusEmail", "Obs#Obs"));
            IQueryable<Beltaro.MID6601.BO.MidNotaNfeDS.MidNotaNfe> notas = notaService.GetMidNotaNfeByEntitySearchNoAssociations(EntitySearch.FilterExpressionFields(serializedEntitySearch, "MidNotaLoteMovEmailNFe", "MidNotaNfe", 1, "IdCadastro#IdCadastro", "ChaveAcessoMid#ChaveAcessoMid", "ChaveAcessoRecebida#ChaveAcessoRecebida", "LxStatusNota#LxStatusNota", "NfEmissao#NfEmissao", "NfNumero#NfNumero", "NfSerie#NfSerie", "ProtocoloAutorizacao#ProtocoloAutorizacao", "ProtocoloCancelamento#ProtocoloCancelamento", "XmlDistribuicao#XmlDistribuicao", "XmlExportPath#XmlExportPath"));
            IQueryable<Beltaro.MID6601.BO.MidNotaNfeDS.MidNotaNfeEvento> eventos = notaService.GetMidNotaNfeEventoNoAssociations();

            return from MidNotaLoteMovEmail_Rep1 in emails
                   join MidNotaNfe_Rep1 in notas on MidNotaLoteMovEmail_Rep1.IdNota equals MidNotaNfe_Rep1.IdNota
                   join MidNotaNfeEvento_Rep1LF in eventos on new { IdNota = MidNotaLoteMovEmail_Rep1.IdNota, IdServicoDetalhe = MidNotaLoteMovEmail_Rep1.IdServicoDetalhe } equals new { IdNota = MidNotaNfeEvento_Rep1LF.IdNota, IdServicoDetalhe = MidNotaNfeEvento_Rep1LF.IdServicoDetalhe } into MidNotaNfeEvento_Rep1Tmp
                   from MidNotaNfeEvento_Rep1 in MidNotaNfeEvento_Rep1Tmp.DefaultIfEmpty()
                   select new MidNotaLoteMovEmailNFe
                   {
                       ChaveAcessoMid = MidNotaNfe_Rep1.ChaveAcessoMid,
                       ChaveAcessoRecebida = MidNotaNfe_Rep1.ChaveAcessoRecebida,
                       DataEnvio = MidNotaLoteMovEmail_Rep1.DataEnvio,
                       DataRetorno = MidNotaLoteMovEmail_Rep1.DataRetorno,
                       EmailEnvio = MidNotaLoteMovEmail_Rep1.EmailEnvio,
                       IdCadastro = MidNotaNfe_Rep1.IdCadastro,
                       IdNota = MidNotaLoteMovEmail_Rep1.IdNota,
                       IdNotaLote = MidNotaLoteMovEmail_Rep1.IdNotaLote,
                       IdNotaLoteMov = MidNotaLoteMovEmail_Rep1.IdNotaLoteMov,
                       IdNotaLoteMovEmail = MidNotaLoteMovEmail_Rep1.IdNotaLoteMovEmail,
                       IdServicoDetalhe = MidNotaLoteMovEmail_Rep1.IdServicoDetalhe,
                       IdServicoDetalheEvento = (int?)MidNotaNfeEvento_Rep1.IdServicoDetalhe,
                       LxStatusEmail = MidNotaLoteMovEmail_Rep1.LxStatusEmail,
                       LxStatusNota = MidNotaNfe_Rep1.LxStatusNota,
                       NfEmissao = MidNotaNfe_Rep1.NfEmissao,
                       NfNumero = MidNotaNfe_Rep1.NfNumero,
                       NfSerie = MidNotaNfe_Rep1.NfSerie,
                       Obs = MidNotaLoteMovEmail_Rep1.Obs,
                       ProtocoloAutorizacao = MidNotaNfe_Rep1.ProtocoloAutorizacao,
                       ProtocoloCancelamento = MidNotaNfe_Rep1.ProtocoloCancelamento,
                       ProtocoloEvento = MidNotaNfeEvento_Rep1.ProtocoloEvento,
                       XmlDistribuicao = MidNotaNfe_Rep1.XmlDistribuicao,
                       XmlEventoDistribuicao = MidNotaNfeEvento_Rep1.XmlEventoDistribuicao,
                       XmlExportPath = MidNotaNfe_Rep1.XmlExportPath
                   };
        }

        #endregion

        #region MidNotaLoteToLog

        [Query(HasSideEffects = true)]
        [MidNotaLoteToLogQueryCustomAuthorization()]
        [MidNotaLoteToLogQueryCustomAuthorizationAuto()]
        public IQueryable<MidNotaLoteToLog> GetMidNotaLoteToLog()
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetMidNotaLoteToLog,GetJsonMidNotaLoteToLog,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ",")))
                {
                    AuthorizationResult authorizationResult = new MidNotaLoteToLogQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }

            return this.GetMidNotaLoteToLogByEntitySearchNoAssociations(null);
        }

        [Query(HasSideEffects = true)]
        [MidNotaLoteToLogQueryCustomAuthorization()]
        [MidNotaLoteToLogQueryCustomAuthorizationAuto()]
        public IQueryable<MidNotaLoteToLog> GetMidNotaLoteToLogNoAssociations()
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetMidNotaLoteToLogNoAssociations,GetJsonMidNotaLoteToLogNoAssociations,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ",")))
                {
                    AuthorizationResult authorizationResult = new MidNotaLoteToLogQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }

            return this.GetMidNotaLoteToLogByEntitySearchNoAssociations(null);
        }

        [Query(HasSideEffects = true)]
        [MidNotaLoteToLogQueryCustomAuthorization()]
        [MidNotaLoteToLogQueryCustomAuthorizationAuto()]
        public IQueryable<MidNotaLoteToLog> GetMidNotaLoteToLogByEntitySearch(string serializedEntitySearch)
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetMidNotaLoteToLogByEntitySearch,GetJsonMidNotaLoteToLogByEntitySearch,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ",")))
                {
                    AuthorizationResult authorizationResult = new MidNotaLoteToLogQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }

            return this.GetMidNotaLoteToLogByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [Query(HasSideEffects = true)]
        [MidNotaLoteToLogQueryCustomAuthorization()]
        [MidNotaLoteToLogQueryCustomAuthorizationAuto()]
        public IQueryable<MidNotaLoteToLog> GetPagedMidNotaLoteToLog(string serializedEntitySearch, int skip, int take)
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetPagedMidNotaLoteToLog,GetJsonPagedMidNotaLoteToLog,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ",")))
                {
                    AuthorizationResult authorizationResult = new MidNotaLoteToLogQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }

            return this.GetMidNotaLoteToLogByEntitySearchNoAssociations(serializedEntitySearch).OrderBy(e => e.IdNotaLoteDelete).Skip(skip).Take(take);
        }

        /// <summary>
        /// The batch movements queued for deletion (MID_NOTA_LOTE_DELETE), each with its batch (MID_NOTA_LOTE), its
        /// movement (MID_NOTA_LOTE_MOV) and, where the queue names one, its e-mail (MID_NOTA_LOTE_MOV_EMAIL): what
        /// goes to the log before the rows are deleted. The search is split by table (the queue's fields in group 0,
        /// the batch's in 1, the movement's in 2); all run on one context so the join is one query.
        /// </summary>
        [Query(HasSideEffects = true)]
        [MidNotaLoteToLogQueryCustomAuthorization()]
        [MidNotaLoteToLogQueryCustomAuthorizationAuto()]
        public IQueryable<MidNotaLoteToLog> GetMidNotaLoteToLogByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetMidNotaLoteToLogByEntitySearchNoAssociations,GetJsonMidNotaLoteToLogByEntitySearchNoAssociations,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ",")))
                {
                    AuthorizationResult authorizationResult = new MidNotaLoteToLogQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }

            Beltaro.MID6601.BO.MidNotaLoteDS.MidNotaLoteDSDomainService loteService = new Beltaro.MID6601.BO.MidNotaLoteDS.MidNotaLoteDSDomainService(this.Headers) { IsSecure = this.IsSecure };
            Beltaro.MID6601.BO.MidNotaLoteDeleteDS.MidNotaLoteDeleteDSDomainService deleteService = new Beltaro.MID6601.BO.MidNotaLoteDeleteDS.MidNotaLoteDeleteDSDomainService(loteService.GetEDM(), this.Headers) { IsSecure = this.IsSecure };

            IQueryable<Beltaro.MID6601.BO.MidNotaLoteDeleteDS.MidNotaLoteDelete> deletes = deleteService.GetMidNotaLoteDeleteByEntitySearchNoAssociations(EntitySearch.FilterExpressionFields(serializedEntitySearch, "MidNotaLoteToLog", "MidNotaLoteDelete", 0, "IdNota#IdNota", "IdNotaLote#IdNotaLote", "IdNotaLoteDelete#IdNotaLoteDelete", "IdNotaLoteMov#IdNotaLoteMov", "IdNotaLoteMovEmail#IdNotaLoteMovEmail"));
            IQueryable<Beltaro.MID6601.BO.MidNotaLoteDS.MidNotaLote> lotes = loteService.GetMidNotaLoteByEntitySearchNoAssociations(EntitySearch.FilterExpressionFields(serializedEntitySearch, "MidNotaLoteToLog", "MidNotaLote", 1, "DataLote#DataLote", "IdNotaCc#IdNotaCc", "IdServicoDetalhe#IdServicoDetalhe", "IdToken#IdToken", "NrRecibo#NrRecibo", "XmlLote#XmlLote"));
            IQueryable<Beltaro.MID6601.BO.MidNotaLoteDS.MidNotaLoteMov> movs = loteService.GetMidNotaLoteMovByEntitySearchNoAssociations(EntitySearch.FilterExpressionFields(serializedEntitySearch, "MidNotaLoteToLog", "MidNotaLoteMov", 2, "CodStatus#CodStatus", "CodStatusNota#CodStatusNota", "DataEnvioMov#DataEnvio", "DataRetornoMov#DataRetorno", "DescrStatus#DescrStatus", "DescrStatusNota#DescrStatusNota", "QtdeEnvio#QtdeEnvio", "XmlRetorno#XmlRetorno"));
            IQueryable<Beltaro.MID6601.BO.MidNotaLoteDS.MidNotaLoteMovEmail> emails = loteService.GetMidNotaLoteMovEmailNoAssociations();

            return from MidNotaLoteDelete_Rep1 in deletes
                   join MidNotaLote_Rep1 in lotes on MidNotaLoteDelete_Rep1.IdNotaLote equals MidNotaLote_Rep1.IdNotaLote
                   join MidNotaLoteMov_Rep1 in movs on MidNotaLoteDelete_Rep1.IdNotaLoteMov equals MidNotaLoteMov_Rep1.IdNotaLoteMov
                   join MidNotaLoteMovEmail_Rep1LF in emails on MidNotaLoteDelete_Rep1.IdNotaLoteMovEmail equals (int?)MidNotaLoteMovEmail_Rep1LF.IdNotaLoteMovEmail into MidNotaLoteMovEmail_Rep1Tmp
                   from MidNotaLoteMovEmail_Rep1 in MidNotaLoteMovEmail_Rep1Tmp.DefaultIfEmpty()
                   select new MidNotaLoteToLog
                   {
                       CodStatus = MidNotaLoteMov_Rep1.CodStatus,
                       CodStatusNota = MidNotaLoteMov_Rep1.CodStatusNota,
                       DataEnvioEmail = MidNotaLoteMovEmail_Rep1.DataEnvio,
                       DataEnvioMov = MidNotaLoteMov_Rep1.DataEnvio,
                       DataLote = MidNotaLote_Rep1.DataLote,
                       DataRetornoEmail = MidNotaLoteMovEmail_Rep1.DataRetorno,
                       DataRetornoMov = MidNotaLoteMov_Rep1.DataRetorno,
                       DescrStatus = MidNotaLoteMov_Rep1.DescrStatus,
                       DescrStatusNota = MidNotaLoteMov_Rep1.DescrStatusNota,
                       EmailEnvio = MidNotaLoteMovEmail_Rep1.EmailEnvio,
                       IdNota = MidNotaLoteDelete_Rep1.IdNota,
                       IdNotaCc = MidNotaLote_Rep1.IdNotaCc,
                       IdNotaLote = MidNotaLoteDelete_Rep1.IdNotaLote,
                       IdNotaLoteDelete = MidNotaLoteDelete_Rep1.IdNotaLoteDelete,
                       IdNotaLoteMov = MidNotaLoteDelete_Rep1.IdNotaLoteMov,
                       IdNotaLoteMovEmail = MidNotaLoteDelete_Rep1.IdNotaLoteMovEmail,
                       IdServicoDetalhe = MidNotaLote_Rep1.IdServicoDetalhe,
                       IdToken = MidNotaLote_Rep1.IdToken,
                       NrRecibo = MidNotaLote_Rep1.NrRecibo,
                       QtdeEnvio = MidNotaLoteMov_Rep1.QtdeEnvio,
                       XmlLote = MidNotaLote_Rep1.XmlLote,
                       XmlRetorno = MidNotaLoteMov_Rep1.XmlRetorno
                   };
        }

        #endregion

        #region MidEmailEntradaPorServidor

        [Query(HasSideEffects = true)]
        [MidEmailEntradaPorServidorQueryCustomAuthorization()]
        [MidEmailEntradaPorServidorQueryCustomAuthorizationAuto()]
        public IQueryable<MidEmailEntradaPorServidor> GetMidEmailEntradaPorServidor()
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetMidEmailEntradaPorServidor,GetJsonMidEmailEntradaPorServidor,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ",")))
                {
                    AuthorizationResult authorizationResult = new MidEmailEntradaPorServidorQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }

            return this.GetMidEmailEntradaPorServidorByEntitySearchNoAssociations(null);
        }

        [Query(HasSideEffects = true)]
        [MidEmailEntradaPorServidorQueryCustomAuthorization()]
        [MidEmailEntradaPorServidorQueryCustomAuthorizationAuto()]
        public IQueryable<MidEmailEntradaPorServidor> GetMidEmailEntradaPorServidorNoAssociations()
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetMidEmailEntradaPorServidorNoAssociations,GetJsonMidEmailEntradaPorServidorNoAssociations,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ",")))
                {
                    AuthorizationResult authorizationResult = new MidEmailEntradaPorServidorQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }

            return this.GetMidEmailEntradaPorServidorByEntitySearchNoAssociations(null);
        }

        [Query(HasSideEffects = true)]
        [MidEmailEntradaPorServidorQueryCustomAuthorization()]
        [MidEmailEntradaPorServidorQueryCustomAuthorizationAuto()]
        public IQueryable<MidEmailEntradaPorServidor> GetMidEmailEntradaPorServidorByEntitySearch(string serializedEntitySearch)
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetMidEmailEntradaPorServidorByEntitySearch,GetJsonMidEmailEntradaPorServidorByEntitySearch,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ",")))
                {
                    AuthorizationResult authorizationResult = new MidEmailEntradaPorServidorQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }

            return this.GetMidEmailEntradaPorServidorByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [Query(HasSideEffects = true)]
        [MidEmailEntradaPorServidorQueryCustomAuthorization()]
        [MidEmailEntradaPorServidorQueryCustomAuthorizationAuto()]
        public IQueryable<MidEmailEntradaPorServidor> GetPagedMidEmailEntradaPorServidor(string serializedEntitySearch, int skip, int take)
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetPagedMidEmailEntradaPorServidor,GetJsonPagedMidEmailEntradaPorServidor,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ",")))
                {
                    AuthorizationResult authorizationResult = new MidEmailEntradaPorServidorQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }

            return this.GetMidEmailEntradaPorServidorByEntitySearchNoAssociations(serializedEntitySearch).OrderBy(e => e.Host).Skip(skip).Take(take);
        }

        /// <summary>
        /// The incoming mailboxes (MID_EMAIL_ENTRADA) with the product they are tied to (MID_CADASTRO_PRODUTO_EMAIL:
        /// an emitter's product) and the e-mail server (MID_SERVIDOR) of that product's emitter (MID_CADASTRO's
        /// SERVIDOR_EMAIL): the view's data keys name those three tables. The mailboxes' own service
        /// (MidEmailEntradaDS) is not built, so the view reads the model through the server service's context; the
        /// search is mapped to the view's data keys and each table's keys to its path from the product-mailbox link.
        /// </summary>
        [Query(HasSideEffects = true)]
        [MidEmailEntradaPorServidorQueryCustomAuthorization()]
        [MidEmailEntradaPorServidorQueryCustomAuthorizationAuto()]
        public IQueryable<MidEmailEntradaPorServidor> GetMidEmailEntradaPorServidorByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetMidEmailEntradaPorServidorByEntitySearchNoAssociations,GetJsonMidEmailEntradaPorServidorByEntitySearchNoAssociations,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ",")))
                {
                    AuthorizationResult authorizationResult = new MidEmailEntradaPorServidorQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }

            Beltaro.MID6601.BO.MidServidorDS.MidServidorDSDomainService servidorService = new Beltaro.MID6601.BO.MidServidorDS.MidServidorDSDomainService(this.Headers) { IsSecure = this.IsSecure };
            Beltaro.MID6601.EDM.MID6601 edm = servidorService.GetEDM();

            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            List<EntitySearch> entitySearchMappedList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(MidEmailEntradaPorServidor), true);
            foreach (EntitySearchExpression field in entitySearchMappedList.SelectMany(e => e.Expressions).Where(e => e.Name == "Field" && e.Value is string))
            {
                string key = (string)field.Value;
                if (key.StartsWith("MID_EMAIL_ENTRADA."))
                    field.Value = "MEMAIL_ENTRADA." + key.Substring("MID_EMAIL_ENTRADA.".Length);
                else if (key.StartsWith("MID_CADASTRO_PRODUTO."))
                    field.Value = "MCADASTRO_PRODUTO." + key.Substring("MID_CADASTRO_PRODUTO.".Length);
                else if (key.StartsWith("MID_SERVIDOR."))
                    field.Value = "MCADASTRO_PRODUTO.MCADASTRO.SERVIDOR_EMAIL." + key.Substring("MID_SERVIDOR.".Length);
            }
            string query = string.Empty;
            List<ObjectParameter> queryParameters = new List<ObjectParameter>();
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchMappedList, ref query, queryParameters, "", "it", 0);
            if (query.IsNullOrEmpty())
                query = "true";

            ObjectQuery<Beltaro.MID6601.EDM.MID_CADASTRO_PRODUTO_EMAIL> links = edm.MID_CADASTRO_PRODUTO_EMAIL.Where(query, queryParameters.ToArray());

            return from MidCadastroProdutoEmail_Rep1 in links
                   select new MidEmailEntradaPorServidor
                   {
                       Host = MidCadastroProdutoEmail_Rep1.MEMAIL_ENTRADA.HOST,
                       IdProduto = MidCadastroProdutoEmail_Rep1.MCADASTRO_PRODUTO.ID_PRODUTO_FK,
                       Inativo = MidCadastroProdutoEmail_Rep1.MEMAIL_ENTRADA.INATIVO,
                       IndicaSsl = MidCadastroProdutoEmail_Rep1.MEMAIL_ENTRADA.INDICA_SSL,
                       LxTipoServidor = MidCadastroProdutoEmail_Rep1.MCADASTRO_PRODUTO.MCADASTRO.SERVIDOR_EMAIL.LX_TIPO_SERVIDOR,
                       Porta = MidCadastroProdutoEmail_Rep1.MEMAIL_ENTRADA.PORTA,
                       Senha = MidCadastroProdutoEmail_Rep1.MEMAIL_ENTRADA.SENHA,
                       Servidor = MidCadastroProdutoEmail_Rep1.MCADASTRO_PRODUTO.MCADASTRO.SERVIDOR_EMAIL.SERVIDOR,
                       SmtpDisplayName = MidCadastroProdutoEmail_Rep1.MCADASTRO_PRODUTO.MCADASTRO.SERVIDOR_EMAIL.SMTP_DISPLAY_NAME,
                       SmtpEmailDe = MidCadastroProdutoEmail_Rep1.MCADASTRO_PRODUTO.MCADASTRO.SERVIDOR_EMAIL.SMTP_EMAIL_DE,
                       SmtpHost = MidCadastroProdutoEmail_Rep1.MCADASTRO_PRODUTO.MCADASTRO.SERVIDOR_EMAIL.SMTP_HOST,
                       SmtpIndicaCredencial = MidCadastroProdutoEmail_Rep1.MCADASTRO_PRODUTO.MCADASTRO.SERVIDOR_EMAIL.SMTP_INDICA_CREDENCIAL,
                       SmtpIndicaSsl = MidCadastroProdutoEmail_Rep1.MCADASTRO_PRODUTO.MCADASTRO.SERVIDOR_EMAIL.SMTP_INDICA_SSL,
                       SmtpPorta = MidCadastroProdutoEmail_Rep1.MCADASTRO_PRODUTO.MCADASTRO.SERVIDOR_EMAIL.SMTP_PORTA,
                       SmtpSenhaUsuario = MidCadastroProdutoEmail_Rep1.MCADASTRO_PRODUTO.MCADASTRO.SERVIDOR_EMAIL.SMTP_SENHA_USUARIO,
                       SmtpUsuario = MidCadastroProdutoEmail_Rep1.MCADASTRO_PRODUTO.MCADASTRO.SERVIDOR_EMAIL.SMTP_USUARIO,
                       UidGrupoAcesso = MidCadastroProdutoEmail_Rep1.MCADASTRO_PRODUTO.MCADASTRO.SERVIDOR_EMAIL.UID_GRUPO_ACESSO,
                       Usuario = MidCadastroProdutoEmail_Rep1.MEMAIL_ENTRADA.USUARIO
                   };
        }

        #endregion

        #region MidServico

        /// <summary>
        /// A page of the services with their details (GetMidServicoByEntitySearch's left join), in service and
        /// detail order.
        /// </summary>
        [Query(HasSideEffects = true)]
        [MidServicoQueryCustomAuthorization()]
        [MidServicoQueryCustomAuthorizationAuto()]
        public IQueryable<MidServico> GetPagedMidServico(string serializedEntitySearch, int skip, int take)
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetPagedMidServico,GetJsonPagedMidServico,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ",")))
                {
                    AuthorizationResult authorizationResult = new MidServicoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }

            return this.GetMidServicoByEntitySearch(serializedEntitySearch).OrderBy(e => e.IdServico).ThenBy(e => e.IdServicoDetalhe).Skip(skip).Take(take);
        }

        #endregion
    }
}
