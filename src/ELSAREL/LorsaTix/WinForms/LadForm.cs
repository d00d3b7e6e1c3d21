/*
 * Hosts the ladder editor and the instruction-list editor for one PLC program, showing one at a
 * time in the same dockable window. The grid DG is drawn in virtual mode by DrawDGVItem from the
 * nodes held in thisLad, and txtInstList edits the text form held in thisInstList. LadToInstList
 * and InstListToLad convert between the two and flip CurDGVisible, which also decides whether
 * EditLad_Inst sends edit commands to the grid or to the text box. Keyboard, mouse and
 * context-menu handlers funnel grid edits through EditOneInst, ShowListInst and the txtInst box.
 * Two polling paths keep the view current: timer redraws the step numbers beside the list, and a
 * worker thread invalidates visible cells while monitoring.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing;
using WeifenLuo.WinFormsUI.Docking;
using ELSAREL.LorsaTix.Common;
using ELSAREL.LorsaTix.PLCforms;
using ELSAREL.LorsaTix.NewFolder1;
using ELSAREL.LorsaTix.NewFolder2;
using Tool = ELSAREL.LorsaTix.PLCforms.Function;
using System.Diagnostics;

namespace ELSAREL.LorsaTix.WinForms
{
    /// <summary>
    /// 指令/梯形图窗口放置的容器控件
    /// </summary>
    public partial class LadForm : DockContent
    {
        // DataGridView 列数
        public const int DG_col_num = 12;

        // 指令列表上次的首个可见行
        private int PreGridRowIndex = 0;

        // 指令步数需要重新绘制的标志
        private bool MakeFlag = false;

        /// <summary>
        /// Language strings for this form, taken once from MultiLanguage and shared by every
        /// LadForm; used for the window title, menu captions and the locked-ladder message.
        /// </summary>
        private static Common.MultiLanguage.LangLadFormStruct Lang = Common.MultiLanguage.LangLadForm;

        // 是否显示梯形图的标志
        public bool _CurDGVisible = true;

        // 是否编辑梯形图的标志
        public EditLadEnum EditLad = EditLadEnum.None;

        /// <summary>
        /// 搜索梯形图标志
        /// </summary>
        public bool IsFind = false;

        /// <summary>
        /// 梯形图绘图处理
        /// </summary>
        public DrawLadNode Draw = null;

        /// <summary>
        /// 梯形图撤销/重复操作处理
        /// </summary>
        public LadRedoUndo ReUndo = null;

        // 梯形图对应的PLC程序
        private PLC thisPLC = null;

        // 梯形图的绘图区域对象
        private Lad thisLad = null;

        // 指令列表窗口
        private InstList thisInstList = null;

        /// <summary>
        /// 梯形图折叠处理
        /// </summary>
        public LadExpand LadExp = null;

        // 第一个格子的宽度
        public int DGColWidth = 0;

        // 保存转换后的指令列表文本
        private string ProjInstList = "";

        // 梯形图界面的重新绘制的线程
        private MyThread thread = null;

        /// <summary>
        /// 梯形图导航条处理
        /// </summary>
        public Navigation LadNavigation = null;

        // 梯形图的垂直滚动条
        private VScrollBar vscrollbar;

        private bool HighLight = false;

        // 延时刷新表头的计数
        private int pauseCount = 0;

        // 划线时上一次的格子
        private int lastRow = -1;
        private int lastCol = -1;

        // 指令输入框打开时的格子 (under Mono the grid still moves its current cell on the Enter
        // that opened the box, so the edit goes to this cell)
        private Point txtInstCell;

        /// <summary>
        /// 对应的grid中的节点值在寄存器数据中的显示格式
        /// </summary>
        public int[] DRegShowDataType = new int[10000];

        /// <summary>
        /// 鼠标按下开始划线的标志
        /// </summary>
        private bool clickOK = false;

        private int enterCount = 0;

        /// <summary>
        /// 根据当前显示的窗口执行编辑操作
        /// </summary>
        /// <param name="opt"></param>
        public void EditLad_Inst(EditOptEnum opt)
        {
            // The command goes to whichever view is showing. The grid path works on ladder nodes
            // and the undo stack; the text path uses the TextBox's own clipboard and undo.
            if (CurDGVisible)
            {
                FunEditLadInst(opt);
            }
            else
            {
                FunEditTxtInst(opt);
            }
        }

        private void FunEditTxtInst(EditOptEnum a)
        {
            // Each option maps to the matching TextBox call; InsertOneRow and DelOneRow have no
            // text-box case, so they do nothing while the list is shown.
            switch (a)
            {
                case EditOptEnum.SelAll:
                    txtInstList.SelectAll();
                    break;
                case EditOptEnum.Copy:
                    txtInstList.Copy();
                    break;
                case EditOptEnum.Paste:
                    txtInstList.Paste();
                    break;
                case EditOptEnum.Cut:
                    txtInstList.Cut();
                    break;
                case EditOptEnum.Del:
                    // Delete is done as a Cut, which would overwrite the clipboard, so the
                    // clipboard text is read first and written back afterwards. If the clipboard
                    // held no text, it is cleared instead, so the deleted text does not stay on
                    // it.
                    string cText = Clipboard.GetText();
                    txtInstList.Cut();
                    if (!string.IsNullOrEmpty(cText))
                        Clipboard.SetText(cText);
                    else
                        Clipboard.Clear();
                    break;
                case EditOptEnum.Redo:
                    // TextBox keeps one undo step: Undo again after an Undo redoes it.
                    if (txtInstList.CanUndo)
                        txtInstList.Undo();
                    break;
                case EditOptEnum.Undo:
                    // TextBox.Undo reverts the last change, and a second call reapplies it, so
                    // Undo and Redo here toggle the same single step.
                    txtInstList.Undo();
                    break;
            }
        }

        /// <summary>
        /// 释放资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Releases the timers, tooltip and context menu created with components, then lets
            // DockContent dispose the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Runs after each key in the list editor: the caret line is parsed again, any error is
        /// reported, and the step column and save flag are updated.
        /// </summary>
        private void txtInstList_KeyUp(object sender, KeyEventArgs e)
        {
            // Passes the caret position to the monitor index first, as a click in the list would.
            txtInstList_Click(null, null);

            e.Handled = true;
            // Only keys without Ctrl, Shift or Alt re-parse the line; Ctrl+A is the one modified
            // key handled here.
            if (!e.Control && !e.Shift && !e.Alt)
            {
                ErrMsgStruct retmsg;
                // GetCaretPos returns the caret's line in Y and its column in X, so Row is the
                // zero-based text line being edited.
                int Row = Common.Common.GetCaretPos(txtInstList).Y;
                // EditInstList parses that line into thisInstList and returns an error code; the
                // message is shown only when InitErrMsg returns true for it.
                if (ErrMsgStruct.InitErrMsg(out retmsg, ErrRankEnum.CommonErr, thisInstList.EditInstList(Row), this.Text, 1, Row, -1, thisInstList))
                    Common.Common.ShowErrMsg(retmsg);
                // Arrow keys only move the caret and leave the text unchanged, so the step numbers
                // are not redrawn for them.
                switch (e.KeyCode)
                {
                    case Keys.Left:
                    case Keys.Right:
                    case Keys.Up:
                    case Keys.Down:
                        break;
                    default:
                        UpdateInstListSteps();
                        break;
                }
                // The project is flagged as changed after any unmodified key, so saving and backup
                // know the program was edited.
                PLCProject.SetNeedSave_Backup(PrjChangeEnum.ProgramEdit, true);
            }
            else if (e.Control && e.KeyCode == Keys.A)
            {
                FunEditTxtInst(EditOptEnum.SelAll);
            }
        }

        /// <summary>
        /// Writes each visible line's accumulated step count beside txtInstList, in green, or
        /// "Err!" in red for lines that failed to parse, then shows the program's total steps in
        /// the status bar. It draws straight onto picSteps through CreateGraphics instead of its
        /// Paint event, so a repaint of picSteps wipes the numbers and the timer has to draw them
        /// again.
        /// </summary>
        public void UpdateInstListSteps()
        {
            Graphics g = picSteps.CreateGraphics();

            // One text line is taken as the font height plus one pixel; row positions and the
            // visible-row count both come from this value.
            float Height = txtInstList.Font.Height + 1;
            float x;

            int firstLine = 0, lastLine = 0;
            SolidBrush ForeBrush = new SolidBrush(Color.Green);
            Brush backBrush = new SolidBrush(picSteps.BackColor);

            if (thisPLC.LadFrm_List.ArrInst.Count > 0)
            {
                // lastLine holds the index of the first visible text line; drawing starts from
                // this instruction.
                lastLine = Common.Common.GetFirstVisibleLine(txtInstList);

                // 可见的行数
                firstLine = (int)(txtInstList.Height / Height);

                // 为文件空白处的状态设定
                if (thisPLC.LadFrm_List.ArrInst.Count < firstLine)
                {
                    // With fewer instructions than visible lines, the loop is limited to the
                    // instruction count and the strip from the last used row downward is cleared,
                    // removing numbers left from longer text.
                    firstLine = thisPLC.LadFrm_List.ArrInst.Count;

                    g.FillRectangle(backBrush, 0, (firstLine - 1) * Height, 100, (float)txtInstList.Height);
                }

                try
                {
                    // Row i of the text is drawn at y = Height * (i - lastLine), so the first
                    // visible line lands at the top of picSteps; each row's strip is cleared
                    // before its number is drawn.
                    for (int i = lastLine; i < firstLine + lastLine; i++)
                    {
                        x = Height * (i - lastLine);
                        g.FillRectangle(backBrush, 0, x, 100, txtInstList.Font.Height);
                        // Error lines show "Err!" further right, at x = 40, and the brush goes
                        // back to green for the next row; empty lines with no error show nothing.
                        if (thisPLC.LadFrm_List.ArrInst[i].Err != ErrCodeEnum.OK)
                        {
                            ForeBrush.Color = Color.Red;
                            g.DrawString("Err!", txtInstList.Font, ForeBrush, 40, x);
                            ForeBrush.Color = Color.Green;
                        }
                        else
                        {
                            if (thisPLC.LadFrm_List.ArrInst[i].strInst != "")
                                g.DrawString(thisPLC.LadFrm_List.ArrInst[i].AccSteps.ToString(), txtInstList.Font, ForeBrush, 5, x);
                        }
                    }
                }
                catch (Exception)
                {
                }

                // Clearing the flag stops CollectLadVars from redrawing until the next repaint of
                // picSteps or a scroll of the list.
                MakeFlag = false;
            }
            g.Dispose();
            ForeBrush.Dispose();
            backBrush.Dispose();
            // The last instruction's AccSteps is the running total for the whole list, which is
            // what the status bar shows.
            if (thisPLC.LadFrm_List.ArrInst.Count > 0)
                MainForm.GetInstance().ShowSBarSteps(thisPLC.LadFrm_List.ArrInst[thisPLC.LadFrm_List.ArrInst.Count - 1].AccSteps);
        }

        /// <summary>
        /// A click moves the caret, so the monitor index follows the caret's line and column.
        /// </summary>
        private void txtInstList_Click(object sender, EventArgs e)
        {
            UpdateCurInstIndex();
        }

        private void txtInstList_Resize(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Redraws the step column on mouse down, as the click may have scrolled the text.
        /// </summary>
        private void txtInstList_MouseDown(object sender, MouseEventArgs e)
        {
            UpdateInstListSteps();
        }

        /// <summary>
        /// 绘制区域发生变化，需要重新绘制
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgv_Paint(object sender, PaintEventArgs e)
        {
            // Handles picSteps.Paint. The repaint clears what UpdateInstListSteps drew, so the
            // flag makes the next timer tick draw the numbers again.
            MakeFlag = true;
        }

        /// <summary>
        /// Showing the list starts timer at 100 ms to keep the step column in step with scrolling;
        /// hiding it starts a 500 ms timer only while the ladder is being monitored.
        /// </summary>
        private void txtInstList_VisibleChanged(object sender, EventArgs e)
        {
            if (txtInstList.Visible)
            {
                timer.Interval = 100;
                timer.Enabled = true;
            }
            else
            {
                // 当梯形图处于监视状态的时候，启动定时器
                if (thisLad.IsMonitor)
                {
                    // timer_Tick turns itself off when the list is hidden, so this interval lasts
                    // until the first tick.
                    timer.Interval = 500;
                    timer.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Called from each timer tick; the step column is redrawn only when the list has scrolled
        /// to a new first line or picSteps was repainted, which keeps idle ticks cheap.
        /// </summary>
        private void CollectLadVars()
        {
            int tmpRowIndex = Common.Common.GetFirstVisibleLine(txtInstList);
            if (PreGridRowIndex != tmpRowIndex || MakeFlag)
            {
                PreGridRowIndex = tmpRowIndex;
                UpdateInstListSteps();
            }
        }

        private void GotoInstListSteps(int Steps)
        {
            // 列表可见时，转移到指令列表对应的行
            if (Steps < 0 || Steps > thisPLC.LadFrm_List.ArrInst[thisPLC.LadFrm_List.ArrInst.Count - 1].AccSteps)
                return;

            // Any Steps beyond the last instruction's AccSteps was rejected above, so the loop
            // always reaches a line that ends the search.
            int AccSteps;
            for (int i = 0; i < thisPLC.LadFrm_List.ArrInst.Count; i++)
            {
                AccSteps = thisPLC.LadFrm_List.ArrInst[i].AccSteps;
                if (Steps > AccSteps)
                    continue;
                else if (Steps < AccSteps)
                {
                    if (i > 0)
                        Common.Common.GotoLine(txtInstList, i - 1);
                    else
                        Common.Common.GotoLine(txtInstList, i);
                    return;
                }
                else if (Steps == AccSteps)
                {
                    Common.Common.GotoLine(txtInstList, i);
                    return;
                }
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="mPLC"></param>
        public LadForm(PLC mPLC)
        {
            // InitializeComponent has to run first: the grid and text box it creates are handed to
            // the PLC's ladder and list objects in the next lines.
            InitializeComponent();

            thisPLC = mPLC;
            // The list object and this form share the PLC's LadFrm_List, and its txtInstList field
            // is pointed at this form's text box, so parsing and editing work on the same text the
            // user sees.
            thisInstList = thisPLC.LadFrm_List;
            // 指令列表中的指令输入框赋值
            thisInstList.txtInstList = txtInstList;

            thisLad = thisPLC.LadFrm_Lad;

            // The ladder object sets up DG (columns, rows, sizes) for this PLC before the helpers
            // that read the grid are created.
            thisLad.InitDataGridView(DG, thisPLC);

            LadExp = new LadExpand(thisLad, thisPLC);
            // 绘图处理
            Draw = new DrawLadNode(thisLad, thisPLC);

            // 撤销功能处理
            ReUndo = new LadRedoUndo(thisPLC, DG_col_num - 1);

            // The worker is only created here; SetThreadDG starts and stops it, and
            // ThdUpdateLadder stops it when monitoring ends.
            thread = new MyThread(ThdUpdateLadder, 250);

            LadNavigation = new Navigation(mPLC, DG);
        }

        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        public string GetFind()
        {
            // Returns the search text of the node in the current cell, or an empty string when the
            // grid has no current cell.
            string a = "";
            if (DG.CurrentCell != null)
            {
                a = thisLad[DG.CurrentCell.RowIndex, DG.CurrentCell.ColumnIndex].GetFindStr();
            }
            return a;
        }

        /// <summary>
        /// 当前窗口显示梯形图或者指令列表
        /// </summary>
        public bool CurDGVisible
        {
            // 显示什么窗口
            get
            {
                // Backed by the public field _CurDGVisible; writing that field directly skips the
                // view switch done in the setter.
                return _CurDGVisible;
            }
            // 显示什么窗口
            set
            {
                // Setting this swaps which view is visible and retitles the window, so callers
                // switch views only through this property.
                _CurDGVisible = value;
                FXZScr_Panel1.Visible = !value;
                DG.Visible = value;

                // The step timer runs only while the text list is visible, since it only draws the
                // list's step column.
                timer.Enabled = !value;

                ChangeFormText();
            }
        }

        /// <summary>
        /// 更改窗口标题，当前工程名+指令列表/梯形图
        /// </summary>
        public void ChangeFormText()
        {
            // The title is the PLC program name plus the localized name of the view showing.
            if (CurDGVisible)
                this.Text = thisPLC.Info.Name + "-" + Lang.LadEdit;
            else
                this.Text = thisPLC.Info.Name + "-" + Lang.InstEdit;

            // 让DockContent提供的标签属性也跟着变化
            base.TabText = this.Text;
        }

        /// <summary>
        /// A vertical scroll bar appearing or disappearing changes the width left for the columns,
        /// so the header text is laid out again.
        /// </summary>
        private void scrollbar_VisibleChanged(object sender, EventArgs e)
        {
            UpdateHeaderCellString();
        }

        /// <summary>
        /// Final setup once the form is loaded: grid colour, scroll-bar hook, docking, title, which
        /// view is visible, and double buffering for the grid.
        /// </summary>
        private void LadForm_Load(object sender, EventArgs e)
        {
            // The configured ladder background colour replaces the Gainsboro set in the designer.
            DG.BackgroundColor = LadColorForm.L_background;
            // 为了随时读取垂直滚动条是否显示
            try
            {
                // The grid keeps its scroll bars as child controls, so its vertical bar is found
                // by type name and watched for visibility changes; a failure here only loses that
                // hook.
                foreach (Control c in DG.Controls)
                {
                    if (c.GetType().ToString() == "System.Windows.Forms.VScrollBar")
                    {
                        vscrollbar = (VScrollBar)c;
                        vscrollbar.VisibleChanged += new EventHandler(scrollbar_VisibleChanged);
                    }
                }
            }
            catch (Exception)
            {
            }

            // The tool strip container fills the form so both views take the whole window.
            FXZScr.Dock = DockStyle.Fill;

            ChangeFormText();

            // Visibility is set here directly rather than through CurDGVisible, so timer is left
            // as it is.
            FXZScr_Panel1.Visible = !CurDGVisible;
            DG.Visible = CurDGVisible;
            // MainForm is told which view is active so it can match its menus and tools.
            MainForm.GetInstance().ChooseLad_Inst(CurDGVisible);

            // 双缓存达到消除闪烁
            Type dgvType = this.DG.GetType();
            // DoubleBuffered is a protected property of Control, so reflection with NonPublic |
            // Instance is used to switch it on for the grid and cut flicker while cells are
            // painted.
            System.Reflection.PropertyInfo pi = dgvType.GetProperty(
                    "DoubleBuffered",
                    System.Reflection.BindingFlags.NonPublic
                    | System.Reflection.BindingFlags.Instance);
            pi.SetValue(this.DG, true, null);

            // The state the first edit can be undone to.
            ReUndo.NewChange();
        }

        #region 梯形图打印用到的函数
        /// <summary>
        /// 打印文本
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public bool PrintTxt(object sender, ref Printer.PrintEventArgs e)
        {
            // Print callback for the instruction list, called once per page. The same
            // PrintEventArgs is passed by reference on every call, so FstRowIndex carries where
            // the next page starts. Returns true while more rows remain and false when printing is
            // done.
            Rectangle Bounds = new Rectangle();
            TextBox txt = (TextBox)sender;
            int left = e.Rect.Left;
            int top = e.Rect.Top;

            Bounds.Y = top;
            // PageCount of 0 marks the first call, when the row range and page count are set up.
            if (e.PageCount == 0)
            {
                // 打印范围为选择时，打印范围初始化
                if (e.EndRowIndex > txt.Lines.Length - 1)
                    e.EndRowIndex = txt.Lines.Length - 1;
                switch (e.PrintRange)
                {
                    case System.Drawing.Printing.PrintRange.AllPages:
                        e.FstRowIndex = 0;
                        e.EndRowIndex = txt.Lines.Length - 1;
                        break;
                    case System.Drawing.Printing.PrintRange.CurrentPage:
                        // CurrentPage prints from the caret's line on; the loop returns false once
                        // that page is full, so only one page comes out.
                        e.FstRowIndex = Common.Common.GetCaretPos(txt).Y;
                        e.EndRowIndex = txt.Lines.Length - 1;
                        break;
                    case System.Drawing.Printing.PrintRange.Selection:
                        break;
                    case System.Drawing.Printing.PrintRange.SomePages:
                        break;
                    default:
                        break;
                }
                // Page count = rows times line height divided by page height, plus one. Example:
                // 120 rows of 20 px on an 800 px page gives 2400 / 800 + 1 = 4.
                e.PageCount = (e.EndRowIndex - e.FstRowIndex + 1) * (int)Printer.CurStrSize.Height / e.Rect.Height + 1;
            }
            Bounds.Height = (int)Printer.CurStrSize.Height;
            for (int i = e.FstRowIndex; i <= e.EndRowIndex; i++)
            {
                Bounds.X = left;
                // The step number is printed right-aligned and the line's text left-aligned after
                // two spaces, both in the same bounds; lines with no instruction get no number.
                if (thisPLC.LadFrm_List.ArrInst[i].strInst != "")
                    Printer.DrawString(thisPLC.LadFrm_List.ArrInst[i].AccSteps.ToString(), Bounds, e.Graphics, Printer.AlignmentEnum.Right, Printer.AlignmentEnum.Middle);
                Printer.DrawString("  " + txt.Lines[i], Bounds, e.Graphics, Printer.AlignmentEnum.Left, Printer.AlignmentEnum.Middle);
                // The next row's top comes from its offset from FstRowIndex, not from adding to
                // Bounds.Y.
                Bounds.Y = top + (int)Printer.CurStrSize.Height * (i - e.FstRowIndex + 1);

                // When the next row would start below the page, the next call continues from row i
                // + 1; true asks for another page only if rows remain.
                if (Bounds.Y > e.Rect.Bottom)
                {
                    if (e.PrintRange == System.Drawing.Printing.PrintRange.CurrentPage)
                    {
                        return false;
                    }
                    e.FstRowIndex = i + 1;
                    if (e.FstRowIndex > e.EndRowIndex)
                        return false;
                    else
                        return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 打印梯形图
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public bool PrintDG(object sender, ref Printer.PrintEventArgs e)
        {
            // Print callback for the ladder, following the same per-page contract as PrintTxt:
            // first call sets the range and page count, each call prints rows from FstRowIndex
            // until the page is full, and it returns true while rows remain.
            Rectangle Bounds = new Rectangle();
            DataGridView dgv = (DataGridView)sender;
            DataGridViewSelectedCellCollection selCells;
            // The left edge is one and a half times the page's left margin, leaving room for the
            // row tag drawn to the left of the first column.
            int left = (int)(e.Rect.Left * 1.5);
            int top = e.Rect.Top;
            // The difference between the page width and the grid width is spread over the twelve
            // columns, and only a negative value is kept, so columns shrink to fit a narrow page
            // but never grow. Example: page 1000 px, grid 1120 px gives -10 px per column.
            int margin = (e.Rect.Width - dgv.Width) / DG_col_num;
            if (margin > 0)
                margin = 0;

            Bounds.Y = top;
            int offset, i;
            if (e.PageCount == 0)
            {
                // 打印范围为选择时，打印范围初始化
                if (e.EndRowIndex > thisPLC.LadFrm_Lad.RowCount - 1)
                    e.EndRowIndex = thisPLC.LadFrm_Lad.RowCount - 1;
                switch (e.PrintRange)
                {
                    case System.Drawing.Printing.PrintRange.AllPages:
                        e.FstRowIndex = 0;
                        e.EndRowIndex = thisPLC.LadFrm_Lad.RowCount - 1;
                        break;
                    case System.Drawing.Printing.PrintRange.CurrentPage:
                        // CurrentPage starts from the grid's current row and, as in PrintTxt,
                        // stops after one page.
                        e.FstRowIndex = dgv.CurrentRow.Index;
                        e.EndRowIndex = thisPLC.LadFrm_Lad.RowCount - 1;
                        break;
                    case System.Drawing.Printing.PrintRange.Selection:
                        selCells = dgv.SelectedCells;
                        break;
                    case System.Drawing.Printing.PrintRange.SomePages:
                        break;
                    default:
                        break;
                }

                // 计算页数
                offset = top;
                e.PageCount = 0;
                for (i = e.FstRowIndex; i <= e.EndRowIndex; i++)
                {
                    if (dgv.Rows[i].Visible)
                    {
                        offset += thisLad.DGRowHeight;
                        if (offset > e.Rect.Bottom)
                        {
                            offset = top;
                            e.PageCount++;
                        }
                        else if (i == e.EndRowIndex)
                            e.PageCount++;
                    }
                }
            }

            // Hidden rows are skipped in the same way as in the page count, so printed pages match
            // the count.
            for (i = e.FstRowIndex; i <= e.EndRowIndex; i++)
            {
                if (dgv.Rows[i].Visible)
                {
                    Bounds.X = left;
                    Bounds.Height = thisLad.DGRowHeight;
                    // 打印行标志
                    Rectangle TagRect = Bounds;
                    TagRect.X = Bounds.X - Bounds.Width;
                    // The row's expand tag is drawn in white just to the left of the row, as on
                    // screen.
                    LadExp.DrawTagColor(e.Graphics, TagRect, i, Color.White);

                    // Each cell is drawn by the same routine as the screen, with Print set, at its
                    // grid width plus the shrink margin.
                    for (int k = 0; k < thisLad.ColCount; k++)
                    {
                        Bounds.Width = dgv.Columns[k].Width + margin;
                        DrawDGVItem(i, k, e.Graphics, Bounds, true);
                        Bounds.X += dgv.Columns[k].Width + margin;
                    }
                    Bounds.Y += thisLad.DGRowHeight;
                    // As in PrintTxt, passing the page bottom saves the next row in FstRowIndex
                    // and reports whether rows remain.
                    if (Bounds.Y > e.Rect.Bottom)
                    {
                        if (e.PrintRange == System.Drawing.Printing.PrintRange.CurrentPage)
                        {
                            return false;
                        }
                        e.FstRowIndex = i + 1;
                        if (e.FstRowIndex > e.EndRowIndex)
                            return false;
                        else
                            return true;

                    }
                }
            }
            return false;
        }
        #endregion

        /// <summary>
        /// 对于每个梯形图格子，绘制其格子背景，根据需要绘制引脚和节点
        /// </summary>
        /// <param name="RowIndex"></param>
        /// <param name="ColIndex"></param>
        /// <param name="g"></param>
        /// <param name="recRect"></param>
        private void DrawDGVItem(int RowIndex, int ColIndex, Graphics g, Rectangle recRect, bool Print)
        {
            // Draws one ladder cell, both on screen and on paper. Print picks a white background
            // and leaves out selection colouring and the focus box. Comment rows, nodes,
            // connecting lines and the rails at the first and last columns are drawn here.
            Pen myPen = new Pen(Color.Empty, 1);

            // 修正Draw对象的Graphics对象为合适的Graphics对象
            if (Draw != null)
                Draw.ReSetGraphics(g);

            if (!Print)
            {
                g.FillRectangle(LadColorForm.L_background_b, recRect);
            }
            else
                g.FillRectangle(Brushes.White, recRect);
            // 选中项指定背景色

            if (!Print)
            {
                // Cells get the dark-blue selection fill only when several cells are selected or a
                // search result is shown, and never while drawing or deleting lines; nodes on that
                // fill are drawn in white.
                if ((DG.SelectedCells.Count > 1 || IsFind) && DG[ColIndex, RowIndex].Selected && EditLad == EditLadEnum.None)
                {
                    myPen.Color = Color.DarkBlue;
                    g.FillRectangle(myPen.Brush, recRect.X, recRect.Y, recRect.Width, recRect.Height);

                    Draw.ForeColor = Color.White;
                }
                else
                {
                    Draw.ForeColor = LadColorForm.L_line;
                }
            }

            // A first-column operand that starts with 'S' and has more than one character is
            // passed to HandleSTLStatusBit, which while monitoring colours the matching tree node
            // by the bit's state.
            string instr = thisLad[RowIndex, 0].GetStrOperand(0);
            if (instr.Length > 1 && instr[0] == 'S')
            {
                HandleSTLStatusBit(instr, true, thisLad[RowIndex, 0]);
            }

            // The same check is made on the last column, index 11.
            instr = thisLad[RowIndex, 11].GetStrOperand(0);
            if (instr.Length > 1 && instr[0] == 'S')
            {
                HandleSTLStatusBit(instr, true, thisLad[RowIndex, 11]);
            }

            // A comment row is 28 px high, and each of its cells draws the column-0 comment node
            // with the left edge of the first shown column, so the text runs across the row.
            if (thisLad[RowIndex, 0].NodeType == NodeTypeEnum.ND_COMMENT)
            {
                // Heights are set only when they differ, because changing a row height inside
                // painting makes the grid lay out and paint again.
                if (DG.Rows[RowIndex].Height != 28)
                    DG.Rows[RowIndex].Height = 28;
                Rectangle newRec = recRect;
                newRec.X = DG.GetCellDisplayRectangle(0, DG.FirstShownCell().RowIndex, false).X;
                Draw.DrawFunc(RowIndex, 0, newRec);
            }
            else if (thisLad.LadNodes[RowIndex, ColIndex].NodeType != NodeTypeEnum.ND_NULL || thisLad.LadNodes[RowIndex, ColIndex].ConnectLineType != ConnectLineTypeEnum.NONE)
            {
                // Cells with a node or a connecting line bring the row back to the standard
                // DGRowHeight, undoing a comment row's 28 px after the row changes.
                if (DG.Rows[RowIndex].Height != thisLad.DGRowHeight)
                    DG.Rows[RowIndex].Height = thisLad.DGRowHeight;
                Draw.DrawFunc(RowIndex, ColIndex, recRect);
            }

            if (!Print)
            {
                // 绘制焦点框
                if (DG.CurrentCell != null && DG.CurrentCell.ColumnIndex == ColIndex && DG.CurrentCell.RowIndex == RowIndex)
                {
                    myPen = new Pen(Color.Empty, 1);
                    myPen.Color = LadColorForm.L_focusBox;
                    myPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
                    g.DrawRectangle(myPen, recRect.X, recRect.Y, recRect.Width - 1, recRect.Height - 1);
                }
            }

            int x;
            // The first and last columns carry the left and right rails of the ladder: a solid
            // line at the left edge of column 0 and two pixels inside the right edge of the last
            // column.
            if (ColIndex == 0 || ColIndex == DG.Columns.Count - 1)
            {
                if (ColIndex == 0)
                {
                    x = recRect.Left;
                }
                else
                {
                    x = recRect.Right - 2;
                }

                // 绘制垂直线
                myPen.Color = LadColorForm.L_line;
                myPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
                g.DrawLine(myPen, x, recRect.Top, x, recRect.Bottom);
            }
        }

        /// <summary>
        /// Custom painting for every grid cell; the column header row (index -1) is left to the
        /// grid's own painting.
        /// </summary>
        private void DG_1_Paint(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex == -1)
                return;

            // Column -1 is the row header, where the expand or collapse tag for the row is drawn.
            if (e.ColumnIndex == -1)
                LadExp.DrawTag(e.Graphics, e.CellBounds, e.RowIndex);
            else
                DrawDGVItem(e.RowIndex, e.ColumnIndex, e.Graphics, e.CellBounds, false);
            // Handled stops the grid from painting its default content over the ladder drawing.
            e.Handled = true;
        }

        private void DG_1_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
        }

        // 当DataGridView的Width小于ColumnWidths的和，又是FillWeight设定，则会以器重拉伸的，即如果ColumnWidths全部都是100，
        // 则在调整DataGridView时，会保证每个列会是相同大小，只要设置最后一个列的FillWeight为较大值，则该列为DataGridView的剩余范围
        private void DG_1_Resize(object sender, EventArgs e)
        {
            // With the grid empty there are no columns to weight.
            if (DG.ColumnCount == 0)
                return;
            for (int i = 0; i < DG.Columns.Count; i++)
            {
                DG.Columns[i].FillWeight = 100;
            }
            // With eleven columns at 100 and the last at 400, the total weight is 1500, so under
            // Fill sizing the last column takes 400/1500 of the width and every other column
            // 100/1500.
            DG.Columns[DG.Columns.Count - 1].FillWeight = 400;
            DG.Refresh();
        }

        /// <summary>
        /// 自动调整高度和宽度，用于打印梯形图时处理
        /// </summary>
        /// <param name="auto"></param>
        public void AutoSizeRowColumns(bool auto)
        {
            // Used around printing: auto mode locks column resizing and, when comments are not
            // shown, resets rows to 50 px; the other mode gives the user control of column widths
            // again.
            if (auto)
            {
                DG.AllowUserToResizeColumns = false;
                if (!Draw.IsShowComment)
                {
                    thisLad.DGRowHeight = 50;
                    thisLad.ResizeDGHeight(thisLad.RowCount);
                }
            }
            else
            {
                DG.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
                DG.AllowUserToResizeColumns = true;
            }
        }

        /// <summary>
        /// Zooms by factor z. DGColWidth always scales, but the row height changes only if the
        /// result stays above 10 px. Example: z = 1.2 on 50 px gives 60 px; z = 0.5 on 15 px gives
        /// 7.5, so the height stays 15.
        /// </summary>
        public void ZoomIn_Out(double z)
        {
            DGColWidth = (int)(DGColWidth * z);
            UpdateHeaderCellString();

            if (thisLad.DGRowHeight * z > 10)
            {
                thisLad.DGRowHeight = (int)(thisLad.DGRowHeight * z);
                thisLad.ResizeDGHeight(thisLad.RowCount);
            }
        }


        #region 指令输入框处理代码
        /// <summary>
        /// 自动调整宽度
        /// </summary>
        private void txtInst_ResizeWidth()
        {
            // Sizes the instruction box to its text, with "=" measured as the wider
            // three-character separator used in the box. Minimum width is 220 px; otherwise the
            // measured width plus 10. Example: text measuring 300.4 px gives a 310 px box.
            int Width;
            Graphics g = txtInst.CreateGraphics();
            string s = txtInst.Text.Replace("=", "\x20\xBB\x20");
            SizeF sf = g.MeasureString(s, txtInst.Font);
            if (sf.Width < 220)
                Width = 220;
            else
                Width = (int)sf.Width + 10;
            txtInst.Width = Width;

            // 填写下一条指令的时候，保证指令输入框移动到视口内
            if (txtInst.Left + Width >= txtInst.Parent.Right)
                txtInst.Left = txtInst.Parent.Right - Width - 10;
        }

        /// <summary>
        /// Keys in the instruction box: Return accepts, Escape cancels, Tab selects the instruction
        /// name. Accepting and cancelling both hide the box and move focus to the grid, so
        /// txtInst_Leave runs and commits whatever text is left.
        /// </summary>
        private void txtInst_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // The display separator is turned back into "=" before the text is committed, so
                // the parser sees the plain form.
                txtInst.Text = txtInst.Text.Replace("\x20\xBB\x20", "=");
                // IME and upper-case entry are restored, since a comment entry (";") switches them
                // off in ShowListInst.
                txtInst.ImeMode = ImeMode.Close;
                txtInst.CharacterCasing = CharacterCasing.Upper;

                txtInst.Visible = false;
                // Mono keeps the focus on a hidden box, so the grid takes it to run txtInst_Leave.
                DG.Focus();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                // Clearing the text makes txtInst_Leave skip the commit, so nothing in the cell
                // changes.
                txtInst.Text = "";

                txtInst.Visible = false;
                DG.Focus();
            }
            else if (e.KeyCode == Keys.Tab)
            {
                e.Handled = true;
                // The text is split on spaces and its first word, the instruction name, is
                // selected. Example: "OUT Y0" selects characters 0 to 2.
                string[] arr = txtInst.Text.Split(new char[] { ' ' });
                int iPos = txtInst.Text.IndexOf(arr[0]);
                txtInst.SelectionStart = iPos;
                txtInst.SelectionLength = arr[0].Length;
            }
        }
        #endregion

        /// <summary>
        /// 在指定格子填写指令
        /// </summary>
        /// <param name="strInst"></param>
        /// <param name="RowIndex"></param>
        /// <param name="ColIndex"></param>
        public void EditOneInst(string strInst, int RowIndex, int ColIndex)
        {
            // Edits only when the cell lies inside the ladder; out-of-range positions are ignored.
            if (RowIndex < thisLad.RowCount && RowIndex > -1 && ColIndex < thisLad.ColCount && ColIndex > -1)
            {
                // The target cell becomes current because the single-argument overload works on
                // DG.CurrentCell.
                DG.CurrentCell = DG[ColIndex, RowIndex];
                EditOneInst(strInst);
            }
        }

        /// <summary>
        /// 在当前格子填写指令
        /// </summary>
        /// <param name="strInst"></param>
        public void EditOneInst(string strInst)
        {
            // Writes one instruction into the current cell and tidies the row around it: compare
            // nodes shift the cell, output and label nodes are moved, comment rows are cleared,
            // and step headers, undo and the save flag are updated. The current cell may move
            // during the call, so callers read it again afterwards.
            string oriInst = "";
            string nowInst = "";
            ErrCodeEnum iRet;
            ErrMsgStruct retmsg;
            // The row is saved before any cell moves; step numbers are recounted from it at the
            // end.
            int RowIndex = DG.CurrentCell.RowIndex;

            // Editing the last grid row adds one ladder row, so there is always an empty row below
            // the program.
            if (DG.CurrentCell.RowIndex == DG.RowCount - 1)
                thisLad.RowCount++;

            // 右侧比较节点，编辑其左侧的格子
            if (thisLad.LadNodes[DG.CurrentCell.RowIndex, DG.CurrentCell.ColumnIndex].IsRightCompareLadNode())
                DG.CurrentCell = DG[DG.CurrentCell.ColumnIndex - 1, DG.CurrentCell.RowIndex];

            // 保存原来的指令
            if (thisLad[DG.CurrentCell.RowIndex, DG.CurrentCell.ColumnIndex].IsExistLadNode())
            {
                // The old instruction text is kept to detect a real change and to update data
                // zones that reference it.
                oriInst = thisLad[DG.CurrentCell.RowIndex, DG.CurrentCell.ColumnIndex].GetStrInstList();
            }

            // The old node is removed first so EditLadNode writes into an empty cell.
            thisLad.DelLadNode(DG.CurrentCell.RowIndex, DG.CurrentCell.ColumnIndex, false);
            iRet = thisLad.EditLadNode(DG.CurrentCell.RowIndex, DG.CurrentCell.ColumnIndex, strInst);
            // On error the message is shown and nothing else is done here; on success, if the cell
            // held an instruction before and its text changed, references to the old text in the
            // data zone are updated to the new one.
            if (ErrMsgStruct.InitErrMsg(out retmsg, ErrRankEnum.CommonErr, iRet, this.Text, 0, DG.CurrentCell.RowIndex, DG.CurrentCell.ColumnIndex, thisLad))
            {
                Common.Common.ShowErrMsg(retmsg);
            }
            else
            {
                nowInst = thisLad[DG.CurrentCell.RowIndex, DG.CurrentCell.ColumnIndex].GetStrInstList();
                if (oriInst != nowInst && nowInst != "" && oriInst != "")
                    thisPLC.LadFrm_Lad.DataExtend.UpdateInstDataZone(oriInst, nowInst);
            }

            // A line is drawn from the next cell to the end of the row unless the edit failed on a
            // label or comment node.
            if (iRet == ErrCodeEnum.OK || !thisLad.LadNodes[DG.CurrentCell.RowIndex, DG.CurrentCell.ColumnIndex].IsLabel_Comment())
                thisLad.MakeLineToLast(DG.CurrentCell.RowIndex, DG.CurrentCell.ColumnIndex + 1);

            // If an output node was moved to the last column, or a label or comment node to the
            // first, the focus moves to the last column of the row.
            if (thisLad.MoveOutNodeToEnd(DG.CurrentCell.RowIndex, DG.CurrentCell.ColumnIndex) || thisLad.MoveLabel_CommentNodeToFirst(DG.CurrentCell.RowIndex, DG.CurrentCell.ColumnIndex))
                DG.CurrentCell = DG[DG.Columns.Count - 1, DG.CurrentCell.RowIndex];

            // 左侧比较节点，移到其右侧的格子
            if (thisLad.LadNodes[DG.CurrentCell.RowIndex, DG.CurrentCell.ColumnIndex].IsLeftCompareLadNode())
            {
                // After a compare node the focus moves to its right cell, but never past the
                // twelfth column.
                if (DG.CurrentCell.ColumnIndex + 1 < DG_col_num)
                    DG.CurrentCell = DG[DG.CurrentCell.ColumnIndex + 1, DG.CurrentCell.RowIndex];
            }

            // 注释行清除其它格子
            if (thisLad.LadNodes[DG.CurrentCell.RowIndex, DG.CurrentCell.ColumnIndex].IsComment())
            {
                // A comment takes the whole row, so columns 1 to 11 are cleared.
                for (int i = 1; i < DG_col_num; i++)
                {
                    thisLad.DelLadNode(DG.CurrentCell.RowIndex, i, true);
                }
            }

            // Accumulated steps are recounted from the edited row; the row headers are redrawn
            // only when UpdateLadNodesAccSteps reports a change.
            if (thisLad.UpdateLadNodesAccSteps(RowIndex, true))
                UpdateDGSteps(RowIndex);
            DG.Refresh();

            // An undo snapshot and the save flag are made only when the cell's text really
            // changed, so re-entering the same instruction leaves both alone.
            if (oriInst != nowInst)
            {
                ReUndo.NewChange();
                PLCProject.SetNeedSave_Backup(PrjChangeEnum.ProgramEdit, true);
            }
        }

        /// <summary>
        /// 更新行头显示的指令步数
        /// </summary>
        /// <param name="mRowIndex"></param>
        public void UpdateDGSteps(int mRowIndex)
        {
            // Writes step numbers into the row headers from mRowIndex down. A row shows its
            // AccSteps only when the next row's AccSteps is larger and the row is visible. Example
            // AccSteps 0, 0, 3, 3, 7: row 1 shows 0, row 3 shows 3, the rest are blank.
            int lastStepRow = -1;
            for (int i = mRowIndex; i < DG.RowCount; i++)
            {
                if (i + 1 < DG.RowCount)
                {
                    if (thisLad.LadNodesStep[i + 1].AccSteps - thisLad.LadNodesStep[i].AccSteps > 0)
                    {
                        if (thisLad.LadNodesStep[i].Visible)
                        {
                            DG.Rows[i].HeaderCell.Value = thisLad.LadNodesStep[i].AccSteps.ToString();
                        }
                        else
                        {
                            DG.Rows[i].HeaderCell.Value = "";
                        }
                        // lastStepRow records the row after the latest row that showed a number.
                        lastStepRow = i + 1;
                    }
                    else
                    {
                        DG.Rows[i].HeaderCell.Value = "";
                    }
                }
                else
                {
                    DG.Rows[i].HeaderCell.Value = "";
                }
            }
            // That row's header is cleared again after the loop.
            if (lastStepRow != -1)
                DG.Rows[lastStepRow].HeaderCell.Value = "";
            // The status bar shows the second-to-last entry of LadNodesStep, which GotoLadSteps
            // also uses as the program's highest step.
            MainForm.GetInstance().ShowSBarSteps(thisLad.LadNodesStep[thisLad.LadNodesStep.Count - 2].AccSteps);
        }

        private void DG_1_KeyUp(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// The box is resized after each key so it grows with the text being typed.
        /// </summary>
        private void txtInst_KeyUp(object sender, KeyEventArgs e)
        {
            txtInst_ResizeWidth();
        }

        /// <summary>
        /// Commits the instruction box. It is hidden first so that moving focus in the dialogs
        /// below does not run this handler again while the edit is in progress.
        /// </summary>
        private void txtInst_Leave(object sender, EventArgs e)
        {
            txtInst.Visible = false;
            // 在梯形图的对应格子填写指令
            if (txtInst.Text != "")
            {
                // The edit goes to txtInstCell, the cell saved when the box opened; Point.X holds
                // the column and Y the row.
                EditOneInst(txtInst.Text, txtInstCell.Y, txtInstCell.X);

                // The text is cleared right after committing, so a later Leave does not write it a
                // second time.
                txtInst.Text = "";

                // When the comment helper is set to open automatically, it opens for the node just
                // written, at the position of the box.
                if (CommentAssistForm.IsAutoShow())
                {
                    // 获得当前指令字符
                    LadNode lNode = thisLad.LadNodes[DG.CurrentCell.RowIndex, DG.CurrentCell.ColumnIndex];
                    using (CommentAssistForm ie = new CommentAssistForm(thisPLC, lNode))
                    {
                        Point p = PointToScreen(new Point(txtInst.Left, txtInst.Top));
                        ie.Location = p;
                        ie.ShowDialog();
                    }
                }
                // Finishing in the last column of the last row adds a row so focus can move on to
                // a new line.
                if (DG.CurrentCell.ColumnIndex == DG.Columns.Count - 1)
                {
                    if (DG.CurrentCell.RowIndex == DG.RowCount - 1)
                        thisLad.RowCount++;
                }

                // Focus then advances as if Right were pressed, ready for the next instruction.
                Common.Common.ChangeActiveRow(DG, Keys.Right);
            }
        }

        /// <summary>
        /// Grid version of the edit commands. Copy, cut and paste go through thisLad, which gives
        /// back the text for the clipboard, and the step headers are recounted from the top after
        /// paste and cut because they can change any number of rows.
        /// </summary>
        private void FunEditLadInst(EditOptEnum a)
        {
            switch (a)
            {
                case EditOptEnum.SelAll:
                    DG.SelectAll();
                    break;
                case EditOptEnum.Copy:
                    Common.Common.SetClipboardText(thisLad.CopyMultiNodes());
                    break;
                case EditOptEnum.Paste:
                    Common.Common.SetClipboardText(thisLad.PasteMultiNodes(DG.CurrentCell.RowIndex, DG.CurrentCell.ColumnIndex));
                    // A pasted comment takes the whole row, so the other columns are cleared as in
                    // EditOneInst.
                    if (thisLad.LadNodes[DG.CurrentCell.RowIndex, DG.CurrentCell.ColumnIndex].IsComment())
                    {
                        for (int i = 1; i < DG_col_num; i++)
                        {
                            thisLad.DelLadNode(DG.CurrentCell.RowIndex, i, true);
                        }
                    }
                    UpdateDGSteps(0);
                    DG.Refresh();
                    break;
                case EditOptEnum.Cut:
                    Common.Common.SetClipboardText(thisLad.CutMultiNodes());
                    UpdateDGSteps(0);
                    DG.Refresh();
                    break;
                case EditOptEnum.Del:
                    DeleteMultiNodes();
                    break;
                case EditOptEnum.Redo:
                    // Redo and Undo replay the snapshots LadRedoUndo took with NewChange.
                    ReUndo.Redo();
                    break;
                case EditOptEnum.Undo:
                    ReUndo.Undo();
                    break;
                case EditOptEnum.InsertOneRow:
                    // Rows under a locked head node cannot be inserted or deleted; the command is
                    // dropped without a message.
                    if (LadExp.GetHeadNode(DG.CurrentCell.RowIndex).Config.IsLock)
                        return;
                    InsertRows(1);
                    break;
                case EditOptEnum.DelOneRow:
                    if (LadExp.GetHeadNode(DG.CurrentCell.RowIndex).Config.IsLock)
                        return;
                    DeleteRows(1);
                    break;
            }
        }
        
        /// <summary>
        /// Keyboard map of the grid. The first matching condition wins, so the order of tests
        /// decides which command a key runs: for example Ctrl+Z reaches Undo because the letter
        /// test requires no Ctrl.
        /// </summary>
        private void DG_1_KeyDown(object sender, KeyEventArgs e)
        {
            string strInst = "";

            // Return on a cell whose node type is above ND_LINE opens the box with that node's
            // instruction text for editing; e.Handled keeps the grid from also moving down a row.
            if (e.KeyCode == Keys.Return && (int)thisLad[DG.CurrentCell.RowIndex, DG.CurrentCell.ColumnIndex].NodeType > (int)NodeTypeEnum.ND_LINE)
            {
                strInst = thisLad[DG.CurrentCell.RowIndex, DG.CurrentCell.ColumnIndex].GetStrInstList();
                // 为初始化编辑列表框的大小，放在UpdateInput之前
                ShowListInst(strInst);
                e.Handled = true;
            }
            else if (!e.Control && e.KeyCode >= Keys.A && e.KeyCode <= Keys.Z)
            {
                // A letter typed without Ctrl opens the box with that letter; KeyCode.ToString
                // gives the single upper-case letter, so "A" to "Z".
                ShowListInst(e.KeyCode.ToString());
            }
            else if (e.KeyCode == Keys.OemSemicolon)
                ShowListInst(";");
            else if (!e.Shift && e.KeyCode == Keys.Delete)
            {
                // Delete without Shift clears the selection; Shift+Delete is checked further down
                // and deletes the row instead.
                EditLad_Inst(EditOptEnum.Del);
            }
            else if (e.Control && e.KeyCode == Keys.C)
            {
                EditLad_Inst(EditOptEnum.Copy);
            }
            else if (e.Control && e.KeyCode == Keys.X)
            {
                EditLad_Inst(EditOptEnum.Cut);
            }
            else if (e.Control && e.KeyCode == Keys.V)
            {
                EditLad_Inst(EditOptEnum.Paste);
            }
            else if (e.Control && e.KeyCode == Keys.A)
            {
                EditLad_Inst(EditOptEnum.SelAll);
            }
            else if (e.Control && e.KeyCode == Keys.Z)
            {
                EditLad_Inst(EditOptEnum.Undo);
            }
            else if (e.Control && e.KeyCode == Keys.Y)
            {
                EditLad_Inst(EditOptEnum.Redo);
            }
            else if (e.Control && e.KeyCode == Keys.Q)
            {
                // Ctrl+Q puts the node's details into the cell's tooltip text.
                DG.CurrentCell.ToolTipText = thisLad.LadNodes[DG.CurrentCell.RowIndex, DG.CurrentCell.ColumnIndex].ShowNodeMsg(thisPLC);
            }
            else if (e.KeyCode == Keys.Right && DG.CurrentCell.ColumnIndex == DG.Columns.Count - 1 || e.KeyCode == Keys.Left && DG.CurrentCell.ColumnIndex == 0)
            {
                if (DG.SelectedCells.Count == 1)
                {
                    Common.Common.ChangeActiveRow(DG, e.KeyCode);
                    e.Handled = true;
                }
            }
            else if (!e.Shift && e.KeyCode == Keys.F5)
            {
                // The function keys call MainForm with fixed command codes, so these keys run the
                // same code as the matching toolbar commands.
                MainForm.GetInstance().AddInst(sender, e, LadCommDef.CMD8_06);
            }
            else if (e.Shift && e.KeyCode == Keys.F5)
            {
                MainForm.GetInstance().AddInst(sender, e, LadCommDef.CMD8_07);
            }
            else if (!e.Shift && e.KeyCode == Keys.F6)
            {
                MainForm.GetInstance().AddInst(sender, e, LadCommDef.CMD8_05);
            }
            else if (e.Shift && e.KeyCode == Keys.F6)
            {
                MainForm.GetInstance().AddInst(sender, e, LadCommDef.CMD8_08);
            }
            else if (!e.Shift && e.KeyCode == Keys.F12)
            {
                MainForm.GetInstance().AddLine(sender, e);
            }
            else if (e.Shift && e.KeyCode == Keys.F12)
            {
                MainForm.GetInstance().DelNode(sender, e);
            }
            else if (!e.Shift && e.KeyCode == Keys.F7)
            {
                // F7 adds and Shift+F7 removes horizontal lines on the selected cells; F8 and
                // Shift+F8 do the same for vertical lines.
                EditMultiConnectLines(true, true);
            }
            else if (e.Shift && e.KeyCode == Keys.F7)
            {
                EditMultiConnectLines(true, false);
            }
            else if (!e.Shift && e.KeyCode == Keys.F8)
            {
                EditMultiConnectLines(false, true);
            }
            else if (e.Shift && e.KeyCode == Keys.F8)
            {
                EditMultiConnectLines(false, false);
            }
            else if (!e.Shift && e.KeyCode == Keys.F9)
            {
                MainForm.GetInstance().AddInst(sender, e, LadCommDef.CMD8_15);
            }
            else if (!e.Shift && e.KeyCode == Keys.F11)
            {
                MainForm.GetInstance().AddBOX(sender, e);
            }
            else if (!e.Shift && e.KeyCode == Keys.F10)
            {
                MainForm.GetInstance().AddInst(sender, e, LadCommDef.CMD8_17);
            }
            else if (e.Shift && e.KeyCode == Keys.F10)
            {
                MainForm.GetInstance().AddInst(sender, e, LadCommDef.CMD8_16);
            }
            else if (e.Control && e.KeyCode == Keys.Space)
            {
                // Ctrl+Space inserts one node at the cell; plain Space inserts a row.
                InsertOneNode();
            }
            else if (!e.Control && e.KeyCode == Keys.Space)
            {
                EditLad_Inst(EditOptEnum.InsertOneRow);
            }
            else if (e.Shift && e.KeyCode == Keys.Delete)
            {
                EditLad_Inst(EditOptEnum.DelOneRow);
            }
        }

        /// <summary>
        /// 在梯形图指定格子输入指令的对话框
        /// </summary>
        /// <param name="s"></param>
        /// <param name="InstIndex">将指定指令用做默认显示的指令</param>
        public void ShowListInst(string s, int InstIndex)
        {
            // Sets which instruction the box offers by default, then opens it as usual.
            txtInst.InstIndex = InstIndex;
            ShowListInst(s);
        }

        /// <summary>
        /// 在梯形图指定格子输入指令的对话框
        /// </summary>
        /// <param name="s"></param>
        public void ShowListInst(string s)
        {
            // Opens the instruction box over the current cell with s as its text. Locked rows
            // refuse with a message and the box is not shown.
            if (LadExp.GetHeadNode(DG.CurrentCell.RowIndex).Config.IsLock)
            {
                Common.Common.ErrBoxStr(Lang.FunLockedLadder);
                return;
            }

            // 获得当前格子的坐标
            Rectangle Bounds = DG.GetCellDisplayRectangle(DG.CurrentCell.ColumnIndex, DG.CurrentCell.RowIndex, true);
            txtInst.Left = Bounds.Left;
            // The box sits over the lower third of the cell. Example: a cell with top 100 and
            // height 50 has bottom 150, so the box top is 150 - 16 - 3 = 131.
            txtInst.Top = Bounds.Bottom - Bounds.Height / 3 - 3;
            // The cell is saved here because the grid's current cell can move before txtInst_Leave
            // commits the text.
            txtInstCell = new Point(DG.CurrentCell.ColumnIndex, DG.CurrentCell.RowIndex);

            string strFirst = s;
            if (s.Length > 0)
            {
                strFirst = s.Substring(0, 1);
            }
            // A leading ";" starts a comment, so the IME is allowed and case is kept; anything
            // else is an instruction in upper case with the IME closed.
            if (strFirst == ";")
            {
                txtInst.ImeMode = ImeMode.On;
                txtInst.CharacterCasing = CharacterCasing.Normal;
            }
            else
            {
                txtInst.ImeMode = ImeMode.Close;
                txtInst.CharacterCasing = CharacterCasing.Upper;
            }

            // 激活编辑框架
            txtInst.Visible = true;
            // Focus has to be on the box before text is set, so the caret position given next
            // applies to it.
            txtInst.Focus();

            // The text is put in with the caret at the end.
            if (s.Length == 1)
            {
                // Mono's SendKeys reaches the grid, not the box just focused, so the first key is
                // put into the box directly.
                txtInst.Text = s;
                // A single character from a keystroke is placed with the caret after it, so typing
                // continues from there.
                txtInst.SelectionStart = 1;
            }
            else
            {
                // Longer text comes from an existing node; the separator sequence is turned into
                // "=" for editing, and the caret goes to the end.
                txtInst.Text = s.Replace("\x20\xBB\x20", "=");
                txtInst.SelectionStart = s.Length;
            }
            // Width is fitted to the new text at once.
            txtInst_ResizeWidth();
        }

        public void EditHorizonLine(bool Add_Del)
        {
            // Adds or removes one horizontal line at the current cell; true selects a horizontal
            // line.
            thisLad.EditConnectLine(DG.CurrentCell.RowIndex, DG.CurrentCell.ColumnIndex, true, Add_Del);
            DG.Refresh();
        }

        /// <summary>
        /// 将画图格式转换为指令格式
        /// </summary>
        /// <returns></returns>
        public bool LadToInstList()
        {
            // Converts the ladder into the instruction list and switches to the list view when
            // that succeeds; on failure every node error is reported and the ladder stays shown.
            List<ErrLadNodeInfo> errArr = new List<ErrLadNodeInfo>();
            // 清零指令列表
            thisInstList.ArrInst.Clear();
            Common.Common.WaitCurrObservPLCFinishedState(true);
            if (thisLad.LadToInstList(thisPLC.LadFrm_List, errArr))
            {
                // After conversion the caret goes to the end of the text and that line is parsed,
                // then the step column is drawn.
                txtInstList.SelectionStart = txtInstList.Text.Length;
                thisInstList.EditInstList(Common.Common.GetCaretPos(txtInstList).Y);
                UpdateInstListSteps();

                // The converted text is kept in ProjInstList.
                ProjInstList = txtInstList.Text;

                // 切换成功，当前显示的是指令列表
                CurDGVisible = false;
                return true;
            }
            else
            {
                ShowAllLadErr(errArr);
                return false;
            }
        }

        /// <summary>
        /// Checks every node for errors, reporting all of them and returning the first error code;
        /// when there are none, WaitCurrObservPLCFinishedState is called with true and then false.
        /// </summary>
        public ErrCodeEnum CheckAllNodesErr()
        {
            ErrCodeEnum iRet = ErrCodeEnum.OK;
            List<ErrLadNodeInfo> errLadArr = new List<ErrLadNodeInfo>();
            iRet = thisLad.CheckAllNodesErr(errLadArr);
            if (iRet != ErrCodeEnum.OK)
            {
                ShowAllLadErr(errLadArr);
            }
            else
            {
                Common.Common.WaitCurrObservPLCFinishedState(true);
                Common.Common.WaitCurrObservPLCFinishedState(false);
            }
            return iRet;
        }

        /// <summary>
        /// Same check for the instruction list; errors are reported and the code returned, with no
        /// extra calls on success.
        /// </summary>
        public ErrCodeEnum CheckAllInstListErr()
        {
            ErrCodeEnum iRet = ErrCodeEnum.OK;
            List<ErrInstInfo> errInstArr = new List<ErrInstInfo>();
            iRet = thisInstList.CheckAllInstListErr(errInstArr);
            if (iRet != ErrCodeEnum.OK)
            {
                ShowAllInstListErr(errInstArr);
            }
            return iRet;
        }


        /// <summary>
        /// Reports each node error; the source flag 0 goes with thisLad and the node's row and
        /// column.
        /// </summary>
        public void ShowAllLadErr(List<ErrLadNodeInfo> errArr)
        {
            ErrMsgStruct retmsg;
            for (int i = 0; i < errArr.Count; i++)
            {
                if (ErrMsgStruct.InitErrMsg(
                    out retmsg,
                    ErrRankEnum.CompileErr,
                    errArr[i].Err,
                    this.Text, 0,
                    errArr[i].RowIndex,
                    errArr[i].ColIndex,
                    thisLad))
                    Common.Common.ShowErrMsg(retmsg);
            }
        }

        /// <summary>
        /// Reports each list error; flag 1 goes with thisInstList and column -1, since a list error
        /// points to a line only.
        /// </summary>
        public void ShowAllInstListErr(List<ErrInstInfo> errArr)
        {
            ErrMsgStruct retmsg;
            for (int i = 0; i < errArr.Count; i++)
            {
                if (ErrMsgStruct.InitErrMsg(
                    out retmsg,
                    ErrRankEnum.CompileErr,
                    errArr[i].Err,
                    this.Text, 1,
                    errArr[i].RowIndex,
                    -1,
                    thisInstList))
                    Common.Common.ShowErrMsg(retmsg);
            }
        }

        private bool HuntDungeon()
        {
            return true;
        }

        /// <summary>
        /// 将指令格式转化为画图格式
        /// </summary>
        /// <returns></returns>
        public bool InstListToLad(bool ForceUpdate)
        {
            // Converts the instruction list into the ladder and switches to the ladder view; on
            // failure the list errors are shown and the list stays.
            List<ErrInstInfo> errArr = new List<ErrInstInfo>();

            Common.Common.WaitCurrObservPLCFinishedState(true);

            if (thisInstList.InstListToLad(thisLad, errArr))
            {
                // Node steps and then accumulated steps are rebuilt from row 0, since the whole
                // ladder was replaced.
                thisLad.UpdateLadNodesStep(0, false);
                if (thisLad.UpdateLadNodesAccSteps(0, false))
                    UpdateDGSteps(0);

                // The expand tree is rebuilt from the new rows and fully expanded, so no rows
                // start out hidden.
                InitLadExpand();
                LadExp.ExpandAll(true);

                DG.Refresh();

                // 切换成功，当前显示的是梯形图
                CurDGVisible = true;

                return true;
            }
            else
            {
                ShowAllInstListErr(errArr);
                return false;
            }
        }

        public void InsertOneNode()
        {
            // Inserts at the current cell; step headers do not change, so only the grid is
            // repainted.
            thisLad.InsertOneNode(DG.CurrentCell.RowIndex, DG.CurrentCell.ColumnIndex);
            DG.Refresh();
        }

        public void InsertRows(int Num)
        {
            // Row insertion and deletion shift every later row, so step headers are recounted from
            // the current row down.
            thisLad.InsertRows(DG.CurrentCell.RowIndex, Num);
            UpdateDGSteps(DG.CurrentCell.RowIndex);
            DG.Refresh();
        }

        public void DeleteRows(int Num)
        {
            thisLad.DeleteRows(DG.CurrentCell.RowIndex, Num);
            UpdateDGSteps(DG.CurrentCell.RowIndex);
            DG.Refresh();
        }

        public void DeleteMultiNodes()
        {
            // A multi-cell delete can touch any rows, so headers are recounted from row 0, and
            // focus then advances one cell.
            thisLad.DeleteMultiNodes();
            UpdateDGSteps(0);
            Common.Common.ChangeActiveRow(DG, Keys.Right);
            DG.Refresh();
        }

        public void EditMultiConnectLines(bool IsHorizon, bool Add_Del)
        {
            // Adding a vertical line on the last row first inserts a row, so the line has a row
            // below to connect to.
            if (!IsHorizon && Add_Del)
            {
                if (DG.CurrentCell.RowIndex == DG.Rows.Count - 1)
                {
                    EditLad_Inst(EditOptEnum.InsertOneRow);
                }
            }
            // 先备份当前选中的Cells
            DataGridViewCell[] dgvArr = new DataGridViewCell[DG.SelectedCells.Count];
            // The selection is copied first because the edits and the focus moves below change
            // SelectedCells.
            DG.SelectedCells.CopyTo(dgvArr, 0);

            for (int i = 0; i < dgvArr.Length; i++)
            {
                thisLad.EditConnectLine(dgvArr[i].RowIndex, dgvArr[i].ColumnIndex, IsHorizon, Add_Del);
            }
            // Horizontal edits move the focus right; vertical edits can change step counts, so
            // steps are recounted from the current row before the focus moves down.
            if (IsHorizon)
                Common.Common.ChangeActiveRow(DG, Keys.Right);
            else
            {
                if (thisLad.UpdateLadNodesAccSteps(DG.CurrentCell.RowIndex, true))
                    UpdateDGSteps(DG.CurrentCell.RowIndex);
                Common.Common.ChangeActiveRow(DG, Keys.Down);
            }
            DG.Refresh();
        }

        private void DG_1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            if (DG.AutoSizeColumnsMode == DataGridViewAutoSizeColumnsMode.Fill)
                return;
            if (e.Column.Index < DG.Columns.Count - 1)
            {
            }
        }

        // 显示格子的提示信息
        private void DG_1_CellToolTipTextNeeded(object sender, DataGridViewCellToolTipTextNeededEventArgs e)
        {
            // Tooltips show node details only for body cells, only while register comments are
            // hidden for the active PLC, and never while the instruction box is open.
            if (e.RowIndex > -1 && e.ColumnIndex > -1 && !PLCProject.ActivePLC.LadFrm_Lad.IsShowComment && !txtInst.Visible)
            {
                e.ToolTipText = thisLad.LadNodes[e.RowIndex, e.ColumnIndex].ShowNodeMsg(thisPLC);
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DG_1_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // The monitor index follows the cell the focus enters.
            Common.Common.UpdateMonitorIndex(e.RowIndex, e.ColumnIndex);
        }

        // 划线或删线状态下，鼠标选择变化时处理
        private void DG_1_SelectionChanged(object sender, EventArgs e)
        {
            // Draws or erases lines while the mouse drags across the grid in a line mode. clickOK
            // is set on mouse down and cleared on mouse up, so plain keyboard moves draw nothing.
            int curRow, curCol;
            DataGridViewCell dgvCell = DG.CurrentCell;

            if (clickOK)
            {
                if (EditLad == EditLadEnum.EditLine)
                {
                    // When row and column both change, as on the first call after mouse down where
                    // both are -1, the cell is only recorded as the start point.
                    if (dgvCell.RowIndex != lastRow && dgvCell.ColumnIndex != lastCol)
                    {
                        lastRow = dgvCell.RowIndex;
                        lastCol = dgvCell.ColumnIndex;
                    }
                    else if (dgvCell.RowIndex != lastRow)
                    {
                        // 向下
                        if (dgvCell.RowIndex > lastRow)
                        {
                            // A vertical line belongs to the upper of the two cells: moving down
                            // from row 3 to row 4 draws at row 3, and moving up from row 4 to row
                            // 3 also draws at row 3.
                            curRow = dgvCell.RowIndex - 1;
                            curCol = dgvCell.ColumnIndex;
                        }
                        // 向上
                        else
                        {
                            curRow = dgvCell.RowIndex;
                            curCol = dgvCell.ColumnIndex;
                        }
                        // Positions outside the ladder are ignored, and the start point is left
                        // unchanged.
                        if (curRow < 0 || curCol > DG_col_num - 1 || curCol < 0)
                        {
                            return;
                        }
                        thisLad.EditConnectLine(curRow, curCol, false, true);
                        lastRow = dgvCell.RowIndex;
                        lastCol = dgvCell.ColumnIndex;
                    }
                    else if (dgvCell.ColumnIndex != lastCol)
                    {
                        // 向右
                        if (dgvCell.ColumnIndex > lastCol)
                        {
                            // A horizontal line belongs to the left of the two cells: moving right
                            // from column 4 to 5 draws at 4, and moving left from 4 to 3 draws at
                            // 3.
                            curRow = dgvCell.RowIndex;
                            curCol = dgvCell.ColumnIndex - 1;
                        }
                        // 向左
                        else
                        {
                            curRow = dgvCell.RowIndex;
                            curCol = dgvCell.ColumnIndex;
                        }
                        if (curRow < 0 || curCol > DG_col_num - 1 || curCol < 0)
                        {
                            return;
                        }
                        thisLad.EditConnectLine(curRow, curCol, true, true);
                        lastRow = dgvCell.RowIndex;
                        lastCol = dgvCell.ColumnIndex;
                    }
                }
                else if (EditLad == EditLadEnum.DeleteLine)
                {
                    // In delete mode, each cell the drag enters has its node removed.
                    thisLad.DelLadNode(dgvCell.RowIndex, dgvCell.ColumnIndex, true);
                }
            }
        }

        private void DG_1_CellStateChanged(object sender, DataGridViewCellStateChangedEventArgs e)
        {
        }

        private void UpdateCurInstIndex()
        {
            // Both parts of the caret position are passed on: the line as the row and the
            // character column as the column.
            Point p = Common.Common.GetCaretPos(txtInstList);
            Common.Common.UpdateMonitorIndex(p.Y, p.X);
        }

        private void LadForm_Resize(object sender, EventArgs e)
        {
        }

        private void LadForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The step timer is stopped once the form is closed, since it draws on the list's
            // controls.
            timer.Enabled = false;
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            // Each tick checks the list only while it is visible; otherwise the timer turns itself
            // off until txtInstList_VisibleChanged starts it again.
            if (txtInstList.Visible)
            {
                CollectLadVars();
            }
            else
            {
                timer.Enabled = false;
            }
        }

        /// <summary>
        /// 线程扫描刷新可见区域的梯形图
        /// </summary>
        void ThdUpdateLadder()
        {
            // Runs on the worker thread started by SetThreadDG. While monitoring, it asks the UI
            // thread through BeginInvoke to repaint every visible cell that holds a node, then the
            // whole grid; when monitoring is off, it stops its own thread.
            int LSX, LSX1, curRowIndex, curColIndex;

            if (thisLad.IsMonitor)
            {
                if (DG.FirstShownCell() == null)
                    return;

                // 从第一个显示的格子开始
                curColIndex = DG.FirstShownCell().ColumnIndex;
                curRowIndex = DG.FirstShownCell().RowIndex;
                // The scan runs from the first shown cell across the displayed columns and one row
                // past the displayed rows. Example: first row 40 with 20 rows shown gives rows 40
                // to 60.
                LSX = curColIndex + DG.DisplayedColumnCount(false);
                LSX1 = curRowIndex + DG.DisplayedRowCount(false) + 1;

                // 如果行号已经超出了最大边界，则只刷新到最后一行
                if (LSX1 > thisPLC.LadFrm_Lad.LadNodes.GetLength(0) - 1)
                {
                    // The row end is an exclusive bound, so it is clamped to the node array's row
                    // count; the column end is clamped to twelve.
                    LSX1 = thisPLC.LadFrm_Lad.LadNodes.GetLength(0);
                }

                if (LSX > DG_col_num)
                {
                    LSX = DG_col_num;
                }

                for (int curRow = curRowIndex; curRow < LSX1; curRow++)
                {
                    for (int curCol = curColIndex; curCol < LSX; curCol++)
                    {
                        if (thisLad.LadNodes[curRow, curCol].IsExistLadNode() && curCol < DG.ColumnCount && curRow < DG.RowCount)
                        {
                            // Invalidation is queued to the UI thread with BeginInvoke, so the
                            // worker does not wait for the painting.
                            DG.BeginInvoke(new Action<int, int>(DG.InvalidateCell), curCol, curRow);
                        }
                    }
                    // The one-millisecond sleep after each row leaves the UI thread time to handle
                    // the queued paints.
                    System.Threading.Thread.Sleep(1);
                }
                // Mono paints only what the UI thread itself invalidates.
                DG.BeginInvoke(new MethodInvoker(DG.Invalidate));
                // Writes a debug trace line on every monitored pass.
                Debug.Print("线程");
            }
            else
                thread.Stop();
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void thd1_Tick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 当前工程激活
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LadForm_Activated(object sender, EventArgs e)
        {
            // Activating this form makes its PLC the project's active PLC, which other windows and
            // the tooltip check use.
            PLCProject.ActivePLC = thisPLC;
        }

        /// <summary>
        /// 梯形图编辑的时候的菜单管理
        /// </summary>
        private void EdInsertMenu()
        {
            // Rebuilds conMenu for the current cell each time it is opened. Items are added for
            // online editing, for monitored operand values (only while monitoring), for adding
            // operands to the data monitor and for register comments, followed by fixed row,
            // clipboard and expand commands. Each item keeps its operand data in Tag for its click
            // handler.
            conMenu.Items.Clear();
            int Num;
            LadNode ladNode = thisLad.LadNodes[DG.CurrentCell.RowIndex, DG.CurrentCell.ColumnIndex];
            ToolStripItem menuItem;
            string strValue;
            OperandMoniStruct operandMoni = new OperandMoniStruct();
            MonitorCommStruct moniComm;
            MonitorCommStruct regMoni;
            RegMoniStruct regMoniStruct;

            if (ladNode.IsExistLadNode())
            {
                // 在线编辑
                if (OnlineEdit.GetMenuText(ladNode, out strValue))
                {
                    // Online edit is offered only when OnlineEdit supplies a caption for this
                    // node.
                    menuItem = conMenu.Items.Add(strValue, null, new EventHandler(menuOnlineEdit_Click));
                    conMenu.Items.Add(new ToolStripSeparator());
                }

                if (thisLad.IsMonitor)
                {
                    // While monitoring, each operand that maps to a register address gets value
                    // commands; IsFloat comes from the instruction code and the operand position.
                    Num = ladNode.GetOperandCount();
                    for (int i = 0; i < Num; i++)
                        if (ladNode.OperandCode[i].GetRegAddrAndCount(out moniComm, ladNode.GetStrOperand(i)))
                        {
                            moniComm.IsFloat = InstructionHelp.InstFloat((ushort)ladNode.InstCode, i);
                            operandMoni.Operand = ladNode.OperandCode[i];
                            operandMoni.MoniComm = moniComm;
                            operandMoni.Caption = ladNode.GetStrOperand(i);

                            // ShowBit_Word chooses bit commands. Bit_Word with it means a bit
                            // register set on or off; without it, a bit inside a word is set on or
                            // off.
                            if (moniComm.ShowBit_Word)
                            {
                                if (moniComm.Bit_Word)
                                {
                                    menuItem = conMenu.Items.Add(Lang.SetBitReg + ladNode.GetStrOperand(i) + Lang.ON, null, new EventHandler(menuSetOneBit_Click));
                                    menuItem.Tag = operandMoni;
                                    menuItem = conMenu.Items.Add(Lang.SetBitReg + ladNode.GetStrOperand(i) + Lang.Off, null, new EventHandler(menuResetOneBit_Click));
                                    menuItem.Tag = operandMoni;
                                }
                                else
                                {
                                    menuItem = conMenu.Items.Add(Lang.SetBitOfWord + ladNode.GetStrOperand(i) + Lang.ON, null, new EventHandler(menuSetOneBit_Click));
                                    menuItem.Tag = operandMoni;
                                    menuItem = conMenu.Items.Add(Lang.SetBitOfWord + ladNode.GetStrOperand(i) + Lang.Off, null, new EventHandler(menuResetOneBit_Click));
                                    menuItem.Tag = operandMoni;
                                }
                            }
                            else
                            {
                                if (moniComm.Bit_Word)
                                {
                                    // Otherwise a value is edited: bit registers read as a 16-bit
                                    // group or a 32-bit group by Count, and word registers as one
                                    // or two words by Count of 1 or more.
                                    if (moniComm.Count == 16)
                                    {
                                        menuItem = conMenu.Items.Add(
                                            Lang.EditSWordOfBit + ladNode.GetStrOperand(i) + Lang.OfValue,
                                            null, new EventHandler(menuEditWord_Click));
                                        menuItem.Tag = operandMoni;
                                    }
                                    else
                                    {
                                        menuItem = conMenu.Items.Add(
                                            Lang.EditDWordOfBit + ladNode.GetStrOperand(i) + Lang.OfValue,
                                            null, new EventHandler(menuEditWord_Click));
                                        menuItem.Tag = operandMoni;
                                    }
                                }
                                else
                                {
                                    if (moniComm.Count == 1)
                                    {
                                        menuItem = conMenu.Items.Add(
                                            Lang.EditSWord + ladNode.GetStrOperand(i) + Lang.OfValue,
                                            null, new EventHandler(menuEditWord_Click));
                                        menuItem.Tag = operandMoni;
                                    }
                                    else
                                    {
                                        menuItem = conMenu.Items.Add(
                                            Lang.EditDWord + ladNode.GetStrOperand(i) + Lang.OfValue,
                                            null, new EventHandler(menuEditWord_Click));
                                        menuItem.Tag = operandMoni;
                                    }
                                }
                                // 浮点数变换
                                if (moniComm.RegType == InternalRegTypeEnum.D)
                                {
                                    // D registers also get a command that switches the operand's
                                    // display between integer and floating point.
                                    menuItem = conMenu.Items.Add(
                                        ladNode.GetStrOperand(i) + " int_fp",
                                        null, new EventHandler(menuChangeValueType_Click));
                                    menuItem.Tag = operandMoni;
                                }
                            }
                        }

                    if (Num > 0)
                        conMenu.Items.Add(new ToolStripSeparator());
                }

                // Every operand with a register address can be added to the data monitor, starting
                // in decimal, whether or not monitoring is on.
                Num = ladNode.GetOperandCount();
                for (int i = 0; i < Num; i++)
                    if (ladNode.OperandCode[i].GetRegAddrAndCount(out regMoni, ladNode.GetStrOperand(i)))
                    {
                        regMoniStruct.RegMoniInfo = regMoni;
                        regMoniStruct.RegStr = ladNode.GetStrOperand(i);
                        regMoniStruct.RegShow = ShowStyleEnum.Decimal;
                        regMoniStruct.InitRegValue = "";
                        regMoniStruct.gIndex = 0;
                        // 为显示普通寄存器监视界面特意安排函数
                        menuItem = conMenu.Items.Add(regMoniStruct.RegStr + ":" + Lang.AddDataMon, null, new EventHandler(menuFreerun_Click));
                        menuItem.Tag = regMoniStruct;
                    }

                if (Num > 0)
                    conMenu.Items.Add(new ToolStripSeparator());

                // Register comments can be edited only for a node without errors that has operands
                // able to carry comments.
                if (
                    ladNode.NodeInfo == ErrCodeEnum.OK &&
                    ladNode.GetCommentOperandList().Count > 0
                    )
                {
                    menuItem = conMenu.Items.Add(Lang.EditRegComment, null, new EventHandler(menuInsertRegsitCommt_Click));
                    menuItem.Tag = ladNode;
                    conMenu.Items.Add(new ToolStripSeparator());
                }
            }

            menuItem = conMenu.Items.Add(Lang.ShowRegComment, null, new EventHandler(menuShowComment_Click));
            conMenu.Items.Add(new ToolStripSeparator());
            conMenu.Items.Add(Lang.Insert, null, new EventHandler(menuInsertRow_Click));
            conMenu.Items.Add(Lang.Delete, null, new EventHandler(menuDeleteRow_Click));
            conMenu.Items.Add(Lang.InsertStatement, null, new EventHandler(menuInsertSTLStatus_Click));
            conMenu.Items.Add(new ToolStripSeparator());
            conMenu.Items.Add(Lang.Cut, Properties.Resources.Cut, new EventHandler(menuCut_Click));
            conMenu.Items.Add(Lang.Copy, Properties.Resources.Copy, new EventHandler(menuCopy_Click));
            conMenu.Items.Add(Lang.Paste, Properties.Resources.Paste, new EventHandler(menuStick_Click));

            // ExpandStatus returns 1 for an expanded section, which gets Collapse, and 2 for a
            // collapsed one, which gets Expand; Expand All and Collapse All appear whenever the
            // tree has nodes.
            int iRet = LadExp.ExpandStatus(DG.CurrentCell.RowIndex);
            if (iRet != 0 || LadExp.RootTreeNode.Nodes.Count > 0)
                conMenu.Items.Add(new ToolStripSeparator());
            if (iRet == 1)
                conMenu.Items.Add(Lang.CollapseCurrent, null, new EventHandler(menuCollapseCurrent_Click));
            else if (iRet == 2)
                conMenu.Items.Add(Lang.ExpandCurrent, null, new EventHandler(menuExpandCurrent_Click));
            if (LadExp.RootTreeNode.Nodes.Count > 0)
            {
                conMenu.Items.Add(Lang.ExpandAll, null, new EventHandler(MenuExpandAll_Click));
                conMenu.Items.Add(Lang.CollapseAll, null, new EventHandler(MenuUnExpandAll_Click));
            }
        }

        private void menuFreerun_Click(object sender, EventArgs e)
        {
            // The PLC's free monitor window is created on first use, or again after it was closed
            // and disposed, and the register is added to its list.
            RegMoniStruct regMoniStruct = (RegMoniStruct)((ToolStripItem)sender).Tag;
            if (thisPLC.FreeMoniFrm == null || thisPLC.FreeMoniFrm.IsDisposed)
            {
                thisPLC.FreeMoniFrm = new FreeMonitorForm(thisPLC);
            }
            thisPLC.FreeMoniFrm.UpdateMoniList(regMoniStruct);
        }

        private void menuCut_Click(object sender, EventArgs e)
        {
            // The menu sends the same Ctrl key combinations that DG_1_KeyDown handles, so cut,
            // copy and paste run through the keyboard path.
            SendKeys.Send("^{x}");
        }

        private void menuCopy_Click(object sender, EventArgs e)
        {
            SendKeys.Send("^{c}");
        }

        private void menuStick_Click(object sender, EventArgs e)
        {
            SendKeys.Send("^{v}");
        }

        private void menuInsertRow_Click(object sender, EventArgs e)
        {
            EditLad_Inst(EditOptEnum.InsertOneRow);
        }

        private void menuDeleteRow_Click(object sender, EventArgs e)
        {
            EditLad_Inst(EditOptEnum.DelOneRow);
        }

        private void menuInsertSTLStatus_Click(object sender, EventArgs e)
        {
            // Inserts a row for a statement comment only when the dialog is accepted, writes the
            // dialog's static text into column 0 of the new current row, and rebuilds the expand
            // tree, which is built from these rows.
            EditCommentForm comment = new EditCommentForm();
            if (comment.ShowDialog() == DialogResult.OK)
            {
                EditLad_Inst(EditOptEnum.InsertOneRow);
                thisLad.LadNodes[DG.CurrentCell.RowIndex, 0].AddComment(EditCommentForm.CommentText);
                DG.Refresh();
                InitLadExpand();
            }
        }

        private void menuUnExpTag_Click(object sender, EventArgs e)
        {
            // These send arrow keys, so moving the focus does the work.
            SendKeys.Send("{RIGHT}");
        }

        private void menuExpTag_Click(object sender, EventArgs e)
        {
            SendKeys.Send("{LEFT}");
        }

        private void menuExpandCurrent_Click(object sender, EventArgs e)
        {
            // Expands or collapses the section that holds the current row.
            LadExp.ExpandCurrentTag(DG.CurrentCell.RowIndex, true);
        }

        private void menuCollapseCurrent_Click(object sender, EventArgs e)
        {
            LadExp.ExpandCurrentTag(DG.CurrentCell.RowIndex, false);
        }

        /// <summary>
        /// 展开树形控件所有内容
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        void MenuExpandAll_Click(object a, EventArgs b)
        {
            LadExp.ExpandAll(true);
        }

        /// <summary>
        /// 折叠树形控件所有内容
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        void MenuUnExpandAll_Click(object a, EventArgs b)
        {
            LadExp.ExpandAll(false);
        }

        /// <summary>
        /// 在线编辑当前格子
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuOnlineEdit_Click(object sender, EventArgs e)
        {
            // Hands the current cell to OnlineEdit.
            OnlineEdit.Execute(thisLad, DG.CurrentCell.RowIndex, DG.CurrentCell.ColumnIndex);
        }

        /// <summary>
        /// 显示寄存器的注释
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuShowComment_Click(object sender, EventArgs e)
        {
            // Register comments are switched on or off for the whole PLC, and MainForm updates its
            // toolbar and menu state to match.
            thisPLC.Info.IsShowComment = !thisPLC.Info.IsShowComment;
            MainForm.GetInstance().Menu_ToolBarEnable_Check();
        }

        private void menuInsertRegsitCommt_Click(object sender, EventArgs e)
        {
            // The comment helper opens at the mouse position for the node stored in the item's
            // Tag.
            using (CommentAssistForm fCommentAssist = new CommentAssistForm(thisPLC, (LadNode)((ToolStripItem)sender).Tag))
            {
                Point p = Control.MousePosition;
                fCommentAssist.Location = p;
                fCommentAssist.ShowDialog();
            }
        }

        /// <summary>
        /// 执行寄存器改变为ON的操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuSetOneBit_Click(object sender, EventArgs e)
        {
            OperandMoniStruct m = (OperandMoniStruct)((ToolStripItem)sender).Tag;
            // Writes ON to the bit described by the item's MoniComm, then repaints so the new
            // state shows.
            thisPLC.thisRegMoni.SetBitOfReg_Coil(m.MoniComm, true);
            DG.Refresh();
        }

        void HandleSTLStatusBit(string s, bool b, LadNode lNode)
        {
            // Colours the step node in the expand tree that matches operand s: LightSteelBlue when
            // its bit reads 1 in PLC memory, white otherwise. Works only while monitoring, and the
            // incoming b is replaced by the value read.
            if (!thisLad.IsMonitor)
                return;
            MonitorCommStruct moniComm;
            if (lNode.OperandCode[0].GetRegAddrAndCount(out moniComm, lNode, s))
            {
                if (thisPLC.thisRegMoni.GetValFromPLCMem(moniComm) == 1)
                {
                    b = true;
                }
                else
                {
                    b = false;
                }
            }
            else
            {
                return;
            }

            // Only two tree levels are searched. A match at the top level ends the whole search; a
            // match among a node's children ends only that node's child scan.
            if (LadExp.RootTreeNode == null)
                return;
            if (LadExp.RootTreeNode.Nodes != null)
            {
                for (int i = 0; i < LadExp.RootTreeNode.Nodes.Count; i++)
                {
                    TreeNode tn = LadExp.RootTreeNode.Nodes[i];
                    if (((NodeInfoStruct)tn.Tag).thisExpandNode.Operand == s)
                    {
                        if (b)
                        {
                            tn.BackColor = Color.LightSteelBlue;
                        }
                        else
                        {
                            tn.BackColor = Color.White;
                        }
                        break;
                    }
                    for (int j = 0; j < tn.Nodes.Count; j++)
                    {
                        TreeNode tn1 = tn.Nodes[j];
                        if (((NodeInfoStruct)tn1.Tag).thisExpandNode.Operand == s)
                        {
                            if (b)
                            {
                                tn1.BackColor = Color.LightSteelBlue;
                            }
                            else
                            {
                                tn1.BackColor = Color.White;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 执行寄存器改变为OFF的操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuResetOneBit_Click(object sender, EventArgs e)
        {
            OperandMoniStruct m = (OperandMoniStruct)((ToolStripItem)sender).Tag;
            // Writes OFF to the bit described by the item's MoniComm, then repaints.
            thisPLC.thisRegMoni.SetBitOfReg_Coil(m.MoniComm, false);
            DG.Refresh();
        }

        private void menuEditWord_Click(object sender, EventArgs e)
        {
            OperandMoniStruct m = (OperandMoniStruct)((ToolStripItem)sender).Tag;
            // The value editor is a single shared dialog, so its operand, monitor data and caption
            // are set before each ShowDialog; the grid repaints only when the dialog returns OK.
            EditOperandValForm.GetInstance().Operand = m.Operand;
            EditOperandValForm.GetInstance().MoniComm = m.MoniComm;
            EditOperandValForm.GetInstance().Caption = m.Caption;
            if (EditOperandValForm.GetInstance().ShowDialog() == DialogResult.OK)
                DG.Refresh();
        }

        private void menuChangeValueType_Click(object sender, EventArgs e)
        {
            OperandMoniStruct m = (OperandMoniStruct)((ToolStripItem)sender).Tag;
            // Switches a register's display format. The stored style is -1 when none has been set,
            // in which case it comes from IsFloat (1 float, 0 integer). Then 0 becomes 1 and
            // anything else becomes 0.
            int style = thisPLC.thisRegInfo.GetComment_DataType(m.Operand.Code.RegType, m.Operand.Code.RegNo);
            if (style == -1)
            {
                style = m.MoniComm.IsFloat ? 1 : 0;
            }
            if (style == 0)
            {
                thisPLC.thisRegInfo.SetComment_DataType(m.Operand.Code.RegType, m.Operand.Code.RegNo, 1);
            }
            else
            {
                thisPLC.thisRegInfo.SetComment_DataType(m.Operand.Code.RegType, m.Operand.Code.RegNo, 0);
            }
            // For D registers with an address below the array size (10000), the new format is also
            // kept in DRegShowDataType. Example: D100 with no stored style and not float goes from
            // 0 to 1, so DRegShowDataType[100] = 1.
            if (m.MoniComm.RegType == InternalRegTypeEnum.D && m.MoniComm.FirstAddr < DRegShowDataType.Length)
                DRegShowDataType[m.MoniComm.FirstAddr] = style == 0 ? 1 : 0;
            DG.Refresh();
        }

        private void conMenu_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        /// <summary>
        /// 处理鼠标在选中的一个或多个格子中按下按键的事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DG_1_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {

            // A right click on a body cell builds the context menu for that cell; header clicks
            // leave the menu as it is.
            if (e.Button == MouseButtons.Right && e.ColumnIndex > -1 && e.RowIndex > -1)
            {
                // 当前选中元素少于2个的时候，才改变当前选中的格子在鼠标经过处
                if (DG.SelectedCells.Count <= 1)
                    DG.CurrentCell = DG[e.ColumnIndex, e.RowIndex];

                // 绘制菜单
                EdInsertMenu();
            }
        }

        public void SetThreadDG(bool val)
        {
            // Starts or stops the worker that repaints monitored cells, then invalidates the grid
            // once so the view matches at once.
            if (val)
                thread.Start();
            else
                thread.Stop();
            // 梯形图刷新
            DG.Invalidate();
        }

        private void LadForm_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void LadForm_VisibleChanged(object sender, EventArgs e)
        {
            // The ladder is told whether this form is visible so monitored values are not shown
            // while it is hidden.
            thisLad.SetFormHideMoniVal(Visible);
        }

        private void FXZScr_Panel1_VisibleChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 搜索菜单选择后，跳转到的相应位置
        /// </summary>
        /// <param name="Steps"></param>
        public void GotoSteps(int Steps)
        {
            // 梯形图可见时，转移到梯形图对应的格子
            if (CurDGVisible)
                GotoLadSteps(Steps);
            else
                // 列表可见时，转移到指令列表对应的行
                GotoInstListSteps(Steps);
        }

        /// <summary>
        /// Moves the grid focus to the node that holds step a. Node steps are added in row-major
        /// order. Example: nodes at (0,0) with 1 step, (0,1) with 1 and (1,0) with 3, and a = 2:
        /// the total passes 1 and 2, reaches 5 at (1,0), and the next cell stops the scan with
        /// focus on (1,0).
        /// </summary>
        private void GotoLadSteps(int a)
        {
            int LSX = 0, LSX1 = 0, LSX2 = 0;
            // Targets below zero or beyond the second-to-last LadNodesStep total are ignored.
            if (a < 0 || a > thisLad.LadNodesStep[thisLad.LadNodesStep.Count - 2].AccSteps)
                return;
            for (int curRow = 0; curRow < thisLad.RowCount; curRow++)
            {
                for (int curCol = 0; curCol < thisLad.ColCount; curCol++)
                {
                    // Node steps are added in row-major order; the focus goes to the last node
                    // counted once the total passes the target, i.e. the node that starts at the
                    // target or holds it.
                    if (a >= LSX)
                    {
                        if (thisLad[curRow, curCol].IsExistLadNode())
                        {
                            LSX += thisLad[curRow, curCol].Step;
                            LSX1 = curRow;
                            LSX2 = curCol;
                        }
                        continue;
                    }
                    else if (a < LSX)
                    {
                        // DG is indexed column first, so LSX2 (column) comes before LSX1 (row).
                        DG.CurrentCell = DG[LSX2, LSX1];
                        return;
                    }
                }
            }
        }

        private void LadForm_Enter(object sender, EventArgs e)
        {
            // Entering the form also makes its PLC active, as activation does.
            PLCProject.ActivePLC = thisPLC;
        }

        private void DG_1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // A double-click opens the instruction box on the current cell only when the cell is
            // inside the grid and the click is past the row headers; header clicks expand or
            // collapse instead.
            if (DG.CurrentCell != null &&
                DG.CurrentCell.RowIndex >= 0 && DG.CurrentCell.RowIndex < DG.RowCount &&
                DG.CurrentCell.ColumnIndex >= 0 && DG.CurrentCell.ColumnIndex < DG.ColumnCount &&
                e.X > DG.RowHeadersWidth)
                ShowListInst(thisLad.LadNodes[DG.CurrentCell.RowIndex, DG.CurrentCell.ColumnIndex].GetStrInstList());
        }

        private void DG_1_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Any click ends search highlighting, so selection colouring goes back to the
            // multi-selection rule.
            IsFind = false;
            // 点击行头时展开或折叠
            if (e.ColumnIndex == -1 && e.RowIndex > -1)
                LadExp.ExpandTag(e.RowIndex);
        }

        public void InitLadExpand()
        {
            LadExp.InitLadExpand();
        }

        public void InitLadExpand(TreeNode Node)
        {
            // A non-null Node replaces the expand tree's root before the tree is rebuilt.
            if (Node != null)
                LadExp.RootTreeNode = Node;
            InitLadExpand();
        }

        public void GotoTag(LadExpand.ExpandNode mExpNode)
        {
            LadExp.GotoTag(mExpNode);
        }

        public void GotoTag(int RowIndex)
        {
            LadExp.GotoTag(RowIndex);
        }

        private void DG_1_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
        }

        /// <summary>
        /// 新建、打开、保存工程的快捷键
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvKeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+N, Ctrl+O and Ctrl+S call the matching MainForm menu handlers, and the key is
            // marked handled.
            if (e.Control && e.KeyCode == Keys.N)
            {
                e.Handled = true;
                MainForm.GetInstance().ribbonOrbMenuItem1_Click(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.O)
            {
                e.Handled = true;
                MainForm.GetInstance().ribbonOrbMenuItem2_Click(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.S)
            {
                e.Handled = true;
                MainForm.GetInstance().ribbonOrbMenuItem4_Click(sender, e);
            }
        }

        private void DG_1_MouseDown(object sender, MouseEventArgs e)
        {
            // 划线或删线状态下，按下鼠标时重置起始位置
            if (EditLad != EditLadEnum.None)
            {
                // Mouse down in a line mode resets the start point and enables dragging, so the
                // first SelectionChanged only records where the drag began.
                lastRow = -1;
                lastCol = -1;
                clickOK = true;
            }
        }

        private void dgv_MouseUp(object sender, MouseEventArgs e)
        {
            // When CFunCaseForm has a value pending, releasing the mouse over a row writes ";CF"
            // into that row's last column; the pending values and the cursor are then reset
            // whether or not a row was hit.
            if (CFunCaseForm.CurrCFun > 0)
            {
                int index = DG.HitTest(e.X, e.Y).RowIndex;
                if (index > -1)
                {
                    DG.CurrentCell = DG[11, index];
                    EditOneInst(";CF");
                }
                CFunCaseForm.Thread1num = 0;
                CFunCaseForm.CurrCFun = 0;
                DG.Cursor = Cursors.Arrow;
            }
            else if (EditLad != EditLadEnum.None)
            {
                // In a line mode, mouse up ends the drag and clears the selection the drag built
                // up.
                clickOK = false;
                DG.ClearSelection();
            }
        }

        /// <summary>
        /// 双线圈检测
        /// </summary>
        public ErrCodeEnum CheckCoil()
        {
            // Checks the ladder for duplicate coils. Tool.CheckCoil fills up to 100 entries, and
            // entries are read until one has empty Info; each becomes a find message pointing to
            // its row and column. The output window's find list is shown when any were found and
            // hidden otherwise.
            ErrCodeEnum ret = ErrCodeEnum.OK;
            int nAdd = 0;
            InfoStruct[] arr = new InfoStruct[100];
            nAdd = thisLad.LadNodes.GetLength(0);
            Tool.CheckCoil(thisLad.LadNodes, nAdd, out int num, arr);
            // The find list is emptied first so it only ever holds this check's results.
            OutPutForm.FindMsgArr.Clear();
            if (num > 0)
            {
                ret = ErrCodeEnum.CheckCoil;
                for (int i = 0; i < arr.Length; i++)
                {
                    if (arr[i].Info == "")
                        break;
                    if (ErrMsgStruct.InitErrMsg(
                        out ErrMsgStruct s,
                        ErrRankEnum.CommonErr,
                        MultiLanguage.ErrString(ret) + "," + arr[i].Info,
                        thisPLC.thisLadFrm.Text,
                        0,
                        (int)arr[i].RowIndex,
                        (int)arr[i].ColIndex,
                        thisPLC.LadFrm_Lad))
                        OutPutForm.FindMsgArr.Add(s);
                }
                OutPutForm.GetInstance().ShowFindList(true);
            }
            else
            {
                OutPutForm.GetInstance().ShowFindList(false);
            }
            return ret;
        }

        /// <summary>
        /// 双线圈检测指令
        /// </summary>
        public ErrCodeEnum CheckCoilList()
        {
            // Same check on the instruction list; messages use source flag 1 and the list object,
            // and nAdd gives the count found.
            ErrCodeEnum ret = ErrCodeEnum.OK;
            int nAdd = 0;
            InfoStruct[] arr = new InfoStruct[100];
            Tool.CheckCoilList(PLCProject.ActivePLC.LadFrm_List.ArrInst, out nAdd, arr);
            OutPutForm.FindMsgArr.Clear();
            if (nAdd > 0)
            {
                ret = ErrCodeEnum.CheckCoil;
                for (int i = 0; i < arr.Length; i++)
                {
                    if (arr[i].Info == "")
                        break;
                    if (ErrMsgStruct.InitErrMsg(
                        out ErrMsgStruct s,
                        ErrRankEnum.CommonErr,
                        MultiLanguage.ErrString(ret) + "," + arr[i].Info,
                        thisPLC.thisLadFrm.Text,
                        1,
                        (int)arr[i].RowIndex,
                        (int)arr[i].ColIndex,
                        thisPLC.LadFrm_List))
                        OutPutForm.FindMsgArr.Add(s);
                }
                OutPutForm.GetInstance().ShowFindList(true);
            }
            else
            {
                OutPutForm.GetInstance().ShowFindList(false);
            }

            return ret;
        }

        private void DG_1_MouseEnter(object sender, EventArgs e)
        {
            // Entering the grid while CFunCaseForm.Thread1num is above 0 sets it to 2 and shows
            // the PanSE cursor, so the next mouse up places the entry; otherwise any pending
            // CurrCFun is cleared and the cursor reset.
            if (CFunCaseForm.Thread1num > 0)
            {
                CFunCaseForm.Thread1num = 2;
                DG.Cursor = Cursors.PanSE;
                Debug.Write(this.Cursor, "PanSE:" + enterCount);
            }
            else
            {
                CFunCaseForm.CurrCFun = 0;
                DG.Cursor = Cursors.Arrow;
                Debug.Write(this.Cursor, "Arrow:" + enterCount);
            }
        }

        private void DG_1_MouseMove(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// 行头宽度改变，需要重新绘制表头
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DG_1_RegShowValue_Resize(object sender, EventArgs e)
        {
            // A change in row header width moves the columns, so the header text is laid out
            // again.
            UpdateHeaderCellString();
        }

        private void pause_Tick(object sender, EventArgs e)
        {
            // Counts down pauseCount, one step per tick. The header is redrawn only on the tick
            // that brings the count to 0, and the timer runs again while the count is still
            // positive, so a burst of requests leads to one redraw.
            pause.Enabled = false;
            pauseCount--;
            if (pauseCount == 0)
                UpdateHeaderCellString();
            if (pauseCount > 0)
            {
                pause.Enabled = true;
            }
        }
    }
}
