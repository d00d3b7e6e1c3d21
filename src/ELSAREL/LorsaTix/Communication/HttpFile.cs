using System;
using System.Collections.Generic;

namespace ELSAREL.LorsaTix.Communication
{
    /// <summary>
    /// Index of the files offered by the remote server, by sort, with their local state.
    /// </summary>
    public class HttpFile
    {
        public static HttpFile G_LocalPath = new HttpFile();
        public FilesClass Files = new FilesClass();

        public class FilesClass
        {
            /// <summary>Null until the index is read from the server.</summary>
            public List<FileSoetClass> FileSoetList = null;

            public void WriteToFile(bool showErr)
            {
                throw new NotImplementedException("issue 13");
            }
        }

        public class FileSoetClass
        {
            public string FileSoet = "";
            public List<FileItemClass> FileList = new List<FileItemClass>();
            public List<FileStatusStruct> FileStatus = new List<FileStatusStruct>();
        }

        public class FileItemClass
        {
            public string FileName = "";
            public string FileDescription = "";
            public string FileDownloadPath = "";
            public string FileLocalPath = "";
            public string FileType = "";
        }
    }
}
