namespace ELSAREL.LorsaTix.NewFolder1.ethercat
{
    /// <summary>
    /// What ConfigPdoForm edits: an RxPDO entry, a TxPDO entry or a startup parameter.
    /// </summary>
    public enum ConfigPdoEnum
    {
        RxPdo,
        TxPdo,
        StartP
    }
}
