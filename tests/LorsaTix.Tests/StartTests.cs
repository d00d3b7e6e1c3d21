using ELSAREL.LorsaTix;
using ELSAREL.LorsaTix.WinForms;
using Xunit;

namespace LorsaTix.Tests
{
    public class StartTests
    {
        /// <summary>
        /// The start as Program.Main does it opens the main window with a default project of one
        /// PLC and its ladder editor.
        /// </summary>
        [Fact]
        public void StartOpensDefaultProjectWithLadderEditor()
        {
            Ui.Run(() =>
            {
                MainForm form = Ui.Start();
                Assert.Single(PLCProject.MultiPLC);
                Assert.Same(PLCProject.MultiPLC[0], PLCProject.ActivePLC);
                Assert.NotNull(PLCProject.ActivePLC.thisLadFrm);
                Assert.Contains(PLCProject.ActivePLC.thisLadFrm, form.dockPanel1.Documents);
            });
        }
    }
}
