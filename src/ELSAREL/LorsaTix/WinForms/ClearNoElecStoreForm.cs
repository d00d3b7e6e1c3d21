/*
 * Shows a dialog where the user picks which held memory areas of the PLC to clear, then calls
 * PLC.ClearHoldMem for them. GetInstance keeps a single form alive until it is disposed. On Load,
 * the designer's list is replaced with ItemStruct entries whose selection depends on HoldMem words
 * 2 and 3, and the final entry always means clearing everything. The ItemCheck handler keeps that
 * final entry in step with the others, and the OK handler reads the checked entries.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ELSAREL.LorsaTix.Common;
using ELSAREL.LorsaTix.PLCforms;

namespace ELSAREL.LorsaTix.WinForms
{
    public partial class ClearNoElecStoreForm : Form
    {
        PLC mPLC;
        static private ClearNoElecStoreForm Instence;
        string[] strItems;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static ClearNoElecStoreForm GetInstance(PLC mPLC)
        {
            // A disposed form cannot be shown again, so a closed instance is replaced with a new
            // one bound to the PLC passed now. Otherwise the existing instance keeps its original
            // PLC and the argument is ignored.
            if (Instence == null || Instence.IsDisposed)
            {
                Instence = new ClearNoElecStoreForm(mPLC);
                
            }
            return Instence;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private ClearNoElecStoreForm(PLC mPLC)
        {
            InitializeComponent();

            this.mPLC = mPLC;
        }
        //清除断电存储按钮
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void SettingForm_Btn_Ok_Click(object sender, EventArgs e)
        {
            this.Btn_Ok.Enabled = false;
            Application.UseWaitCursor = true;
            // If the last entry (All) is checked, a single HoldMemEnum.All call replaces all the
            // per-area calls.
            if (checkedListBox1.CheckedItems.IndexOf(checkedListBox1.Items[checkedListBox1.Items.Count - 1]) > -1)
            {
                mPLC.ClearHoldMem(HoldMemEnum.All);
            }
            else
            {
                foreach (object item in checkedListBox1.CheckedItems)
                {
                    int index = checkedListBox1.Items.IndexOf(item);
                    if (index == checkedListBox1.Items.Count - 1) continue;
                    var itemStruct = (ItemStruct)checkedListBox1.Items[index];
                    mPLC.ClearHoldMem((HoldMemEnum)itemStruct.Value);
                }
            }

            this.Btn_Ok.Enabled = true;
            Application.UseWaitCursor = false;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void CheckItems(CheckState status)
        {
            for (int i = 0; i < checkedListBox1.Items.Count - 1; i++)
                checkedListBox1.SetItemCheckState(i, status);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void checkedListBox1_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // SetItemCheckState raises ItemCheck again. The handler is therefore detached while it
            // changes other entries, which avoids recursion, and reattached at the end.
            checkedListBox1.ItemCheck -= new ItemCheckEventHandler(checkedListBox1_ItemCheck);

            // ItemCheck fires before the box changes, so e.NewValue is the state the clicked entry
            // is about to take. Selecting All copies that state to every other entry.
            if (e.Index == checkedListBox1.Items.Count - 1)//全选
            {
                CheckItems(e.NewValue);
            }
            else
            {
                // Unchecking any single area also unchecks All. Checking every area by hand does
                // not check All.
                if (e.NewValue == CheckState.Unchecked)
                {
                    checkedListBox1.SetItemCheckState(checkedListBox1.Items.Count - 1, e.NewValue);
                }
            }

            checkedListBox1.ItemCheck += new ItemCheckEventHandler(checkedListBox1_ItemCheck);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ClearNoElecStoreForm_Load(object sender, EventArgs e)
        {
            ItemStruct item;
            bool TDisabled=false, CDisabled=false;

            // The designer strings are captured only once, before the first Clear replaces them.
            // strItems then holds 18 entries, and the last one is the All caption.
            if (this.strItems == null)
            {
                this.strItems = new string[this.checkedListBox1.Items.Count];
                for (int i = 0; i < strItems.Length; i++) this.strItems[i] = this.checkedListBox1.Items[i].ToString();
            }

            //隐藏T和C
            if ((UInt16)mPLC.Data.HoldMem[2] == 0xFFFF)
            {
                TDisabled = true;
            }
            if ((UInt16)mPLC.Data.HoldMem[3] == 0xFFFF)
            {
                CDisabled = true;
            }

            // From here the list holds ItemStruct values, which the OK handler casts back to read
            // their HoldMemEnum.
            checkedListBox1.Items.Clear();

            item.Name = "D"; item.Value = HoldMemEnum.D; checkedListBox1.Items.Add(item);
            item.Name = "M"; item.Value = HoldMemEnum.M; checkedListBox1.Items.Add(item);
            if (!TDisabled) { item.Name = "T"; item.Value = HoldMemEnum.T; checkedListBox1.Items.Add(item); }
            if (!CDisabled) { item.Name = "C"; item.Value = HoldMemEnum.C; checkedListBox1.Items.Add(item); }
            item.Name = "S"; item.Value = HoldMemEnum.S; checkedListBox1.Items.Add(item);
            // Example: if both words are 0xFFFF, the list is D, M, S, seven entries from
            // strItems[5..11], five from strItems[12..16], then All, for 15 in total. If neither
            // word is 0xFFFF, the list is D, M, T, C, S, All.
            if (TDisabled)
            {
                for (int i = 5; i < 12; i++)
				{
					item.Name = strItems[i]; item.Value = (HoldMemEnum) i; checkedListBox1.Items.Add(item);
				}
			}
			if (CDisabled)
			{
				for (int i = 12; i < 17; i++)
				{
					item.Name = strItems[i];item.Value = (HoldMemEnum) i; checkedListBox1.Items.Add(item);
				}
			}
			// All must stay the last entry, because the click, ItemCheck and CheckItems code all
			// locate it as Items.Count - 1.
			item.Name = strItems[strItems.Length - 1]; item.Value = HoldMemEnum.All; checkedListBox1.Items.Add(item);
		}

	}
}
