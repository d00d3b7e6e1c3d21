/*
 * Edits a G-code program and previews its toolpath. Both editors, a TextEditorControl and a
 * RichTextBox with a line-number gutter, copy the current text into _changedNC and raise
 * _isEditerChange. A background MyThread polls that counter; when it is positive, the thread
 * writes the text to rtb1TextPath and has CustomFormHelper check and analyse the file. It then
 * marshals onto the UI thread to list errors in OutPutForm and load trajectory points into the
 * Show3DGL view. A 15 ms timer repaints the 3D view while the mouse is over it, and redraws the
 * gutter whenever analysis, scrolling or a gutter paint sets _isChanged.
 */
using System.Windows.Forms;
using System.Threading;
using ICSharpCode.TextEditor;
using ELSAREL.LorsaTix.Common;
using ICSharpCode.TextEditor.Document;
using ELSAREL.LorsaTix.NewFolder1.ICSharpCode;
using ELSAREL.LorsaTix.WinForms;
using System.Collections.Generic;
using ELSAREL.LorsaTix.NewFolder2;
using ELSAREL.LorsaTix.PLCforms;
using System.Runtime.InteropServices;
using System;
using System.Drawing;
using ELSAREL.LorsaTix.NewFolder1.CNC;
using System.IO;

namespace ELSAREL.LorsaTix.NewFolder1.CNC
{
    /// <summary>
    /// The form is split into an editor side (splitContainer1.Panel1) and a 3D preview side with
    /// its toolbar (Panel2). The RichTextBox and its PictureBox gutter sit in splitContainer2
    /// inside Panel1.
    /// </summary>
    public class CNCEditChildForm : Form
    {
        /// <summary>
        /// Source name attached to compile errors; SetGcodeBlock replaces it.
        /// </summary>
        string gcodeName = "未命名";
        /// <summary>
        /// When this is set, every text change in either editor is written back to its SourceCode.
        /// </summary>
        GcodeBlock mGcodeBlock = null;
        /// <summary>
        /// 编辑框
        /// </summary>
        public TextEditorControl txtContent;
        /// <summary>
        /// 3D显示特征
        /// </summary>
        OpenGL.Show3DGL show3DGL = new OpenGL.Show3DGL(true);
        public static object LockObject = new object();
        string richText;//文件内容的RTF形式
        /// <summary>
        /// Latest full text from whichever editor changed last; the analysis thread writes it to
        /// rtb1TextPath.
        /// </summary>
        string _changedNC;
        int _iSelectionStart;
        /// <summary>
        /// This field and the two line fields below are the richTextBox1_KeyDown snapshot: the
        /// caret offset, and the lines at the start and end of the selection before the key's edit.
        /// </summary>
        int _iKeyDownSelStart;
        /// <summary>
        /// First line of the pending recolor range for the RichTextBox, or -1 when none is pending;
        /// Load sets it to -1 and the UI-thread part of _ConvertTextToRtf resets it.
        /// </summary>
        int _iStartUpdate;
        /// <summary>
        /// Last line of the pending recolor range; richTextBox1_TextChanged moves it as lines are
        /// inserted.
        /// </summary>
        int _iLastLine;
        int _iKeyDownStartLine;
        int _iKeyDownEndLine;
        int _iFirstVisibleCharIndex;
        int _iFirstCharIndex;
        /// <summary>
        /// Counts RichTextBox text changes. _ConvertTextToRtf copies it into _iLastTextChangeCount
        /// when it starts, and applies its result only if no change arrived in the meantime.
        /// </summary>
        int _iTextChangeCount;
        int _iLastTextChangeCount;
        /// <summary>
        /// Background poller that runs ThdAnalysis; it is constructed with 200 and started in Load.
        /// </summary>
        MyThread mThdAnalysis = null;
        int _iProcessCount = 0;
        /// <summary>
        /// File the analysis thread overwrites with _changedNC before checking it; it must be set
        /// before the first edit reaches the thread.
        /// </summary>
        public string rtb1TextPath;
        /// <summary>
        /// Pending-work counter. Edits, clicks and key releases increment it; ThdAnalysis skips
        /// while it is zero or less, and lowers it to 1 or 0 after a pass.
        /// </summary>
        int _isEditerChange;
        /// <summary>
        /// Set when the line-number gutter needs redrawing; the timer clears it and calls
        /// UpdateInstListSteps.
        /// </summary>
        bool _isChanged = false;
        /// <summary>
        /// Zero-based source lines of up to 10 compile errors, packed from the front with -1 after
        /// the last; UpdateInstListSteps stops at the first -1.
        /// </summary>
        int[] nrRow = new int[10];
        /// <summary>
        /// Holds 1 while the mouse is over the 3D view, which makes the timer repaint the view and
        /// refresh the distance label.
        /// </summary>
        int _isCanFocus;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.PictureBox richTextBox1_InstList;
        private System.Windows.Forms.ToolStripButton btnDimensional;
        private System.Windows.Forms.ToolStripButton btnOverlooking;
        private System.Windows.Forms.ToolStripButton btnLookLeft;
        private System.Windows.Forms.ToolStripButton btnLookFront;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ToolStripButton btnSetGridLine;
        private System.Windows.Forms.ContextMenuStrip cmsGridSet;
        private System.Windows.Forms.ToolStripMenuItem tsmiXYGird;
        private System.Windows.Forms.ToolStripMenuItem tsmiXZGird;
        private System.Windows.Forms.ToolStripMenuItem tsmiYZGird;
        public System.Windows.Forms.RichTextBox richTextBox1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripDropDownButton tsddbDistance;
        private System.Windows.Forms.ToolStripMenuItem tsm_GrdVr10;
        private System.Windows.Forms.ToolStripButton btnBaseOpt;

