/*
 * Extends the base undo/redo history for the ladder editor. Each undo or redo refills the PLC's
 * ladder nodes, updates the toolbar buttons, refreshes the grid and reruns ladder expansion.
 * NewChange captures the current nodes and records them as a new step.
 */
using System.IO;
using System.Runtime.CompilerServices;
using ELSAREL.LorsaTix.WinForms;

namespace ELSAREL.LorsaTix.PLCforms
{
    public class LadRedoUndo : RedoUndo
    {
		public LadRedoUndo(PLC mPLC, int MaxCount)
			: base(mPLC, MaxCount)
		{
			thisPLC = mPLC;
			PathBackup = mPLC.tmpPath + TextPool.Strings.Get(101008);
			Directory.CreateDirectory(PathBackup);
		}

		public void Redo()
		{
			base.Redo();
			ladNodes.FillLadNodes(thisPLC, o);
			MainForm.GetInstance().ToolBtnReUndoEnabled();
			thisPLC.thisLadFrm.DG.Refresh();
			RefreshLadExpand();
		}


		public void Undo()
		{
			base.Undo();
			ladNodes.FillLadNodes(thisPLC, o);
			MainForm.GetInstance().ToolBtnReUndoEnabled();
			thisPLC.thisLadFrm.DG.Refresh();
			RefreshLadExpand();
		}

		public void NewChange()
		{
			RefreshLadExpand();
			ladNodes.InitSaveLadNodes(thisPLC);
			// The cast to object picks the base overload instead of calling this method again.
			NewChange((object)ladNodes);
			MainForm.GetInstance().ToolBtnReUndoEnabled();
		}

		private void RefreshLadExpand()
		{
			// The ladder form may be absent, in which case expansion is skipped.
			if (thisPLC.thisLadFrm != null)
			{
				thisPLC.thisLadFrm.InitLadExpand();
			}
		}

		private LadNStruct ladNodes;
	}
}
