namespace ELSAREL.LorsaTix.WinForms
{
    /// <summary>
    /// One CAM data entry of a work mode (WorModeStrcut.CAMData); nothing reads its fields.
    /// </summary>
    public struct DataStrcut
    {
    }
}
