using System.Windows.Forms;
using ELSAREL.LorsaTix.Storage;

namespace ELSAREL.LorsaTix.Common
{
    /// <summary>
    /// Small helpers of the module forms: file loading (through FileStore) and combo selection.
    /// </summary>
    public static class CommonMethod
    {
        /// <summary>
        /// Reads an object of the type of obj from path into obj; false (obj unchanged) on failure.
        /// </summary>
        public static bool ReadObjectFromFile(ref object obj, string path, bool IsBinXML)
        {
            return FileStore.LoadFromFile(ref obj, path, IsBinXML);
        }

        /// <summary>
        /// Selects the ItemStruct item whose Name equals name; the selection is left as it was when
        /// there is none.
        /// </summary>
        public static void SelMenuItemIndex(ComboBox cb, string name)
        {
            for (int i = 0; i < cb.Items.Count; i++)
            {
                if (cb.Items[i] is ItemStruct && ((ItemStruct)cb.Items[i]).Name == name)
                {
                    cb.SelectedIndex = i;
                    return;
                }
            }
        }
    }
}
