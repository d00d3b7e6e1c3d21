using System;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using ELSAREL.LorsaTix.Common;
using Xunit;

namespace LorsaTix.Tests
{
    public class LanguageTests
    {
        /// <summary>
        /// The choice the CH/EN buttons save (SetLanguage) is taken at the next start
        /// (SetNationFromRegedit) and the texts come from the shipped file of that language; the
        /// Chinese choice names no file of its own and falls back to 简体中文.ini.
        /// </summary>
        [Theory]
        [InlineData("en-US", "Remote file")]
        [InlineData("中文简体", "远程文件")]
        public void ChosenLanguageGivesTextsOfItsFile(string choice, string expected)
        {
            Ui.Run(() =>
            {
                string ini = Config.AppFilesDirectory + "/LorsaTix.ini";
                string saved = File.Exists(ini) ? File.ReadAllText(ini) : null;
                string nation = MultiLanguage.Nation;
                CultureInfo culture = Thread.CurrentThread.CurrentUICulture;
                try
                {
                    MultiLanguage.SetLanguage(choice);
                    MultiLanguage.SetNationFromRegedit();
                    Assert.Equal(expected, new MultiLanguage.LangPrjTreeFormStruct().RemoteFile);
                }
                finally
                {
                    if (saved == null) File.Delete(ini); else File.WriteAllText(ini, saved);
                    Thread.CurrentThread.CurrentUICulture = culture;
                    MultiLanguage.Nation = nation;
                }
            });
        }
    }
}
