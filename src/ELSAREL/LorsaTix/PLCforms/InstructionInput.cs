using System.Windows.Forms;

namespace ELSAREL.LorsaTix.PLCforms
{
    /// <summary>
    /// Instruction entry box of the ladder editor, with instruction-name completion.
    /// </summary>
    public class InstructionInput : TextBox
    {
        /// <summary>
        /// Shows instruction help while typing (ribbon toggle).
        /// </summary>
        public static bool HelpEnable = true;

        /// <summary>
        /// Instruction shown by default in the help, -1 for none.
        /// </summary>
        public int InstIndex = -1;

        /// <summary>
        /// Fills the completion list with the known instruction names.
        /// </summary>
        public void Init()
        {
            AutoCompleteCustomSource.Clear();
            foreach (InstructionHelp.InstInfoStruct info in InstructionHelp.InstInfoList)
                AutoCompleteCustomSource.Add(info.GetInstName());
            foreach (InstructionHelp.InstInfoStruct info in InstructionHelp.Dll_InstInfoList)
                AutoCompleteCustomSource.Add(info.GetInstName());
        }
    }
}
