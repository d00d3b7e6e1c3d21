using System;
using System.IO;
using System.IO.Compression;

namespace ELSAREL.LorsaTix.Common
{
    /// <summary>
    /// Packs a folder into one export file.
    /// </summary>
    public static class AxFile
    {
        /// <summary>
        /// Zips the files of folder into zipPath (replacing it); false when the folder cannot be packed.
        /// </summary>
        public static bool Save2Zip(string folder, string zipPath)
        {
            try
            {
                if (File.Exists(zipPath))
                    File.Delete(zipPath);
                ZipFile.CreateFromDirectory(folder, zipPath);
                return true;
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine(ex);
                return false;
            }
        }
    }
}
