/*
 * Hosts a dockable editor for one function block's C source, using an ICSharpCode text editor that
 * the constructor builds and places in the main panel. The block's SourceCode is loaded into the
 * editor and copied back on every text change, on closing and before the info dialog opens, and
 * each change flags the project as needing save. Key and double-click handlers guard the line
 * holding the block's main function signature. The compile button precompiles the block against
 * the active PLC and routes each output line to the output window. Activating the form makes the
 * block the active one in the project.
 */
using ELSAREL.LorsaTix.Common;
using static ELSAREL.LorsaTix.Common.MultiLanguage;
using ELSAREL.LorsaTix.NewFolder1.ICSharpCode;
using ELSAREL.LorsaTix.NewFolder2.CFun;
using ELSAREL.LorsaTix.PLCforms;
using ELSAREL.LorsaTix.PLCforms.FuncB;
using ICSharpCode.TextEditor;
using ICSharpCode.TextEditor.Document;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using WeifenLuo.WinFormsUI.Docking;

namespace ELSAREL.LorsaTix.WinForms
{
    /// <summary>
    ///  功能块编辑窗体
    /// </summary>
    public class FuncBlockForm : DockContent
    {
        /// <summary>
        /// Localized captions used for the window title and the compile success message.
        /// </summary>
        public static LangFuncBlockFormStruct Lang = LangResource.LangFuncBlockForm;

        private int findPosition = 0;
        /// <summary>
        /// True while the editor sits in the left panel of splitContainer1, false while it fills
        /// the main panel directly.
        /// </summary>
        private bool isSplit = false;               //是否展示左右格式
        private int level = 0;

        //文本编辑器
        private TextEditorControl textEditorControl1;

        //功能块
        private FuncBlock funcBlock;


        #region 窗体设计器代码

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;

        private ToolStrip toolStrip1;
        private ToolStripButton btnFormat;
        private ToolStripButton btnCompile;
        private ToolStripButton btnSave;

