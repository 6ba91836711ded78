// Stand-in for CabLib (outside cabinet library, not served by any registry): only the members
// Start Shell 2011 calls. Packs a folder into one file and back for real: a zip archive
// (System.IO.Compression) encrypted with AES under a key made from the given key string.
using System.IO;
using System.IO.Compression;
using System.Security.Cryptography;
using System.Text;

namespace CabLib
{
    static class Cipher
    {
        public static SymmetricAlgorithm For(string key)
        {
            Aes aes = Aes.Create();
            aes.Key = SHA256.Create().ComputeHash(Encoding.UTF8.GetBytes(key));
            aes.IV = new byte[16];
            return aes;
        }
    }

    public class Compress
    {
        private string key = "";

        public void SetEncryptionKey(string key)
        {
            this.key = key;
        }

        // Packs the files of folder that match filter (subfolders included) into file. The
        // archive is written as one file: maxSize (the size of a cabinet volume) splits nothing.
        public void CompressFolder(string folder, string file, string filter, int maxSize)
        {
            using (FileStream fs = File.Create(file))
            using (CryptoStream cs = new CryptoStream(fs, Cipher.For(key).CreateEncryptor(), CryptoStreamMode.Write))
            using (ZipArchive zip = new ZipArchive(cs, ZipArchiveMode.Create))
            {
                foreach (string f in Directory.GetFiles(folder, filter, SearchOption.AllDirectories))
                {
                    using (Stream entry = zip.CreateEntry(f.Substring(folder.Length).TrimStart('/', '\\')).Open())
                    using (FileStream src = File.OpenRead(f))
                        src.CopyTo(entry);
                }
            }
        }
    }

    public class Extract
    {
        private string key = "";

        public void SetDecryptionKey(string key)
        {
            this.key = key;
        }

        // Unpacks file into folder, replacing files of the same name. A damaged file or a wrong
        // key throws.
        public void ExtractFile(string file, string folder)
        {
            MemoryStream data = new MemoryStream();
            using (FileStream fs = File.OpenRead(file))
            using (CryptoStream cs = new CryptoStream(fs, Cipher.For(key).CreateDecryptor(), CryptoStreamMode.Read))
                cs.CopyTo(data);
            using (ZipArchive zip = new ZipArchive(data, ZipArchiveMode.Read))
            {
                foreach (ZipArchiveEntry e in zip.Entries)
                {
                    string path = Path.Combine(folder, e.FullName);
                    Directory.CreateDirectory(Path.GetDirectoryName(path));
                    using (Stream src = e.Open())
                    using (FileStream dst = File.Create(path))
                        src.CopyTo(dst);
                }
            }
        }
    }
}