        /// <summary>
        /// Win32 SendMessage; it is sent with message 11 and wParam 0 before, then 1 after, to
        /// bracket bulk recoloring of richTextBox1.
        /// </summary>
        [DllImport("user32", EntryPoint = "SendMessage")]
        public static extern int SendMessage(IntPtr hwnd, int wMsg, int wParam, IntPtr lParam);

        public CNCEditChildForm()
        {
            InitializeComponent();
            //构建一个文本编辑框
            txtContent = new TextEditorControl();
            // Keeps the control's font family but forces a 12-point size.
            txtContent.Font = new System.Drawing.Font(txtContent.Font.Name, 12);
            splitContainer1.Panel1.Controls.Add(txtContent);
            txtContent.ShowVRuler = false;

            txtContent.Dock = DockStyle.Fill;

            // Applies the highlighting named by ResStrings.gcodeLang; the block below applies it
            // again after registering a provider, if a directory with that name exists under the
            // app path.
            txtContent.Document.HighlightingStrategy = HighlightingStrategyFactory.CreateHighlightingStrategy(ResStrings.gcodeLang);
            txtContent.Encoding = System.Text.Encoding.Default;
            // Foldings are recomputed on every text change in txtContent_TextChanged.
            txtContent.Document.FoldingManager.FoldingStrategy = new MingFolding();
            txtContent.TextChanged += (new System.EventHandler(this.txtContent_TextChanged));
            //再事件,记录光标所在的行号
            txtContent.ActiveTextAreaControl.TextArea.MouseClick += (new MouseEventHandler(this.txtContent_MouseClick));
            txtContent.ActiveTextAreaControl.TextArea.KeyUp += (new KeyEventHandler(this.txtContent_KeyUp));
            //用户自定义语法高亮
            string fileName = SysPath.AppPath + ResStrings.gcodeLang;
            if (System.IO.Directory.Exists(fileName))
            {
                FileSyntaxModeProvider fsmProvider = new FileSyntaxModeProvider(fileName);
                HighlightingManager.Manager.AddSyntaxModeFileProvider(fsmProvider);
                txtContent.SetHighlighting(ResStrings.gcodeLang);
            }
            
            // IsBackground keeps the analysis thread from holding the process open; the thread is
            // started only in Load.
            mThdAnalysis = new MyThread(new MyThread.ThreadEventHandler(ThdAnalysis), 200);
            mThdAnalysis.Thd.IsBackground = true;
            //3D显示控件
            show3DGL.Dock = DockStyle.Fill;
            splitContainer1.Panel2.Controls.Add(show3DGL);
            show3DGL.InitPoints(0, 0, 0);

            richTextBox1.Text = "";
            //事件
            show3DGL.MouseEnter += new System.EventHandler(this.show3DGL_MouseEnter);
            show3DGL.MouseLeave += new System.EventHandler(this.show3DGL_MouseLeave);
        }

