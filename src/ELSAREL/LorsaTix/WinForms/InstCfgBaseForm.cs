/*
 * A base dialog for editing the configuration data of one instruction in a ladder grid cell.
 * Subclasses fill in the hooks that move values between their controls and an IstCnfDatCls.
 * InitForm must run before the form loads: it stores the ladder and cell in static fields, parses
 * the instruction text (or a default), and sets LoadErr_Null, which InitLoad then uses to enable
 * or lock the controls. OK, Read and Write each re-parse the text returned by GetInstStr. Then
 * they store the data in the ladder's DataExtend or move it to or from the PLC. A MyThread created
 * on Load calls ThdEvent, which re-reads data and polls CAM registers according to IsRaed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using ELSAREL.LorsaTix.Common;
using ELSAREL.LorsaTix.PLCforms;

namespace ELSAREL.LorsaTix.WinForms
{
    public class InstCfgBaseForm : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components = null;
        protected System.Windows.Forms.Button btnCancel;
        protected System.Windows.Forms.Button btnWrite;
        protected System.Windows.Forms.Button btnRead;
        protected System.Windows.Forms.Button btnOK;

        /// <summary>
        /// Static, so every instance shares the ladder set by the most recent InitForm call;
        /// GetInstruction and all the button handlers read it.
        /// </summary>
        protected static Lad thisLad = null;

        /// <summary>
        /// Row and column of the grid cell being edited; the grid indexer in btnOK_Click takes them
        /// in column, row order.
        /// </summary>
        private static int thisLad_curDataCellRowIndex;
        private static int thisLad_curDataCellColIndex;

        protected static bool LoadErr_Null = false;   /// LoadErr_Null初始为false，以免单步调试不通过
        /// <summary>
        /// While true, FormClosing cancels any close and ThisFormClose does nothing; btnOK_Click
        /// sets it on failure, and Cancel or a successful OK clear it.
        /// </summary>
        bool IsCloseNotOK = false;

        /// <summary>
        /// Replaced by every successful GetInstruction call, either with the zone stored in
        /// DataExtend under that exact text or with a new one; a failed parse leaves it unchanged.
        /// </summary>
        protected IstCnfDatCls InstExData = null;
        public static bool IsInstExData = false;

        /// <summary>
        /// ThdEvent polls each entry whose FirstAddr is not -1, whose RegVal is not null and whose
        /// IsMoni is set; the current RegVal length is the register count to read.
        /// </summary>
        public CamMoniStruct[] CamRegMoni = new CamMoniStruct[2];
        protected int camaddr = 0;
        protected short[] camCnfRegVal = null;
        public struct CamMoniStruct
        {
            public bool IsMoni;
            public int FirstAddr;
            public short[] RegVal;

        }

        protected MyThread Thd = null;
        /// <summary>
        /// Any other value makes ThdEvent do nothing.
        /// </summary>
        protected int IsRaed = 0;          //1为初化读，2为实时读，3为二者全要

        public InstCfgBaseForm()
        {
            InitializeComponent();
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
        /// OK and Cancel carry DialogResult values and are the Accept and Cancel buttons, so Enter
        /// and Esc also run their Click handlers.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InstCfgBaseForm));
            this.btnWrite = new System.Windows.Forms.Button();
            this.btnRead = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnWrite
            // 
            resources.ApplyResources(this.btnWrite, "btnWrite");
            this.btnWrite.Name = "btnWrite";
            this.btnWrite.UseVisualStyleBackColor = true;
            this.btnWrite.Click += new System.EventHandler(this.btnWrite_Click);
            // 
            // btnRead
            // 
            resources.ApplyResources(this.btnRead, "btnRead");
            this.btnRead.Name = "btnRead";
            this.btnRead.UseVisualStyleBackColor = true;
            this.btnRead.Click += new System.EventHandler(this.btnRead_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // InstCfgBaseForm
            // 
            this.AcceptButton = this.btnOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.btnWrite);
            this.Controls.Add(this.btnRead);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InstCfgBaseForm";
            this.ShowInTaskbar = false;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.InstCfgBaseForm_FormClosing);
            this.Load += new System.EventHandler(this.InstCfgBaseForm_Load);
            this.VisibleChanged += new System.EventHandler(this.InstCfgBaseForm_VisibleChanged);
            this.Resize += new System.EventHandler(this.InstCfgBaseForm_Resize);
            this.ResumeLayout(false);
        }

        protected void InitForm(string InstStr, string DefaultInstStr, Lad mLad, 
            int mRowIndex, int mColIndex, bool mCanRead_Write)
        {

            // Stored before parsing because GetInstruction looks up stored zones through
            // thisLad.DataExtend.
            thisLad = mLad;
            thisLad_curDataCellRowIndex = mRowIndex;
            thisLad_curDataCellColIndex = mColIndex;

            if (GetInstruction(InstStr) == ErrCodeEnum.OK)
            {
                LoadErr_Null = false;
            }
            else
            {
                // Reached only when InstStr failed to parse, which left InstExData untouched, so
                // on success the form edits the default instruction's data.
                ErrCodeEnum eResult = GetInstruction(DefaultInstStr);
                if (eResult == ErrCodeEnum.OK)
                    LoadErr_Null = false;
                else
                {
                    LoadErr_Null = true;
                    // ModelNoSupportFunc still marks the load as failed but shows no message.
                    if (eResult != ErrCodeEnum.ModelNoSupportFunc)
                        ErrForm.ShowErr(eResult);
                }
            }

            SetBtnVisible(mCanRead_Write);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Re-parses the text the subclass controls currently produce, so edits to the
            // instruction itself take effect.
            ErrCodeEnum  eResult = GetInstruction();
            if (eResult != ErrCodeEnum.OK)
            {
                ErrForm.ShowErr(eResult);
                IsCloseNotOK = true;      //禁止关闭窗口
                return;
            }
            else
                IsCloseNotOK = false;
            


            LadNode TmpLadNode = InstExData.GetLadNode();
            ControlValToInstDataZone(ref InstExData);
            // The node is taken from the zone just loaded, before control values are copied in.
            if (TmpLadNode.NodeInfo == ErrCodeEnum.OK && TmpLadNode.IsExistLadNode())
            {
                string str = thisLad[thisLad_curDataCellRowIndex, thisLad_curDataCellColIndex].GetStrInstList();
                string str2 = thisLad[thisLad_curDataCellRowIndex, thisLad_curDataCellColIndex].Operator;
                // A cell with no operator takes the new zone as it is.
                if (str2 == "" || str2 == null)
                {
                    thisLad.DataExtend.SetInstDataZone(InstExData);
                }
                else
                {                                                            
                    if (InstExData.CnfIns == str)
                    {
                        thisLad.DataExtend.SetInstDataZone(InstExData);
                    }
                    else if (InstExData.Operator == str2)
                    {
                        // The operator matches but the text differs. Only the operand part of a
                        // zone already stored under the cell's old text is replaced, and its other
                        // settings are kept. If no zone is stored under that text, the new zone is
                        // stored instead.
                        IstCnfDatCls OldData = thisLad.DataExtend.GetInstDataZone(str);
                        if (OldData != null )
                        {
                            OldData.IstCnfDatOpeCls = InstExData.IstCnfDatOpeCls;                            
                        }
                        else
                        {
                            thisLad.DataExtend.SetInstDataZone(InstExData);
                        }                        
                    }
                    else
                    {
                        thisLad.DataExtend.SetInstDataZone(InstExData);
                    }
                }

                // Makes the edited cell current in the ladder grid, then passes the rebuilt
                // instruction text to EditOneInst.
                thisLad.thisPLC.thisLadFrm.DG.CurrentCell = thisLad.thisPLC.thisLadFrm.DG[thisLad_curDataCellColIndex, thisLad_curDataCellRowIndex];
                string strInst = InstExData.GetLadNode().GetStrInstList();
                thisLad.thisPLC.thisLadFrm.EditOneInst(strInst);
                if (!IsCloseNotOK)
                    ThisFormClose();
            }
            else
            {
                // A node check failure reports the node's own error code and keeps the dialog
                // open.
                ErrForm.ShowErr(TmpLadNode.NodeInfo);
                IsCloseNotOK = true;      //禁止关闭窗口
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            IsCloseNotOK = false;
            ThisFormClose();
        }

        /// <summary>
        /// Only closes a hosting parent form; a standalone dialog is closed by the buttons'
        /// DialogResult instead.
        /// </summary>
        private void ThisFormClose()
        {
            if (!IsCloseNotOK)        //关窗口
            {
                if (this.ParentForm != null)
                    this.ParentForm.Close();
            }
        }

        private void InstCfgBaseForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stops the polling thread that Load created before the close is allowed or refused.
            Thd.Stop();
            // The close is refused while IsCloseNotOK holds, which btnOK_Click sets when the
            // instruction text cannot be parsed or the loaded node check fails.
            e.Cancel = IsCloseNotOK;            ///拒绝关窗口
        }

        private void SetBtnVisible(bool IsVisible)
        {
            btnWrite.Visible = IsVisible;
            btnRead.Visible = IsVisible;
        }

        /// <summary>
        /// The control values go into a clone rather than InstExData, and the write result is
        /// always passed to ErrForm.ShowErr.
        /// </summary>
        private void btnWrite_Click(object sender, EventArgs e)
        {
            ErrCodeEnum eResult = GetInstruction();
            if (eResult != ErrCodeEnum.OK)
            {
                ErrForm.ShowErr(eResult);
                return;
            }

            IstCnfDatCls InstExDataNew = InstExData.Clone();
            ControlValToInstDataZone(ref InstExDataNew);
            // All four buttons are disabled while the PLC call runs, so no second transfer can
            // start.
            SetFormBtnEnable(false);
            ErrForm.ShowErr(thisLad.DataExtend.WriteToPLC(InstExDataNew));
            SetFormBtnEnable(true);
        }

        /// <summary>
        /// On a successful read, the values are shown in the controls from the clone; InstExData
        /// itself is not replaced.
        /// </summary>
        private void btnRead_Click(object sender, EventArgs e)
        {
            ErrCodeEnum eResult = GetInstruction();
            if (eResult != ErrCodeEnum.OK)
            {
                ErrForm.ShowErr(eResult);
                return;
            }

            IstCnfDatCls InstExDataNew = InstExData.Clone();

            SetFormBtnEnable(false);
            eResult = thisLad.DataExtend.ReadFromPLC(InstExDataNew);
            SetFormBtnEnable(true);
            if (eResult == ErrCodeEnum.OK)
            {
                InstDataZoneToControlVal(InstExDataNew);
            }
            else
                ErrForm.ShowErr(eResult);
        }

        protected virtual void ControlValToInstDataZone(ref IstCnfDatCls Data)
        {
        }

        protected virtual void InstDataZoneToControlVal(IstCnfDatCls Data)
        {
        }

        private void InstCfgBaseForm_Load(object sender, EventArgs e)
        {
            // Runs before the polling thread is created.
            InitLoad();

            Thd = new MyThread(new MyThread.ThreadEventHandler(ThdEvent), 20);
        }

        /// <summary>
        /// After a failed load, every control except exact ComboBox instances is disabled, and
        /// Cancel is re-enabled so the dialog can still be dismissed. Otherwise all controls are
        /// enabled and filled from InstExData.
        /// </summary>
        private void InitLoad()
        {
            ZhengJiao();
            if (LoadErr_Null)
            {
                SetTxtErr_None();
                foreach (Control ct in this.Controls)
                {
                    // The type name is compared exactly, so classes derived from ComboBox are
                    // disabled too.
                    if (ct.GetType().ToString() == "System.Windows.Forms.ComboBox")
                    {
                    }
                    else
                        ct.Enabled = false;
                }
                btnCancel.Enabled = true;
            }
            else
            {
                foreach (Control ct in this.Controls)
                {
                    ct.Enabled = true;
                }

                SetInstruction();
                InstDataZoneToControlVal(InstExData);
            }
        }

        /// <summary>
        /// Places the buttons right to left along the bottom edge: Cancel 20 px from the right,
        /// then OK, Write and Read, each 10 px apart. For example, with Height 300 and 23-px
        /// buttons, Top is 300-23-10=267 when hosted by a parent form and 300-46-10=244 when
        /// standalone.
        /// </summary>
        private void ZhengJiao()                     
        {
            btnCancel.Top = this.Height - (this.ParentForm != null ? btnCancel.Height : btnCancel.Height * 2) - 10;
            btnCancel.Left = this.Width - btnCancel.Width - 20;
            btnOK.Top = btnCancel.Top;
            btnOK.Left = btnCancel.Left - btnOK.Width - 10;

            btnWrite.Top = btnCancel.Top;
            btnWrite.Left = btnOK.Left - btnWrite.Width - 10;

            btnRead.Top = btnCancel.Top;
            btnRead.Left = btnWrite.Left - btnRead.Width - 10;
        }

        private void SetFormBtnEnable(bool IsEnable)
        {
            btnOK.Enabled = IsEnable;
            btnCancel.Enabled = IsEnable;
            btnRead.Enabled = IsEnable;
            btnWrite.Enabled = IsEnable;
        }

        protected virtual void SetInstruction()
        {
        }

        protected virtual void SetTxtErr_None()
        {
        }

        /// <summary>
        /// Returns the instruction text built from the subclass controls; the base returns an empty
        /// string.
        /// </summary>
        protected virtual string GetInstStr()
        {
            return "";
        }

        /// <summary>
        /// The text is validated by editing a fresh LadNode with it. Only an OK result replaces
        /// InstExData, and the error code is returned either way.
        /// </summary>
        protected ErrCodeEnum GetInstruction(string InstStr)
        {
            LadNode TmpLadNode = new LadNode("");
            ErrCodeEnum eResult = TmpLadNode.EditLadNode(InstStr);
            if (eResult == ErrCodeEnum.OK)
            {
                IstCnfDatCls TmpInstExData = thisLad.DataExtend.GetInstDataZone(InstStr);
                if (TmpInstExData == null)
                    InstExData = new IstCnfDatCls(InstStr);
                else
                    InstExData = TmpInstExData;
            }
            return eResult;
        }

        protected ErrCodeEnum GetInstruction()
        {
            return GetInstruction(GetInstStr());
        }

        /// <summary>
        /// Re-places the buttons and sizes a hosting parent control to this form's client area.
        /// </summary>
        private void InstCfgBaseForm_Resize(object sender, EventArgs e)
        {
            ZhengJiao();
            if (this.Parent != null)
                this.Parent.Size = ClientSize;
        }


        private void InstCfgBaseForm_VisibleChanged(object sender, EventArgs e)
        {
            // When a hosted form is hidden, InitLoad re-runs, resetting the controls from
            // InstExData or to the locked state.
            if (this.Parent != null && !this.Visible)
                InitLoad();
        }

        private void ThdEvent()
        {
            ErrCodeEnum eResult;
            // Modes 1 and 3 re-parse the instruction, read a clone from the PLC and pass it to
            // InitCAMdataGridView. A read failure stops monitoring and skips the register poll.
            if (IsRaed == 1 || IsRaed == 3)
            {
                eResult = GetInstruction();
                if (eResult != ErrCodeEnum.OK)
                {
                    ErrForm.ShowErr(eResult);
                    return;
                }

                IstCnfDatCls InstExDataNew = InstExData.Clone();

                eResult = thisLad.DataExtend.ReadFromPLC(InstExDataNew);
                if (eResult == ErrCodeEnum.OK)
                {
                    InitCAMdataGridView(InstExDataNew);
                }
                else
                {
                    CloseMoni();
                    ErrForm.ShowErr(eResult);
                    return;
                }
            }

            if (IsRaed == 2 || IsRaed == 3)
            {
                eResult = ErrCodeEnum.OK;
                // TmpData is a copy of the struct, but the out argument writes straight into the
                // array element, so CamRegMoni keeps the newly read values.
                CamMoniStruct TmpData;
                for (int i = 0; i < CamRegMoni.Length; i++)
                {
                    TmpData = CamRegMoni[i];
                    if (TmpData.FirstAddr != -1 && TmpData.RegVal != null && TmpData.IsMoni)
                    {
                        eResult = thisLad.thisPLC.Comms.ReadPLCReg(TmpData.FirstAddr, TmpData.RegVal.Length, out CamRegMoni[i].RegVal);
                        if (eResult != ErrCodeEnum.OK)
                        {
                            // The first failed read stops monitoring and skips AddCamMoniData.
                            CloseMoni();
                            return;
                        }
                    }
                }
                // Still OK when no entry qualifies for polling, so AddCamMoniData runs even then.
                if (eResult == ErrCodeEnum.OK)
                {
                    AddCamMoniData(camCnfRegVal);
                }
            }
        }

        protected virtual void InitCAMdataGridView(IstCnfDatCls Data)
        {
        }

        protected virtual void AddCamMoniData(short[] CnfRegVal)
        {
        }

        protected virtual void CloseMoni()
        {
        }
    }
}
