/*
 * A dockable panel with three tabs: an error list, a numbered message log and a list of find
 * results. GetInstance hands out one shared form and builds a new one once the old one is
 * disposed. The log text, error entries and find entries live in static fields, so they outlive
 * any one form. AddListMsg merges errors that share a location, then a 1.5 second timer drops
 * common errors whose ladder node or instruction now reports OK. Double-clicking a row in either
 * list casts errCls to the editor chosen by Lad_InstList and moves that editor to the stored row
 * and column.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Text;
using ICSharpCode.TextEditor.Util;
using WeifenLuo.WinFormsUI.Docking;
using ELSAREL.LorsaTix.PLCforms;
using ELSAREL.LorsaTix.Common;

namespace ELSAREL.LorsaTix.WinForms
{
    public class OutPutForm : DockContent
    {
        /// <summary>
        /// Cached instance returned by GetInstance; it is replaced only after it has been disposed.
        /// </summary>
        static OutPutForm _thisOutPutForm;
        /// <summary>
        /// Static log text shared by both AddMsg overloads and ClearMsg. It is wiped in full, not
        /// trimmed, once it reaches 5000 characters.
        /// </summary>
        static StringBuilder OutPutBuilder = new StringBuilder();
        /// <summary>
        /// Entry i here is always drawn as row i of lstErrMsg; UpDateListMsg keeps the two counts
        /// equal.
        /// </summary>
        static List<ErrMsgStruct> ErrStrArr = new List<ErrMsgStruct>();
        /// <summary>
        /// Counts every form GetInstance creates, including each re-creation after disposal.
        /// </summary>
        public static int InstanceCount = 0;

        /// <summary>
        /// Line number prefixed to each log line. ClearMsg resets it, but the 5000-character wipe
        /// does not, so numbering continues after the wipe, e.g. "88&gt; ...".
        /// </summary>
        static int OutPutLineCount = 0;
        /// <summary>
        /// Callers fill this before calling ShowFindList; lstFind_DoubleClick reads it by the row
        /// index of the clicked find item.
        /// </summary>
        public static List<ErrMsgStruct> FindMsgArr = new List<ErrMsgStruct>();

        private IContainer components = null;
        private ImageList imageList;
        private Timer tmrErr;
        private TabControl tabControl;
        private TabPage tabErr;
        private ListView lstErrMsg;
        private ColumnHeader colErrIcon;
        private ColumnHeader colErrNo;
        private ColumnHeader colErrInfo;
        private ColumnHeader colErrPrj;
        private ColumnHeader colErrRow;
        private ColumnHeader colErrCol;
        private TabPage tabOutPut;
        private TextBox txtNote;
        private TabPage tabFind;
        private ListView lstFind;
        private ColumnHeader colFindNo;
        private ColumnHeader colFindInfo;
        private ColumnHeader colFindPrj;
        private ColumnHeader colFindRow;
        private ColumnHeader colFindCol;

        /// 
        ///构造函数
        /// 
        OutPutForm()
        {
            InitializeComponent();
        }

        private void OutPutForm_Load(object sender, EventArgs e)
        {
        }
        /// 
        /// 取得 OutPutForm 的实例, 如果不存在则创建新实例
        /// 
        /// OutPutForm 的唯一实例 
        public static OutPutForm GetInstance()
        {
            if (_thisOutPutForm == null || _thisOutPutForm.IsDisposed)
            {
                _thisOutPutForm = new OutPutForm();
                InstanceCount++;
            }
            return _thisOutPutForm;
        }
        #region 输出信息窗口功能部分
        private delegate void MyDelegate(string msg);
        public void AddMsg(string msg)
        {
            // A call from another thread is marshalled to the UI thread with a blocking Invoke,
            // and the re-entered call then takes the else branch.
            if (this.InvokeRequired)
            {
                MyDelegate md = new MyDelegate(AddMsg);
                this.Invoke(md, new object[] { msg });
            }
            else
            {
                if (OutPutBuilder.Length >= 5000) OutPutBuilder.Remove(0, OutPutBuilder.Length);
                OutPutLineCount++;
                OutPutBuilder.AppendLine(OutPutLineCount + "> " + msg);
                txtNote.Text = OutPutBuilder.ToString();
                // Placing the caret after the last character and scrolling to it keeps the newest
                // line in view.
                txtNote.SelectionStart = OutPutBuilder.Length;
                txtNote.ScrollToCaret();
                // Tab 1 is the log page, because InitializeComponent adds the pages in the order
                // errors, log, find.
                tabControl.SelectedTab = tabControl.TabPages[1];
            }
        }

        private delegate void MyDelegate1(string msg, bool b);
        public void AddMsg(string msg, bool ShowForm)
        {
            if (this.InvokeRequired)
            {
                MyDelegate1 md = new MyDelegate1(AddMsg);
                this.Invoke(md, new object[] { msg, ShowForm });
            }
            else
            {
                if (OutPutBuilder.Length >= 5000) OutPutBuilder.Remove(0, OutPutBuilder.Length);
                OutPutLineCount++;
                OutPutBuilder.AppendLine(OutPutLineCount + "> " + msg);
                txtNote.Text = OutPutBuilder.ToString();
                txtNote.SelectionStart = OutPutBuilder.Length;
                txtNote.ScrollToCaret();
                tabControl.SelectedTab = tabControl.TabPages[1];
                // Differs from the one-argument overload only here: a hidden panel is shown when
                // ShowForm is true.
                if (ShowForm)
                {
                    if (!this.Visible) this.Show();
                }
            }
        }

        /// 
        /// 清除输出信息框内容
        /// 
        public void ClearMsg()
        {
            // Unlike AddMsg, this does not marshal, so it must run on the UI thread.
            OutPutLineCount = 0;
            OutPutBuilder.Remove(0, OutPutBuilder.Length);
            txtNote.Text = OutPutBuilder.ToString();
        }

        /// 
        /// 添加列表消息项
        /// 
        /// ErrMsgStruct 类型，包含错误提示信息
        public void AddListMsg(ErrMsgStruct err)
        {
            int index = 0;

            // A match on row, column and PrjInfo overwrites the stored entry, so reporting the
            // same spot twice refreshes one row instead of adding a duplicate. For example, a
            // second error at row 3, column 2 in the same project replaces the first one's text
            // and rank.
            index = GetMsgItemIndex(err);
            if (index > -1)
            {
                UpDateListMsg(index);
            }
            else
            {
                ErrStrArr.Add(err);
                UpDateListMsg(ErrStrArr.Count - 1);
            }
            // Starts the polling that removes entries once they are corrected; tmrErr_Tick stops
            // it again when the list empties.
            if (ErrStrArr.Count > 0) tmrErr.Enabled = true;
            tabControl.SelectedTab = tabControl.TabPages[0];
            if (!this.Visible) this.Show();
        }
        /// <summary>
        /// Appends without the duplicate check and does not start the timer, so these entries are
        /// never polled for correction.
        /// </summary>
        public void AddCListMsg(ErrMsgStruct err)
        {
            ErrStrArr.Add(err);
            UpDateListMsg(ErrStrArr.Count - 1);
            tabControl.SelectedTab = tabControl.TabPages[0];
            if (!this.Visible) this.Show();
        }

        public void ShowFindList(bool IsShow)
        {
            int i = 0;
            lstFind.Items.Clear();
            for (i = 0; i < FindMsgArr.Count; i++)
            {
                ErrMsgStruct err = FindMsgArr[i];
                // Find rows are numbered from 1 and given image 0. The row and column cells are
                // added only when their value is not -1.
                lstFind.Items.Add((i + 1).ToString(), 0);
                lstFind.Items[i].SubItems.Add(err.Info);
                lstFind.Items[i].SubItems.Add(err.PrjInfo);
                if (err.RowIndex > -1) lstFind.Items[i].SubItems.Add(err.RowIndex.ToString());
                if (err.ColIndex > -1) lstFind.Items[i].SubItems.Add(err.ColIndex.ToString());
            }
            // The find tab is selected even when IsShow is false; only showing the panel depends
            // on the flag.
            tabControl.SelectedTab = tabControl.TabPages[2];
            if (IsShow && !this.Visible)
                this.Show();
        }
        /// 
        /// 更新列表消息
        /// 
        void UpDateListMsg(int index)
        {
            // Adds rows at the end or removes them from the end until the counts match. Rows that
            // stay may now belong to different entries, which is why callers pass -1 after
            // removals.
            while (lstErrMsg.Items.Count != ErrStrArr.Count)
            {
                if (lstErrMsg.Items.Count < ErrStrArr.Count)
                    AddMsgItem(lstErrMsg.Items.Count);
                else
                    lstErrMsg.Items.RemoveAt(lstErrMsg.Items.Count - 1);
            }
            // -1 redraws every row. Any other value redraws only that row.
            if (index < 0)
            {
                for (int i = 0; i < ErrStrArr.Count; i++)
                {
                    MsgItemUpDate(i);
                }
            }
            else
            {
                MsgItemUpDate(index);
            }
        }
        /// 
        /// 更新指定的 ListView 的项
        /// 
        void MsgItemUpDate(int index)
        {
            ErrMsgStruct err = ErrStrArr[index];
            // Rank 0 uses image 0, keyed "Error"; any higher rank uses image 1, keyed "Warning".
            lstErrMsg.Items[index].ImageIndex = ((int)err.ErrRank > 0) ? 1 : 0;
            lstErrMsg.Items[index].SubItems[1].Text = (index + 1).ToString();
            lstErrMsg.Items[index].SubItems[2].Text = err.Info;
            lstErrMsg.Items[index].SubItems[3].Text = err.PrjInfo;
            // Row and column cells are rebuilt the same way AddMsgItem adds them, since the row may
            // have been created for a different entry.
            while (lstErrMsg.Items[index].SubItems.Count > 4) lstErrMsg.Items[index].SubItems.RemoveAt(lstErrMsg.Items[index].SubItems.Count - 1);
            if (err.RowIndex > -1) lstErrMsg.Items[index].SubItems.Add(err.RowIndex.ToString());
            if (err.ColIndex > -1) lstErrMsg.Items[index].SubItems.Add(err.ColIndex.ToString());
        }
        /// 
        /// 添加新列表项， 0 级错误为红色项
        /// 
        void AddMsgItem(int index)
        {
            // Must be called with index equal to the current item count, because the new item is
            // read back through Items[index]. UpDateListMsg always passes that count.
            int ImageIndex = 0;
            ErrMsgStruct err = ErrStrArr[index];
            if ((int)err.ErrRank > 0) ImageIndex = 1;
            lstErrMsg.Items.Add(err.PrjInfo, ImageIndex);
            lstErrMsg.Items[index].SubItems.Add((index + 1).ToString());
            lstErrMsg.Items[index].SubItems.Add(err.Info);
            lstErrMsg.Items[index].SubItems.Add(err.PrjInfo);
            if (err.RowIndex > -1) lstErrMsg.Items[index].SubItems.Add(err.RowIndex.ToString());
            if (err.ColIndex > -1) lstErrMsg.Items[index].SubItems.Add(err.ColIndex.ToString());
        }
        /// 
        /// 判断错误项在错误列表中是否存在，如存在，返回错误项的索引
        /// 
        int GetMsgItemIndex(ErrMsgStruct err)
        {
            // Info and ErrRank are not part of the key. This method also writes the new entry into
            // the list, so callers receive an index whose entry is already replaced.
            for (int i = 0; i < ErrStrArr.Count; i++)
            {
                if (ErrStrArr[i].RowIndex == err.RowIndex && ErrStrArr[i].ColIndex == err.ColIndex && ErrStrArr[i].PrjInfo == err.PrjInfo)
                {
                    ErrStrArr[i] = err;
                    return i;
                }
            }
            return -1;
        }
        #endregion

        public void ClearListMsg()
        {
            // The timer is left running here, and its next tick disables it because the list is
            // empty.
            ErrStrArr.Clear();
            lstErrMsg.Items.Clear();
        }

        private void lstErrMsg_SizeChanged(object sender, EventArgs e)
        {
            int totalColumnsWidth = 0;
            // Sums every column except the last, then gives the leftover width, less 60, to column
            // 2. Because column 2 is part of the sum, widths 20,40,300,100,60 in an 800-wide view
            // leave 280, and column 2 grows from 300 to 520.
            for (int i = 0; i < lstErrMsg.Columns.Count - 1; i++) totalColumnsWidth += lstErrMsg.Columns[i].Width;
            totalColumnsWidth = lstErrMsg.Width - totalColumnsWidth;
            if (lstErrMsg.Columns.Count > 0) lstErrMsg.Columns[2].Width += totalColumnsWidth - 60;
        }

        private void tmrErr_Tick(object sender, EventArgs e)
        {
            // Runs every 1500 ms. Only CommonErr entries are checked: a ladder entry is removed
            // once its node's NodeInfo is OK, and an instruction entry is removed once its
            // instruction is OK or its row no longer exists.
            if (ErrStrArr.Count > 0)
            {
                ErrMsgStruct err;
                bool IsCorrect = false;
                for (int i = 0; i < ErrStrArr.Count; i++)
                {
                    err = ErrStrArr[i];
                    if (err.ErrRank == ErrRankEnum.CommonErr)
                    {
                        if (err.Lad_InstList == 0)
                        {
                            if (((Lad)err.errCls).LadNodes[err.RowIndex, err.ColIndex].NodeInfo == ErrCodeEnum.OK)
                            {
                                ErrStrArr.RemoveAt(i);
                                IsCorrect = true;
                                // Decrementing after RemoveAt keeps the entry that shifted into
                                // slot i from being skipped.
                                i--;
                            }
                        }
                        else if (err.Lad_InstList == 1)
                        {
                            if (err.RowIndex < ((InstList)err.errCls).ArrInst.Count)
                            {
                                if (((InstList)err.errCls).ArrInst[err.RowIndex].Err == ErrCodeEnum.OK)
                                {
                                    ErrStrArr.RemoveAt(i);
                                    IsCorrect = true;
                                    i--;
                                }
                            }
                            else
                            {
                                ErrStrArr.RemoveAt(i);
                                IsCorrect = true;
                                i--;
                            }
                        }
                    }
                }
                // Removals shift indices, so every row is redrawn.
                if (IsCorrect) UpDateListMsg(-1);
            }
            if (ErrStrArr.Count == 0)
                tmrErr.Enabled = false;
        }

        private void lstErrMsg_DoubleClick(object sender, EventArgs e)
        {
            if (lstErrMsg.SelectedItems.Count == 0)
                return;
            // The row index of the selected item is also its index in ErrStrArr.
            int index = lstErrMsg.SelectedItems[0].Index;
            ErrMsgStruct err = ErrStrArr[index];
            if (err.Lad_InstList == 0)
            {
                if (err.RowIndex > -1 && err.RowIndex < ((Lad)err.errCls).DG.RowCount)
                {
                    // A hidden ladder row is first made reachable through GotoTag, and the cell is
                    // selected only if the row is then visible.
                    if (!((Lad)err.errCls).DG.Rows[err.RowIndex].Visible)
                        ((Lad)err.errCls).thisPLC.thisLadFrm.LadExp.GotoTag(err.RowIndex);
                    if (((Lad)err.errCls).DG.Rows[err.RowIndex].Visible)
                        ((Lad)err.errCls).DG.CurrentCell = ((Lad)err.errCls).DG[err.ColIndex, err.RowIndex];
                }
                // The ladder form is shown and its grid focused even when RowIndex is out of
                // range.
                Lad aLad = (Lad)err.errCls;
                aLad.thisPLC.thisLadFrm.Show();
                aLad.DG.Focus();
            }
            else if (err.Lad_InstList == 1)
            {
                ((InstList)err.errCls).txtInstList.SelectPos(err.RowIndex);
            }
            else if (err.Lad_InstList == 2)
            {
                FuncBlockForm FrmFB = (FuncBlockForm)err.errCls;
                // RowIndex counts from 1 for function block forms, so 5 scrolls to line index 4. A
                // value of 0 or below leaves the scroll position unchanged.
                if (err.RowIndex > 0)FrmFB.ScrollLines(err.RowIndex - 1);
                FrmFB.Show();
            }

        }

        private void lstErrMsg_KeyDown(object sender, KeyEventArgs e)
        {
            // InitializeComponent wires this handler to the log text box, so Delete there clears
            // the log.
            if (e.KeyCode == Keys.Delete) ClearMsg();
        }

        private void OutPutForm_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void lstFind_DoubleClick(object sender, EventArgs e)
        {
            // Sets IsFind on the active ladder form before any check, so it is set even when no
            // find row is selected.
            PLCProject.ActivePLC.thisLadFrm.IsFind = true;
            if (lstFind.SelectedItems.Count == 0)
                return;
            int index = lstFind.SelectedItems[0].Index;
            ErrMsgStruct err = FindMsgArr[index];
            if (err.errCls == null)
                return;
            if (err.Lad_InstList == 0)
            {
                if (err.RowIndex > -1 && err.RowIndex < ((Lad)err.errCls).DG.RowCount)
                {
                    if (!((Lad)err.errCls).DG.Rows[err.RowIndex].Visible)
                        ((Lad)err.errCls).thisPLC.thisLadFrm.LadExp.GotoTag(err.RowIndex);
                    if (((Lad)err.errCls).DG.Rows[err.RowIndex].Visible)
                        ((Lad)err.errCls).DG.CurrentCell = ((Lad)err.errCls).DG[err.ColIndex, err.RowIndex];
                }
                ((Lad)err.errCls).DG.Focus();
            }
            else if (err.Lad_InstList == 1)
            {
                ((InstList)err.errCls).txtInstList.SelectPos(err.RowIndex);
            }
            else if (err.Lad_InstList == 3)
            {
                ((ELSAREL.LorsaTix.NewFolder1.CNC.CNCEditChildForm)err.errCls).ScrollLines(err.RowIndex - 1);
            }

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
        /// The order in which the pages are added fixes the tab indices 0, 1 and 2 that the methods
        /// above select. HideOnClose is set on the form, and the timer interval is 1500 ms.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(OutPutForm));
            this.imageList = new ImageList(this.components);
            this.tmrErr = new Timer(this.components);
            this.tabControl = new TabControl();
            this.tabErr = new TabPage();
            this.lstErrMsg = new ListView();
            this.colErrIcon = new ColumnHeader();
            this.colErrNo = new ColumnHeader();
            this.colErrInfo = new ColumnHeader();
            this.colErrPrj = new ColumnHeader();
            this.colErrRow = new ColumnHeader();
            this.colErrCol = new ColumnHeader();
            this.tabOutPut = new TabPage();
            this.txtNote = new TextBox();
            this.tabFind = new TabPage();
            this.lstFind = new ListView();
            this.colFindNo = new ColumnHeader();
            this.colFindInfo = new ColumnHeader();
            this.colFindPrj = new ColumnHeader();
            this.colFindRow = new ColumnHeader();
            this.colFindCol = new ColumnHeader();
            this.tabControl.SuspendLayout();
            this.tabErr.SuspendLayout();
            this.tabOutPut.SuspendLayout();
            this.tabFind.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = Color.Transparent;
            this.imageList.Images.SetKeyName(0, "Error");
            this.imageList.Images.SetKeyName(1, "Warning");
            // 
            // tmrErr
            // 
            this.tmrErr.Interval = 1500;
            this.tmrErr.Tick += new EventHandler(this.tmrErr_Tick);
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabErr);
            this.tabControl.Controls.Add(this.tabOutPut);
            this.tabControl.Controls.Add(this.tabFind);
            resources.ApplyResources(this.tabControl, "tabControl");
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            // 
            // tabErr
            // 
            this.tabErr.Controls.Add(this.lstErrMsg);
            resources.ApplyResources(this.tabErr, "tabErr");
            this.tabErr.Name = "tabErr";
            this.tabErr.UseVisualStyleBackColor = true;
            // 
            // lstErrMsg
            // 
            this.lstErrMsg.Columns.AddRange(new ColumnHeader[] {
            this.colErrIcon,
            this.colErrNo,
            this.colErrInfo,
            this.colErrPrj,
            this.colErrRow,
            this.colErrCol});
            resources.ApplyResources(this.lstErrMsg, "lstErrMsg");
            this.lstErrMsg.FullRowSelect = true;
            this.lstErrMsg.GridLines = true;
            this.lstErrMsg.Name = "lstErrMsg";
            this.lstErrMsg.SmallImageList = this.imageList;
            this.lstErrMsg.UseCompatibleStateImageBehavior = false;
            this.lstErrMsg.View = View.Details;
            this.lstErrMsg.DoubleClick += new EventHandler(this.lstErrMsg_DoubleClick);
            // 
            // colErrIcon
            // 
            resources.ApplyResources(this.colErrIcon, "colErrIcon");
            // 
            // colErrNo
            // 
            resources.ApplyResources(this.colErrNo, "colErrNo");
            // 
            // colErrInfo
            // 
            resources.ApplyResources(this.colErrInfo, "colErrInfo");
            // 
            // colErrPrj
            // 
            resources.ApplyResources(this.colErrPrj, "colErrPrj");
            // 
            // colErrRow
            // 
            resources.ApplyResources(this.colErrRow, "colErrRow");
            // 
            // colErrCol
            // 
            resources.ApplyResources(this.colErrCol, "colErrCol");
            // 
            // tabOutPut
            // 
            this.tabOutPut.Controls.Add(this.txtNote);
            resources.ApplyResources(this.tabOutPut, "tabOutPut");
            this.tabOutPut.Name = "tabOutPut";
            this.tabOutPut.UseVisualStyleBackColor = true;
            // 
            // txtNote
            // 
            this.txtNote.BackColor = SystemColors.ControlLightLight;
            resources.ApplyResources(this.txtNote, "txtNote");
            this.txtNote.Name = "txtNote";
            this.txtNote.ReadOnly = true;
            this.txtNote.KeyDown += new KeyEventHandler(this.lstErrMsg_KeyDown);
            // 
            // tabFind
            // 
            this.tabFind.Controls.Add(this.lstFind);
            resources.ApplyResources(this.tabFind, "tabFind");
            this.tabFind.Name = "tabFind";
            this.tabFind.UseVisualStyleBackColor = true;
            // 
            // lstFind
            // 
            this.lstFind.Columns.AddRange(new ColumnHeader[] {
            this.colFindNo,
            this.colFindInfo,
            this.colFindPrj,
            this.colFindRow,
            this.colFindCol});
            resources.ApplyResources(this.lstFind, "lstFind");
            this.lstFind.FullRowSelect = true;
            this.lstFind.GridLines = true;
            this.lstFind.Name = "lstFind";
            this.lstFind.SmallImageList = this.imageList;
            this.lstFind.UseCompatibleStateImageBehavior = false;
            this.lstFind.View = View.Details;
            this.lstFind.DoubleClick += new EventHandler(this.lstFind_DoubleClick);
            // 
            // colFindNo
            // 
            resources.ApplyResources(this.colFindNo, "colFindNo");
            // 
            // colFindInfo
            // 
            resources.ApplyResources(this.colFindInfo, "colFindInfo");
            // 
            // colFindPrj
            // 
            resources.ApplyResources(this.colFindPrj, "colFindPrj");
            // 
            // colFindRow
            // 
            resources.ApplyResources(this.colFindRow, "colFindRow");
            // 
            // colFindCol
            // 
            resources.ApplyResources(this.colFindCol, "colFindCol");
            // 
            // OutPutForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.tabControl);
            this.ForeColor = Color.Black;
            this.HideOnClose = true;
            this.Name = "OutPutForm";
            this.FormClosing += new FormClosingEventHandler(this.OutPutForm_FormClosing);
            this.Load += new EventHandler(this.OutPutForm_Load);
            this.tabControl.ResumeLayout(false);
            this.tabErr.ResumeLayout(false);
            this.tabOutPut.ResumeLayout(false);
            this.tabOutPut.PerformLayout();
            this.tabFind.ResumeLayout(false);
            this.ResumeLayout(false);
        }

    }
}
