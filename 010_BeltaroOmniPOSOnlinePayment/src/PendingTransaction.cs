/*
 * Holds one pending payment and persists it as JSON in one of two ways. It can be stored encrypted
 * in a current-user registry value under OnlinePaymentsRestorePoint, or as plain text in a file.
 * The two stores are separate, and neither one is read back through the other.
 */
using Beltaro.OmniPOS.ClientTools;
using System;
using System.IO;

namespace Beltaro.OmniPOS.OnlinePayment
{
    [Serializable]
    public class PendingTransaction
    {
        public string FiscalNumber { get; set; }

        public DateTime DateTime { get; set; }

        public decimal Value { get; set; }

        public string NSU { get; set; }

        public string NSUHost { get; set; }

        public string IdRedeAutorizadora { get; set; }

        public string RedeAutorizadora { get; set; }

        public string IdBandeira { get; set; }

        public string Bandeira { get; set; }

        public OnlinePaymentType Type { get; set; }

        /// <summary>
        /// Each call writes a new value named "RP-" plus the random part of Path.GetRandomFileName,
        /// so earlier restore points are never overwritten. The generated name is not returned to
        /// the caller.
        /// </summary>
        public void SaveRestorePoint()
        {
            RegistryTools.CurrentUserWriteValue("OnlinePaymentsRestorePoint", "RP-" + Path.GetFileNameWithoutExtension(Path.GetRandomFileName()), Encryption.Encrypt(this.AsJson()));
        }

        public void LoadRestorePoint(string keyName)
        {
            string fileContent = RegistryTools.CurrentUserReadValue("OnlinePaymentsRestorePoint", keyName);

            // Decrypt works in place on the text read from the registry. When it reports failure,
            // the method returns and this object keeps its current property values.
            if (!Encryption.Decrypt(ref fileContent))
                return;

            this.LoadPropertiesFromJson(fileContent);
        }

        /// <summary>
        /// FileMode.Create replaces any existing file, and the method either returns true or
        /// throws; it never returns false.
        /// </summary>
        public bool Serialize(string strFileName)
        {
            using (Stream aStream = new FileStream(strFileName, FileMode.Create, FileAccess.Write, FileShare.None))
            using (StreamWriter writer = new StreamWriter(aStream))
            {
                writer.Write(this.AsJson());
                writer.Flush();
            }
            return true;
        }

        public static PendingTransaction Deserialize(string strFileName)
        {
            // FileShare.None opens the file exclusively, so the read fails while another handle is
            // open on it.
            using (Stream aStream = new FileStream(strFileName, FileMode.Open, FileAccess.Read, FileShare.None))
            using (StreamReader reader = new StreamReader(aStream))
            {
                PendingTransaction itemRead = new PendingTransaction();
                itemRead.LoadPropertiesFromJson(reader.ReadToEnd());
                return itemRead;
            }
        }
    }
}