        /// <summary>
        /// Recolors lines _iStartUpdate.._iLastLine of a copy of richText on an off-screen
        /// RichTextBox, then, on the UI thread, swaps the result into richTextBox1 while keeping
        /// the caret and scroll position.
        /// </summary>
        private void _ConvertTextToRtf()
        {
            // -1 means no range is pending.
            if (_iStartUpdate == -1)
                return;

            _iProcessCount++;
            int ch;//检查到的当前字符
            int i = 0;
            bool isKz;
            System.Windows.Forms.RichTextBox tzRichTextBox;
            // Snapshot used below to discard this result if the user typed while it was being
            // built.
            _iLastTextChangeCount = _iTextChangeCount;
            tzRichTextBox = new System.Windows.Forms.RichTextBox();

            //below is needed to turn text to rtf

            tzRichTextBox.Rtf = richText;

            tzRichTextBox.SelectionLength = 1;
            // i is the absolute character offset; it starts at the first character of line
            // _iStartUpdate, as set by richTextBox1_TextChanged.
            i = _iFirstCharIndex;
            int lineCount;
            lineCount = _iLastLine;
            // Clamps the range end to the last existing line; for example, _iLastLine 40 with 30
            // lines becomes 29.
            if (!(lineCount < tzRichTextBox.Lines.Length))
                lineCount = tzRichTextBox.Lines.Length - 1;

            for (int li = _iStartUpdate; li <= lineCount; li++)
            {
                string str = tzRichTextBox.Lines[li];
                // The comment flag resets on each line, so a ';' only grays the rest of its own
                // line.
                isKz = false;

                        for (int charIndex = 0; charIndex < str.Length; charIndex++)
                        {
                            tzRichTextBox.Select(i, 1);
                            ch = str[charIndex];
                            i++;

                            // From ';' or character 65307 onward, every character is slate gray.
                            // Before that, letters are red, digits green and anything else black;
                            // for example, in 'G01 X5 ;go', G is red, 01 green, the space black
                            // and ';go' gray.
                            if ((ch == ';') || (ch == 65307)) isKz = true;
                            if (isKz)
                            {

                                tzRichTextBox.SelectionColor = System.Drawing.Color.SlateGray;
                            }
                            else
                            {
                                if ((ch >= 'A') && (ch <= 'Z'))
                                {
                                    tzRichTextBox.SelectionColor = System.Drawing.Color.Red;
                                }
                                else if ((ch >= 'a') && (ch <= 'z'))
                                {
                                    tzRichTextBox.SelectionColor = System.Drawing.Color.Red;
                                }
                                else if ((ch >= '0') && (ch <= '9'))
                                {
                                    tzRichTextBox.SelectionColor = System.Drawing.Color.Green;
                                }
                                else
                                {
                                    tzRichTextBox.SelectionColor = System.Drawing.Color.Black;
                                }
                            }

                        }
                    // Steps over the line break that Lines omits, keeping i in step with the
                    // control's character offsets.
                    i++;
            }
            //将转换后的文件转为RTF格式的字符

            string rtbRtfText = tzRichTextBox.Rtf;
                tzRichTextBox.Dispose();
            tzRichTextBox = null;
            try
            {
                EventHandler EventShow = delegate(object a, EventArgs b)
                {
                    // Any TextChanged since the snapshot makes this result stale, so it is
                    // dropped.
                    if (_iLastTextChangeCount == _iTextChangeCount)
                    {

                        //系统消息
                        SendMessage(richTextBox1.Handle, 11, 0, IntPtr.Zero);

                        _iStartUpdate = -1;
                        int ii = _iSelectionStart;
                        int jj = _iFirstVisibleCharIndex;
                        // Restoring the saved first visible character, scrolling to it and only
                        // then moving the caret keeps the view where it was instead of jumping to
                        // the caret.
                        richTextBox1.Rtf = rtbRtfText;
                        //将光标移回
                        richTextBox1.SelectionStart = jj + 1;
                        richTextBox1.ScrollToCaret();

                        richTextBox1.SelectionStart = ii;

                        // Resetting the counter and the range marks the pending work as done.
                        _iTextChangeCount = 0;

                        //系统消息
                        SendMessage(richTextBox1.Handle, 11, 1, IntPtr.Zero);
                        //刷新
                        richTextBox1.Refresh();
                    }
                };
                // Invoke runs the update synchronously on the UI thread; any exception raised
                // there or by Invoke itself is swallowed.
                this.Invoke(EventShow);
            }
            catch { }
        }

        /// <summary>
        /// Mirrors txtContent into the GcodeBlock and _changedNC, updates foldings and queues work
        /// for the analysis thread.
        /// </summary>
        private void txtContent_TextChanged(object sender, EventArgs e)
        {
            txtContent.Document.FoldingManager.UpdateFoldings(null, null);
            if (mGcodeBlock != null)
                mGcodeBlock.SourceCode = txtContent.Text;
            _changedNC = txtContent.Text;//change the ncfile
            _isEditerChange++;

        }

        /// <summary>
        /// Passes the caret's zero-based line to CustomFormHelper.showCustomForm and also queues a
        /// reanalysis, so a key release alone reruns the check.
        /// </summary>
        private void txtContent_KeyUp(object sender, KeyEventArgs e)
        {
            //将光标移到此行
            int i = txtContent.ActiveTextAreaControl.Caret.Position.Line;
            CustomFormHelper.showCustomForm(i);
            _isEditerChange++;
        }

        /// <summary>
        /// Same as KeyUp, for mouse clicks in the text area.
        /// </summary>
        private void txtContent_MouseClick(object sender, MouseEventArgs e)
        {
            //将光标移到此行
            int i = txtContent.ActiveTextAreaControl.Caret.Position.Line;
            CustomFormHelper.showCustomForm(i);
            _isEditerChange++;
        }

        /// <summary>
        /// Selects the whole of zero-based line lineNum, from column 0 to its length, puts the
        /// caret at its end and scrolls it into view; lineNum must be an existing line for
        /// GetLineSegment.
        /// </summary>
        public void ScrollLines(int lineNum)
        {
            TextLocation startline = new TextLocation(0, lineNum);
            LineSegment line = txtContent.Document.GetLineSegment(lineNum);
            TextLocation endline = new TextLocation(line.Length, lineNum);
            txtContent.ActiveTextAreaControl.SelectionManager.SetSelection(startline, endline);
            txtContent.ActiveTextAreaControl.Caret.Position = endline;
            txtContent.ActiveTextAreaControl.TextArea.ScrollToCaret();

        }

