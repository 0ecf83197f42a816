// Stand-in for the maker's shared library (BrabeDor.Utilities): XML serialisation, text files, AES
// text encryption, the licence check and the statistics and feedback server. The licence check's
// real verification is the maker's: this one refuses every licence. The server is replaced by a
// folder "BrabeDor.Outbox" under the system's temp folder, one file a message.
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Serialization;

namespace BrabeDor.Utilities
{
    public static class Serialization
    {
        public static string SerializeObject(object value)
        {
            var writer = new StringWriter();
            new XmlSerializer(value.GetType()).Serialize(writer, value);
            return writer.ToString();
        }

        /// <summary>Null where the text is null, empty or does not deserialize.</summary>
        public static object DeserializeObject(string xml, Type type)
        {
            if (string.IsNullOrEmpty(xml))
                return null;
            try
            {
                return new XmlSerializer(type).Deserialize(new StringReader(xml));
            }
            catch (InvalidOperationException)
            {
                return null;
            }
        }
    }

    public static class FileUtilities
    {
        /// <summary>Null where there is no such file.</summary>
        public static string LoadFile(string path)
        {
            return File.Exists(path) ? File.ReadAllText(path) : null;
        }

        public static void SaveFile(string path, string text)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, text);
        }
    }

    public static class Security
    {
        public static string Encrypt(string text, byte[] key, byte[] iv)
        {
            using (var aes = Aes.Create())
            using (ICryptoTransform encryptor = aes.CreateEncryptor(key, iv))
            {
                byte[] plain = Encoding.UTF8.GetBytes(text);
                return Convert.ToBase64String(encryptor.TransformFinalBlock(plain, 0, plain.Length));
            }
        }

        /// <summary>Null where the text is null, empty or not encrypted with this key.</summary>
        public static string Decrypt(string text, byte[] key, byte[] iv)
        {
            if (string.IsNullOrEmpty(text))
                return null;
            try
            {
                using (var aes = Aes.Create())
                using (ICryptoTransform decryptor = aes.CreateDecryptor(key, iv))
                {
                    byte[] cipher = Convert.FromBase64String(text);
                    return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(cipher, 0, cipher.Length));
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>The licence check: this stand-in refuses every licence.</summary>
        public static bool ValidKey(object license)
        {
            return false;
        }
    }

    public static class Communication
    {
        public static string Outbox
        {
            get { return Path.Combine(Path.GetTempPath(), "BrabeDor.Outbox"); }
        }

        /// <summary>Writes the message, with its kind and product, to a new file in the outbox.</summary>
        public static void SendToServer(string kind, string data, string product)
        {
            Directory.CreateDirectory(Outbox);
            string name = DateTime.Now.ToString("yyyyMMdd-HHmmss-") + Guid.NewGuid().ToString("N") + ".txt";
            File.WriteAllText(Path.Combine(Outbox, name), "Kind: " + kind + "\nProduct: " + product + "\n\n" + data);
        }
    }
}
