using System;

namespace ELSAREL.LorsaTix.PLCforms
{
    /// <summary>
    /// Online change of one ladder cell in the running controller.
    /// </summary>
    public static class OnlineEdit
    {
        /// <summary>
        /// Menu text for online editing of the node; false when it offers none.
        /// </summary>
        public static bool GetMenuText(LadNode node, out string text)
        {
            text = "";
            return false;
        }

        public static void Execute(Lad lad, int row, int col)
        {
            throw new NotImplementedException("issue 7");
        }
    }
}
