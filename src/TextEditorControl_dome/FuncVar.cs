/*
 * Holds one function variable, its name, its structure flag and its member rows, together with the
 * editor form that shows it. The form is created on first show and docked as a document tab, and
 * later calls reuse it until it is disposed. Monitoring calls go to the form's control only while
 * the form is alive. The form field is not serialized, so a saved variable carries only its data.
 */
using ELSAREL.LorsaTix.NewFolder2.CFun;
using ELSAREL.LorsaTix.PLCforms;
using ELSAREL.LorsaTix.WinForms;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using WeifenLuo.WinFormsUI.Docking;

namespace TextEditorControl_dome
{
    public class FuncVarMoni
    {
        public MonitorCommStruct RegMoniInfo;

        public string RegStr;

        public DataTypeEnum dataType;

        public bool bit_word;

        public int length;

        public int firstBit;

        public bool IsFloat;

        public bool IsUnsigned;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public FuncVarMoni()
        {
        }
    }

    [Serializable]
    public class FuncVar
    {
        /// <summary>
        /// After loading from a file this is null, so Show_FuncVarForm builds a new form.
        /// </summary>
        [NonSerialized]
        private FuncVarForm funcVarForm;
        public string showName;
        public bool isStru;
        public List<FuncVarInfoStruct> funcVarInfos;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Close_FuncVarForm()
        {
            if (this.funcVarForm != null)
            {
                this.funcVarForm.Close();
                // Cleared so the next Show_FuncVarForm creates a form instead of showing a closed
                // one.
                this.funcVarForm = null;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GatherFuncVarMoni(List<MonitorCommStruct> FuncVarRegMoniComm)
        {
            // The form can be disposed without Close_FuncVarForm being called; this check skips
            // monitoring then and leaves the list untouched.
            if ((this.funcVarForm != null) && !this.funcVarForm.IsDisposed)
            {
                this.funcVarForm.addFuncVarControl.GatherFuncVarMoni(FuncVarRegMoniComm);
            }
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetMonit(bool isMonit)
        {
            // No effect while no live form exists.
            if ((this.funcVarForm != null) && !this.funcVarForm.IsDisposed)
            {
                this.funcVarForm.addFuncVarControl.SetMonit(isMonit);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetName_FuncVarForm(string name)
        {
            // With no form there is nothing to retitle; the name itself is set by the caller.
            if (this.funcVarForm != null)
            {
                this.funcVarForm.Text = name;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Show_FuncVarForm(MainForm MdiParent, PLC _PLC)
        {
            // A new form is made when none exists or the old one is disposed, and docked in the
            // main form's dock panel; otherwise the existing one is shown again.
            if ((this.funcVarForm == null) || this.funcVarForm.IsDisposed)
            {
                this.funcVarForm = new FuncVarForm(this, _PLC);
                this.funcVarForm.Show(MdiParent.dockPanel1, DockState.Document);
            }
            else
            {
                this.funcVarForm.Show();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public FuncVar()
        {
            // Starts empty; a structure gets its first entry in FuncGlobalVar.NewName.
            this.funcVarInfos = new List<FuncVarInfoStruct>();
        }
    }

    [Serializable]
    public class FuncStru
    {
        public string showName;
        public bool isStru;
        public FuncVarInfoStruct funcVarInfo;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public FuncStru()
        {
        }
    }

    public class FuncVarInfo_sub
    {
        /// <summary>
        /// Shown in the initial-value cell of an array or structure row, whose values are in its child rows.
        /// </summary>
        public static string initialValue_xq = "...";
        public int ind;
        public BaseDataTypeEnum baseDataType;
        public string comment;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public FuncVarInfo_sub(BaseDataTypeEnum bdt)
        {
            this.baseDataType = bdt;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public FuncVarInfo_sub(BaseDataTypeEnum bdt, string com)
        {
            this.baseDataType = bdt;
            this.comment = com;
        }
    }
}
