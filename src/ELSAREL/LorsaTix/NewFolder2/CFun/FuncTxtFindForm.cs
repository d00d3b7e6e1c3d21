/*
 * Runs find and replace over the text of the editor in the main window's active document, which
 * must be a FuncBlockForm or an EditCNCForm. On each activation the form takes that editor, copies
 * its text into txt_Str and resets the shared search position offset from the selected mode.
 * buttonSearch_Click scans the copy forward or backward from offset, selects the hit through
 * Marksel and moves offset past it, so the next click continues from there. buttonReplace_Click
 * rewrites the copy and writes it back to the editor. One instance is shared through GetInstance.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ICSharpCode.TextEditor.Document;
using WeifenLuo.WinFormsUI.Docking;
using ICSharpCode.TextEditor;
using ELSAREL.LorsaTix.WinForms;

namespace ELSAREL.LorsaTix.NewFolder2.CFun
{
    public partial class FuncTxtFindForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Search mode chosen by GetSearchType from the four radio buttons on the find page; ALL
        /// and UP scan forward, while DOWN and REPLACE scan backward.
        /// </summary>
        private enum SearchType
        {
            ALL = 1,
            UP = 2,
            DOWN = 3,
            REPLACE = 4
        }

        /// <summary>
        /// Shared instance; GetInstance replaces it once the form is disposed, for example after it
        /// has been closed.
        /// </summary>
        private static FuncTxtFindForm _myForm = null;
        private static bool firstSearch = true;
        private ICSharpCode.TextEditor.TextEditorControl tB;
        private FuncBlockForm document;
        /// <summary>
        /// Copy of the editor text, taken at activation or after a replace; every search runs on
        /// this copy, not on the live editor.
        /// </summary>
        private string txt_Str = "";
        /// <summary>
        /// Position in txt_Str where the next search starts; ChangeOffset sets it and each hit
        /// moves it.
        /// </summary>
        private int offset = 0;
        public static FuncTxtFindForm GetInstance()
        {
            if (_myForm == null || _myForm.IsDisposed)
            {
                _myForm = new FuncTxtFindForm();
            }
            return (_myForm);
        }

        public FuncTxtFindForm()
        {
            InitializeComponent();
            // Mono on X raises no Activated for this owned window when no window manager activates it.
            this.Shown += FuncTxtFindForm_Activated;
        }
        /// <summary>
        /// Runs on both Activated and Shown, so every return to the form re-reads the active
        /// document and resets offset; a document of any other type disables the tab control, so
        /// neither page can be used.
        /// </summary>
        void FuncTxtFindForm_Activated(object sender, EventArgs e)
        {
            IDockContent document1 = MainForm.GetInstance().dockPanel1.ActiveDocument;
            if (document1 is FuncBlockForm)
            {
                document = (FuncBlockForm)document1 as FuncBlockForm;
                tB = document.GetTextEditor();
                txt_Str = tB.Text;
                ChangeOffset();
                tabControl1.Enabled = true;
            }
            else if (document1 is EditCNCForm)
            {
                EditCNCForm cFB = (EditCNCForm)document1;
                tB = cFB.GetTextEditor();
                txt_Str = tB.Text;
                ChangeOffset();
                tabControl1.Enabled = true;
            }
            else
                tabControl1.Enabled = false;

        }

        /// <summary>
        /// 选择文本
        /// </summary>
        /// <param name="start">起始点</param>
        /// <param name="lenth">选择文本长度</param>
        private void Marksel(int start, int lenth)
        {
            // Turns character offsets into line and column positions for the selection; the caret
            // ends at the end of the match, which is the position ChangeOffset reads for UP and
            // DOWN.
            TextLocation document = tB.Document.OffsetToPosition(start);
            TextLocation end = tB.Document.OffsetToPosition(start + lenth);
            tB.ActiveTextAreaControl.SelectionManager.SetSelection(new DefaultSelection(tB.Document, document, end));
            tB.ActiveTextAreaControl.Caret.Position = end;
            tB.ActiveTextAreaControl.TextArea.ScrollToCaret();
        }

        private void buttonSearch_Click(object sender, EventArgs e)
        {
            SearchType searchType = GetSearchType();
            string text = txt_Str;
            string targetString = txtFindString.Text;
            bool isMatchWord = checkBoxMatchWholeWord.Checked;
            int findIndex = -1;

            // Search text that is blank or only whitespace does nothing.
            if (string.IsNullOrWhiteSpace(targetString))
                return;

            // After a backward hit at index 0, offset is -1; the search is then skipped and the
            // code reports that nothing was found.
            if (offset > -1 && offset <= text.Length)
            {
                int nextOffset = 0;
                if (searchType == SearchType.ALL || searchType == SearchType.UP)
                {
                    // Whole-word example: searching "ab a_b a" for "a", the hits at 0 and 3 touch
                    // 'b' and '_' and are rejected, so the loop moves on to 7, which ends the text
                    // and is accepted; offset becomes 8.
                    findIndex = text.IndexOf(targetString, offset, StringComparison.CurrentCulture);
                    if (findIndex != -1 && isMatchWord)
                    {
                        while (!IsMatchWord(text, findIndex, targetString.Length))
                        {
                            nextOffset = findIndex + targetString.Length;
                            if (nextOffset <= text.Length)
                                findIndex = text.IndexOf(targetString, nextOffset, StringComparison.CurrentCulture);
                            else
                                findIndex = -1;

                            if (findIndex == -1)
                                break;
                        }
                    }

                    if (findIndex != -1)
                        offset = findIndex + targetString.Length;
                }
                else
                {
                    // LastIndexOf without a comparison argument uses the current culture, the same
                    // as the forward IndexOf.
                    findIndex = text.LastIndexOf(targetString, offset);
                    if (findIndex != -1 && isMatchWord)
                    {
                        while (!IsMatchWord(text, findIndex, targetString.Length))
                        {
                            // Steps back one character so the rejected hit is not found again.
                            nextOffset = findIndex - 1;
                            if (nextOffset > -1)
                                findIndex = text.LastIndexOf(targetString, nextOffset);
                            else
                                findIndex = -1;

                            if (findIndex == -1)
                                break;
                        }
                    }

                    // Setting offset to one before the hit lets the next click find an earlier
                    // match; a hit at 0 leaves offset at -1.
                    if (findIndex != -1)
                        offset = findIndex - 1;
                }
            }

            if (findIndex == -1)
            {
                // After a miss, ALL wraps to the start and REPLACE wraps to the end; UP and DOWN
                // keep offset, so further clicks keep failing until ChangeOffset runs again.
                if (searchType == SearchType.ALL)
                {
                    offset = 0;
                }
                else if (searchType == SearchType.REPLACE)
                {
                    offset = text.Length;
                }

                MessageBox.Show("找不到文本");
            }
            else
            {
                Marksel(findIndex, targetString.Length);
            }
        }

        /// <summary>
        /// Returns true when the match at offset has no letter, digit or underscore directly before
        /// or after it; the start and end of the text count as boundaries.
        /// </summary>
        private bool IsMatchWord(string str, int offset, int length)
        {
            bool aN = false;
            bool bN = false;

            if (offset + length < str.Length)
            {
                char aChar = str[offset + length];
                if (aChar == '_')
                    aN = true;
                else
                    aN = Char.IsLetterOrDigit(aChar);
            }
            else
                aN = false;

            if (offset - 1 > -1)
            {
                char aChar = str[offset - 1];
                if (aChar == '_')
                    bN = true;
                else
                    bN = Char.IsLetterOrDigit(aChar);
            }
            else
                bN = false;

            if (aN || bN)
            {
                return false;
            }
            else
                return true;
        }

        /// <summary>
        /// radioButton1 is the fallback, so REPLACE is returned whenever none of the other three
        /// buttons is checked.
        /// </summary>
        private SearchType GetSearchType()
        {
            if (radioButton4.Checked)
                return SearchType.ALL;
            else if (radioButton3.Checked)
                return SearchType.DOWN;
            else if (radioButton2.Checked)
                return SearchType.UP;
            else
                return SearchType.REPLACE;
        }

        private void radioButtonType_Click(object sender, EventArgs e)
        {
            ChangeOffset();
        }

        private void radioButton2_Click(object sender, EventArgs e)
        {
            ChangeOffset();
        }

        private void radioButton3_Click(object sender, EventArgs e)
        {
            ChangeOffset();
        }

        private void radioButton4_Click(object sender, EventArgs e)
        {
            ChangeOffset();
        }

        /// <summary>
        /// Called on activation and on each radio click; UP and DOWN start from the caret, ALL from
        /// the start of txt_Str and REPLACE from its end.
        /// </summary>
        private void ChangeOffset()
        {
            SearchType searchType = GetSearchType();

            switch (searchType)
            {
                case SearchType.ALL:
                    offset = 0;
                    break;
                case SearchType.UP:
                    offset = tB.ActiveTextAreaControl.Caret.Offset;
                    break;
                case SearchType.DOWN:
                    offset = tB.ActiveTextAreaControl.Caret.Offset;
                    break;
                case SearchType.REPLACE:
                    offset = txt_Str.Length;
                    break;

            }
        }

        /// <summary>
        /// Works on txt_Str, writes the result to the editor and then keeps txt_Str in step; offset
        /// is left unchanged.
        /// </summary>
        private void buttonReplace_Click(object sender, EventArgs e)
        {
            string text = txt_Str;
            string targetString = textBoxSrc.Text;
            string replaceStringStr = textBoxReplace.Text;

            // Empty text is rejected, but unlike in search, text made only of whitespace is
            // allowed.
            if (string.IsNullOrEmpty(targetString))
                return;

            // With the box checked, only whole-word hits are replaced, one at a time; with it
            // unchecked, every occurrence is replaced at once.
            if (checkReplaceAll.Checked)
            {
                int nextOffset = 0;
                int findIndex = -1;
                while (true)
                {
                    if (nextOffset <= text.Length)
                        findIndex = text.IndexOf(targetString, nextOffset, StringComparison.CurrentCulture);
                    else
                        findIndex = -1;

                    if (findIndex == -1)
                        break;

                    if (IsMatchWord(text, findIndex, targetString.Length))
                    {
                        text = text.Remove(findIndex, targetString.Length);
                        text = text.Insert(findIndex, replaceStringStr);
                        // Skipping past the inserted text keeps it from being matched again, so
                        // replacing "a" with "aa" still ends. Example: in "a ab a", replacing "a"
                        // with "bb" gives "bb ab bb", because the "a" in "ab" is not a whole word
                        // and is skipped.
                        nextOffset = findIndex + replaceStringStr.Length;
                    }
                    else
                        nextOffset = findIndex + targetString.Length;

                }
            }
            else
            {
                // string.Replace compares ordinally, unlike the culture-aware IndexOf used in the
                // whole-word branch.
                text = text.Replace(targetString, textBoxReplace.Text);
            }

            tB.Text = text;
            txt_Str = text;
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