        /// <summary>
        /// Keeps the recolor range in step with the edit just made, using the KeyDown snapshot, and
        /// recolors the caret's line immediately when the caret moved by one character or less.
        /// </summary>
        private void richTextBox1_TextChanged(object sender, EventArgs e)
        {
            if (mGcodeBlock != null)
                mGcodeBlock.SourceCode = richTextBox1.Text;
            _changedNC = richTextBox1.Text;
            _isEditerChange++;
            _iTextChangeCount++;
            int selStart = richTextBox1.SelectionStart;
            int curLine = richTextBox1.GetLineFromCharIndex(selStart);
            // A range is pending, so it is shifted by the lines the edit added.
            if (_iStartUpdate != -1)
            {
                if (_iKeyDownStartLine == _iKeyDownEndLine)
                {
                    int addLines = curLine - _iKeyDownStartLine;
                    int addChars = selStart - _iKeyDownSelStart;
                    if (addLines > 0)
                    {
                        if (_iStartUpdate > _iKeyDownStartLine)
                        {
                            _iStartUpdate += addLines;
                            _iLastLine += addLines;
                            if (addChars > 1) _iStartUpdate = _iKeyDownStartLine;
                        }
                        else if (_iLastLine < _iKeyDownStartLine)
                        {
                            _iLastLine += addLines;
                        }
                    }
                }
                else
                {
                    // A selection spanning several lines was replaced, so added lines are measured
                    // from its last line.
                    int addLines = curLine - _iKeyDownEndLine;
                    if (_iStartUpdate > _iKeyDownEndLine)
                    {
                        // The range was below the replaced selection, so it restarts where the
                        // selection began and its end shifts by addLines.
                        _iStartUpdate = _iKeyDownStartLine;
                        _iLastLine += addLines;
                    }
                    else if (_iLastLine <= _iKeyDownStartLine)
                    {
                        if ((_iStartUpdate > _iKeyDownStartLine) && (_iStartUpdate < _iKeyDownEndLine))
                        {
                            _iStartUpdate = _iKeyDownStartLine;
                            if (_iLastLine > _iKeyDownEndLine)
                                _iLastLine += addLines;
                            else
                                _iLastLine = curLine;
                        }
                    }
                }
            }
            else if (selStart - _iKeyDownSelStart > 1)
            {
                // No range is pending and more than one character was inserted at once, as with a
                // paste, so the range runs from the KeyDown line to the caret's line.
                _iStartUpdate = _iKeyDownStartLine;
                _iLastLine = curLine;
            }
            if (_iStartUpdate >= 0)
                _iFirstCharIndex = richTextBox1.GetFirstCharIndexFromLine(_iStartUpdate);
            // The character at client point (0,3) stands for the top visible line, which
            // _ConvertTextToRtf restores.
            _iFirstVisibleCharIndex = richTextBox1.GetCharIndexFromPosition(new Point(0, 3));
            _iSelectionStart = richTextBox1.SelectionStart;
            // RTF copy that _ConvertTextToRtf works from.
            richText = richTextBox1.Rtf;
            // The caret moved by at most one character (typing one character, or any deletion,
            // since the difference is then zero or negative), so only the caret's line is
            // recolored here.
            if (selStart - _iKeyDownSelStart <= 1)
            {
                // Empty text has nothing to color, and this return comes before redraw is
                // suspended.
                if (richTextBox1.Lines.Length == 0) return;
                //系统消息
                SendMessage(richTextBox1.Handle, 11, 0, IntPtr.Zero);
                // Same color rules as _ConvertTextToRtf, applied directly to richTextBox1 one
                // character at a time.
                int charPos = richTextBox1.GetFirstCharIndexFromLine(curLine);
                string str = richTextBox1.Lines[curLine];
                bool isKz = false;
                char ch;
                for (int charIndex = 0; charIndex < str.Length; charIndex++)
                {
                    richTextBox1.Select(charPos, 1);
                    ch = str[charIndex];
                    charPos++;

                    if ((ch == ';') || (ch == 65307)) isKz = true;
                    if (isKz)
                    {
                        richTextBox1.SelectionColor = System.Drawing.Color.SlateGray;
                    }
                    else if ((ch >= 'A') && (ch <= 'Z'))
                    {
                        richTextBox1.SelectionColor = System.Drawing.Color.Red;
                    }
                    else if ((ch >= 'a') && (ch <= 'z'))
                    {
                        richTextBox1.SelectionColor = System.Drawing.Color.Red;
                    }
                    else if ((ch >= '0') && (ch <= '9'))
                    {
                        richTextBox1.SelectionColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        richTextBox1.SelectionColor = System.Drawing.Color.Black;
                    }
                }
                // Restores the caret with no selection before redraw resumes.
                richTextBox1.Select(selStart, 0);
                //系统消息
                SendMessage(richTextBox1.Handle, 11, 1, IntPtr.Zero);
                richTextBox1.Refresh();
            }
        }

