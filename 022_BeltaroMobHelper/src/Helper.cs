/*
 * Unrelated static utilities: paths, time truncation, log4net setup, JSON serialization, gzip
 * decoding, reflection-based property copying, reading the fiscal document model from an access
 * key, and image resizing. None of them keeps state between calls.
 */
using log4net;
using Beltaro.MobHelper.Extensions;
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Web.Script.Serialization;
using ZXing;
using ZXing.QrCode;

namespace Beltaro.MobHelper
{
    public static class Helper
    {
        public static String GetCurrentDirectory()
        {
            return Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
        }

        /// <summary>
        /// Removes only whole milliseconds, so 10:00:00.250 becomes 10:00:00.000; ticks below one
        /// millisecond remain.
        /// </summary>
        public static DateTime TruncateMiliseconds(this DateTime dateTime) => dateTime.AddMilliseconds(-dateTime.Millisecond);

        /// <summary>
        /// Returns at once when a logger is passed in. Otherwise its lasting effect is the
        /// process-wide log4net configuration set up by ConfigureAndWatch, which also reloads the
        /// file when it changes.
        /// </summary>
        public static void SetLoger<T>(ILog log)
        {
            if (log != null)
                return;

            string configFile = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile;

            if (!String.IsNullOrEmpty(configFile))
            {
                FileInfo config = new FileInfo(configFile);

                string log4netPath = "{0}\\{1}".FormatWith(config.DirectoryName, "log4net.config");
                FileInfo log4netFile = new FileInfo(log4netPath);

                if (!log4netFile.Exists)
                    return;

                log4net.Config.XmlConfigurator.ConfigureAndWatch(log4netFile);

                log = LogManager.GetLogger(typeof(T));
                log.Info("log4net.config Configurado..");
            }
        }

        public static string ToJson<T>(this T entity)
        {
            try
            {
                // A null entity serializes to an empty string, not to "null".
                if (entity == null)
                    return "";

                var serializer = new JavaScriptSerializer();
                return serializer.Serialize(entity);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Expects Base64 text holding gzip data and returns the decompressed text; bad Base64 or
        /// bad gzip data throws.
        /// </summary>
        public static String DecodeFromZIP(String binario)
        {
            String xmlString = String.Empty;

            using (MemoryStream memoryStream = new MemoryStream(Convert.FromBase64String(binario)))
            using (GZipStream gZipDecompress = new GZipStream(memoryStream, CompressionMode.Decompress))
            using (StreamReader streamReaderDecompress = new StreamReader(gZipDecompress))
                xmlString = streamReaderDecompress.ReadToEnd();

            return xmlString;
        }

        /// <summary>
        /// Copies values between properties that share a name, visiting only the writable
        /// properties of the destination; a type mismatch makes SetValue throw.
        /// </summary>
        public static void CopyProperties<R, T>(R source, T destination)
        {
            PropertyInfo[] prs = destination.GetType().GetProperties();

            foreach (PropertyInfo destinationPropertyInfo in
                                          prs)
            {
                if (destinationPropertyInfo.CanWrite)
                {
                    PropertyInfo sourcePropertyInfo =
                           source.GetType().GetProperty(destinationPropertyInfo.Name);
                    if (sourcePropertyInfo != null)
                    {
                        var value = sourcePropertyInfo.GetValue(source, null);

                        destinationPropertyInfo.SetValue(destination, value, null);
                    }
                }
            }
        }

        public static string GetModeloNF(String nf)
        {
            // Anything shorter than 44 characters is not treated as an access key.
            if (String.IsNullOrEmpty(nf) || nf.Count() < 44)
            {
                return null;
            }
            else
            {
                // Characters 20 and 21 hold the model code: for a key whose characters at indexes
                // 20 and 21 are "65", the result is TIPO_DOC_NFCE; any unlisted code returns null.
                var mod = nf.Substring(20, 2);

                if (mod == TipoDocumento.TIPO_DOC_NFE) return TipoDocumento.TIPO_DOC_NFE;
                if (mod == TipoDocumento.TIPO_DOC_NFCE) return TipoDocumento.TIPO_DOC_NFCE;
                if (mod == TipoDocumento.TIPO_DOC_CFE) return TipoDocumento.TIPO_DOC_CFE;

                return null;
            }
        }

        /// <summary>
        /// Scales by the smaller of the two ratios, so the image fits inside size and keeps its
        /// aspect ratio. For example, 800x600 into 400x400 gives ratios 0.5 and 0.667, so 0.5 is
        /// used and the result is 400x300. Ratios above 1 enlarge the image, and the caller owns
        /// the returned Bitmap.
        /// </summary>
        public static Image ResizeImage(Image imgToResize, Size size)
        {
            int sourceWidth = imgToResize.Width;
            int sourceHeight = imgToResize.Height;

            float nPercent = 0;
            float nPercentW = 0;
            float nPercentH = 0;

            nPercentW = ((float)size.Width / (float)sourceWidth);
            nPercentH = ((float)size.Height / (float)sourceHeight);

            nPercent = Math.Min(nPercentW, nPercentH);

            int destWidth = (int)(sourceWidth * nPercent);
            int destHeight = (int)(sourceHeight * nPercent);

            Bitmap b = new Bitmap(destWidth, destHeight);
            Graphics g = Graphics.FromImage(b);
            g.InterpolationMode = InterpolationMode.HighQualityBicubic;

            g.DrawImage(imgToResize, 0, 0, destWidth, destHeight);
            g.Dispose();

            return b;
        }
    }
}
