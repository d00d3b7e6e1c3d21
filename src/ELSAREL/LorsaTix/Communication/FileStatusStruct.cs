namespace ELSAREL.LorsaTix.Communication
{
    /// <summary>
    /// Where a remote-list file exists: on the server, on this machine.
    /// </summary>
    public struct FileStatusStruct
    {
        public bool isRemoteFile;
        public bool isLocalFile;
    }
}
