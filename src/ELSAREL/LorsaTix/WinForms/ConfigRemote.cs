/*
 * Edits a block of remote parameters held in PLC registers. GetInstance hands out one shared form
 * and stores the PLC reference that both the read and the write methods use, so it must run before
 * either of them. Reading fetches registers 16404 to 16414 into sdt and shows five of them in text
 * boxes. Writing parses those boxes and sends them back in three separate register writes,
 * stopping at the first parse or write failure. Each method returns a bool, which the button
 * handlers ignore.
 */
using System;
using System.Windows.Forms;
using ELSAREL.LorsaTix.Common;
using ELSAREL.LorsaTix.PLCforms;
using static ELSAREL.LorsaTix.Common.MultiLanguage;

namespace ELSAREL.LorsaTix.WinForms
{
    /// <summary>
    /// リモート設定用Form
    /// </summary>
    public partial class ConfigRemote : Form
    {
        /// <summary>多言語用メッセージ定義</summary>
        private static ConfigRemoteFormStruct msg = MultiLanguage.ConfigRemote;

        /// <summary>ConfigRemote クラスのインスタンス</summary>
        private static ConfigRemote instance = null;
        /// <summary>PLC通信PLCクラスへの参照</summary>
        private static PLC mPLC = null;

        /// <summary>
        /// PLC通信用データ領域(短整数型)
        /// </summary>
        private short[] sdt = null;

        /// <summary>ConfigRemote クラスのインスタンスを得る(Singleton)</summary>
        public static ConfigRemote GetInstance(PLC mPLC)
        {
            // A closed form is disposed, so a new one is built here instead of returning an
            // instance that can no longer be shown.
            if (instance == null || instance.IsDisposed)
            {
                instance = new ConfigRemote();
            }
            // The static PLC reference is replaced on every call, even when the existing form is
            // returned, so reads and writes use the PLC of the latest caller.
            ConfigRemote.mPLC = mPLC;        // PLC通信PLCクラスへの参照
            return instance;
        }

        /// <summary>ConfigRemote 用Form のデフォルトコンストラクタ</summary>
        public ConfigRemote()
        {
            InitializeComponent();
        }

        private void btnReadPLC_Click(object sender, EventArgs e)
        {
            ReadDataFromPLC();
        }

        private void btnWritePLC_Click(object sender, EventArgs e)
        {
            WriteDataFromPLC();
        }
        /// <summary>
        /// PLCからデータを読み出し、画面に表示する
        /// </summary>
        public bool ReadDataFromPLC()
        {
            // Eleven registers starting at 16404 land in sdt, so sdt[i] holds register 16404+i;
            // for example, sdt[6] is 16410 and sdt[10] is 16414, the same addresses
            // WriteDataFromPLC writes to.
            ErrCodeEnum rc = mPLC.Comms.ReadPLCReg(16404, 11, out sdt);          // リモートパラメータ
            if (rc == ErrCodeEnum.OK)
            {
                txtInHost.Text = sdt[1].ToString();
                txtInPort.Text = sdt[2].ToString();
                txtOutPort.Text = sdt[3].ToString();
                txtHeartbeatFault.Text = sdt[6].ToString();
                txtDlyOutPdata.Text = sdt[10].ToString();
            }else{
                // On a failed read no message is shown and the text boxes keep their previous
                // values.
                return false;
            }
            return true;
        }

        /// <summary>
        /// 画面から値を取り出し、PLCにデータを書き込む
        /// </summary>
        public bool WriteDataFromPLC()
        {
            ErrCodeEnum rc;

            short[] bufVal = new short[1];
            try
            {
                // Convert.ToInt16 throws on empty or non-numeric text and on values outside -32768
                // to 32767; for example, "40000" raises an OverflowException, which the catch
                // below reports.
                bufVal[0] = Convert.ToInt16(txtHeartbeatFault.Text);   // データ取り込み
            }
            catch (Exception exp)
            {
                MessageBox.Show(msg.HeartbeatError + exp.Message);

                return false;                                   // 例外発生時はメッセージ表示して終了
            }
            // Writes stop at the first failure, and earlier writes are not undone: if the write to
            // 16414 fails, 16410 already holds the new value.
            rc = mPLC.Comms.WritePLCReg(16410, 1, bufVal);          // PLCデータ書き込み(心跳cnt)
            if (rc == ErrCodeEnum.OK)
            {
            }
            else
            {
                MessageBox.Show(msg.WriteError);
                return false;
            }
            try
            {
                bufVal[0] = Convert.ToInt16(txtDlyOutPdata.Text);   // データ取り込み
            }
            catch (Exception exp)
            {
                MessageBox.Show(msg.DataDownlinkError + "\nTcpListener Port ＝" + "\n" + exp.Message);

                return false;                                   // 例外発生時はメッセージ表示して終了
            }
            rc = mPLC.Comms.WritePLCReg(16414, 1, bufVal);          // PLCデータ書き込み
            if (rc == ErrCodeEnum.OK)
            {
            }
            else
            {
                MessageBox.Show(msg.WriteError);
                return false;
            }

            // 通信設定値のダウンロード
            bufVal = new Int16[3];

            try
            {
                // These three values go to consecutive registers 16405 to 16407, which are sdt[1]
                // to sdt[3] on read.
                bufVal[0] = Convert.ToInt16(txtInHost.Text);   // データ取り込み
                bufVal[1] = Convert.ToInt16(txtInPort.Text);   // データ取り込み
                bufVal[2] = Convert.ToInt16(txtOutPort.Text);   // データ取り込み
            }
            catch (Exception exp)
            {
                MessageBox.Show(msg.DataReportError + exp.Message);

                return false;                                   // 例外発生時はメッセージ表示して終了
            }
            rc = mPLC.Comms.WritePLCReg(16405, 3, bufVal);          // PLCデータ書き込み
            if (rc == ErrCodeEnum.OK)
            {
            }
            else
            {
                MessageBox.Show(msg.WriteError);
                return false;
            }
            return true;
        }

        /// <summary>
        /// 閉じる
        /// </summary>
        private void btnClosePLC_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