        private Panel main;
        private ToolStripButton toolExport;
        private ToolStripButton btnFind;
        private ToolStripButton toolStripButton4;
        private ToolStripButton toolStripButton5;
        private ToolStripButton toolStripButton6;
        private SplitContainer splitContainer1;
        private ContextMenuStrip context;
        private ToolStripMenuItem menuCopy;
        private ToolStripMenuItem menuPaste;
        private ToolStripMenuItem menuCut;



        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FuncBlockForm));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.toolExport = new System.Windows.Forms.ToolStripButton();
            this.btnCompile = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.btnFind = new System.Windows.Forms.ToolStripButton();
            this.btnFormat = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.main = new System.Windows.Forms.Panel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.context = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.menuPaste = new System.Windows.Forms.ToolStripMenuItem();
            this.menuCut = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1.SuspendLayout();
            this.main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.SuspendLayout();
            this.context.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnSave,
            this.toolExport,
            this.btnCompile,
            this.toolStripButton4,
            this.toolStripButton5,
            this.btnFind,
            this.btnFormat,
            this.toolStripButton6});
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            this.toolStrip1.Name = "toolStrip1";
            // 
            // btnSave
            // 
            this.btnSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.btnSave, "btnSave");
            this.btnSave.Name = "btnSave";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // toolExport
            // 
            this.toolExport.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.toolExport, "toolExport");
            this.toolExport.Name = "toolExport";
            this.toolExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnCompile
            // 
            this.btnCompile.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnCompile.Name = "btnCompile";
            resources.ApplyResources(this.btnCompile, "btnCompile");
            this.btnCompile.Click += new System.EventHandler(this.btnCompile_Click);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.toolStripButton4, "toolStripButton4");
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.toolStripButton5, "toolStripButton5");
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Click += new System.EventHandler(this.toolStripButton5_Click);
            // 
            // btnFind
            // 
            this.btnFind.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.btnFind, "btnFind");
            this.btnFind.Name = "btnFind";
            this.btnFind.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // btnFormat
            // 
            this.btnFormat.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.btnFormat, "btnFormat");
            this.btnFormat.Name = "btnFormat";
            this.btnFormat.Click += new System.EventHandler(this.btnIndent_Click);
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.toolStripButton6, "toolStripButton6");
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Click += new System.EventHandler(this.toolStripButton6_Click);
            // 
            // main
            // 
            this.main.Controls.Add(this.splitContainer1);
            resources.ApplyResources(this.main, "main");
            this.main.Name = "main";
            // 
            // splitContainer1
            // 
            resources.ApplyResources(this.splitContainer1, "splitContainer1");
            this.splitContainer1.Name = "splitContainer1";
            // 
            // context
            // 
            this.context.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuCopy,
            this.menuPaste,
            this.menuCut});
            this.context.Name = "context";
            resources.ApplyResources(this.context, "context");
            // 
            // menuCopy
            // 
            this.menuCopy.Name = "menuCopy";
            resources.ApplyResources(this.menuCopy, "menuCopy");
            this.menuCopy.Click += new System.EventHandler(this.menuCopy_Click);
            // 
            // menuPaste
            // 
            this.menuPaste.Name = "menuPaste";
            resources.ApplyResources(this.menuPaste, "menuPaste");
            this.menuPaste.Click += new System.EventHandler(this.menuPaste_Click);
            // 
            // menuCut
            // 
            this.menuCut.Name = "menuCut";
            resources.ApplyResources(this.menuCut, "menuCut");
            this.menuCut.Click += new System.EventHandler(this.menuCut_Click);
            // 
            // FuncBlockForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.Controls.Add(this.main);
            this.Controls.Add(this.toolStrip1);
            this.HideOnClose = true;
            this.Name = "FuncBlockForm";
            this.Activated += new System.EventHandler(this.FuncBlockForm_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FuncBlockForm_FormClosing);
            this.Load += new System.EventHandler(this.FuncBlockForm_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.context.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #region 默认构造函数
        /// <summary>
        /// 功能块编辑窗体默认构造函数
        /// </summary>
        /// <param name="mModule">当前功能块</param>
        public FuncBlockForm(FuncBlock mModule)
        {
            InitializeComponent();

            // The editor is created in code rather than in InitializeComponent, so it must be
            // added to main here before any other setup.
            textEditorControl1 = new TextEditorControl();
            this.main.Controls.Add(textEditorControl1);
            //文本编辑器属性
            textEditorControl1.ShowVRuler = false;
            textEditorControl1.Dock = DockStyle.Fill;
            // Starts with the built-in "C" highlighting, which is replaced below only when the
            // external syntax mode folder exists.
            textEditorControl1.Document.HighlightingStrategy = HighlightingStrategyFactory.CreateHighlightingStrategy("C");
            textEditorControl1.Encoding = Encoding.Default;
            textEditorControl1.Document.FoldingManager.FoldingStrategy = new MingFolding();
            textEditorControl1.ContextMenuStrip = context;
            //添加语法高亮文件

            string FilePath = CompanyInfo.CompanySettingPath + "ext/";
            // Without the folder no file provider is registered and the "C#" mode is never
            // requested.
            if (Directory.Exists(FilePath))
            {
                FileSyntaxModeProvider fsmProvider = new FileSyntaxModeProvider(FilePath);
                HighlightingManager.Manager.AddSyntaxModeFileProvider(fsmProvider); // Attach to the text editor.
                textEditorControl1.SetHighlighting("C#");
            }

            // The text is assigned before the TextChanged handler is attached, so the initial load
            // neither rewrites SourceCode nor marks the project as changed.
            funcBlock = mModule;
            //获取当前功能块内容
            textEditorControl1.Text = funcBlock.SourceCode;
            //非C编辑类型则使用函数描述
            if (funcBlock.Info.IsEdit)
            {
                // Blocks flagged IsEdit show their description instead of their source, and
                // FuncBlockForm_Load makes the editor read-only for them.
                textEditorControl1.Text = funcBlock.Info.FunDscrp;
            }

            // Builds the fold regions once for the loaded text; Editor_TextChanged rebuilds them
            // after every edit.
            textEditorControl1.Document.FoldingManager.UpdateFoldings(null, null);

            textEditorControl1.TextChanged += new EventHandler(Editor_TextChanged);
            // Both handlers are attached to the active text area only, so they follow whichever
            // text area is active when the form is built.
            textEditorControl1.ActiveTextAreaControl.TextArea.MouseDoubleClick += new MouseEventHandler(this.TextArea_MouseDoubleClick);
            textEditorControl1.ActiveTextAreaControl.TextArea.KeyDown += new KeyEventHandler(this.TextArea_KeyDown);
        }
        #endregion

        #region 文本编辑器访问
        public TextEditorControl GetTextEditor()
        {
            return textEditorControl1;
        }

        /// <summary>
        /// 获取text编辑器的文本
        /// </summary>
        /// <returns></returns>
        public string GetTextEditorText()
        {
            return textEditorControl1.Text;
        }

        /// <summary>
        /// 获取光标位置
        /// </summary>
        /// <returns></returns>
        public int GetTextEditorPosition()
        {
            return textEditorControl1.ActiveTextAreaControl.Caret.Offset;
        }

        /// <summary>
        /// 设置光标位置并选进对应位置的文本
        /// </summary>
        /// <param name="offset"></param>
        public void SetTextEditorPosition(int offset, int len)
        {
            // Converts the flat character offsets into line and column pairs; for example, offset
            // 10 with len 4 selects characters 10 to 13, and the caret ends at offset 14.
            ICSharpCode.TextEditor.TextLocation startloc = textEditorControl1.Document.OffsetToPosition(offset);
            ICSharpCode.TextEditor.TextLocation endloc = textEditorControl1.Document.OffsetToPosition(offset + len);
            textEditorControl1.ActiveTextAreaControl.SelectionManager.SetSelection(new ICSharpCode.TextEditor.Document.DefaultSelection(textEditorControl1.Document, startloc, endloc));
            textEditorControl1.ActiveTextAreaControl.Caret.Position = endloc;
            textEditorControl1.ActiveTextAreaControl.TextArea.ScrollToCaret();
        }



        /// <summary>
        /// 重新赋予文本
        /// </summary>
        /// <param name="str"></param>
        public void SetTextEditorText(String str)
        {
            // Replacing Text raises TextChanged, which copies the new text into the block and
            // flags the project as needing save.
            int caretmemo = textEditorControl1.ActiveTextAreaControl.Caret.Offset;
            textEditorControl1.Text = str;
        }
        #endregion

        #region 功能块响应

        /// <summary>
        ///  文本改变事件
        /// </summary>
        void Editor_TextChanged(object sender, EventArgs e)
        {
            // Folds are rebuilt on every change so that regions stay aligned after lines are added
            // or removed.
            textEditorControl1.Document.FoldingManager.UpdateFoldings(null, null);
            if (funcBlock != null)
                funcBlock.SourceCode = textEditorControl1.Text;
            // Marks the function category of the project as changed so that a later save or backup
            // picks up this edit.
            PLCProject.SetNeedSave_Backup(PrjChangeEnum.Func, true);
        }

        /// <summary>
        /// 按键事件
        /// </summary>
        void TextArea_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+Y is mapped to redo here, and the key still passes on to the editor.
            if (e.Control && e.KeyCode == Keys.Y)
            {
                textEditorControl1.Redo();
            }
            else if (e.KeyCode != Keys.ShiftKey && e.KeyCode != Keys.ControlKey && e.KeyCode != Keys.Left && e.KeyCode != Keys.Right && e.KeyCode != Keys.Up && e.KeyCode != Keys.Down)
            {
                // Any other key except Shift, Ctrl and the arrow keys is swallowed while the
                // caret's line contains the signature from CreateMainFunc, which keeps that line
                // from being typed over but still lets the caret move off it.
                TextLocation loc = textEditorControl1.ActiveTextAreaControl.Caret.Position;
                LineSegment lineSeg = textEditorControl1.Document.GetLineSegment(loc.Line);

                String stmt = "";
                stmt = textEditorControl1.Document.GetText(lineSeg.Offset, lineSeg.Length);
                if (stmt.IndexOf(funcBlock.CreateMainFunc()) != -1)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                }
            }
        }
        /// <summary>
        /// 双击事件
        /// </summary>
        void TextArea_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // The double-click has already moved the caret, so the line under the pointer is read
            // from the caret position.
            TextLocation loc = textEditorControl1.ActiveTextAreaControl.Caret.Position;
            LineSegment lineSeg = textEditorControl1.Document.GetLineSegment(loc.Line);

            String stmt = "";
            stmt = textEditorControl1.Document.GetText(lineSeg.Offset, lineSeg.Length);
            //是否为功能块名
            if (stmt.IndexOf(funcBlock.CreateMainFunc()) != -1)
            {
                // Double-clicking the signature line opens the block info editor, the same way the
                // save button does.
                btnSave_Click(sender, null);
            }
        }

        /// <summary>
        /// 加载功能块
        /// </summary>
        private void FuncBlockForm_Load(object sender, EventArgs e)
        {
            // Read-only blocks also lose compile and save, so nothing from the description text
            // can be compiled or written back through the info dialog.
            textEditorControl1.Document.ReadOnly = funcBlock.Info.IsEdit;
            btnCompile.Enabled = !funcBlock.Info.IsEdit;
            btnSave.Enabled = !funcBlock.Info.IsEdit;

            // The title prefix tells header files from C source files, and TabText mirrors it so
            // the dock tab shows the same caption.
            if (funcBlock.IsHeadFile)
                this.Text = Lang.hFile + ":" + funcBlock.Info.FunName;
            else
                this.Text = Lang.cFile + ":" + funcBlock.Info.FunName;
            TabText = Text;
        }

        /// <summary>
        /// Rebuilds the caption in the same way as FuncBlockForm_Load, for callers that change the
        /// block's name or kind after the form is loaded.
        /// </summary>
        public void SetFormText()
        {
            if (funcBlock.IsHeadFile)
                this.Text = Lang.hFile + ":" + funcBlock.Info.FunName;
            else
                this.Text = Lang.cFile + ":" + funcBlock.Info.FunName;
            TabText = Text;
        }

        /// <summary>
        /// 关闭窗体
        /// </summary>
        private void FuncBlockForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // HideOnClose is set, so closing only hides the form, and the text is copied back here
            // as well.
            funcBlock.SourceCode = textEditorControl1.Text;
        }

        /// <summary>
        /// 激活功能块
        /// </summary>
        private void FuncBlockForm_Activated(object sender, EventArgs e)
        {
            // The block always becomes the project-wide active block, but it becomes the active
            // PLC's active block only when it is in that PLC's list.
            PLCProject.FuncBlocks.ActiveFuncBlock = funcBlock;
            if (PLCProject.ActivePLC != null)
            {
                if (PLCProject.ActivePLC.FuncBlocks.FuncBlocks.IndexOf(funcBlock) > -1)
                    PLCProject.ActivePLC.FuncBlocks.ActiveFuncBlock = funcBlock;
            }
        }
        #endregion

        #region 业务流程

        /// <summary>
        /// 编辑功能块信息
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // The current editor text is stored first so that the info dialog works on the latest
            // source.
            funcBlock.SourceCode = textEditorControl1.Text;
            funcBlock.EditFuncBlockInfo(EditFuncBlockInfoForm.EditMode.Edit, funcBlock.Info.FunName);
        }

        /// <summary>
        /// 预编译
        /// </summary>
        private void btnCompile_Click(object sender, EventArgs e)
        {
            string _out;
            bool isNewApi = true;
            //若是B6 V1.0.0,预编译对应命令改为旧版，这样就不会出错
            FuncClass.ChangeCurFWVerMes(PLCProject.ActivePLC);
            // Firmware numbers from 100 up to but not including 120 switch the precompiler to the
            // older API; for example, 115 gives false and 120 keeps true.
            if (PLCProject.ActivePLC.VerInfo.FWInfo.CurSysFWVerNo >= 100 && PLCProject.ActivePLC.VerInfo.FWInfo.CurSysFWVerNo < 120)
            {
                isNewApi = false;
            }
            // PrepareCompile and PreCompile write to the same variable, so only the precompile
            // output is examined below.
            CompileHelper.PrepareCompile(PLCProject.ActivePLC, out _out);
            CompileHelper.PreCompile(funcBlock, out _out, isNewApi, true);
            #region 输出错误信息
            OutPutForm.GetInstance().ClearListMsg();
            // An empty output counts as success and is posted as an info event instead of being
            // listed.
            if (_out == "")
            {
                _out = Lang.compileOk;
                CompanyInfo.InfoPostEvent(_out, true);
            }
            else
            {
                ErrMsgStruct msg;
                ErrRankEnum rank = ErrRankEnum.Warn;
                string Errinfo = "";
                string[] val;
                int x, y;

                // Each CRLF-separated line of the output becomes at most one message in the output
                // window.
                string[] strs = Regex.Split(_out, "\r\n", RegexOptions.None);
                //遍历抛出信息
                for (int i = 0; i < strs.Length; i++)
                {
                    //设定是警告还是错误
                    rank = ErrRankEnum.Warn;
                    //设定初始错误位置
                    x = -1;
                    y = -1;

                    // "error" is removed from the display text, but the rank below is taken from
                    // the untouched line, so a line containing "error" is still ranked as a common
                    // error.
                    Errinfo = strs[i].Trim().Replace(@"error", @"");
                    // Lines of three characters or fewer after trimming are skipped, and so are
                    // lines marked as warnings with "ArmGccError(warning)".
                    if (Errinfo.Length > 3)
                    if(!Errinfo.Contains("ArmGccError(warning)"))
                    { 
                        #region 选择颜色
                        if (strs[i].Contains(@"error"))
                            rank = ErrRankEnum.CommonErr;
                        #endregion
                        #region 选择错误行数
                        // For a line such as "f.c:25:7: error x" the parts after the first colon
                        // are "25" and "7", giving x = 25 and y = 7; any part that fails to parse
                        // becomes -1.
                        val = strs[i].Split(new char[] { ':' });
                        if (val.Length > 2)
                        {
                            if (!isnumber(val[1], out x))
                                x = -1;
                            if (!isnumber(val[2], out y))
                                y = -1;
                        }
                        #endregion
                        //返回错误信息
                        if (ErrMsgStruct.InitErrMsg(out msg, rank, Errinfo, this.Text, 2, x - CodeHead.LineCount, y, this))
                        {
                            OutPutForm.GetInstance().AddCListMsg(msg);
                        }
                    }
                }
            }
            #endregion
        }

        //选择错误行数
        private bool isnumber(string str, out int num)
        {
            // num stays 0 when conversion throws, and the caller then replaces it with -1.
            num = 0;
            try
            {
                num = Convert.ToInt32(str);
            }
            catch
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// 导出功能块
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            // Opens the info dialog in export mode for this block, modally.
            EditFuncBlockInfoForm.GetInstance(EditFuncBlockInfoForm.EditMode.Export, null, funcBlock, false).ShowDialog();
        }


        #endregion

        #region 打印功能

        /// <summary>
        /// 获取打印控件
        /// </summary>
        /// <returns>文本框</returns>
        public TextBox GetPrintControl()
        {

            // The print copy reads SourceCode rather than the editor, which Editor_TextChanged
            // keeps identical after every edit.
            TextBox textPrint = new TextBox();
            textPrint.Text = funcBlock.SourceCode;
            return textPrint;
        }

        /// <summary>
        /// 设置文本框文本
        /// </summary>
        /// <param name="txt">需要设置的文本</param>
        public void SetText(string txt)
        {
            textEditorControl1.Text = txt;
        }

        /// <summary>
        /// 滚动到指定行
        /// </summary>
        /// <param name="lineNum">行数</param>
        public void ScrollLines(int lineNum)//当前行需跳转的行数
        {
            // Line numbers are zero-based, so any value equal to or past the line count is
            // ignored.
            if (lineNum >= textEditorControl1.Document.TotalNumberOfLines)
            {
                return;
            }
            TextLocation startloc, endloc;
            var line = textEditorControl1.Document.GetLineSegment(lineNum);
            // Selects the whole line from column 0 to its end, without the line break, and leaves
            // the caret at the end so ScrollToCaret brings the line into view.
            startloc = new TextLocation(0, lineNum);
            endloc = new TextLocation(line.Length, lineNum);
            textEditorControl1.ActiveTextAreaControl.SelectionManager.SetSelection(startloc, endloc);
            textEditorControl1.ActiveTextAreaControl.Caret.Position = endloc;
            textEditorControl1.ActiveTextAreaControl.TextArea.ScrollToCaret();
        }
        #endregion

        #region 查找
        public void toolStripButton3_Click(object sender, EventArgs e)
        {
            // The find window is a single shared instance owned by the main form, so a second
            // click only brings it to the front.
            Form form = FuncTxtFindForm.GetInstance();
            if (!form.Visible)
                form.Show(MainForm.GetInstance());
            else
                form.Activate();
        }
        #endregion

        #region 添加//

        /// <summary>
        /// 注释选中行
        /// </summary>
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            TextLocation loc = textEditorControl1.ActiveTextAreaControl.Caret.Position;
            // Nothing happens without a selection; only the first selection is used.
            if (textEditorControl1.ActiveTextAreaControl.SelectionManager.SelectionCollection.Count > 0)
            {
                TextLocation startLocation = textEditorControl1.ActiveTextAreaControl.SelectionManager.SelectionCollection[0].StartPosition;
                TextLocation endLocation = textEditorControl1.ActiveTextAreaControl.SelectionManager.SelectionCollection[0].EndPosition;

                for (int line = startLocation.Line; line <= endLocation.Line; line++)
                {
                    LineSegment lineSegment = textEditorControl1.Document.GetLineSegment(line);
                    textEditorControl1.Document.Insert(lineSegment.Offset, "//");
                }
            }
        }
        #endregion

        #region 去掉//

        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            if (textEditorControl1.ActiveTextAreaControl.SelectionManager.SelectionCollection.Count > 0)
            {
                TextLocation startLocation = textEditorControl1.ActiveTextAreaControl.SelectionManager.SelectionCollection[0].StartPosition;
                TextLocation endLocation = textEditorControl1.ActiveTextAreaControl.SelectionManager.SelectionCollection[0].EndPosition;

                // Each line's segment is fetched again after any removal on an earlier line, so
                // offsets always match the current text.
                for (int line = startLocation.Line; line <= endLocation.Line; line++)
                {
                    LineSegment lineSegment = textEditorControl1.Document.GetLineSegment(line);
                    //假如选择区域开头不是//
                    for (int i = 0; i < lineSegment.Length - 1; i++)
                    {
                        char c1 = textEditorControl1.Document.TextContent[lineSegment.Offset + i];
                        // Only the first non-blank character is tested, so "\t// x" loses its "//"
                        // while "x // y" is unchanged.
                        if (c1 != '\t' && c1 != ' ')
                        {
                            char c2 = textEditorControl1.Document.TextContent[lineSegment.Offset + i + 1];
                            if (c1 == '/' && c2 == '/')
                            {
                                textEditorControl1.Document.Remove(lineSegment.Offset + i, 2);
                            }
                            break;
                        }
                    }
                }
            }
        }
        #endregion

        #region 选择菜单复制及粘帖

        /// <summary>
        /// 复制文本
        /// </summary>
        private void menuCopy_Click(object sender, EventArgs e)
        {
            string textCopyValue = textEditorControl1.ActiveTextAreaControl.SelectionManager.SelectedText;
            // Clipboard.SetText throws on null or empty text, so an empty selection leaves the
            // clipboard as it was.
            if (textCopyValue != null && textCopyValue != "")
                Clipboard.SetText(textCopyValue);
        }

        private void menuPaste_Click(object sender, EventArgs e)
        {
            string textCopyValue = Clipboard.GetText();
            TextAreaControl text = textEditorControl1.ActiveTextAreaControl;
            text.TextArea.InsertString(textCopyValue);
            if (textEditorControl1.ActiveTextAreaControl.SelectionManager.HasSomethingSelected)
                textEditorControl1.ActiveTextAreaControl.SelectionManager.RemoveSelectedText();
        }

        private void menuCut_Click(object sender, EventArgs e)
        {
            string txt = textEditorControl1.ActiveTextAreaControl.SelectionManager.SelectedText;
            if (txt != null && txt != "")
                Clipboard.SetText(txt);
            TextAreaControl _textEditorControl1 = textEditorControl1.ActiveTextAreaControl;
            _textEditorControl1.TextArea.InsertString("");
            _textEditorControl1.SelectionManager.RemoveSelectedText();
        }
        #endregion

        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            // Adding the editor to another container's controls removes it from its current
            // parent, so it moves between the split panel and the main panel.
            isSplit = !isSplit;
            if (isSplit)
            {
                splitContainer1.Panel1.Controls.Add(textEditorControl1);
            }
            else
            {
                main.Controls.Add(textEditorControl1);
            }
            // The split container is shown only while it holds the editor.
            splitContainer1.Visible = isSplit;
        }

        private void btnIndent_Click(object sender, EventArgs e)
        {
        }
    }
}
