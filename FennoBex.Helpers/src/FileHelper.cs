/*
 * Static helpers for the output folder: hashing, writing, clearing and copying files, and packing
 * a folder's files into one zip that can be extracted elsewhere. CompressFile followed by
 * DeleteAllFile4Extensions leaves only the zip once the base .txt and .ini files are removed.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Security.Cryptography;

namespace FennoBex.Helpers
{
    /// <summary>
    /// Operaciones sobre archivos y carpetas de salida
    /// </summary>
    public static class FileHelper
    {
        /// <summary>
        /// MD5 del contenido del archivo en hexadecimal
        /// </summary>
        public static string CalculateChecksum(string path)
        {
            using (MD5 md5 = MD5.Create())
            using (FileStream stream = File.OpenRead(path))
            {
                // BitConverter yields pairs such as "9E-10-7D", so removing the dashes gives a
                // 32-character uppercase hex string for the 16-byte MD5.
                return BitConverter.ToString(md5.ComputeHash(stream)).Replace("-", "");
            }
        }

        public static void CreatFile(string content, string path, bool remplazar)
        {
            // When remplazar is false, an existing file keeps its content.
            if (remplazar || !File.Exists(path))
                File.WriteAllText(path, content);
        }

        public static bool isEmptyDirectory(string path)
        {
            return !Directory.EnumerateFileSystemEntries(path).Any();
        }

        public static void DeleteAllFile(string path)
        {
            foreach (string file in Directory.GetFiles(path))
                File.Delete(file);
        }

        public static void CopyOrRemplace(string source, string target)
        {
            File.Copy(source, target, true);
        }

        public static void DeleteAllFile4Extensions(string path, string[] extensions)
        {
            foreach (string file in Directory.GetFiles(path))
            {
                // Path.GetExtension includes the dot, so entries must look like ".txt" and not
                // "txt". Case is ignored, so ".TXT" also matches.
                if (extensions.Contains(Path.GetExtension(file), StringComparer.OrdinalIgnoreCase))
                    File.Delete(file);
            }
        }

        /// <summary>
        /// Genera &lt;folder&gt;\&lt;fileName&gt;.zip con los demás archivos de la carpeta
        /// </summary>
        public static void CompressFile(string folder, string fileName)
        {
            string zipPath = string.Format("{0}\\{1}.zip", folder, fileName);
            // The file list is read before ZipFile.Open creates the zip, so the archive never
            // contains itself.
            string[] files = Directory.GetFiles(folder);
            using (ZipArchive zip = ZipFile.Open(zipPath, ZipArchiveMode.Create))
            {
                foreach (string file in files)
                    zip.CreateEntryFromFile(file, Path.GetFileName(file));
            }
        }

        /// <summary>
        /// Extrae el zip en la carpeta reemplazando los archivos existentes
        /// </summary>
        public static void DecompressFile(string zip, string folder)
        {
            using (ZipArchive archive = ZipFile.OpenRead(zip))
            {
                foreach (ZipArchiveEntry entry in archive.Entries)
                    entry.ExtractToFile(Path.Combine(folder, entry.Name), true);
            }
        }
    }
}