        /// <summary>
        /// 解析线程
        /// </summary>
        private void ThdAnalysis()
        {
            // Runs on the background thread; nothing happens until an edit, click or key release
            // has raised _isEditerChange.
            if (_isEditerChange <= 0)
                return;
            // Error rows are cleared before each check, so fixed errors disappear from the gutter.
            for (int i = 0; i < 10; i++)
                nrRow[i] = -1;
            // The checker and the analyser read the file, not the in-memory text.
            File.WriteAllText(rtb1TextPath, _changedNC);
            // Buffer of 100000 points for AnalysisGcodeFile; the first point is given type 1
            // before analysis.
            NcAnalysis.DrawPoint[] dpList = new NcAnalysis.DrawPoint[100000];
            for (int i = 0; i < 100000; i++)
                dpList[i] = new NcAnalysis.DrawPoint();
            dpList[0].PointType = 1;
            // CheckGcodeFile fills errMessage as 10 slots of 20 ASCII bytes, and errCodeLine as 10
            // error codes followed by their 10 zero-based line numbers; slot i of each belongs
            // together.
            byte[] errMessage = new byte[200];
            int[] errCodeLine = new int[20];
            CustomFormHelper.CheckGcodeFile(rtb1TextPath, errMessage, errCodeLine, false);
            for (int i = 0; i < 10; i++)
            {
                if (errCodeLine[i] > 0)
                    nrRow[i] = errCodeLine[i + 10];
            }
            CustomFormHelper.AnalysisGcodeFile(rtb1TextPath, dpList, nrRow);
            // GetGcodeRange fills six floats, which are handed straight to show3DGL.SetXYZ.
            float[] range = new float[6];
            CustomFormHelper.GetGcodeRange(range);
            show3DGL.SetXYZ(range);
            try
            {
                EventHandler EventShow = delegate(object a, EventArgs b)
                {
                    // Rebuilds the shared error list from scratch, so OutPutForm shows only this
                    // pass's errors.
                    OutPutForm.FindMsgArr.Clear();
                    ErrMsgStruct msg;
                    for (int i = 0; i < 10; i++)
                    {
                        if (errCodeLine[i] != 0)
                        {
                            // Each message is the slot's 20 bytes with trailing NULs removed, plus
                            // the localized text for its code; the line is reported one-based.
                            string errText = System.Text.Encoding.ASCII.GetString(errMessage, i * 20, 20).TrimEnd('\0');
                            errText = errText + ": " + MultiLanguage.ErrGcodeString((ErrGCodeEnum)errCodeLine[i]);
                            if (ErrMsgStruct.InitErrMsg(out msg, ErrRankEnum.CompileErr, errText, gcodeName, 3, errCodeLine[i + 10] + 1, -1, this))
                                OutPutForm.FindMsgArr.Add(msg);
                        }
                    }
                    OutPutForm.GetInstance().ShowFindList(false);
                    richTextBox1.Focus();

                    //绘制轨迹点
                    byte lastType = 0;
                    uint pointIndex = 0;
                    // Only the first 90000 points are sent. When the point type changes, the
                    // previous point is sent again with the new type so consecutive segments join;
                    // for example, types 1,1,2 become four points: p0 and p1 as type 1, then p1
                    // and p2 as type 2.
                    for (int i = 0; i < 90000; i++)
                    {
                        if (lastType != dpList[i].PointType)
                        {
                            if (i > 0)
                            {
                                show3DGL.SetPoint(dpList[i].PointType, pointIndex, dpList[i - 1].X, dpList[i - 1].Y, dpList[i - 1].Z);
                                pointIndex++;
                            }
                            lastType = dpList[i].PointType;
                        }
                        show3DGL.SetPoint(dpList[i].PointType, pointIndex, dpList[i].X, dpList[i].Y, dpList[i].Z);
                        pointIndex++;
                    }
                    show3DGL.Invalidate();
                };
                this.Invoke(EventShow);
            }
            catch { }
            // Analysis may have changed the error rows, so the gutter is redrawn on the next tick.
            _isChanged = true;
            // Edits made during this pass left the counter above 1; keeping it at 1 schedules
            // exactly one more pass, otherwise it drops to 0.
            if (_isEditerChange > 1)
                _isEditerChange = 1;
            else
                _isEditerChange = 0;
        }

        private void CNCEditChildForm_Load(object sender, EventArgs e)
        {
            // The active PLC's axis configuration is passed before the thread starts, so the first
            // analysis uses it; -1 marks that no recolor range is pending.
            CustomFormHelper.SetAxisConf(PLCProject.ActivePLC.Data.AxisConfData);
            _iStartUpdate = -1;
            mThdAnalysis.Start();
        }

        private void richTextBox1_KeyDown(object sender, KeyEventArgs e)
        {
            // Snapshot taken before the key's edit lands; richTextBox1_TextChanged compares the
            // new caret position and line against it.
            _iKeyDownSelStart = richTextBox1.SelectionStart;
            _iKeyDownStartLine = richTextBox1.GetLineFromCharIndex(richTextBox1.SelectionStart);
            _iKeyDownEndLine = richTextBox1.GetLineFromCharIndex(richTextBox1.SelectionStart + richTextBox1.SelectionLength);
        }

