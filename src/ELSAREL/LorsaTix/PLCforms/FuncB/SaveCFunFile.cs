using ELSAREL.LorsaTix.Common;
using ELSAREL.LorsaTix.Storage;

namespace ELSAREL.LorsaTix.PLCforms.FuncB
{
    /// <summary>
    /// Writes one function block to a file.
    /// </summary>
    public class SaveCFunFile
    {
        public ErrCodeEnum WriteToFile(FuncBlock funcBlock, string filePath, bool isBinXML)
        {
            return FileStore.SaveToFile(funcBlock, filePath, isBinXML) ? ErrCodeEnum.OK : ErrCodeEnum.Common;
        }
    }
}
