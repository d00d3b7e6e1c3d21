using System;

namespace ELSAREL.LorsaTix.Common
{
    /// <summary>
    /// Packs a folder into one export file.
    /// </summary>
    public static class AxFile
    {
        public static bool Save2Zip(string folder, string zipPath)
        {
            throw new NotImplementedException("issue 9");
        }
    }
}
