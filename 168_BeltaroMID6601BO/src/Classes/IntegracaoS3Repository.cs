/*
 * Stores and fetches note XML in an S3 bucket through BeltaroMIDeRepository, with settings read
 * from TcsParametrosRules parameters. The constructor loads every setting into one
 * RepositoryConfig before any S3 call; the repository and the parameter rules are created on first
 * property access and then reused. UploadNota sends the XML and returns the export path built from
 * the same config, while GetSATPath turns an access key into a path and DownloadNota and
 * DownloadFile turn a path into XML. Transient S3 errors on download are retried up to the count
 * in NroRetryService; other failures are logged through Util.GravaLog and rethrown.
 */
namespace Beltaro.MID6601.BO.Classes
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using BelneVo.Library.S3Config;

    using Beltaro.MID6601.BO.Classes.Contracts;

    using Amazon.S3;
    using Amazon.Runtime;

    public class IntegracaoS3Repository : IIntegracaoS3Repository, IDisposable
    {
        /// <summary>
        /// Tag written with every log entry from this class, including those from UploadNota.
        /// </summary>
        private const string METHOD_NAME = "Beltaro.MID6601.BO.Classes.IntegracaoS3Repository.DownloadNota";

        /// <summary>
        /// S3 error codes treated as transient: only an AmazonS3Exception whose ErrorCode is in
        /// this list leads to a retry in DownloadNota.
        /// </summary>
        private List<string> _errorCodes;
        /// <summary>
        /// Retries allowed after the first download attempt, so up to _maxTentativas + 1 calls
        /// reach S3; it is 0 when NroRetryService is absent or not an integer, which disables
        /// retrying.
        /// </summary>
        private int _maxTentativas;
        /// <summary>
        /// Filled once by LoadParameters and read by every upload and path build; it must be
        /// complete before BeltaroMIDeRepository is first created.
        /// </summary>
        private RepositoryConfig _repositoryConfig;
        private BeltaroMIDeRepository _beltaroMIDeRepository;
        private ITcsParametrosRules _tcsParametrosRules;

        public BeltaroMIDeRepository BeltaroMIDeRepository
        {
            get
            {
                // Created on first use, which can only happen after the constructor has finished
                // LoadParameters, so it receives the filled config.
                if (_beltaroMIDeRepository == null)
                {
                    _beltaroMIDeRepository = new BeltaroMIDeRepository(_repositoryConfig);
                }
                return _beltaroMIDeRepository;
            }
        }

        public ITcsParametrosRules TcsParametrosRules
        {
            get
            {
                // Created on first access; LoadParameters always reaches this during construction,
                // so Dispose finds it set on any fully built instance.
                if (_tcsParametrosRules == null)
                {
                    _tcsParametrosRules = new TcsParametrosRules();
                }

                return _tcsParametrosRules;
            }
        }

        public IntegracaoS3Repository()
        {
            // The config must exist before LoadParameters writes into it.
            _repositoryConfig = new RepositoryConfig();
            _errorCodes = new List<string> { "RequestTimeout", "ServiceUnavailable", "SlowDown" };
            // Any missing required parameter makes the constructor throw, so no instance exists
            // without a bucket, keys and flags.
            LoadParameters();
        }

        private void LoadParameters()
        {
            _maxTentativas = 0;
            try
            {
                TcsParametrosRules.Parametro_Valor parametro;

                parametro = TcsParametrosRules.Parametro("NroRetryService");
                if (parametro != null)
                {
                    // Int32.TryParse writes 0 on failure, so a non-numeric value means no retries
                    // rather than an error.
                    Int32.TryParse(parametro.ValorParametro, out _maxTentativas);
                }

                #region Integracao S3 e Beltaro.MID.Repository

                // From here on each parameter is required: a missing one throws ArgumentException,
                // which the catch below rethrows out of the constructor.
                parametro = TcsParametrosRules.Parametro("BucketName");
                if (parametro != null)
                {
                    _repositoryConfig.BucketName = parametro.ValorParametro;
                }
                else
                {
                    throw new ArgumentException("BucketName não informado!");
                }

                parametro = TcsParametrosRules.Parametro("SecretKey");
                if (parametro != null)
                {
                    _repositoryConfig.SecretKey = parametro.ValorParametro;
                }
                else
                {
                    throw new ArgumentException("SecretKey não informado!");
                }

                parametro = TcsParametrosRules.Parametro("AccessKey");
                if (parametro != null)
                {
                    _repositoryConfig.AccessKey = parametro.ValorParametro;
                }
                else
                {
                    throw new ArgumentException("AccessKey não informado!");
                }

                parametro = TcsParametrosRules.Parametro("NrDaysBeforeUpload");
                if (parametro != null)
                {
                    _repositoryConfig.NrDaysBeforeUpload = parametro.ValorParametro;
                }
                else
                {
                    throw new ArgumentException("NrDaysBeforeUpload não informado!");
                }

                parametro = TcsParametrosRules.Parametro("BucketEnviroment");
                if (parametro != null)
                {
                    _repositoryConfig.BucketEnviroment = parametro.ValorParametro;
                }
                else
                {
                    throw new ArgumentException("BucketEnviroment não informado!");
                }

                parametro = TcsParametrosRules.Parametro("DeleteXMLDistribOnDB");
                if (parametro != null)
                {
                    bool tempShouldDelete = false;
                    // A present but unparsable value such as "yes" leaves false, so only a value
                    // bool.TryParse accepts, like "true" or "True", turns the flag on.
                    bool.TryParse(parametro.ValorParametro, out tempShouldDelete);
                    _repositoryConfig.DeleteXMLDistribOnDB = tempShouldDelete;
                }
                else
                {
                    throw new ArgumentException("DeleteXMLDistribOnDB não informado!");
                }

                parametro = TcsParametrosRules.Parametro("CompactXMLinS3");
                if (parametro != null)
                {
                    bool tempShouldCompact = false;
                    bool.TryParse(parametro.ValorParametro, out tempShouldCompact);
                    _repositoryConfig.CompactXMLinS3 = tempShouldCompact;
                }
                else
                {
                    throw new ArgumentException("CompactXMLinS3 não informado!");
                }

                #endregion
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

		/// <summary>
        /// Verifica se original possui valor. Caso não possua consulta o download no repositorio S3
		/// </summary>
        public string DownloadNota(string xml, string caminhoRepositorio, int tentativas = 0)
        {
            // A note already holding its XML is returned unchanged; only null or empty input
            // triggers a download.
            if (!string.IsNullOrEmpty(xml))
            {
                return xml;
            }
            
            #region Realiza o Download 

            try
            {
                // With a blank path nothing is fetched and the null or empty xml is returned as
                // is.
                if (!string.IsNullOrWhiteSpace(caminhoRepositorio))
                {
                    xml = BeltaroMIDeRepository.MIDeXMLStreamDownloadS3(caminhoRepositorio);
                }
            }
            catch (AmazonS3Exception ex)
            {
                // Example with _maxTentativas = 2: the call with tentativas 0 fails with SlowDown,
                // logs 1 remaining and recurses with 1; that fails, logs 0 and recurses with 2;
                // that fails and, as 2 is not below 2, throws. Three S3 calls in all, made back to
                // back without delay.
                if (ex.ErrorCode != null && _errorCodes.Contains(ex.ErrorCode))
                {
                    if (tentativas < _maxTentativas)
                    {
                        tentativas++;
                        Util.GravaLog(METHOD_NAME, String.Format("Ocorreu um erro de disponibilidade do S3 Repository, será realizada mais {0} tentativas. Erro: {1}", _maxTentativas - tentativas, ex.ToString()));
                        // An exception from the recursive call leaves this catch directly; the
                        // catch (Exception) below belongs to the same try and does not see it, so
                        // the final ApplicationException is logged once, by the innermost call.
                        xml = DownloadNota(xml, caminhoRepositorio, tentativas);
                    }
                    else
                    {
                        Util.GravaLog(METHOD_NAME, String.Format("Ocorreu um erro de disponibilidade do S3 Repository, após realizar {0} tentativas. Erro: {1}", _maxTentativas, ex.ToString()));
                        throw new ApplicationException(String.Format("Ocorreu um erro de disponibilidade do S3 Repository, após realizar {0} tentativas.", _maxTentativas), ex);
                    }
                }
                else
                {
                    // Non-transient S3 errors, or those with no code, fail at once with no retry.
                    Util.GravaLog(METHOD_NAME, ex.ToString());
                    throw new ApplicationException("Ocorreu um erro ao tentar realizar o download da nota do S3 Repository.", ex);
                }
            }
            catch (Exception ex)
            {
                // Non-S3 failures are logged and rethrown without wrapping.
                Util.GravaLog(METHOD_NAME, ex.ToString());
                throw ex;
            }

            #endregion

            return xml;
        }

        public string UploadNota(UploadNotaData uploadNotaData)
        {
            string xmlPath = String.Empty;

            try
            {
                // Both the XML and the access key must be non-blank; otherwise nothing is uploaded
                // and String.Empty is returned. uploadNotaData itself must not be null.
                if (!string.IsNullOrWhiteSpace(uploadNotaData.Xml) && !string.IsNullOrWhiteSpace(uploadNotaData.ChaveNota))
                {
                    // Written back into the caller's object so the caller can learn, after this
                    // call returns, whether to drop the XML from its database.
                    uploadNotaData.ShouldDeleteXmlOnDB = _repositoryConfig.DeleteXMLDistribOnDB;

                    XmlUploadData xmlUploadData = new XmlUploadData
                                                        {
                                                            ChaveNota = uploadNotaData.ChaveNota,
                                                            Cnpj = uploadNotaData.Cnpj,
                                                            DhInutilizacao = uploadNotaData.DhInutilizacao,
                                                            StatusNota = uploadNotaData.StatusNota,
                                                            Xml = uploadNotaData.Xml,
                                                            ShouldCompactXml = _repositoryConfig.CompactXMLinS3
                                                        };
                                                
                    try
                    {
                        BeltaroMIDeRepository.MIDeXMLStreamUploadS3(xmlUploadData);
                    }
                    catch (Exception ex)
                    {
                        // The wrapped exception is then caught by the outer catch, logged and
                        // rethrown, so upload failures reach the caller with this message.
                        throw new Exception("Ocorreu um erro ao gravar o xml no serviço na nuvem.", ex);	
                    }

                    // The path is composed only after the upload succeeded, from the same config
                    // as the upload, with the environment fixed to MIDe.
                    string RootPathKeyAccess = BeltaroMIDeRepository.ComposeS3BucketName(uploadNotaData.Cnpj, uploadNotaData.ChaveNota, uploadNotaData.StatusNota, uploadNotaData.DhInutilizacao);

                    xmlPath = BeltaroMIDeRepository.GenerateXmlExportPath(new XmlExportPathGenerator
                    {
                        ChaveNota = uploadNotaData.ChaveNota,
                        RootPathKeyAccess = RootPathKeyAccess,
                        Ambiente = "MIDe",
                        BucketEnviroment = _repositoryConfig.BucketEnviroment,
                        BucketName = _repositoryConfig.BucketName,
                        CompactXml = _repositoryConfig.CompactXMLinS3
                    });
                }
            }
            catch (Exception ex)
            {
                Util.GravaLog(METHOD_NAME, ex.ToString());
                throw ex;
            }

            return xmlPath;
        }

        /// <summary>
        /// The export path of a note stored by its access key (as UploadNota stores it): the emitter's CNPJ (digits
        /// 7 to 20 of the key) with the year and month of the key name the folder, the key names the object, and
        /// the environment (the first letter of the note's series) closes the path. key receives the object's name.
        /// </summary>
        public string GetSATPath(ref string key, string chaveAcesso, string ambiente)
        {
            key = chaveAcesso;
            // chaveAcesso must be at least 20 characters long, or Substring throws
            // ArgumentOutOfRangeException; the status argument is 0 here, unlike UploadNota, which
            // passes the note's own status and date.
            string rootPathKeyAccess = BeltaroMIDeRepository.ComposeS3BucketName(chaveAcesso.Substring(6, 14), chaveAcesso, 0);

            return BeltaroMIDeRepository.GenerateXmlExportPath(new XmlExportPathGenerator
            {
                ChaveNota = key,
                RootPathKeyAccess = rootPathKeyAccess,
                Ambiente = ambiente,
                BucketEnviroment = _repositoryConfig.BucketEnviroment,
                BucketName = _repositoryConfig.BucketName,
                CompactXml = _repositoryConfig.CompactXMLinS3
            });
        }

        /// <summary>
        /// The XML stored at an export path, read with the retries of DownloadNota.
        /// </summary>
        public string DownloadFile(string caminhoRepositorio)
        {
            // A null xml forces the download, and the retry count starts at 0.
            return DownloadNota(null, caminhoRepositorio);
        }

        /// <summary>
        /// Call once the instance is done; the field is not cleared, so TcsParametrosRules
        /// afterwards returns the disposed object rather than a new one.
        /// </summary>
        public void Dispose()
        {
            if (_tcsParametrosRules != null)
            {
                _tcsParametrosRules.Dispose();
            }
        }
    }

    /// <summary>
    /// Input to UploadNota; ShouldDeleteXmlOnDB is not read by it but set from the
    /// DeleteXMLDistribOnDB parameter during the upload.
    /// </summary>
    public class UploadNotaData
    {
        public string Cnpj { get; set; }
        public string ChaveNota { get; set; }
        public short StatusNota { get; set; }
        public string Xml { get; set; }
        public string DhInutilizacao { get; set; }
        public bool ShouldDeleteXmlOnDB { get; set; }
    }
}
