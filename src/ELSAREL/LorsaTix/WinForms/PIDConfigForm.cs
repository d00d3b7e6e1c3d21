/*
 * Edits the parameters of one PID ladder instruction in a dialog. GetInstance reuses a single
 * form, makes sure the instruction text starts with the PID instruction name, and passes it to
 * InitForm. The overridden hooks then copy values between the dialog's controls and the
 * instruction's parameter registers through PIDInstDataZone, which maps each setting to a slot,
 * word pair or bit field of CnfRegVal in the first IstCnfDatOpeCls entry. Changing the third
 * operand starts ReadHR826, which reads a PLC register and shows it, with the parameter block's
 * register range, in lblHoldAddr on the UI thread.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using ELSAREL.LorsaTix.PLCforms;
using ELSAREL.LorsaTix.Common;
using static ELSAREL.LorsaTix.Common.MultiLanguage;

namespace ELSAREL.LorsaTix.WinForms
{
	public class PIDConfigForm : InstCfgBaseForm
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Label lblOperand4;
		private System.Windows.Forms.TextBox txtOperand4;
		private System.Windows.Forms.TextBox txtOperand2;
		private System.Windows.Forms.Label lblOperand2;
		private System.Windows.Forms.TextBox txtOperand3;
		private System.Windows.Forms.Label lblOperand3;
		private System.Windows.Forms.TextBox txtOperand1;
		private System.Windows.Forms.Label lblOperand1;
		private System.Windows.Forms.GroupBox grpBasic;
		private System.Windows.Forms.Label lblGain5;
		private System.Windows.Forms.Label lblBasic1;
		private System.Windows.Forms.NumericUpDown nudSampleTimer;
		private System.Windows.Forms.Label lblGain6;
		private System.Windows.Forms.Label lblGain1;
		private System.Windows.Forms.NumericUpDown nudTD;
		private System.Windows.Forms.NumericUpDown nudKP;
		private System.Windows.Forms.Label lblGain4;
		private System.Windows.Forms.Label lblGain3;
		private System.Windows.Forms.Label lblGain2;
		private System.Windows.Forms.Label lblBasic4;
		private System.Windows.Forms.NumericUpDown nudTI;
		private System.Windows.Forms.GroupBox grpStorage;
		private System.Windows.Forms.Label lblStorage1;
		private System.Windows.Forms.Label lblStorage2;
		private System.Windows.Forms.RadioButton rdoStorageFile;
		private System.Windows.Forms.RadioButton rdoStorageMemory;
		private System.Windows.Forms.GroupBox grpAdvanced;
		private System.Windows.Forms.Panel pnlAdvanced;
		private System.Windows.Forms.NumericUpDown nudAdvLowerLimit;
		private System.Windows.Forms.Label lblAdv1;
		private System.Windows.Forms.NumericUpDown nudAdvUpperLimit;
		private System.Windows.Forms.Label lblAdv2;
		private System.Windows.Forms.NumericUpDown nudDeadSection;
		private System.Windows.Forms.Label lblBasic2;
		private System.Windows.Forms.NumericUpDown nudPIDLimit;
		private System.Windows.Forms.Label lblBasic3;
		private System.Windows.Forms.Label lblAdv3;
		private System.Windows.Forms.NumericUpDown nudAdvTD;
		private System.Windows.Forms.Label lblAdv4;
		private System.Windows.Forms.Label lblAdv5;
		private System.Windows.Forms.NumericUpDown nudAdvFilterNum;
		private System.Windows.Forms.Label lblAdv6;
		private System.Windows.Forms.RadioButton rdoAdvancedOn;
		private System.Windows.Forms.RadioButton rdoAdvancedOff;
		private System.Windows.Forms.GroupBox grpOperand1;
		private System.Windows.Forms.GroupBox grpOperand2;
		private System.Windows.Forms.GroupBox grpOperand3;
		private System.Windows.Forms.GroupBox grpOperand4;
		private System.Windows.Forms.RadioButton rdoPidOff;
		private System.Windows.Forms.RadioButton rdoPidOn;
		private System.Windows.Forms.Panel pnlGain;
		private System.Windows.Forms.GroupBox grpDeadTime;
		private System.Windows.Forms.Panel pnlDeadTime;
		private System.Windows.Forms.NumericUpDown nudNoOvershootCount;
		private System.Windows.Forms.Label lblDeadTime2;
		private System.Windows.Forms.NumericUpDown nudNoOvershootAdd;
		private System.Windows.Forms.Label lblDeadTime3;
		private System.Windows.Forms.RadioButton rdoDeadTimeOn;
		private System.Windows.Forms.RadioButton rdoDeadTimeOff;
		private System.Windows.Forms.NumericUpDown nudAnalogDevice;
		private System.Windows.Forms.Label lblAnalogDevice;
		private System.Windows.Forms.Panel pnlAnalogDevice;
		private System.Windows.Forms.Label lblDeadTime1;
		private System.Windows.Forms.ToolTip toolTip;
		/// <summary>
		/// Shows the register value read by ReadHR826 and the register range the parameter block
		/// covers, in red text.
		/// </summary>
		private System.Windows.Forms.Label lblHoldAddr;
		private System.Windows.Forms.GroupBox grpOperand5;
		private System.Windows.Forms.Label lblOperand5;
		private System.Windows.Forms.TextBox txtOperand5;

		/// <summary>
		/// Holds the single shared dialog; GetInstance creates a new one only when it is null or
		/// has been disposed.
		/// </summary>
		private static PIDConfigForm _Form;

		/// <summary>
		/// Gives names to the raw parameter registers. Each property reads or writes CnfRegVal of
		/// the first IstCnfDatOpeCls entry, so instances keep no values of their own, and several
		/// instances over the same data always agree.
		/// </summary>
		public class PIDInstDataZone
		{
			/// <summary>
			/// Registers 0 through 45 of the block are used, so ReadHR826 shows the range as the
			/// third operand's register number up to that number plus 45.
			/// </summary>
			public const int PIDParamBufSize = 46;
			PIDConfigForm form;
			IstCnfDatCls DataCls;
			#region コンストラクタ
			/// <summary>
			/// コンストラクタ
			/// </summary>
			/// <param name="f">対象となるフォーム</param>
			public PIDInstDataZone(PIDConfigForm f)
			{
				// Used without DataCls, so each property access reads form.InstExData again
				// instead of a snapshot.
				form = f;
			}

			/// <summary>
			/// コンストラクタ
			/// </summary>
			/// <param name="Data">対象となるフォーム</param>
			public PIDInstDataZone(IstCnfDatCls Data)
			{
				DataCls = Data;
			}
			#endregion

			#region 構成プロパティ
			/// <summary>
			/// 高級設定ダイアログのプロパティ
			/// </summary>
			IstCnfDatCls mInstExData
			{
				get
				{
					// DataCls wins over the form, which is how the static InitDefaultValue and the
					// ControlVal hooks can work on a data object that is not the form's.
					if (DataCls == null)
						return form.InstExData;
					else
						return DataCls;
				}
			}
			/// <summary>
			/// 制御周期 HR F012 F13
			/// </summary>
			public uint SampleTimer
			{
				// Low word is in slot 0 and high word in slot 1. The low word is widened as UInt16
				// so a negative Int16 adds no sign bits: slots 0x8000 and 0 read back as 32768,
				// not as a negative number.
				get{ return (uint)(((mInstExData.IstCnfDatOpeCls[0].CnfRegVal[1] << 16) | (UInt16)(mInstExData.IstCnfDatOpeCls[0].CnfRegVal[0])));}
				set
				{
					// Example: 70000 is 0x00011170, so slot 0 gets 4464 (0x1170) and slot 1 gets
					// 1.
					mInstExData.IstCnfDatOpeCls[0].CnfRegVal[0] = (Int16)(value & 0xFFFF);
					mInstExData.IstCnfDatOpeCls[0].CnfRegVal[1] = (Int16)((value >> 16) & 0xFFFF);
				}
			}

			/// <summary>
			/// 系ON/OFF指定 HR F014
			/// </summary>
			public Int16 ModeSet
			{
				get { return mInstExData.IstCnfDatOpeCls[0].CnfRegVal[2]; }
				set { mInstExData.IstCnfDatOpeCls[0].CnfRegVal[2] = value; }
			}

			/// <summary>
			/// Ｐゲイン HR F015
			/// </summary>
			public Int16 KP
			{
				get { return mInstExData.IstCnfDatOpeCls[0].CnfRegVal[3]; }
				set { mInstExData.IstCnfDatOpeCls[0].CnfRegVal[3] = value; }
			}

			/// <summary>
			/// Ｉゲイン HR F016
			/// </summary>
			public Int16 TI
			{
				get { return mInstExData.IstCnfDatOpeCls[0].CnfRegVal[4]; }
				set { mInstExData.IstCnfDatOpeCls[0].CnfRegVal[4] = value; }
			}

			/// <summary>
			/// Ｄゲイン HR F017
			/// </summary>
			public Int16 TD
			{
				get { return mInstExData.IstCnfDatOpeCls[0].CnfRegVal[5]; }
				set { mInstExData.IstCnfDatOpeCls[0].CnfRegVal[5] = value; }
			}

			/// <summary>
			/// ＰＩＤ演算リミット HR F018
			/// </summary>
			public Int16 PIDLimit
			{
				get { return mInstExData.IstCnfDatOpeCls[0].CnfRegVal[6]; }
				set { mInstExData.IstCnfDatOpeCls[0].CnfRegVal[6] = value; }
			}

			/// <summary>
			/// 不完全微分ゲイン HR F019
			/// </summary>
			public Int16 DeadSection
			{
				get { return mInstExData.IstCnfDatOpeCls[0].CnfRegVal[7]; }
				set { mInstExData.IstCnfDatOpeCls[0].CnfRegVal[7] = value; }
			}

			/// <summary>
			/// 無駄時間使用フラグ HR F021-3
			/// </summary>
			public Int16 EnOvershoot
			{
				get { return mInstExData.IstCnfDatOpeCls[0].CnfRegVal[9]; }
				set { mInstExData.IstCnfDatOpeCls[0].CnfRegVal[9] = value; }
			}

			/// <summary>
			/// 無駄時間補正値(高位:二次補正テーブル, 低位:無駄時間補正) HR F021-10
			/// </summary>
			public Int16 NoOvershootAdd
			{
				get
				{
					// Register [10] packs two bytes: the high byte is the correction table code
					// and the low byte is the correction value. A zero low byte is read as 1, and
					// any other low byte is read on its own, without the high byte, then
					// clamped to 1..100.
					int value_l = mInstExData.IstCnfDatOpeCls[0].CnfRegVal[10] & 0xFF;
					int v;
					if (value_l != 0)
						v = value_l;
					else
						v = 1;
					// Because only the low byte is read, a table code of 1 with low byte 5 gives
					// 5, which the clamp leaves as it is.
					if (v > 100)
						v = 100;
					else if (v < 1)
						v = 1;
					return (Int16)v;
				}
				set
				{
					// The setter stores the clamped value in the low byte only, so it keeps the
					// table code byte that NoOvershootAddCodeTable wrote.
					if (value > 100)
						value = 100;
					else if (value < 1)
						value = 1;
					NoOvershootAddR1 = value;
				}
			}

			/// <summary>
			/// The high byte of slot 10. The getter shifts the Int16 right with sign extension, so
			/// a high byte of 0x80 or more reads back negative.
			/// </summary>
			Int16 NoOvershootAddCodeTable
			{
				get { return (Int16)(mInstExData.IstCnfDatOpeCls[0].CnfRegVal[10] >> 8); }
				set
				{
					// Clears the high byte and keeps the low byte, then ORs in the new code; for
					// code 1 the high byte becomes 0x01.
					mInstExData.IstCnfDatOpeCls[0].CnfRegVal[10] &= 0xFF;
					mInstExData.IstCnfDatOpeCls[0].CnfRegVal[10] |= (Int16)(value << 8);
				}
			}

			Int16 NoOvershootAddR1
			{
				get { return (Int16)(mInstExData.IstCnfDatOpeCls[0].CnfRegVal[10] & 0xFF); }
				set
				{
					// Masks the value to one byte and keeps the high byte, so a register of 0x0105
					// set to 7 becomes 0x0107.
					value &= 0xFF;
					mInstExData.IstCnfDatOpeCls[0].CnfRegVal[10] = (Int16)(mInstExData.IstCnfDatOpeCls[0].CnfRegVal[10] & 0xFF00);
					mInstExData.IstCnfDatOpeCls[0].CnfRegVal[10] |= value;
				}
			}

			/// <summary>
			/// 無駄時間R2 HR F021-11
			/// </summary>
			public Int16 NoOvershootCount
			{
				get { return mInstExData.IstCnfDatOpeCls[0].CnfRegVal[11]; }
				set { mInstExData.IstCnfDatOpeCls[0].CnfRegVal[11] = value; }
			}

			/// <summary>
			/// アナログデバイス HR F022
			/// </summary>
			public UInt16 AD
			{
				get { return (UInt16)mInstExData.IstCnfDatOpeCls[0].CnfRegVal[8]; }
				set { mInstExData.IstCnfDatOpeCls[0].CnfRegVal[8] = (Int16)value; }
			}

			/// <summary>
			/// 時:ローパス時定数
			/// </summary>
			public Int16 AdvFilterNum
			{
				get { return mInstExData.IstCnfDatOpeCls[0].CnfRegVal[42]; }
				set { mInstExData.IstCnfDatOpeCls[0].CnfRegVal[42] = value; }
			}

			/// <summary>
			/// 時:モード指定（A : 出力方式, R : 応答速度, ll : 不完全微分時定数）
			/// </summary>
			public Int16 AdvTD
			{
				get { return mInstExData.IstCnfDatOpeCls[0].CnfRegVal[43]; }
				set { mInstExData.IstCnfDatOpeCls[0].CnfRegVal[43] = value; }
			}

			/// <summary>
			/// 上限出力値
			/// </summary>
			public Int16 AdvUpperLimit
			{
				get { return mInstExData.IstCnfDatOpeCls[0].CnfRegVal[44]; }
				set { mInstExData.IstCnfDatOpeCls[0].CnfRegVal[44] = value; }
			}

			/// <summary>
			/// 下限出力値
			/// </summary>
			public Int16 AdvLowerLimit
			{
				get { return mInstExData.IstCnfDatOpeCls[0].CnfRegVal[45]; }
				set { mInstExData.IstCnfDatOpeCls[0].CnfRegVal[45] = value; }
			}

			#endregion

			/// <summary>
			/// デフォルト値に初期化する
			/// </summary>
			public static void InitDefaultValue(IstCnfDatCls Data)
			{
				// Writes into Data directly, because the DataCls path is used. The three mask
				// steps clear bits 0, 7 and 15 of ModeSet and leave its other bits as they were.
				// The code table and the R1 byte each keep the other byte, so slot 10 ends as
				// 0x0101 whatever it held before.
				PIDInstDataZone v = new PIDInstDataZone(Data);
				v.ModeSet &= unchecked((Int16)((1 << 0) ^ 0xFFFF));
				v.ModeSet &= unchecked((Int16)((1 << 7) ^ 0xFFFF));
				v.ModeSet &= ((1 << 15) ^ 0xFFFF);
				v.SampleTimer = 0;
				v.KP = 0;
				v.TI = 0;
				v.TD = 0;
				v.PIDLimit = 0;
				v.DeadSection = 0;
				v.EnOvershoot = 0;
				v.NoOvershootAddCodeTable = 1;
				v.NoOvershootAddR1 = 1;
				v.NoOvershootCount = 15;
				v.AdvFilterNum = 0;
				v.AdvTD = 50;
				v.AdvUpperLimit = 4095;
				v.AdvLowerLimit = 0;
				v.AD = 0;
			}
		}

		#region プロパティ
		/// <summary>
		/// 指示語を取得する
		/// </summary>
		protected override string GetInstStr()
		{
			// Joins the instruction name and the five operand boxes with single spaces; empty
			// boxes still add their separator.
			return Com.InstName[(int)Com.List.無駄時間付きPID指示] + " " + txtOperand1.Text + " " + txtOperand2.Text +
				" " + txtOperand3.Text + " " + txtOperand4.Text + " " + txtOperand5.Text;
		}
		#endregion


		#region デリゲート
		private delegate void ReadHRdelegate(string str);
		#endregion


		/// <summary>
		/// フォーム取得、シングルトン
		/// </summary>
		public static PIDConfigForm GetInstance(string InstStr, Lad mLad, int mRowIndex, int mColIndex)
		{
			// Reuses the one dialog, so state from an earlier call stays until InitForm resets it.
			if (_Form == null || _Form.IsDisposed)
			{
				_Form = new PIDConfigForm();
			}
			// InstStr must hold at least three characters, or Substring throws. Text whose first
			// three upper-cased characters are not the PID instruction name is replaced by the PID
			// instruction with a fixed set of default operands.
			string HighInstStr = InstStr.ToUpper();
			if (HighInstStr.Substring(0, 3) != Com.InstName[(int)Com.List.無駄時間付きPID指示])
				InstStr = Com.InstName[(int)Com.List.無駄時間付きPID指示] + " RW0 RW9 D2 RW170 RW160";
			_Form.InitForm(InstStr, "指示パラメータ変更", mLad, mRowIndex, mColIndex, true);
			return _Form;
		}

		private PIDConfigForm()
		{

			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// 制御変数からInstDataZoneを得る
		/// </summary>
		/// <param name="Data"></param>
		protected override void ControlValToInstDataZone(ref IstCnfDatCls Data)
		{
			// Writes through a view on Data, not on the form. ModeSet starts from zero, so only
			// bits 0, 7 and 15 set here survive. Gain, advanced and dead-time slots are written
			// only when their mode is on; when it is off those slots keep whatever Data held.
			PIDInstDataZone v = new PIDInstDataZone(Data);
			v.ModeSet = 0;
			v.SampleTimer = (uint)nudSampleTimer.Value;//制御周期

			if (rdoPidOn.Checked)
			{
				v.ModeSet &= unchecked((Int16)((1 << 7) ^ 0xFFFF));//系ON/OFF指定 

				v.KP = (Int16)nudKP.Value;
				v.TI = (Int16)nudTI.Value;
				v.TD = (Int16)nudTD.Value;
			}
			else
				v.ModeSet |= 1 << 7;

			v.PIDLimit = (Int16)nudPIDLimit.Value;//ＰＩＤ演算リミット 
			v.DeadSection = (Int16)nudDeadSection.Value;//不完全微分ゲイン 
			v.AD = (UInt16)nudAnalogDevice.Value;//アナログデバイス
			if (rdoStorageFile.Checked)
			{//ファイル
				// Bit 0 picks file storage; a clear bit means memory storage.
				v.ModeSet |= 1 << 0;
			}
			else
			{//用途項目メモリ
				v.ModeSet &= unchecked((Int16)((1 << 0) ^ 0xFFFF));
			}

			if (rdoAdvancedOn.Checked)
			{//アドバンスモードを使用する
				// Bit 15 marks advanced mode; the cast through unchecked is needed because 0x8000
				// does not fit in a positive Int16.
				v.ModeSet |= unchecked((Int16)(1 << 15));
				v.AdvFilterNum = (Int16)nudAdvFilterNum.Value;
				v.AdvTD = (Int16)nudAdvTD.Value;
				v.AdvUpperLimit = (Int16)nudAdvUpperLimit.Value;
				v.AdvLowerLimit = (Int16)nudAdvLowerLimit.Value;
			}
			else
			{
				v.ModeSet &= ((1 << 15) ^ 0xFFFF);
			}

			//無駄時間補正処理
			if (!rdoDeadTimeOff.Checked)
			{
				v.EnOvershoot = 1;
				// Goes through the clamping setter, so the stored low byte stays in 1..100 and the
				// table code byte is kept.
				v.NoOvershootAdd = (Int16)nudNoOvershootAdd.Value;
				v.NoOvershootCount = (Int16)nudNoOvershootCount.Value;
			}
			else
			{
				v.EnOvershoot = 0;
			}
		}

		/// <summary>
		/// InstDataZoneから制御変数を得る
		/// </summary>
		protected override void InstDataZoneToControlVal(IstCnfDatCls Data)
		{
			// Each register value that falls outside its control's Minimum..Maximum is replaced by
			// that Minimum, not clamped to the nearer limit: a filter value of 150 against a
			// maximum of 99 shows as 0.
			PIDInstDataZone v = new PIDInstDataZone(Data);
			if ((v.ModeSet & (1 << 7)) == 0)
				rdoPidOn.Checked = true;
			else
				rdoPidOff.Checked = true;

			nudSampleTimer.Value = (v.SampleTimer >= nudSampleTimer.Minimum && v.SampleTimer <= nudSampleTimer.Maximum) ? v.SampleTimer : nudSampleTimer.Minimum;//制御周期

			nudKP.Value = (v.KP >= nudKP.Minimum && v.KP <= nudKP.Maximum) ? v.KP : nudKP.Minimum; //Ｐ
			nudTI.Value = (v.TI >= nudTI.Minimum && v.TI <= nudTI.Maximum) ? v.TI : nudTI.Minimum; //Ｉ
			nudTD.Value = (v.TD >= nudTD.Minimum && v.TD <= nudTD.Maximum) ? v.TD : nudTD.Minimum; //Ｄ

			nudPIDLimit.Value = (v.PIDLimit >= nudPIDLimit.Minimum && v.PIDLimit <= nudPIDLimit.Maximum) ? v.PIDLimit : nudPIDLimit.Minimum;//ＰＩＤ演算リミット 
			nudDeadSection.Value = (v.DeadSection >= nudDeadSection.Minimum && v.DeadSection <= nudDeadSection.Maximum) ? v.DeadSection : nudDeadSection.Minimum;//不完全微分ゲイン
			nudAnalogDevice.Value = (v.AD >= nudAnalogDevice.Minimum && v.AD <= nudAnalogDevice.Maximum) ? v.AD : nudAnalogDevice.Minimum;

			if ((v.ModeSet & (1 << 0)) == 1)
			{//ファイル
				rdoStorageFile.Checked = true;
			}
			else
			{//用途項目メモリ
				rdoStorageMemory.Checked = true;
			}
			// ModeSet is widened to int with sign extension before the shift, and the mask with 1
			// keeps only bit 15.
			if (((v.ModeSet >> 15) & 1) == 1)
			{
				rdoAdvancedOn.Checked = true;
			}
			else
			{
				rdoAdvancedOff.Checked = true;
			}

			nudAdvFilterNum.Value = (v.AdvFilterNum >= nudAdvFilterNum.Minimum && v.AdvFilterNum <= nudAdvFilterNum.Maximum) ? v.AdvFilterNum : nudAdvFilterNum.Minimum;
			nudAdvTD.Value = (v.AdvTD >= nudAdvTD.Minimum && v.AdvTD <= nudAdvTD.Maximum) ? v.AdvTD : nudAdvTD.Minimum;
			nudAdvUpperLimit.Value = (v.AdvUpperLimit >= nudAdvUpperLimit.Minimum && v.AdvUpperLimit <= nudAdvUpperLimit.Maximum) ? v.AdvUpperLimit : nudAdvUpperLimit.Minimum;
			nudAdvLowerLimit.Value = (v.AdvLowerLimit >= nudAdvLowerLimit.Minimum && v.AdvLowerLimit <= nudAdvLowerLimit.Maximum) ? v.AdvLowerLimit : nudAdvLowerLimit.Minimum;

			// Only the exact value 1 turns dead time on; any other value shows it as off.
			if (v.EnOvershoot == 1)
			{//無駄時間補正機能を使用
				rdoDeadTimeOn.Checked = true;
			}
			else
			{
				rdoDeadTimeOff.Checked = true;
			}
			nudNoOvershootAdd.Value = (v.NoOvershootAdd >= nudNoOvershootAdd.Minimum && v.NoOvershootAdd <= nudNoOvershootAdd.Maximum) ? v.NoOvershootAdd : nudNoOvershootAdd.Minimum;
			nudNoOvershootCount.Value = (v.NoOvershootCount >= nudNoOvershootCount.Minimum && v.NoOvershootCount <= nudNoOvershootCount.Maximum) ? v.NoOvershootCount : nudNoOvershootCount.Minimum;
		}

		#region 画面表示
		/// <summary>
		/// 指示を設定する
		/// </summary>
		protected override void SetInstruction()
		{
			// SetTxtErr_None empties all five boxes first. If reading an operand throws, the
			// exception is caught, and that box and the boxes after it stay empty. Setting
			// txtOperand3 raises its TextChanged event, which starts ReadHR826.
			LadNode _node = InstExData.GetLadNode();
			try
			{
				SetTxtErr_None();

				txtOperand1.Text = _node.GetStrOperand(0);
				txtOperand2.Text = _node.GetStrOperand(1);
				txtOperand3.Text = _node.GetStrOperand(2);
				txtOperand4.Text = _node.GetStrOperand(3);
				txtOperand5.Text = _node.GetStrOperand(4);
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// テキストエラー非表示
		/// </summary>
		protected override void SetTxtErr_None()
		{
			txtOperand1.Text = "";
			txtOperand2.Text = "";
			txtOperand3.Text = "";
			txtOperand4.Text = "";
			txtOperand5.Text = "";
		}
		#endregion

		#region 高級設定
		private void rdoPidOn_CheckedChanged(object sender, EventArgs e)
		{
			// Gains and storage are enabled only while PID is on; the analog device and dead-time
			// settings are enabled only while it is off.
			pnlGain.Enabled = rdoPidOn.Checked;
			grpStorage.Enabled = rdoPidOn.Checked;
			pnlAnalogDevice.Enabled = !rdoPidOn.Checked;
			grpDeadTime.Enabled = !rdoPidOn.Checked;
		}

		private void rdoAdvancedOff_CheckedChanged(object sender, EventArgs e)
		{
			// Advanced values can be edited only while advanced mode is on.
			pnlAdvanced.Enabled = !rdoAdvancedOff.Checked;
		}
		#endregion

		#region 無駄時間
		private void rdoDeadTimeOff_CheckedChanged(object sender, EventArgs e)
		{
			// Dead-time values can be edited only while dead time is on.
			pnlDeadTime.Enabled = !rdoDeadTimeOff.Checked;
		}
		#endregion


		private void txtOperand3_TextChanged(object sender, EventArgs e)
		{
			//参照しているPLC内のレジスタをコメント表示する
			MyThread ReadThr = new MyThread(ReadHR826, 0, 1ul);
		}

		private void ReadHR826()
		{
			ErrCodeEnum errCode;
			short holdVal;
			// A failed read still builds the label, with the cannot-read text in place of the
			// value.
			errCode = PLCProject.ActivePLC.Comms.ReadPLCReg(26826, out holdVal);
			string str = LangPIDConfigForm.HoldMemRegAddr;
			if (errCode == ErrCodeEnum.OK)
				str = str + holdVal.ToString() + "(HR)";
			else
				str = str + "~" + LangPIDConfigForm.CantRead + "(HR)";

			str = str + LangPIDConfigForm.RegRange + "~";
			LadNode retLadNode = new LadNode("");
			// Parses the current dialog text again instead of using the stored node. If parsing
			// fails, the range part ends after its separator and shows no register numbers.
			retLadNode.EditLadNode(GetInstStr());
			if (retLadNode.NodeInfo == ErrCodeEnum.OK)
			{
				// OperandCode[2] is the third operand. A register number of 170 gives the text
				// "170(HR)~215".
				str = str + retLadNode.OperandCode[2].Code.RegNo + "(HR)~" + (retLadNode.OperandCode[2].Code.RegNo + PIDInstDataZone.PIDParamBufSize - 1);
			}
			// The label belongs to the UI thread, so the call is sent there with Invoke when
			// ReadHR826 runs on another thread.
			if (this.InvokeRequired)
			{
				ReadHRdelegate d = new ReadHRdelegate(RedrawHoldAddr);
				this.Invoke(d, new object[] { str });
			}
			else
				RedrawHoldAddr(str);
		}
		private void RedrawHoldAddr(string str)
		{
			 this.lblHoldAddr.Text = str;
		}

		#region Windows フォーム デザイナーで生成されたコード
		/// <summary>
		/// Builds the controls from resources. Some limits follow from the decimal constructor:
		/// nudSampleTimer's maximum of {-1,0,0,0} is 4294967295, which matches the uint
		/// SampleTimer. The limit flags make -32767 the minimum of both advanced limit controls.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PIDConfigForm));
			this.txtOperand2 = new System.Windows.Forms.TextBox();
			this.lblOperand2 = new System.Windows.Forms.Label();
			this.txtOperand3 = new System.Windows.Forms.TextBox();
			this.lblOperand3 = new System.Windows.Forms.Label();
			this.txtOperand1 = new System.Windows.Forms.TextBox();
			this.lblOperand1 = new System.Windows.Forms.Label();
			this.lblOperand4 = new System.Windows.Forms.Label();
			this.txtOperand4 = new System.Windows.Forms.TextBox();
			this.grpBasic = new System.Windows.Forms.GroupBox();
			this.pnlAnalogDevice = new System.Windows.Forms.Panel();
			this.lblAnalogDevice = new System.Windows.Forms.Label();
			this.nudAnalogDevice = new System.Windows.Forms.NumericUpDown();
			this.pnlGain = new System.Windows.Forms.Panel();
			this.lblGain1 = new System.Windows.Forms.Label();
			this.nudTI = new System.Windows.Forms.NumericUpDown();
			this.lblGain2 = new System.Windows.Forms.Label();
			this.lblGain3 = new System.Windows.Forms.Label();
			this.lblGain4 = new System.Windows.Forms.Label();
			this.lblGain5 = new System.Windows.Forms.Label();
			this.nudKP = new System.Windows.Forms.NumericUpDown();
			this.nudTD = new System.Windows.Forms.NumericUpDown();
			this.lblGain6 = new System.Windows.Forms.Label();
			this.rdoPidOff = new System.Windows.Forms.RadioButton();
			this.rdoPidOn = new System.Windows.Forms.RadioButton();
			this.lblBasic1 = new System.Windows.Forms.Label();
			this.nudSampleTimer = new System.Windows.Forms.NumericUpDown();
			this.nudDeadSection = new System.Windows.Forms.NumericUpDown();
			this.lblBasic2 = new System.Windows.Forms.Label();
			this.nudPIDLimit = new System.Windows.Forms.NumericUpDown();
			this.lblBasic3 = new System.Windows.Forms.Label();
			this.lblBasic4 = new System.Windows.Forms.Label();
			this.grpStorage = new System.Windows.Forms.GroupBox();
			this.lblStorage1 = new System.Windows.Forms.Label();
			this.lblStorage2 = new System.Windows.Forms.Label();
			this.rdoStorageFile = new System.Windows.Forms.RadioButton();
			this.rdoStorageMemory = new System.Windows.Forms.RadioButton();
			this.grpAdvanced = new System.Windows.Forms.GroupBox();
			this.pnlAdvanced = new System.Windows.Forms.Panel();
			this.nudAdvLowerLimit = new System.Windows.Forms.NumericUpDown();
			this.lblAdv1 = new System.Windows.Forms.Label();
			this.nudAdvUpperLimit = new System.Windows.Forms.NumericUpDown();
			this.lblAdv2 = new System.Windows.Forms.Label();
			this.lblAdv3 = new System.Windows.Forms.Label();
			this.nudAdvTD = new System.Windows.Forms.NumericUpDown();
			this.lblAdv4 = new System.Windows.Forms.Label();
			this.lblAdv5 = new System.Windows.Forms.Label();
			this.nudAdvFilterNum = new System.Windows.Forms.NumericUpDown();
			this.lblAdv6 = new System.Windows.Forms.Label();
			this.rdoAdvancedOn = new System.Windows.Forms.RadioButton();
			this.rdoAdvancedOff = new System.Windows.Forms.RadioButton();
			this.grpOperand1 = new System.Windows.Forms.GroupBox();
			this.grpOperand2 = new System.Windows.Forms.GroupBox();
			this.grpOperand3 = new System.Windows.Forms.GroupBox();
			this.grpOperand4 = new System.Windows.Forms.GroupBox();
			this.grpDeadTime = new System.Windows.Forms.GroupBox();
			this.pnlDeadTime = new System.Windows.Forms.Panel();
			this.lblDeadTime1 = new System.Windows.Forms.Label();
			this.nudNoOvershootCount = new System.Windows.Forms.NumericUpDown();
			this.lblDeadTime2 = new System.Windows.Forms.Label();
			this.nudNoOvershootAdd = new System.Windows.Forms.NumericUpDown();
			this.lblDeadTime3 = new System.Windows.Forms.Label();
			this.rdoDeadTimeOn = new System.Windows.Forms.RadioButton();
			this.rdoDeadTimeOff = new System.Windows.Forms.RadioButton();
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.lblHoldAddr = new System.Windows.Forms.Label();
			this.grpOperand5 = new System.Windows.Forms.GroupBox();
			this.txtOperand5 = new System.Windows.Forms.TextBox();
			this.lblOperand5 = new System.Windows.Forms.Label();
			this.grpBasic.SuspendLayout();
			this.pnlAnalogDevice.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudAnalogDevice)).BeginInit();
			this.pnlGain.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudTI)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudKP)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTD)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudSampleTimer)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudDeadSection)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudPIDLimit)).BeginInit();
			this.grpStorage.SuspendLayout();
			this.grpAdvanced.SuspendLayout();
			this.pnlAdvanced.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudAdvLowerLimit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudAdvUpperLimit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudAdvTD)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudAdvFilterNum)).BeginInit();
			this.grpOperand1.SuspendLayout();
			this.grpOperand2.SuspendLayout();
			this.grpOperand3.SuspendLayout();
			this.grpOperand4.SuspendLayout();
			this.grpDeadTime.SuspendLayout();
			this.pnlDeadTime.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudNoOvershootCount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudNoOvershootAdd)).BeginInit();
			this.grpOperand5.SuspendLayout();
			this.SuspendLayout();
			resources.ApplyResources(this.btnCancel, "btnCancel");
			this.toolTip.SetToolTip(this.btnCancel, resources.GetString("btnCancel.ToolTip"));
			resources.ApplyResources(this.btnWrite, "btnWrite");
			this.toolTip.SetToolTip(this.btnWrite, resources.GetString("btnWrite.ToolTip"));
			resources.ApplyResources(this.btnRead, "btnRead");
			this.toolTip.SetToolTip(this.btnRead, resources.GetString("btnRead.ToolTip"));
			resources.ApplyResources(this.btnOK, "btnOK");
			this.toolTip.SetToolTip(this.btnOK, resources.GetString("btnOK.ToolTip"));
			resources.ApplyResources(this.txtOperand2, "txtOperand2");
			this.txtOperand2.Name = "txtOperand2";
			this.toolTip.SetToolTip(this.txtOperand2, resources.GetString("txtOperand2.ToolTip"));
			resources.ApplyResources(this.lblOperand2, "lblOperand2");
			this.lblOperand2.Name = "lblOperand2";
			this.toolTip.SetToolTip(this.lblOperand2, resources.GetString("lblOperand2.ToolTip"));
			resources.ApplyResources(this.txtOperand3, "txtOperand3");
			this.txtOperand3.Name = "txtOperand3";
			this.toolTip.SetToolTip(this.txtOperand3, resources.GetString("txtOperand3.ToolTip"));
			this.txtOperand3.TextChanged += new System.EventHandler(this.txtOperand3_TextChanged);
			resources.ApplyResources(this.lblOperand3, "lblOperand3");
			this.lblOperand3.Name = "lblOperand3";
			this.toolTip.SetToolTip(this.lblOperand3, resources.GetString("lblOperand3.ToolTip"));
			resources.ApplyResources(this.txtOperand1, "txtOperand1");
			this.txtOperand1.Name = "txtOperand1";
			this.toolTip.SetToolTip(this.txtOperand1, resources.GetString("txtOperand1.ToolTip"));
			resources.ApplyResources(this.lblOperand1, "lblOperand1");
			this.lblOperand1.Name = "lblOperand1";
			this.toolTip.SetToolTip(this.lblOperand1, resources.GetString("lblOperand1.ToolTip"));
			resources.ApplyResources(this.lblOperand4, "lblOperand4");
			this.lblOperand4.Name = "lblOperand4";
			this.toolTip.SetToolTip(this.lblOperand4, resources.GetString("lblOperand4.ToolTip"));
			resources.ApplyResources(this.txtOperand4, "txtOperand4");
			this.txtOperand4.Name = "txtOperand4";
			this.toolTip.SetToolTip(this.txtOperand4, resources.GetString("txtOperand4.ToolTip"));
			resources.ApplyResources(this.grpBasic, "grpBasic");
			this.grpBasic.Controls.Add(this.pnlAnalogDevice);
			this.grpBasic.Controls.Add(this.pnlGain);
			this.grpBasic.Controls.Add(this.rdoPidOff);
			this.grpBasic.Controls.Add(this.rdoPidOn);
			this.grpBasic.Controls.Add(this.lblBasic1);
			this.grpBasic.Controls.Add(this.nudSampleTimer);
			this.grpBasic.Controls.Add(this.nudDeadSection);
			this.grpBasic.Controls.Add(this.lblBasic2);
			this.grpBasic.Controls.Add(this.nudPIDLimit);
			this.grpBasic.Controls.Add(this.lblBasic3);
			this.grpBasic.Controls.Add(this.lblBasic4);
			this.grpBasic.Name = "grpBasic";
			this.grpBasic.TabStop = false;
			this.toolTip.SetToolTip(this.grpBasic, resources.GetString("grpBasic.ToolTip"));
			resources.ApplyResources(this.pnlAnalogDevice, "pnlAnalogDevice");
			this.pnlAnalogDevice.Controls.Add(this.lblAnalogDevice);
			this.pnlAnalogDevice.Controls.Add(this.nudAnalogDevice);
			this.pnlAnalogDevice.Name = "pnlAnalogDevice";
			this.toolTip.SetToolTip(this.pnlAnalogDevice, resources.GetString("pnlAnalogDevice.ToolTip"));
			resources.ApplyResources(this.lblAnalogDevice, "lblAnalogDevice");
			this.lblAnalogDevice.Name = "lblAnalogDevice";
			this.toolTip.SetToolTip(this.lblAnalogDevice, resources.GetString("lblAnalogDevice.ToolTip"));
			resources.ApplyResources(this.nudAnalogDevice, "nudAnalogDevice");
			this.nudAnalogDevice.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
			this.nudAnalogDevice.Name = "nudAnalogDevice";
			this.toolTip.SetToolTip(this.nudAnalogDevice, resources.GetString("nudAnalogDevice.ToolTip"));
			resources.ApplyResources(this.pnlGain, "pnlGain");
			this.pnlGain.Controls.Add(this.lblGain1);
			this.pnlGain.Controls.Add(this.nudTI);
			this.pnlGain.Controls.Add(this.lblGain2);
			this.pnlGain.Controls.Add(this.lblGain3);
			this.pnlGain.Controls.Add(this.lblGain4);
			this.pnlGain.Controls.Add(this.lblGain5);
			this.pnlGain.Controls.Add(this.nudKP);
			this.pnlGain.Controls.Add(this.nudTD);
			this.pnlGain.Controls.Add(this.lblGain6);
			this.pnlGain.Name = "pnlGain";
			this.toolTip.SetToolTip(this.pnlGain, resources.GetString("pnlGain.ToolTip"));
			resources.ApplyResources(this.lblGain1, "lblGain1");
			this.lblGain1.Name = "lblGain1";
			this.toolTip.SetToolTip(this.lblGain1, resources.GetString("lblGain1.ToolTip"));
			resources.ApplyResources(this.nudTI, "nudTI");
			this.nudTI.Maximum = new decimal(new int[] { 32767, 0, 0, 0 });
			this.nudTI.Name = "nudTI";
			this.toolTip.SetToolTip(this.nudTI, resources.GetString("nudTI.ToolTip"));
			this.nudTI.Value = new decimal(new int[] { 1000, 0, 0, 0 });
			resources.ApplyResources(this.lblGain2, "lblGain2");
			this.lblGain2.Name = "lblGain2";
			this.toolTip.SetToolTip(this.lblGain2, resources.GetString("lblGain2.ToolTip"));
			resources.ApplyResources(this.lblGain3, "lblGain3");
			this.lblGain3.Name = "lblGain3";
			this.toolTip.SetToolTip(this.lblGain3, resources.GetString("lblGain3.ToolTip"));
			resources.ApplyResources(this.lblGain4, "lblGain4");
			this.lblGain4.Name = "lblGain4";
			this.toolTip.SetToolTip(this.lblGain4, resources.GetString("lblGain4.ToolTip"));
			resources.ApplyResources(this.lblGain5, "lblGain5");
			this.lblGain5.Name = "lblGain5";
			this.toolTip.SetToolTip(this.lblGain5, resources.GetString("lblGain5.ToolTip"));
			resources.ApplyResources(this.nudKP, "nudKP");
			this.nudKP.Maximum = new decimal(new int[] { 32767, 0, 0, 0 });
			this.nudKP.Name = "nudKP";
			this.toolTip.SetToolTip(this.nudKP, resources.GetString("nudKP.ToolTip"));
			this.nudKP.Value = new decimal(new int[] { 10000, 0, 0, 0 });
			resources.ApplyResources(this.nudTD, "nudTD");
			this.nudTD.Maximum = new decimal(new int[] { 32767, 0, 0, 0 });
			this.nudTD.Name = "nudTD";
			this.toolTip.SetToolTip(this.nudTD, resources.GetString("nudTD.ToolTip"));
			this.nudTD.Value = new decimal(new int[] { 10000, 0, 0, 0 });
			resources.ApplyResources(this.lblGain6, "lblGain6");
			this.lblGain6.Name = "lblGain6";
			this.toolTip.SetToolTip(this.lblGain6, resources.GetString("lblGain6.ToolTip"));
			resources.ApplyResources(this.rdoPidOff, "rdoPidOff");
			this.rdoPidOff.Name = "rdoPidOff";
			this.toolTip.SetToolTip(this.rdoPidOff, resources.GetString("rdoPidOff.ToolTip"));
			this.rdoPidOff.UseVisualStyleBackColor = true;
			resources.ApplyResources(this.rdoPidOn, "rdoPidOn");
			this.rdoPidOn.Checked = true;
			this.rdoPidOn.Name = "rdoPidOn";
			this.rdoPidOn.TabStop = true;
			this.toolTip.SetToolTip(this.rdoPidOn, resources.GetString("rdoPidOn.ToolTip"));
			this.rdoPidOn.UseVisualStyleBackColor = true;
			this.rdoPidOn.CheckedChanged += new System.EventHandler(this.rdoPidOn_CheckedChanged);
			resources.ApplyResources(this.lblBasic1, "lblBasic1");
			this.lblBasic1.Name = "lblBasic1";
			this.toolTip.SetToolTip(this.lblBasic1, resources.GetString("lblBasic1.ToolTip"));
			resources.ApplyResources(this.nudSampleTimer, "nudSampleTimer");
			this.nudSampleTimer.Maximum = new decimal(new int[] { -1, 0, 0, 0 });
			this.nudSampleTimer.Name = "nudSampleTimer";
			this.toolTip.SetToolTip(this.nudSampleTimer, resources.GetString("nudSampleTimer.ToolTip"));
			this.nudSampleTimer.Value = new decimal(new int[] { 2000, 0, 0, 0 });
			resources.ApplyResources(this.nudDeadSection, "nudDeadSection");
			this.nudDeadSection.Maximum = new decimal(new int[] { 32767, 0, 0, 0 });
			this.nudDeadSection.Name = "nudDeadSection";
			this.toolTip.SetToolTip(this.nudDeadSection, resources.GetString("nudDeadSection.ToolTip"));
			resources.ApplyResources(this.lblBasic2, "lblBasic2");
			this.lblBasic2.Name = "lblBasic2";
			this.toolTip.SetToolTip(this.lblBasic2, resources.GetString("lblBasic2.ToolTip"));
			resources.ApplyResources(this.nudPIDLimit, "nudPIDLimit");
			this.nudPIDLimit.Maximum = new decimal(new int[] { 32767, 0, 0, 0 });
			this.nudPIDLimit.Name = "nudPIDLimit";
			this.toolTip.SetToolTip(this.nudPIDLimit, resources.GetString("nudPIDLimit.ToolTip"));
			resources.ApplyResources(this.lblBasic3, "lblBasic3");
			this.lblBasic3.Name = "lblBasic3";
			this.toolTip.SetToolTip(this.lblBasic3, resources.GetString("lblBasic3.ToolTip"));
			resources.ApplyResources(this.lblBasic4, "lblBasic4");
			this.lblBasic4.Name = "lblBasic4";
			this.toolTip.SetToolTip(this.lblBasic4, resources.GetString("lblBasic4.ToolTip"));
			resources.ApplyResources(this.grpStorage, "grpStorage");
			this.grpStorage.Controls.Add(this.lblStorage1);
			this.grpStorage.Controls.Add(this.lblStorage2);
			this.grpStorage.Controls.Add(this.rdoStorageFile);
			this.grpStorage.Controls.Add(this.rdoStorageMemory);
			this.grpStorage.Name = "grpStorage";
			this.grpStorage.TabStop = false;
			this.toolTip.SetToolTip(this.grpStorage, resources.GetString("grpStorage.ToolTip"));
			resources.ApplyResources(this.lblStorage1, "lblStorage1");
			this.lblStorage1.Name = "lblStorage1";
			this.toolTip.SetToolTip(this.lblStorage1, resources.GetString("lblStorage1.ToolTip"));
			resources.ApplyResources(this.lblStorage2, "lblStorage2");
			this.lblStorage2.Name = "lblStorage2";
			this.toolTip.SetToolTip(this.lblStorage2, resources.GetString("lblStorage2.ToolTip"));
			resources.ApplyResources(this.rdoStorageFile, "rdoStorageFile");
			this.rdoStorageFile.Name = "rdoStorageFile";
			this.toolTip.SetToolTip(this.rdoStorageFile, resources.GetString("rdoStorageFile.ToolTip"));
			this.rdoStorageFile.UseVisualStyleBackColor = true;
			resources.ApplyResources(this.rdoStorageMemory, "rdoStorageMemory");
			this.rdoStorageMemory.Checked = true;
			this.rdoStorageMemory.Name = "rdoStorageMemory";
			this.rdoStorageMemory.TabStop = true;
			this.toolTip.SetToolTip(this.rdoStorageMemory, resources.GetString("rdoStorageMemory.ToolTip"));
			this.rdoStorageMemory.UseVisualStyleBackColor = true;
			resources.ApplyResources(this.grpAdvanced, "grpAdvanced");
			this.grpAdvanced.Controls.Add(this.pnlAdvanced);
			this.grpAdvanced.Controls.Add(this.rdoAdvancedOn);
			this.grpAdvanced.Controls.Add(this.rdoAdvancedOff);
			this.grpAdvanced.Name = "grpAdvanced";
			this.grpAdvanced.TabStop = false;
			this.toolTip.SetToolTip(this.grpAdvanced, resources.GetString("grpAdvanced.ToolTip"));
			resources.ApplyResources(this.pnlAdvanced, "pnlAdvanced");
			this.pnlAdvanced.Controls.Add(this.nudAdvLowerLimit);
			this.pnlAdvanced.Controls.Add(this.lblAdv1);
			this.pnlAdvanced.Controls.Add(this.nudAdvUpperLimit);
			this.pnlAdvanced.Controls.Add(this.lblAdv2);
			this.pnlAdvanced.Controls.Add(this.lblAdv3);
			this.pnlAdvanced.Controls.Add(this.nudAdvTD);
			this.pnlAdvanced.Controls.Add(this.lblAdv4);
			this.pnlAdvanced.Controls.Add(this.lblAdv5);
			this.pnlAdvanced.Controls.Add(this.nudAdvFilterNum);
			this.pnlAdvanced.Controls.Add(this.lblAdv6);
			this.pnlAdvanced.Name = "pnlAdvanced";
			this.toolTip.SetToolTip(this.pnlAdvanced, resources.GetString("pnlAdvanced.ToolTip"));
			resources.ApplyResources(this.nudAdvLowerLimit, "nudAdvLowerLimit");
			this.nudAdvLowerLimit.Maximum = new decimal(new int[] { 32767, 0, 0, 0 });
			this.nudAdvLowerLimit.Minimum = new decimal(new int[] { 32767, 0, 0, -2147483648 });
			this.nudAdvLowerLimit.Name = "nudAdvLowerLimit";
			this.toolTip.SetToolTip(this.nudAdvLowerLimit, resources.GetString("nudAdvLowerLimit.ToolTip"));
			resources.ApplyResources(this.lblAdv1, "lblAdv1");
			this.lblAdv1.Name = "lblAdv1";
			this.toolTip.SetToolTip(this.lblAdv1, resources.GetString("lblAdv1.ToolTip"));
			resources.ApplyResources(this.nudAdvUpperLimit, "nudAdvUpperLimit");
			this.nudAdvUpperLimit.Maximum = new decimal(new int[] { 32767, 0, 0, 0 });
			this.nudAdvUpperLimit.Minimum = new decimal(new int[] { 32767, 0, 0, -2147483648 });
			this.nudAdvUpperLimit.Name = "nudAdvUpperLimit";
			this.toolTip.SetToolTip(this.nudAdvUpperLimit, resources.GetString("nudAdvUpperLimit.ToolTip"));
			this.nudAdvUpperLimit.Value = new decimal(new int[] { 4095, 0, 0, 0 });
			resources.ApplyResources(this.lblAdv2, "lblAdv2");
			this.lblAdv2.Name = "lblAdv2";
			this.toolTip.SetToolTip(this.lblAdv2, resources.GetString("lblAdv2.ToolTip"));
			resources.ApplyResources(this.lblAdv3, "lblAdv3");
			this.lblAdv3.Name = "lblAdv3";
			this.toolTip.SetToolTip(this.lblAdv3, resources.GetString("lblAdv3.ToolTip"));
			resources.ApplyResources(this.nudAdvTD, "nudAdvTD");
			this.nudAdvTD.Name = "nudAdvTD";
			this.toolTip.SetToolTip(this.nudAdvTD, resources.GetString("nudAdvTD.ToolTip"));
			this.nudAdvTD.Value = new decimal(new int[] { 50, 0, 0, 0 });
			resources.ApplyResources(this.lblAdv4, "lblAdv4");
			this.lblAdv4.Name = "lblAdv4";
			this.toolTip.SetToolTip(this.lblAdv4, resources.GetString("lblAdv4.ToolTip"));
			resources.ApplyResources(this.lblAdv5, "lblAdv5");
			this.lblAdv5.Name = "lblAdv5";
			this.toolTip.SetToolTip(this.lblAdv5, resources.GetString("lblAdv5.ToolTip"));
			resources.ApplyResources(this.nudAdvFilterNum, "nudAdvFilterNum");
			this.nudAdvFilterNum.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
			this.nudAdvFilterNum.Name = "nudAdvFilterNum";
			this.toolTip.SetToolTip(this.nudAdvFilterNum, resources.GetString("nudAdvFilterNum.ToolTip"));
			resources.ApplyResources(this.lblAdv6, "lblAdv6");
			this.lblAdv6.Name = "lblAdv6";
			this.toolTip.SetToolTip(this.lblAdv6, resources.GetString("lblAdv6.ToolTip"));
			resources.ApplyResources(this.rdoAdvancedOn, "rdoAdvancedOn");
			this.rdoAdvancedOn.Name = "rdoAdvancedOn";
			this.toolTip.SetToolTip(this.rdoAdvancedOn, resources.GetString("rdoAdvancedOn.ToolTip"));
			this.rdoAdvancedOn.UseVisualStyleBackColor = true;
			resources.ApplyResources(this.rdoAdvancedOff, "rdoAdvancedOff");
			this.rdoAdvancedOff.Checked = true;
			this.rdoAdvancedOff.Name = "rdoAdvancedOff";
			this.rdoAdvancedOff.TabStop = true;
			this.toolTip.SetToolTip(this.rdoAdvancedOff, resources.GetString("rdoAdvancedOff.ToolTip"));
			this.rdoAdvancedOff.UseVisualStyleBackColor = true;
			this.rdoAdvancedOff.CheckedChanged += new System.EventHandler(this.rdoAdvancedOff_CheckedChanged);
			resources.ApplyResources(this.grpOperand1, "grpOperand1");
			this.grpOperand1.Controls.Add(this.txtOperand1);
			this.grpOperand1.Controls.Add(this.lblOperand1);
			this.grpOperand1.Name = "grpOperand1";
			this.grpOperand1.TabStop = false;
			this.toolTip.SetToolTip(this.grpOperand1, resources.GetString("grpOperand1.ToolTip"));
			resources.ApplyResources(this.grpOperand2, "grpOperand2");
			this.grpOperand2.Controls.Add(this.txtOperand2);
			this.grpOperand2.Controls.Add(this.lblOperand2);
			this.grpOperand2.Name = "grpOperand2";
			this.grpOperand2.TabStop = false;
			this.toolTip.SetToolTip(this.grpOperand2, resources.GetString("grpOperand2.ToolTip"));
			resources.ApplyResources(this.grpOperand3, "grpOperand3");
			this.grpOperand3.Controls.Add(this.txtOperand3);
			this.grpOperand3.Controls.Add(this.lblOperand3);
			this.grpOperand3.Name = "grpOperand3";
			this.grpOperand3.TabStop = false;
			this.toolTip.SetToolTip(this.grpOperand3, resources.GetString("grpOperand3.ToolTip"));
			resources.ApplyResources(this.grpOperand4, "grpOperand4");
			this.grpOperand4.Controls.Add(this.lblOperand4);
			this.grpOperand4.Controls.Add(this.txtOperand4);
			this.grpOperand4.Name = "grpOperand4";
			this.grpOperand4.TabStop = false;
			this.toolTip.SetToolTip(this.grpOperand4, resources.GetString("grpOperand4.ToolTip"));
			resources.ApplyResources(this.grpDeadTime, "grpDeadTime");
			this.grpDeadTime.Controls.Add(this.pnlDeadTime);
			this.grpDeadTime.Controls.Add(this.rdoDeadTimeOn);
			this.grpDeadTime.Controls.Add(this.rdoDeadTimeOff);
			this.grpDeadTime.Name = "grpDeadTime";
			this.grpDeadTime.TabStop = false;
			this.toolTip.SetToolTip(this.grpDeadTime, resources.GetString("grpDeadTime.ToolTip"));
			resources.ApplyResources(this.pnlDeadTime, "pnlDeadTime");
			this.pnlDeadTime.Controls.Add(this.lblDeadTime1);
			this.pnlDeadTime.Controls.Add(this.nudNoOvershootCount);
			this.pnlDeadTime.Controls.Add(this.lblDeadTime2);
			this.pnlDeadTime.Controls.Add(this.nudNoOvershootAdd);
			this.pnlDeadTime.Controls.Add(this.lblDeadTime3);
			this.pnlDeadTime.Name = "pnlDeadTime";
			this.toolTip.SetToolTip(this.pnlDeadTime, resources.GetString("pnlDeadTime.ToolTip"));
			resources.ApplyResources(this.lblDeadTime1, "lblDeadTime1");
			this.lblDeadTime1.Name = "lblDeadTime1";
			this.toolTip.SetToolTip(this.lblDeadTime1, resources.GetString("lblDeadTime1.ToolTip"));
			resources.ApplyResources(this.nudNoOvershootCount, "nudNoOvershootCount");
			this.nudNoOvershootCount.Maximum = new decimal(new int[] { 32767, 0, 0, 0 });
			this.nudNoOvershootCount.Name = "nudNoOvershootCount";
			this.toolTip.SetToolTip(this.nudNoOvershootCount, resources.GetString("nudNoOvershootCount.ToolTip"));
			this.nudNoOvershootCount.Value = new decimal(new int[] { 15, 0, 0, 0 });
			resources.ApplyResources(this.lblDeadTime2, "lblDeadTime2");
			this.lblDeadTime2.Name = "lblDeadTime2";
			this.toolTip.SetToolTip(this.lblDeadTime2, resources.GetString("lblDeadTime2.ToolTip"));
			resources.ApplyResources(this.nudNoOvershootAdd, "nudNoOvershootAdd");
			this.nudNoOvershootAdd.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.nudNoOvershootAdd.Name = "nudNoOvershootAdd";
			this.toolTip.SetToolTip(this.nudNoOvershootAdd, resources.GetString("nudNoOvershootAdd.ToolTip"));
			this.nudNoOvershootAdd.Value = new decimal(new int[] { 100, 0, 0, 0 });
			resources.ApplyResources(this.lblDeadTime3, "lblDeadTime3");
			this.lblDeadTime3.Name = "lblDeadTime3";
			this.toolTip.SetToolTip(this.lblDeadTime3, resources.GetString("lblDeadTime3.ToolTip"));
			resources.ApplyResources(this.rdoDeadTimeOn, "rdoDeadTimeOn");
			this.rdoDeadTimeOn.Name = "rdoDeadTimeOn";
			this.toolTip.SetToolTip(this.rdoDeadTimeOn, resources.GetString("rdoDeadTimeOn.ToolTip"));
			this.rdoDeadTimeOn.UseVisualStyleBackColor = true;
			resources.ApplyResources(this.rdoDeadTimeOff, "rdoDeadTimeOff");
			this.rdoDeadTimeOff.Checked = true;
			this.rdoDeadTimeOff.Name = "rdoDeadTimeOff";
			this.rdoDeadTimeOff.TabStop = true;
			this.toolTip.SetToolTip(this.rdoDeadTimeOff, resources.GetString("rdoDeadTimeOff.ToolTip"));
			this.rdoDeadTimeOff.UseVisualStyleBackColor = true;
			this.rdoDeadTimeOff.CheckedChanged += new System.EventHandler(this.rdoDeadTimeOff_CheckedChanged);
			this.toolTip.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
			this.toolTip.ToolTipTitle = "Info";
			resources.ApplyResources(this.lblHoldAddr, "lblHoldAddr");
			this.lblHoldAddr.ForeColor = System.Drawing.Color.Red;
			this.lblHoldAddr.Name = "lblHoldAddr";
			this.toolTip.SetToolTip(this.lblHoldAddr, resources.GetString("lblHoldAddr.ToolTip"));
			resources.ApplyResources(this.grpOperand5, "grpOperand5");
			this.grpOperand5.Controls.Add(this.txtOperand5);
			this.grpOperand5.Controls.Add(this.lblOperand5);
			this.grpOperand5.Name = "grpOperand5";
			this.grpOperand5.TabStop = false;
			this.toolTip.SetToolTip(this.grpOperand5, resources.GetString("grpOperand5.ToolTip"));
			resources.ApplyResources(this.txtOperand5, "txtOperand5");
			this.txtOperand5.Name = "txtOperand5";
			this.toolTip.SetToolTip(this.txtOperand5, resources.GetString("txtOperand5.ToolTip"));
			resources.ApplyResources(this.lblOperand5, "lblOperand5");
			this.lblOperand5.Name = "lblOperand5";
			this.toolTip.SetToolTip(this.lblOperand5, resources.GetString("lblOperand5.ToolTip"));
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this.grpOperand5);
			this.Controls.Add(this.lblHoldAddr);
			this.Controls.Add(this.grpDeadTime);
			this.Controls.Add(this.grpOperand4);
			this.Controls.Add(this.grpOperand3);
			this.Controls.Add(this.grpStorage);
			this.Controls.Add(this.grpOperand2);
			this.Controls.Add(this.grpOperand1);
			this.Controls.Add(this.grpBasic);
			this.Controls.Add(this.grpAdvanced);
			this.Name = "PIDConfigForm";
			this.toolTip.SetToolTip(this, resources.GetString("$this.ToolTip"));
			this.Controls.SetChildIndex(this.btnOK, 0);
			this.Controls.SetChildIndex(this.btnCancel, 0);
			this.Controls.SetChildIndex(this.btnRead, 0);
			this.Controls.SetChildIndex(this.btnWrite, 0);
			this.Controls.SetChildIndex(this.grpAdvanced, 0);
			this.Controls.SetChildIndex(this.grpBasic, 0);
			this.Controls.SetChildIndex(this.grpOperand1, 0);
			this.Controls.SetChildIndex(this.grpOperand2, 0);
			this.Controls.SetChildIndex(this.grpStorage, 0);
			this.Controls.SetChildIndex(this.grpOperand3, 0);
			this.Controls.SetChildIndex(this.grpOperand4, 0);
			this.Controls.SetChildIndex(this.grpDeadTime, 0);
			this.Controls.SetChildIndex(this.lblHoldAddr, 0);
			this.Controls.SetChildIndex(this.grpOperand5, 0);
			this.grpBasic.ResumeLayout(false);
			this.grpBasic.PerformLayout();
			this.pnlAnalogDevice.ResumeLayout(false);
			this.pnlAnalogDevice.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudAnalogDevice)).EndInit();
			this.pnlGain.ResumeLayout(false);
			this.pnlGain.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudTI)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudKP)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTD)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudSampleTimer)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudDeadSection)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudPIDLimit)).EndInit();
			this.grpStorage.ResumeLayout(false);
			this.grpStorage.PerformLayout();
			this.grpAdvanced.ResumeLayout(false);
			this.grpAdvanced.PerformLayout();
			this.pnlAdvanced.ResumeLayout(false);
			this.pnlAdvanced.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudAdvLowerLimit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudAdvUpperLimit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudAdvTD)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudAdvFilterNum)).EndInit();
			this.grpOperand1.ResumeLayout(false);
			this.grpOperand1.PerformLayout();
			this.grpOperand2.ResumeLayout(false);
			this.grpOperand2.PerformLayout();
			this.grpOperand3.ResumeLayout(false);
			this.grpOperand3.PerformLayout();
			this.grpOperand4.ResumeLayout(false);
			this.grpOperand4.PerformLayout();
			this.grpDeadTime.ResumeLayout(false);
			this.grpDeadTime.PerformLayout();
			this.pnlDeadTime.ResumeLayout(false);
			this.pnlDeadTime.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudNoOvershootCount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudNoOvershootAdd)).EndInit();
			this.grpOperand5.ResumeLayout(false);
			this.grpOperand5.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