        public void UpdateInstListSteps()
        {
            // Draws the line numbers of richTextBox1's visible lines into an off-screen bitmap,
            // with error lines in red, then copies the bitmap onto the gutter PictureBox in a
            // single DrawImage.
            Graphics mGraphics = richTextBox1_InstList.CreateGraphics();
            Bitmap LineNumberBmp = new Bitmap(this.Width, this.Height);
            Graphics LineNumberG = Graphics.FromImage(LineNumberBmp);
            // Assumed line pitch: font height plus one pixel.
            float top = richTextBox1.Font.Height + 1;
            float ftop = 0;
            //画线的垂直坐标

            int visbaleLinesCount = 0;
            int FirstLine = 0;
            SolidBrush textBrush = new SolidBrush(Color.Green);
            Brush backGroundBrush = new SolidBrush(richTextBox1_InstList.BackColor);
            LineNumberG.Clear(richTextBox1_InstList.BackColor);
            //画背景矩形以消除上一次的痕迹


            int ci = richTextBox1.GetCharIndexFromPosition(new Point(0, 0));
            // pp.Y is the top of the first visible line, negative when that line is scrolled
            // partly out of view; every row is offset by it.
            Point pp = richTextBox1.GetPositionFromCharIndex(ci);
            int currentLine = richTextBox1.GetLineFromCharIndex(ci);
            // There is no line at the top, for example with empty text, so the GDI objects are
            // released and nothing is drawn.
            if (currentLine + 1 > richTextBox1.Lines.Length)
            {
                textBrush.Dispose();
                backGroundBrush.Dispose();
                LineNumberG.Dispose();
                LineNumberBmp.Dispose();
                mGraphics.Dispose();
                return;
            }
            string strLine = richTextBox1.Lines[currentLine];
            FirstLine = currentLine;
            // The loop draws visbaleLinesCount + 1 rows, so a partial row at the bottom is also
            // numbered.
            visbaleLinesCount = (int)(richTextBox1.Height / top);
            LineNumberG.FillRectangle(backGroundBrush, 0, richTextBox1_InstList.Height, 25, richTextBox1_InstList.Height);

            try
            {
                // xianshi marks which visible rows hold an error; for example, nrRow {12,-1,...}
                // with FirstLine 10 marks row 2. The scan stops at the first -1, relying on nrRow
                // being packed from the front.
                int[] xianshi = new int[visbaleLinesCount + 1];
                for (int i = 0; i < 10; i++)
                {
                    if (nrRow[i] > -1)
                    {
                        int k3 = nrRow[i] - FirstLine;
                        if ((k3 > -1) && (k3 <= visbaleLinesCount))
                            xianshi[k3] = 1;
                    }
                    else break;
                }

                int xianshi1 = 0;
                float zoomFactor = richTextBox1.ZoomFactor;
                for (int lineNum = FirstLine; lineNum <= visbaleLinesCount + FirstLine; lineNum++)//核心的一段在于计算出每行文本的y坐标
                {
                    // Row y is (top * row + 2 + pp.Y) * zoom; for example, font height 15 gives
                    // top 16, so with pp.Y 1 and zoom 1, row 2 lands at 35.
                    ftop = top * (lineNum - FirstLine) + 2 + pp.Y;

                    ftop *= zoomFactor;

                    // Clears a 25-pixel-wide strip under the row so a shorter number leaves no
                    // digits of the old one.
                    LineNumberG.FillRectangle(backGroundBrush, 0, ftop, 25, richTextBox1.Font.Height);//修复BUG，上次的数值会有残留

                    if (xianshi[xianshi1] !=0)
                    {
                        textBrush.Color = Color.Red;
                        // The numbers are zero-based line indices, drawn 5 pixels from the left.
                        LineNumberG.DrawString(lineNum.ToString() + "", richTextBox1.Font, textBrush, 5, ftop);
                        textBrush.Color = Color.Green;
                    }
                    else
                    {
                        LineNumberG.DrawString(lineNum.ToString(), richTextBox1.Font, textBrush, 5, ftop);

                    }
                    xianshi1++;
                }

            }
            catch (Exception) { }

            // Any drawing exception above is swallowed, and whatever was drawn is still copied
            // out.
            mGraphics.DrawImage(LineNumberBmp, 0, 0);
            LineNumberG.Dispose();
            mGraphics.Dispose();
            LineNumberBmp.Dispose();
            textBrush.Dispose();
            backGroundBrush.Dispose();
        }

        private void showupdate(Object o, EventArgs e)
        {
            // Tick handler for the 15 ms timer; the timer is stopped while it works so a slow
            // redraw can't pile up ticks.
            timer1.Enabled = false;

            if (_isCanFocus == 1)
            {
                show3DGL.Invalidate();
                // Shows Cad1021 with three decimals after the label.
                tsddbDistance.Text = @"路程：" + show3DGL.Cad1021.ToString(@"f3");
            }
            if (_isChanged)
            {
                _isChanged = false;
                UpdateInstListSteps();
            }

            timer1.Enabled = true;
        }

        private void richTextBox1_VScroll(object sender, EventArgs e)
        {
            // Scrolling changes which lines are visible, so the gutter is redrawn on the next
            // tick.
            _isChanged = true;
        }

        private void richTextBox1_InstList_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            // A repaint of the gutter requests a redraw of the numbers on the next tick.
            _isChanged = true;
        }

        private void richTextBox1_MouseClick(object sender, MouseEventArgs e)
        {
            int ii = 0;
            //将光标移到此行
            ii = richTextBox1.GetLineFromCharIndex(richTextBox1.SelectionStart);
            // The caret's zero-based line goes to showCustomForm, and a reanalysis is queued, as
            // in the txtContent handlers.
            CustomFormHelper.showCustomForm(ii);
            _isEditerChange++;
        }

