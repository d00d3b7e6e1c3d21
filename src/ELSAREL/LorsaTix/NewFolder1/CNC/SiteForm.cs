/*
 * A dialog that edits a G-code block's number and its list of defined instructions through a
 * working copy. Load fills rGBlock from IGBlock and shows its list, and New and Delete change only
 * that copy. OK checks the number against the active PLC's other blocks, writes the number and
 * list back, then calls the refresh methods. The form needs the constructor that takes a block,
 * because Load reads IGBlock.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ELSAREL.LorsaTix.WinForms;
using ELSAREL.LorsaTix.PLCforms;
namespace ELSAREL.LorsaTix.NewFolder1.CNC
{
    public partial class SiteForm : Form   
    {
        private GcodeBlock IGBlock;
        private GcodeBlock rGBlock;

        public SiteForm()    {  InitializeComponent(); 
        }
        public SiteForm(GcodeBlock GBlock)  {  InitializeComponent();      IGBlock = GBlock;  }

        private void ButtonOK_Click(object sender, EventArgs e)      {
            int id =(int)txtNo.Value  ;
            // Blocks that carry the block's current number are skipped, so keeping 3 passes;
            // choosing 5 while another block has 5 shows the message and returns before anything
            // is written.
            for (int i = 0; i < PLCProject .ActivePLC .GcodeList .GList .Count ; i++)          {
                if (PLCProject.ActivePLC.GcodeList.GList [i].No == IGBlock .No )  continue;
                if (PLCProject.ActivePLC.GcodeList.GList[i].No == id)   {
                    MessageBox.Show("序号重复"); return;
                }            }

            IGBlock.No =(int)txtNo.Value ;
            IGBlock.SetDefinedInsts(rGBlock.GetDefinedInsts()) ;
            DefinedInstForm.SetDefinedInst(IGBlock.GetDefinedInsts());
            PrjTreeForm.LoadGcodeBlockLst(null);
            this.Close();
        }

        private void ButtonCancel_Click(object sender, EventArgs e)  { this.Close(); }
        private void SiteForm_Load(object sender, EventArgs e)  {
            rGBlock = new GcodeBlock();
            rGBlock.No = IGBlock.No;
            rGBlock.GetDefinedInsts().AddRange(IGBlock.GetDefinedInsts());
             txtNo.Value =IGBlock.No ; LoadrGBlock(rGBlock.GetDefinedInsts());          }

        private void LoadrGBlock(List<GcodeDefinedInst> list)     {
            dataGridView1.RowCount = list.Count   ;
             for (int i = 0; i < dataGridView1.RowCount ; i++)      {
                 dataGridView1[0, i].Value = list[i].name;
                 dataGridView1[1, i].Value = "I" + list[i].id;
                 dataGridView1[2, i].Value = list[i].comment;
             }
        }

        private void ButtonNew_Click(object sender, EventArgs e)       {
            DefinedInstForm form = new  DefinedInstForm(rGBlock );
            DialogResult res = form.ShowDialog ();
            if (res == DialogResult.OK)     LoadrGBlock(rGBlock .GetDefinedInsts());
        }

        /// <summary>
        /// Selected indices are sorted and removed from highest to lowest, so removing row 3 before
        /// row 1 keeps index 1 valid; an empty selection only reloads the grid.
        /// </summary>
        private void ButtonDel_Click(object sender, EventArgs e)       {
            List<int> rows = new List<int>();
            for (int i = 0; i < dataGridView1.SelectedRows.Count; i++) {
                rows.Add ( dataGridView1.SelectedRows[i].Index);
            }
            rows.Sort();
            for (int i = rows.Count - 1; i >= 0; i--)    rGBlock.GetDefinedInsts().RemoveAt (rows [i]);
            LoadrGBlock(rGBlock.GetDefinedInsts());
        }
    }
}
