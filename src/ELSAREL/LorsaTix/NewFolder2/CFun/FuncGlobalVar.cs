/*
 * Keeps the function-variable definitions of one PLC in two lists, one for plain variables and one
 * for structure definitions, chosen in each method by the variable's isStru flag. NewName gives a
 * new variable a free numbered name before adding it, SetName renames with a uniqueness check, and
 * DelFuncVar closes the variable's form before removing it. ReadFromFile and WriteToFile move both
 * lists of the given PLC to and from two files under the project path. Names are unique only
 * within their own list, so a plain variable and a structure may share one.
 */
using ELSAREL.LorsaTix.Common;
using ELSAREL.LorsaTix.PLCforms;
using ELSAREL.LorsaTix.Storage;
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using TextEditorControl_dome;
namespace ELSAREL.LorsaTix.NewFolder2.CFun
{
    [Serializable]
    public class FuncGlobalVar
    {
        /// <summary>
        /// Plain variables, the list NewName and SetName search when isStru is false.
        /// </summary>
        public List<FuncVar> FuncVarList;

        /// <summary>
        /// Structure definitions, looked up by showName in GetFuncStruList and GetFuncVarStru.
        /// </summary>
        public List<FuncVar> FuncVarStruList;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public FuncGlobalVar()
        {
            this.FuncVarList = new List<FuncVar>();
            this.FuncVarStruList = new List<FuncVar>();
        }

        /// <summary>
        /// Picks the first unused name of the form prefix plus number, counting from 1, within the
        /// variable's own list, then appends the variable.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void NewName(FuncVar funcVar)
        {
            List<FuncVar> funcVarList = this.FuncVarList;
            string str = StringTable.Get(42886);
            if (funcVar.isStru)
            {
                // A new structure starts with one empty member entry.
                funcVar.funcVarInfos.Add(new FuncVarInfoStruct(""));
                funcVarList = this.FuncVarStruList;
                str = StringTable.Get(42898);
            }
            string showName = "";
            int num = 0;
            bool flag = true;
            // Example: with prefix1 and prefix2 taken, num 1 and 2 both hit a match and 3 is free,
            // giving prefix3; a freed lower number is reused first.
            while (flag)
            {
                flag = false;
                showName = str + ++num;
                foreach (FuncVar existing in funcVarList)
                {
                    if (existing.showName == showName)
                    {
                        flag = true;
                        break;
                    }
                }
            }
            funcVar.showName = showName;
            funcVarList.Add(funcVar);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void DelFuncVar(FuncVar funcVar)
        {
            // The form is closed and its reference cleared before the variable leaves its list.
            funcVar.Close_FuncVarForm();
            if (funcVar.isStru)
            {
                this.FuncVarStruList.Remove(funcVar);
            }
            else
            {
                this.FuncVarList.Remove(funcVar);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<string> GetFuncStruList()
        {
            List<string> list = new List<string>();
            foreach (FuncVar var in this.FuncVarStruList)
            {
                list.Add(var.showName);
            }
            return list;
        }

        /// <summary>
        /// Each file is optional: a missing file leaves that list as it is. The first failed load
        /// returns Common at once, so the structure file is not read after a failed plain-variable
        /// load. Loaded lists are stored on mPLC's FuncGlobalVarList.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ErrCodeEnum ReadFromFile(PLC mPLC, bool IsBinXML)
        {
            // LoadFromFile receives the current list by ref and hands back the loaded object in
            // its place.
            object obj2 = this.FuncVarList;
            if (File.Exists(FileStore.ProjectPath + mPLC.Info.Name + StringTable.Get(42928)))
            {
                if (!FileStore.LoadFromFile(ref obj2, FileStore.ProjectPath + mPLC.Info.Name + StringTable.Get(42928), IsBinXML))
                {
                    return ErrCodeEnum.Common;
                }
                mPLC.FuncGlobalVarList.FuncVarList = (List<FuncVar>) obj2;
            }
            obj2 = this.FuncVarStruList;
            if (File.Exists(FileStore.ProjectPath + mPLC.Info.Name + StringTable.Get(42948)))
            {
                if (!FileStore.LoadFromFile(ref obj2, FileStore.ProjectPath + mPLC.Info.Name + StringTable.Get(42948), IsBinXML))
                {
                    return ErrCodeEnum.Common;
                }
                mPLC.FuncGlobalVarList.FuncVarStruList = (List<FuncVar>) obj2;
            }
            return ErrCodeEnum.OK;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool SetName(FuncVar funcVar, string name)
        {
            List<FuncVar> funcVarList = this.FuncVarList;
            if (funcVar.isStru)
            {
                funcVarList = this.FuncVarStruList;
            }
            foreach (FuncVar var in funcVarList)
            {
                // ReferenceEquals skips the variable itself, so renaming it to its current name
                // succeeds.
                if ((var.showName == name) && (!ReferenceEquals(var, funcVar)))
                {
                    // On a clash a message is shown, the name stays unchanged and false is
                    // returned.
                    MessageBox.Show(StringTable.Get(42912));
                    return false;
                }
            }
            funcVar.showName = name;
            // Keeps an open form's title in step with the new name.
            funcVar.SetName_FuncVarForm(name);
            return true;
        }

        /// <summary>
        /// Writes the plain list first; if that fails, Common is returned and the structure file is
        /// not written.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ErrCodeEnum WriteToFile(PLC mPLC, bool IsBinXML)
        {
            if (!FileStore.SaveToFile(mPLC.FuncGlobalVarList.FuncVarList, FileStore.ProjectPath + mPLC.Info.Name + StringTable.Get(42928), IsBinXML))
            {
                return ErrCodeEnum.Common;
            }
            if (!FileStore.SaveToFile(mPLC.FuncGlobalVarList.FuncVarStruList, FileStore.ProjectPath + mPLC.Info.Name + StringTable.Get(42948), IsBinXML))
            {
                return ErrCodeEnum.Common;
            }
            return ErrCodeEnum.OK;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void CloseForm()
        {
            foreach (FuncVar var in this.FuncVarList)
            {
                var.Close_FuncVarForm();
            }
            foreach (FuncVar var in this.FuncVarStruList)
            {
                var.Close_FuncVarForm();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public FuncVar GetFuncVarStru(string StruName)
        {
            foreach (FuncVar var in this.FuncVarStruList)
            {
                if (StruName == var.showName)
                {
                    return var;
                }
            }
            return null;
        }
    }
}
