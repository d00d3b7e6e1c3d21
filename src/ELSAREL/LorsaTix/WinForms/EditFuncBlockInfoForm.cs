/*
 * Runs a dialog that renames a function block or header file and, in export mode, writes the block
 * to a chosen folder as a zip archive. GetInstance reuses one form and stores the mode, block and
 * PLC in static fields that Load and the OK handler read. buttonOK_Click checks the trimmed name
 * against the project's lists, and a PLC's when one is given. When exporting it may compile a
 * black-box copy before ExportFuncFile stages and zips the files. A failure sets closeCancel,
 * which FormClosing turns into a cancelled close; the caller reads the result from RtnFuncBlock.
 */
using System.ComponentModel;

using System.Windows.Forms;
using System;
using System.Drawing;

using System.Xml.Serialization;
using System.IO;
using ELSAREL.LorsaTix.PLCforms;
using ELSAREL.LorsaTix.PLCforms.FuncB;
using static ELSAREL.LorsaTix.Common.MultiLanguage;
using ELSAREL.LorsaTix.Common;

namespace ELSAREL.LorsaTix.WinForms
{
    /// <summary>
    /// 描述 编辑功能块信息
    /// </summary>
    public class EditFuncBlockInfoForm : Form
    {  
        /// <summary>
        /// Add and Edit take the same path here; only Export changes what Load shows and what
        /// buttonOK_Click does after the name check.
        /// </summary>
        public enum EditMode
        {
            /// <summary>
            /// 增加功能块
            /// </summary>
            Add,
          /// <summary>
          /// 编辑功能块
          /// </summary>
            Edit,

            Export,
        }

        /// <summary>
        /// Message strings for this dialog, fetched once when the class is first used.
        /// </summary>
        static LangEditFuncBlockInfoFormStruct l = LangResource.Instance.LangEditFuncBlockInfoForm;
        
        static EditFuncBlockInfoForm instance = null;

        /// <summary>
        /// Every GetInstance call overwrites these statics, so a later caller replaces an earlier
        /// caller's block and mode.
        /// </summary>
        static EditMode mEditMode;
        /// <summary>
        /// After OK this may be a different project block than the one passed in, if the user chose
        /// to reuse an existing block of that name; after Cancel it is null.
        /// </summary>
        public static FuncBlock RtnFuncBlock;

        static PLC m_plc = null;

        /// <summary>
        /// 返回实例
        /// </summary>
        /// <returns></returns>
        public static EditFuncBlockInfoForm GetInstance(EditMode mEditMode , PLC mPLC, FuncBlock mFuncB, bool IsHeadFile)
        {
            // A form closed after ShowDialog is hidden rather than disposed, so it is reused; one
            // disposed by closing after Show is rebuilt.
            if (instance == null || instance.IsDisposed)
            {
                instance = new EditFuncBlockInfoForm();

            }

            EditFuncBlockInfoForm.mEditMode = mEditMode;
            // A passed block is used by reference, so the name checks change the caller's object;
            // IsHeadFile matters only when a new block is made.
            if (mFuncB == null)
            {
                RtnFuncBlock = new FuncBlock(IsHeadFile);
                
            }
            else
            {
                RtnFuncBlock = mFuncB;
            }
            m_plc = mPLC;
            

            return instance;
        }

        private bool closeCancel = false;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.GroupBox groupBoxInfo;
        private System.Windows.Forms.TextBox textBoxFuncB;
        private System.Windows.Forms.Label labelFuncB;
        private System.Windows.Forms.GroupBox groupBoxExport;
        private System.Windows.Forms.RadioButton radioButtonBlackBox;
        private System.Windows.Forms.RadioButton radioButtonCanEdit;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private EditFuncBlockInfoForm()
        {
            //
            // Windows Form 设计器支持所必需的
            //
            InitializeComponent();          
            // Mono sets a button's DialogResult on the form, and so runs FormClosing, before its
            // Click handler; OK sets it after buttonOK_Click, so FormClosing reads closeCancel.
            buttonOK.DialogResult = DialogResult.None;
            // InitializeComponent subscribes buttonOK_Click first, and handlers run in
            // subscription order, so this lambda always runs after it.
            buttonOK.Click += (s, e) => DialogResult = DialogResult.OK;
        }

