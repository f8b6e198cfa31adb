/*
 * Writes a string to a file as UTF-8 and creates any missing parent folder. It returns the path on
 * success or the exception message on any failure, so both come back as plain strings.
 */
using System;
using System.IO;
using System.Text;

namespace BririRex.Helper
{
    public static class FileHelper
    {
        public static string Write(string path, string content)
        {
            try
            {
                var directory = Path.GetDirectoryName(path);

                if (!string.IsNullOrEmpty(directory) && !Directory.Exists(directory))
                {
                    Directory.CreateDirectory(directory);
                }

                // File.Create overwrites any existing file, and GetBytes writes no byte-order mark
                // despite the true flag.
                using (FileStream fs = File.Create(path))
                {
                    Byte[] info = new UTF8Encoding(true).GetBytes(content);
                    fs.Write(info, 0, info.Length);
                }

                return path;
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }
    }
}