        private void richTextBox1_KeyUp(object sender, KeyEventArgs e)
        {
            CustomFormHelper.showCustomForm(richTextBox1.GetLineFromCharIndex(richTextBox1.SelectionStart));
            _isEditerChange++;
        }
        /// <summary>
        /// 设置图形编辑框中的文本信息
        /// </summary>
        /// <param name="str"></param>
        public void SetRichTextBox1Text(string str)
        {
            // Loads str into txtContent, not richTextBox1; txtContent's TextChanged handler then
            // updates the GcodeBlock and queues analysis.
            txtContent.Text = str;
        }
        /// <summary>
        /// 设置Gcode对象
        /// </summary>
        public void SetGcodeBlock(GcodeBlock pGcodeBlock)
        {
            // pGcodeBlock must be non-null; its name becomes the source name of later error
            // messages.
            this.mGcodeBlock = pGcodeBlock;
            this.gcodeName = pGcodeBlock.GcodeName;
        }
        //显示规划好的轨迹
        private void btnDimensional_Click(object sender, EventArgs e)
        {
            show3DGL.Dimensional();
            show3DGL.Invalidate();
        }

        private void btnOverlooking_Click(object sender, EventArgs e)
        {
            // The three view buttons pass 0, 1 and 2 to Overlooking; each is followed by
            // Invalidate so the view repaints.
            show3DGL.Overlooking(0);
            show3DGL.Invalidate();
        }

        private void btnLookLeft_Click(object sender, EventArgs e)
        {
            show3DGL.Overlooking(1);
            show3DGL.Invalidate();
        }

        private void btnLookFront_Click(object sender, EventArgs e)
        {
            show3DGL.Overlooking(2);
            show3DGL.Invalidate();
        }

        private void btnSetGridLine_Click(object sender, EventArgs e)
        {
            // Opens the grid menu at the cursor; its three items start checked and toggle on
            // click.
            cmsGridSet.Show(Control.MousePosition);
        }
        //网格的显示修改
        private void tsmiXYGird_CheckedChanged(object sender, EventArgs e)
        {
            // Each grid item copies its checked state to the matching plane flag of show3DGL.
            show3DGL.xyGrid = tsmiXYGird.Checked;
            show3DGL.Invalidate();
        }

        private void tsmiXZGird_CheckedChanged(object sender, EventArgs e)
        {
            show3DGL.xzGrid = tsmiXZGird.Checked;
            show3DGL.Invalidate();
        }

        private void tsmiYZGird_CheckedChanged(object sender, EventArgs e)
        {
            show3DGL.yzGrid = tsmiYZGird.Checked;
            show3DGL.Invalidate();
        }