        private void EditFuncBlockInfoForm_Load(object sender, EventArgs e)
        {
            // Load reads only the statics that GetInstance sets, so GetInstance must run before
            // the form is shown.
            textBoxFuncB.Text = RtnFuncBlock.Info.FunName;
            groupBoxExport.Visible = (mEditMode ==  EditMode.Export) ;
            groupBoxInfo.Visible = !(mEditMode == EditMode.Export);

            // The export group takes the info group's place, and the two are never visible
            // together.
            groupBoxExport.Location = this.groupBoxInfo.Location;

            // Export options can be changed only for an ordinary block that still has source;
            // IsEdit true matches the black-box choice, since buttonOK_Click sets IsEdit for a
            // black-box export.
            groupBoxExport.Enabled = !RtnFuncBlock.Info.IsEdit && !RtnFuncBlock.IsHeadFile;

            if (RtnFuncBlock.Info.IsEdit)
            {//黑盒
                radioButtonBlackBox.Checked = true;
            }
            else
            {//可编辑
                radioButtonCanEdit.Checked = true;
            }      
        }


        /// <summary>
        /// Returns true on error, with err set. The text box is trimmed in place, and the checks
        /// run in order: blank name, invalid name, then name conflict.
        /// </summary>
        private bool CheckFuncBlockName(out string err)
        {
            textBoxFuncB.Text = textBoxFuncB.Text.Trim();

            if (textBoxFuncB.Text == "")
            {
                err = l.FuncNameCantBlank;
                return true;
            }
                //错误：变量名不合法
            else if (!FuncMessStruct.CheckFuncBlockName(textBoxFuncB.Text))
            {
                //错误：变量名称不合法
                err = l.HintFuncBName;
                return true;
            }

            //-----------------------------------------------------------------------------------
            //编辑-编辑功能块名称不冲突
            string oldFuncName = EditFuncBlockInfoForm.RtnFuncBlock.Info.FunName;
            // The new name goes into the block before the conflict check so that
            // IsFuncBlockConflict sees it. Every error path restores oldFuncName, and when there
            // is no conflict the new name stays, which is how the rename is applied.
            EditFuncBlockInfoForm.RtnFuncBlock.Info.FunName = textBoxFuncB.Text;
            if (PLCProject.FuncBlocks.IsFuncBlockConflict(RtnFuncBlock,
                PLCProject.FuncBlocks.FuncBlocks, out err))
            {
                // This second call overwrites err, so when both lists conflict the message shown
                // is the PLC's.
                if (m_plc != null && m_plc.FuncBlocks.IsFuncBlockConflict(RtnFuncBlock,
                m_plc.FuncBlocks.FuncBlocks, out err))
                {
                    RtnFuncBlock.Info.FunName = oldFuncName;
                    return true;
                }


                // When only the project conflicts the user may accept: renaming to VALVE while
                // another project block is named VALVE makes RtnFuncBlock that block and returns
                // false with an empty err.
                if (ShowMes.ConfirmOKCancel((err + l.HintWhenSameName), l.Ask) == DialogResult.OK)
                {
                    RtnFuncBlock.Info.FunName = oldFuncName;
                    RtnFuncBlock = PLCProject.FuncBlocks.FuncBlocks.Find(f => f != RtnFuncBlock &&
                        string.Equals(f.Info.FunName, textBoxFuncB.Text, StringComparison.OrdinalIgnoreCase));
                    textBoxFuncB.Text = RtnFuncBlock.Info.FunName; 
                    err = "";                   
                }
                else
                {
                    RtnFuncBlock.Info.FunName = oldFuncName;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Uses the same trimming and name rules as CheckFuncBlockName, but any clash in the
        /// project's header list is an error with no option to reuse; the PLC check only changes
        /// which message err carries.
        /// </summary>
        private bool CheckHeadFileName(out string err)
        {
            textBoxFuncB.Text = textBoxFuncB.Text.Trim();

            if (textBoxFuncB.Text == "")
            {
                err = l.FuncNameCantBlank;
                return true;
            }
            //错误：变量名不合法
            else if (!FuncMessStruct.CheckFuncBlockName(textBoxFuncB.Text))
            {
                //错误：变量名称不合法
                err = l.HintFuncBName;
                return true;
            }

            //-----------------------------------------------------------------------------------
            //编辑-编辑功能块名称不冲突
            string oldFuncName = EditFuncBlockInfoForm.RtnFuncBlock.Info.FunName;
            EditFuncBlockInfoForm.RtnFuncBlock.Info.FunName = textBoxFuncB.Text;
            if (PLCProject.FuncBlocks.IsFuncBlockConflict(RtnFuncBlock,
                PLCProject.FuncBlocks.HeadFileList, out err))
            {
                if (m_plc != null && m_plc.FuncBlocks.IsFuncBlockConflict(RtnFuncBlock,
                  m_plc.FuncBlocks.HeadFileList, out err))
                {
                    RtnFuncBlock.Info.FunName = oldFuncName;
                    return true;
                }

                RtnFuncBlock.Info.FunName = oldFuncName;
                return true;
            }
            return false;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // closeCancel is read by FormClosing; since OK sets DialogResult.OK after this
            // handler, setting it is the only way to keep the dialog open after an error.
            closeCancel = false;
            string err;
            string funName0 = EditFuncBlockInfoForm.RtnFuncBlock.Info.FunName;
            if (EditFuncBlockInfoForm.RtnFuncBlock.IsHeadFile)
            {
                //头文件--------------------------------------
                if (CheckHeadFileName(out err))
                {

                    RMessageBox.ShowErr(err, l.Err);
                    closeCancel = true;
                    return;
                }

            }
            else
            {
                //功能块----------------------------------------
                if (CheckFuncBlockName(out err))
                {
                    RMessageBox.ShowErr(err, l.Err);
                    closeCancel = true;
                    return;
                }
            }


            //备注
            RtnFuncBlock.Info.FunDscrp = RtnFuncBlock.GetHeadComment();
            // Add and Edit stop here, so the form closes with OK after the description is
            // refreshed from the head comment.
            if (mEditMode == EditMode.Export)
            {//导出----------------------------------------
                // Cancelling the folder dialog leaves closeCancel false, so the dialog still
                // closes with OK and nothing is exported.
                if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
                {
                    // IsEdit is restored after the export, but ObjCode and ObjCode407 keep what
                    // the compile passes read.
                    bool isOldEdit = RtnFuncBlock.Info.IsEdit;
                    string errMes, tempFilePath;
                    // Compiles only when black-box is chosen for a block that still has source;
                    // IsEdit is then set to true, which makes ExportFuncFile leave header files
                    // out.
                    if (radioButtonBlackBox.Checked && !isOldEdit)
                    {
                        // Both compile passes are read back from the same path, built from
                        // CompilePath and the block name, so each file must be read before the
                        // next pass runs.
                        tempFilePath = ComplieSetting.Instance.CompilePath + JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(61540) + RtnFuncBlock.Info.FunName;
                        CompileOp.CompileFuncBlock(PLCProject.ActivePLC, out errMes);


                        // The passes differ in the third argument: the first fills ObjCode and the
                        // second ObjCode407. A failure sets closeCancel, which skips the link step
                        // but not the later compile.
                        if (!CompileOp.CompileStartFiles(RtnFuncBlock, out errMes, true, true))
                        {
                            closeCancel = true;
                            ShowMes.ShowErr(errMes, true);
                        }
                        if (!closeCancel && !CompileOp.LinkFuncBlockAndCheckFile(RtnFuncBlock.Info.FunName, out errMes))
                        {
                            closeCancel = true;
                            ShowMes.ShowErr(errMes, true);
                        }
                        if (File.Exists(tempFilePath + JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(61566)))
                            RtnFuncBlock.ObjCode = File.ReadAllBytes(tempFilePath + JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(61566));

                        //存放407码 目标文件
                        if (!CompileOp.CompileStartFiles(RtnFuncBlock, out errMes, false, true))
                        {
                            closeCancel = true;
                            ShowMes.ShowErr(errMes, true);
                        }
                        if (!closeCancel && !CompileOp.LinkFuncBlockAndCheckFile(RtnFuncBlock.Info.FunName, out errMes))
                        {
                            closeCancel = true;
                            ShowMes.ShowErr(errMes, true);
                        }
                        if (File.Exists(tempFilePath + JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(61566)))
                            RtnFuncBlock.ObjCode407 = File.ReadAllBytes(tempFilePath + JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(61566));

                        //导出功能块不包含源代码
                        RtnFuncBlock.Info.IsEdit = true;
                    }
                    //导出功能块名字和函数名一样

                    string savePath = folderBrowserDialog1.SelectedPath + JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(4786) + RtnFuncBlock.Info.FunName + JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(39658);
                    

                    // An existing archive is replaced only after the user confirms; Cancel keeps
                    // the dialog open and writes nothing.
                    if(File.Exists(savePath))
                    {
                        if (ShowMes.ConfirmOKCancel(l.IsReplaceFile,
                            l.Ask) == DialogResult.Cancel)
                            closeCancel = true;
                    }

                    //新建导出文件
                    //写文件
                    if (!closeCancel)
                    {
                        // A failed export shows an error but leaves closeCancel unset, so the
                        // dialog still closes with OK.
                        if (!ExportFuncFile(savePath, RtnFuncBlock))
                        {
                            ShowMes.ShowError(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(103616), true);
                        } 
                    }

                    // Restored on every path through the export branch, including a cancelled
                    // overwrite or a failed write.
                    RtnFuncBlock.Info.IsEdit = isOldEdit;
                }//导出-确定

            }//导出结束-----------------------------

            
        }//函数结束



        /// <summary>
        /// 导出功能块文件
        /// </summary>
        /// <param name="filePath"></param>
        /// <param name="func"></param>
        /// <returns></returns>
        bool ExportFuncFile(string filePath, FuncBlock func)
        {
            //如果存在相同的目录
            if (Directory.Exists(ComplieSetting.Instance.CoFunPath + JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(42766)))
                Directory.Delete(ComplieSetting.Instance.CoFunPath + JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(42766), true);

            // The staging folder under CoFunPath is deleted just above, so the archive holds only
            // this export. The block file is written there first, then any header files, and then
            // the folder is zipped to filePath.
            SaveCFunFile saveFile = new SaveCFunFile();
            ErrCodeEnum errcode = saveFile.WriteToFile(func, ComplieSetting.Instance.CoFunPath + JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(100230) + func.Info.FunName + JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(39658), false);
            // A failed write returns false at once and leaves partial files in the staging folder
            // until the next export clears it.
            if (errcode != ErrCodeEnum.OK)
                return false;
            else
            {//创建

                //关联头文件需要导出---没有保存源代码    
                if (!func.Info.IsEdit && !func.IsHeadFile)
                {
                    //创建文件与源代码
                    string headName = "";
                    // Headers come from the active PLC's list, not m_plc's. A header is added when
                    // the block's source contains its name followed by a looked-up string, which
                    // is an ordinal, case-sensitive substring test.
                    for (int i = 0; i < PLCProject.ActivePLC.FuncBlocks.HeadFileList.Count; i++)
                    {
                        headName = PLCProject.ActivePLC.FuncBlocks.HeadFileList[i].Info.FunName;

                        //包含头文件
                        if ( func.SourceCode.Contains(headName + JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(98842)))
                        {
                            errcode = saveFile.WriteToFile(PLCProject.ActivePLC.FuncBlocks.HeadFileList[i], ComplieSetting.Instance.CoFunPath + JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(100230) + headName + JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(39658), false);
                            if (errcode != ErrCodeEnum.OK)
                                return false;
                        }
                    }
                }


                //将编译生成文件 保存为压缩文件
                if (!AxFile.Save2Zip(ComplieSetting.Instance.CoFunPath + JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(42766), filePath))
                {
                    return false; }
                
            }
            // True only when every write and the zip succeed.
            return true;
        }

        /// <summary>
        /// Wired to the Cancel button's Click, so Cancel leaves RtnFuncBlock null for the caller
        /// and clears any pending closeCancel.
        /// </summary>
        private void EditFuncBlockInfoForm_FormClosed(object sender, EventArgs e)
        {
            RtnFuncBlock = null;
            closeCancel = false;
        }

        /// <summary>
        /// Cancels one close per error and then resets the flag, so the next attempt, such as
        /// Cancel or the title-bar close, goes through.
        /// </summary>
        private void EditFuncBlockInfoForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            if (closeCancel)
                e.Cancel = true;
            closeCancel = false;
        }

        #region 设置回车键和Esc键响应

        /// <summary>
        /// Lets the Enter key press OK while focus is in the form; Leave clears this so Enter stops
        /// pressing OK.
        /// </summary>
        private void EditFuncBlockInfoForm_Enter(object sender, EventArgs e)
        {
            this.AcceptButton = this.buttonOK;
        }

        private void EditFuncBlockInfoForm_Leave(object sender, EventArgs e)
        {
            this.AcceptButton = null;
        }
        #endregion

        /// <summary>
        /// 描述 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为true；否则为false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 描述 设计器支持所需的方法 - 不要使用代码编辑器 
        /// 修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditFuncBlockInfoForm));
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.groupBoxInfo = new System.Windows.Forms.GroupBox();
            this.textBoxFuncB = new System.Windows.Forms.TextBox();
            this.labelFuncB = new System.Windows.Forms.Label();
            this.groupBoxExport = new System.Windows.Forms.GroupBox();
            this.radioButtonBlackBox = new System.Windows.Forms.RadioButton();
            this.radioButtonCanEdit = new System.Windows.Forms.RadioButton();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.groupBoxInfo.SuspendLayout();
            this.groupBoxExport.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonOK
            // 
            resources.ApplyResources(this.buttonOK, "buttonOK");
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.EditFuncBlockInfoForm_FormClosed);
            // 
            // groupBoxInfo
            // 
            this.groupBoxInfo.Controls.Add(this.textBoxFuncB);
            this.groupBoxInfo.Controls.Add(this.labelFuncB);
            resources.ApplyResources(this.groupBoxInfo, "groupBoxInfo");
            this.groupBoxInfo.Name = "groupBoxInfo";
            this.groupBoxInfo.TabStop = false;
            // 
            // textBoxFuncB
            // 
            this.textBoxFuncB.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            resources.ApplyResources(this.textBoxFuncB, "textBoxFuncB");
            this.textBoxFuncB.Name = "textBoxFuncB";
            // 
            // labelFuncB
            // 
            resources.ApplyResources(this.labelFuncB, "labelFuncB");
            this.labelFuncB.Name = "labelFuncB";
            // 
            // groupBoxExport
            // 
            this.groupBoxExport.Controls.Add(this.radioButtonBlackBox);
            this.groupBoxExport.Controls.Add(this.radioButtonCanEdit);
            resources.ApplyResources(this.groupBoxExport, "groupBoxExport");
            this.groupBoxExport.Name = "groupBoxExport";
            this.groupBoxExport.TabStop = false;
            // 
            // radioButtonBlackBox
            // 
            resources.ApplyResources(this.radioButtonBlackBox, "radioButtonBlackBox");
            this.radioButtonBlackBox.Name = "radioButtonBlackBox";
            this.radioButtonBlackBox.UseVisualStyleBackColor = true;
            // 
            // radioButtonCanEdit
            // 
            resources.ApplyResources(this.radioButtonCanEdit, "radioButtonCanEdit");
            this.radioButtonCanEdit.Checked = true;
            this.radioButtonCanEdit.Name = "radioButtonCanEdit";
            this.radioButtonCanEdit.TabStop = true;
            this.radioButtonCanEdit.UseVisualStyleBackColor = true;
            // 
            // folderBrowserDialog1
            // 
            resources.ApplyResources(this.folderBrowserDialog1, "folderBrowserDialog1");
            // 
            // EditFuncBlockInfoForm
            // 
            this.AcceptButton = this.buttonOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.Controls.Add(this.groupBoxExport);
            this.Controls.Add(this.groupBoxInfo);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EditFuncBlockInfoForm";
            this.ShowInTaskbar = false;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.EditFuncBlockInfoForm_FormClosing);
            this.Load += new System.EventHandler(this.EditFuncBlockInfoForm_Load);
            this.groupBoxInfo.ResumeLayout(false);
            this.groupBoxInfo.PerformLayout();
            this.groupBoxExport.ResumeLayout(false);
            this.groupBoxExport.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
