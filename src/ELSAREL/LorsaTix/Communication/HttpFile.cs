using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace ELSAREL.LorsaTix.Communication
{
    /// <summary>
    /// Index of the files offered by the remote server, by sort, with their local state. The index
    /// is kept in RemoteFiles/index.json of the program folder, beside the downloaded files, so the
    /// local copies are listed when not logged in.
    /// </summary>
    public class HttpFile
    {
        public static HttpFile G_LocalPath = new HttpFile();
        public FilesClass Files = FilesClass.ReadFromFile();

        /// <summary>Folder of the downloaded files and of the index.</summary>
        public static string LocalFolder
        {
            get { return Path.Combine(Application.StartupPath, "RemoteFiles"); }
        }

        public class FilesClass
        {
            /// <summary>Null until the index is read from the server.</summary>
            public List<FileSoetClass> FileSoetList = null;

            /// <summary>
            /// Saves the index; with showErr a failure is shown.
            /// </summary>
            public void WriteToFile(bool showErr)
            {
                try
                {
                    Directory.CreateDirectory(LocalFolder);
                    File.WriteAllText(Path.Combine(LocalFolder, "index.json"), JsonConvert.SerializeObject(this, Formatting.Indented));
                }
                catch (Exception e)
                {
                    if (showErr) MessageBox.Show(e.Message);
                }
            }

            /// <summary>
            /// The saved index with the local state of each file; no server file while logged out.
            /// </summary>
            public static FilesClass ReadFromFile()
            {
                FilesClass files = null;
                try
                {
                    string path = Path.Combine(LocalFolder, "index.json");
                    if (File.Exists(path)) files = JsonConvert.DeserializeObject<FilesClass>(File.ReadAllText(path));
                }
                catch (Exception)
                {
                }
                files = files ?? new FilesClass();
                if (files.FileSoetList != null)
                {
                    foreach (FileSoetClass sort in files.FileSoetList)
                    {
                        sort.FileStatus.Clear();
                        foreach (FileItemClass f in sort.FileList)
                            sort.FileStatus.Add(new FileStatusStruct { isLocalFile = File.Exists(f.FileLocalPath), isRemoteFile = false });
                    }
                }
                return files;
            }

            /// <summary>
            /// Takes the server's file list (null: logged out, only local copies stay listed).
            /// </summary>
            public void SetRemoteFiles(RemoteFileClass[] sorts, string server)
            {
                if (sorts == null)
                {
                    FileSoetList = ReadFromFile().FileSoetList;
                    return;
                }
                FileSoetList = new List<FileSoetClass>();
                foreach (RemoteFileClass sort in sorts)
                {
                    FileSoetClass s = new FileSoetClass { FileSoet = sort.FileSoet };
                    foreach (RemoteFileInfoClass f in sort.FileInfoClassList ?? new RemoteFileInfoClass[0])
                    {
                        FileItemClass item = new FileItemClass
                        {
                            FileName = f.name,
                            FileDescription = f.type + ", " + f.size + " bytes",
                            FileDownloadPath = server + f.path,
                            FileLocalPath = Path.Combine(Path.Combine(LocalFolder, sort.FileSoet), f.name),
                            FileType = f.type
                        };
                        s.FileList.Add(item);
                        s.FileStatus.Add(new FileStatusStruct { isRemoteFile = true, isLocalFile = File.Exists(item.FileLocalPath) });
                    }
                    FileSoetList.Add(s);
                }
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
