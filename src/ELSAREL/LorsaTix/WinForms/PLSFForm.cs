/*
 * Holds a WinForms dialog that edits the three operands of a ladder instruction. GetInstance hands
 * out one shared instance and passes the instruction name and ladder cell to the base InitForm.
 * SetInstruction copies an existing node's operands into the text boxes and picks a radio button
 * from its operator. GetInstStr joins the boxes back into a single operand string, with a prefix
 * chosen by that radio button.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ELSAREL.LorsaTix.PLCforms;
using static ELSAREL.LorsaTix.Common.MultiLanguage;

namespace ELSAREL.LorsaTix.WinForms
{
    public class PLSFForm : InstCfgBaseForm
    {
        ///<summary>
        /// 构造函数
        ///<summary>
        private PLSFForm()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
        }

        ///<summary>
        /// 构造函数
        /// 注:参数(pLad,pRowIndex,pColIndex)是当前梯形图的对象,
        ///     用于InstSelectForm确认在哪个Lad,哪个网格处添加指令
        ///<summary>
        public static PLSFForm GetInstance(
            String InstStr, Lad mLad, int mRowIndex, int mColIndex)
        {
            // The form is shared across calls and rebuilt only after it has been disposed, so each
            // call reuses the controls and state left by the previous one.
            if (fmInstance == null || fmInstance.IsDisposed)
            {
                fmInstance = new PLSFForm();
            }

            String sIns = InstStr.ToUpper();
            // An input shorter than four characters makes Substring throw. A name whose first four
            // letters, ignoring case, are not PLSR is replaced by PLSR. Otherwise the caller's
            // string passes on unchanged, so "plsrh" stays lowercase.
            if (sIns.Substring(0, 4) != "PLSR" && !sIns.StartsWith("PLSRH", StringComparison.Ordinal)) InstStr = "PLSR";
            fmInstance.InitForm(InstStr, "PLSF", mLad, mRowIndex, mColIndex, false);

            return fmInstance;
        }

        /// <summary>
        /// 设置指令输入值
        /// </summary>
        protected override void SetInstruction()
        {
            //将LadNode.Operand设为操作数
            LadNode node = InstExData.GetLadNode();

            // Any exception in this block is swallowed, and fields already filled keep their
            // values.
            try
            {
                //将LadNode.Operand设为操作数,忽略Txt输入的值及错误信息
                SetTxtErr_None();

                this.txtOperand1.Text = node.GetStrOperand(0);
                this.txtOperand2.Text = node.GetStrOperand(1);
                this.txtOperand3.Text = node.GetStrOperand(2);
                // Only the exact operator PLSR selects DirectR; every other operator selects
                // OutputPulseR.
                if (node.Operator == "PLSR")
                    this.DirectR.Checked = true;
                else
                    this.OutputPulseR.Checked = true;

                string sHXSrlName = PLCProject.ActivePLC.VerInfo.SelInfo.HXSrlName;
                // For the listed series the captions are swapped: the second box is labelled as
                // pulse output and the third as direction, and the reverse for every other series.
                if(sHXSrlName == "HX1U" || sHXSrlName == "HX1U-CAN" || sHXSrlName == "HX1U-485"   || sHXSrlName == "HX1U-T4" || 
                    sHXSrlName == "HX1S" || sHXSrlName == "HX1S-CAN" || sHXSrlName == "HX1S-485"  || sHXSrlName == "HX1S-T4"  ||
                    sHXSrlName == "HX1N" || sHXSrlName == "HX1N-CAN" || sHXSrlName == "HX1N-485"  || 
                    sHXSrlName == "HX1PH" || sHXSrlName == "HX2P" || sHXSrlName == "HX2PH")
                {
                    this.LblDir.Text = LangPLSRConfigForm.OutputPulse;
                    this.label4.Text = LangPLSRConfigForm.Direction;
                }
                else
                {
                    this.LblDir.Text = LangPLSRConfigForm.Direction;
                    this.label4.Text = LangPLSRConfigForm.OutputPulse;

                }
            }
            catch (Exception )
            {

            }

        }
        /// <summary>
        /// 清空输入输入参数
        /// </summary>
        protected override void SetTxtErr_None()
        {
            // Only the first two boxes are cleared; the third keeps its text until SetInstruction
            // overwrites it.
            this.txtOperand1.Text = "";
            this.txtOperand2.Text = "";
        }


        protected override string GetInstStr()
        {
            // With DirectR checked and boxes K100, Y0, D0 this returns ".K100,Y0,D0"; with
            // OutputPulseR checked it returns "S.K100,Y0,D0".
            return (DirectR.Checked ? "" : "S") + "." + this.txtOperand1.Text + ","
                   + this.txtOperand2.Text + "," + this.txtOperand3.Text;

        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        private IContainer components = null;
        private TextBox txtOperand1;
        private Label LblPluse;

        private TextBox txtOperand2;
        private Label LblDir;
        private RadioButton DirectR;
        private RadioButton OutputPulseR;

        private GroupBox groupPlusFeedBox;
        private GroupBox groupMotorBox;
        private GroupBox groupDirBox;
        private GroupBox groupAccBox;
        private TextBox txtOperand3;
        private Label label4;


        private static PLSFForm fmInstance = null;

        /// <summary>
        /// InitializeComponent方法是设计器支持所需的 - 不要使用代码编辑器 
        /// 修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PLSFForm));
            this.txtOperand1 = new System.Windows.Forms.TextBox();
            this.LblPluse = new System.Windows.Forms.Label();
            this.DirectR = new System.Windows.Forms.RadioButton();
            this.OutputPulseR = new System.Windows.Forms.RadioButton();
            this.txtOperand2 = new System.Windows.Forms.TextBox();
            this.LblDir = new System.Windows.Forms.Label();
            this.groupPlusFeedBox = new System.Windows.Forms.GroupBox();
            this.groupMotorBox = new System.Windows.Forms.GroupBox();
            this.groupDirBox = new System.Windows.Forms.GroupBox();
            this.groupAccBox = new System.Windows.Forms.GroupBox();
            this.txtOperand3 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();

            this.groupPlusFeedBox.SuspendLayout();
            this.groupMotorBox.SuspendLayout();
            this.groupDirBox.SuspendLayout();
            this.groupAccBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            // 
            // btnWrite
            // 
            resources.ApplyResources(this.btnWrite, "btnWrite");
            // 
            // btnRead
            // 
            resources.ApplyResources(this.btnRead, "btnRead");
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            //
            // txtOperand1
            //
            resources.ApplyResources(this.txtOperand1, "TWsBGGTJ2e");
            this.txtOperand1.Name = "TWsBGGTJ2e";
            //
            // LblPluse
            //
            resources.ApplyResources(this.LblPluse, "LblPluse");
            this.LblPluse.Name = "LblPluse";
            //
            // DirectR
            //
            resources.ApplyResources(this.DirectR, "DirectR");
            this.DirectR.Checked = true;
            this.DirectR.Name = "DirectR";
            this.DirectR.TabStop = true;
            this.DirectR.UseVisualStyleBackColor = true;

            //
            // OutputPulseR
            //
            resources.ApplyResources(this.OutputPulseR, "OutputPulseR");
            this.OutputPulseR.Name = "OutputPulseR";
            this.OutputPulseR.UseVisualStyleBackColor = true;
            //
            // txtOperand2
            //
            resources.ApplyResources(this.txtOperand2, "TyqbTzB2gr");
            this.txtOperand2.Name = "TyqbTzB2gr";
            //
            // LblDir
            //
            resources.ApplyResources(this.LblDir, "LblDir");
            this.LblDir.Name = "LblDir";
            //
            // groupPlusFeedBox
            //
            resources.ApplyResources(this.groupPlusFeedBox, "groupPlusFeedBox");
            this.groupPlusFeedBox.Controls.Add(this.DirectR);
            this.groupPlusFeedBox.Controls.Add(this.OutputPulseR);
            this.groupPlusFeedBox.Name = "groupPlusFeedBox";
            this.groupPlusFeedBox.TabStop = false;
            //
            // groupMotorBox
            // 
            resources.ApplyResources(this.groupMotorBox, "groupMotorBox");
            this.groupMotorBox.Controls.Add(this.txtOperand1);
            this.groupMotorBox.Controls.Add(this.LblPluse);
            this.groupMotorBox.Name = "groupMotorBox";
            this.groupMotorBox.TabStop = false;
            // 
            // groupDirBox
            // 
            resources.ApplyResources(this.groupDirBox, "groupDirBox");
            this.groupDirBox.Controls.Add(this.txtOperand2);
            this.groupDirBox.Controls.Add(this.LblDir);
            this.groupDirBox.Name = "groupDirBox";
            this.groupDirBox.TabStop = false;
            // 
            // groupAccBox
            // 
            resources.ApplyResources(this.groupAccBox, "groupAccBox");
            this.groupAccBox.Controls.Add(this.txtOperand3);
            this.groupAccBox.Controls.Add(this.label4);
            this.groupAccBox.Name = "groupAccBox";
            this.groupAccBox.TabStop = false;
            //
            // txtOperand3
            //
            resources.ApplyResources(this.txtOperand3, "TFGB4PQ9Ap");
            this.txtOperand3.Name = "TFGB4PQ9Ap";
            //
            //label4
            //
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // PLSFForm
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(groupAccBox);
            this.Controls.Add(groupDirBox);
            this.Controls.Add(groupMotorBox);
            this.Controls.Add(groupPlusFeedBox);
            this.Name = "PLSFForm";
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.btnRead, 0);
            this.Controls.SetChildIndex(this.btnWrite, 0);
            this.Controls.SetChildIndex(this.groupPlusFeedBox, 0);
            this.Controls.SetChildIndex(this.groupMotorBox, 0);
            this.Controls.SetChildIndex(this.groupDirBox, 0);
            this.Controls.SetChildIndex(this.groupAccBox, 0);

            groupPlusFeedBox.ResumeLayout(false);
            groupPlusFeedBox.PerformLayout();
            groupMotorBox.ResumeLayout(false);
            groupMotorBox.PerformLayout();
            groupDirBox.ResumeLayout(false);
            groupDirBox.PerformLayout();
            groupAccBox.ResumeLayout(false);
            groupAccBox.PerformLayout();
            
            this.ResumeLayout(false);
        }
        #endregion

    }
}