        private void CNCEditChildForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stops the analysis thread before the form goes away.
            ThdStop();
        }
        /// <summary>
        /// 停止解析线程
        /// </summary>
        public void ThdStop()
        {
            // Public, so the owner can stop the thread as well.
            mThdAnalysis.Stop();
        }

        private void show3DGL_MouseEnter(object sender, EventArgs e)
        {
            _isCanFocus = 1;
        }

        private void show3DGL_MouseLeave(object sender, EventArgs e)
        {
            _isCanFocus = 0;
        }

        private void tsm_GrdVr10_Click(object sender, EventArgs e)
        {
            // Sets Cad1021, the value the timer shows on tsddbDistance, to 1.
            show3DGL.Cad1021 = 1;
            show3DGL.Invalidate();
        }

        private void tsmiBaseOpt_Click(object sender, EventArgs e)
        {
            // Opens a modal dialog that is given the 3D view.
            GcodeColorForm nN = new GcodeColorForm(show3DGL);
            nN.ShowDialog();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: splitContainer2 (gutter and richTextBox1) goes in
        /// splitContainer1.Panel1, the toolbar in Panel2, and a 15 ms timer is wired to showupdate.
        /// richTextBox1's events are hooked here, while txtContent's are hooked in the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CNCEditChildForm));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.richTextBox1_InstList = new System.Windows.Forms.PictureBox();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnDimensional = new System.Windows.Forms.ToolStripButton();
            this.btnOverlooking = new System.Windows.Forms.ToolStripButton();
            this.btnLookLeft = new System.Windows.Forms.ToolStripButton();
            this.btnLookFront = new System.Windows.Forms.ToolStripButton();
            this.btnSetGridLine = new System.Windows.Forms.ToolStripButton();
            this.btnBaseOpt = new System.Windows.Forms.ToolStripButton();
            this.tsddbDistance = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsm_GrdVr10 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.cmsGridSet = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiXYGird = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiXZGird = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiYZGird = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.richTextBox1_InstList)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.cmsGridSet.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            resources.ApplyResources(this.splitContainer1, "splitContainer1");
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.splitContainer2);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.toolStrip1);
            // 
            // splitContainer2
            // 
            this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            resources.ApplyResources(this.splitContainer2, "splitContainer2");
            this.splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.richTextBox1_InstList);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.richTextBox1);
            // 
            // richTextBox1_InstList
            // 
            this.richTextBox1_InstList.BackColor = System.Drawing.Color.Gainsboro;
            resources.ApplyResources(this.richTextBox1_InstList, "richTextBox1_InstList");
            this.richTextBox1_InstList.Name = "richTextBox1_InstList";
            this.richTextBox1_InstList.TabStop = false;
            this.richTextBox1_InstList.Paint += new System.Windows.Forms.PaintEventHandler(this.richTextBox1_InstList_Paint);
            // 
            // richTextBox1
            // 
            this.richTextBox1.AcceptsTab = true;
            resources.ApplyResources(this.richTextBox1, "richTextBox1");
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.VScroll += new System.EventHandler(this.richTextBox1_VScroll);
            this.richTextBox1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.richTextBox1_MouseClick);
            this.richTextBox1.TextChanged += new System.EventHandler(this.richTextBox1_TextChanged);
            this.richTextBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.richTextBox1_KeyDown);
            this.richTextBox1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.richTextBox1_KeyUp);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnDimensional,
            this.btnOverlooking,
            this.btnLookLeft,
            this.btnLookFront,
            this.btnSetGridLine,
            this.btnBaseOpt,
            this.tsddbDistance,
            this.toolStripLabel1});
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            this.toolStrip1.Name = "toolStrip1";
            // 
            // btnDimensional
            // 
            this.btnDimensional.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.btnDimensional, "btnDimensional");
            this.btnDimensional.Name = "btnDimensional";
            this.btnDimensional.Click += new System.EventHandler(this.btnDimensional_Click);
            // 
            // btnOverlooking
            // 
            this.btnOverlooking.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.btnOverlooking, "btnOverlooking");
            this.btnOverlooking.Name = "btnOverlooking";
            this.btnOverlooking.Click += new System.EventHandler(this.btnOverlooking_Click);
            // 
            // btnLookLeft
            // 
            this.btnLookLeft.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.btnLookLeft, "btnLookLeft");
            this.btnLookLeft.Name = "btnLookLeft";
            this.btnLookLeft.Click += new System.EventHandler(this.btnLookLeft_Click);
            // 
            // btnLookFront
            // 
            this.btnLookFront.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.btnLookFront, "btnLookFront");
            this.btnLookFront.Name = "btnLookFront";
            this.btnLookFront.Click += new System.EventHandler(this.btnLookFront_Click);
            // 
            // btnSetGridLine
            // 
            this.btnSetGridLine.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.btnSetGridLine, "btnSetGridLine");
            this.btnSetGridLine.Name = "btnSetGridLine";
            this.btnSetGridLine.Click += new System.EventHandler(this.btnSetGridLine_Click);
            // 
            // btnBaseOpt
            // 
            this.btnBaseOpt.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.btnBaseOpt, "btnBaseOpt");
            this.btnBaseOpt.Name = "btnBaseOpt";
            this.btnBaseOpt.Click += new System.EventHandler(this.tsmiBaseOpt_Click);
            // 
            // tsddbDistance
            // 
            this.tsddbDistance.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsddbDistance.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsm_GrdVr10});
            resources.ApplyResources(this.tsddbDistance, "tsddbDistance");
            this.tsddbDistance.Name = "tsddbDistance";
            // 
            // tsm_GrdVr10
            // 
            this.tsm_GrdVr10.Name = "tsm_GrdVr10";
            resources.ApplyResources(this.tsm_GrdVr10, "tsm_GrdVr10");
            this.tsm_GrdVr10.Click += new System.EventHandler(this.tsm_GrdVr10_Click);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            resources.ApplyResources(this.toolStripLabel1, "toolStripLabel1");
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 15;
            this.timer1.Tick += new System.EventHandler(this.showupdate);
            // 
            // cmsGridSet
            // 
            this.cmsGridSet.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiXYGird,
            this.tsmiXZGird,
            this.tsmiYZGird});
            this.cmsGridSet.Name = "cmsGridSet";
            this.cmsGridSet.ShowCheckMargin = true;
            this.cmsGridSet.ShowImageMargin = false;
            resources.ApplyResources(this.cmsGridSet, "cmsGridSet");
            // 
            // tsmiXYGird
            // 
            this.tsmiXYGird.Checked = true;
            this.tsmiXYGird.CheckOnClick = true;
            this.tsmiXYGird.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsmiXYGird.Name = "tsmiXYGird";
            resources.ApplyResources(this.tsmiXYGird, "tsmiXYGird");
            this.tsmiXYGird.CheckedChanged += new System.EventHandler(this.tsmiXYGird_CheckedChanged);
            // 
            // tsmiXZGird
            // 
            this.tsmiXZGird.Checked = true;
            this.tsmiXZGird.CheckOnClick = true;
            this.tsmiXZGird.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsmiXZGird.Name = "tsmiXZGird";
            resources.ApplyResources(this.tsmiXZGird, "tsmiXZGird");
            this.tsmiXZGird.CheckedChanged += new System.EventHandler(this.tsmiXZGird_CheckedChanged);
            // 
            // tsmiYZGird
            // 
            this.tsmiYZGird.Checked = true;
            this.tsmiYZGird.CheckOnClick = true;
            this.tsmiYZGird.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsmiYZGird.Name = "tsmiYZGird";
            resources.ApplyResources(this.tsmiYZGird, "tsmiYZGird");
            this.tsmiYZGird.CheckedChanged += new System.EventHandler(this.tsmiYZGird_CheckedChanged);
            // 
            // CNCEditChildForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Name = "CNCEditChildForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CNCEditChildForm_FormClosing);
            this.Load += new System.EventHandler(this.CNCEditChildForm_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.richTextBox1_InstList)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.cmsGridSet.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
