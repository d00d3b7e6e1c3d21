namespace ELSAREL.LorsaTix.Communication
{
    /// <summary>
    /// Run state of the controller.
    /// </summary>
    public enum PLCStatusEnum
    {
        Run,
        Stop
    }
}
