using ELSAREL.LorsaTix.WinForms;

namespace ELSAREL.LorsaTix.NewFolder1.ethercat
{
    /// <summary>
    /// Saves a form's data; the same as MainForm.HXSerialize.
    /// </summary>
    public static class PLCFormSave
    {
        public static bool WriteToFile(object o, string path, bool isBinXml)
        {
            return MainForm.GetInstance().HXSerialize(o, path, isBinXml);
        }
    }
}
