/*
 * Edits the expansion-module configuration shown as a tree of slots, with a combo box that picks
 * each slot's module type. On load, the module structs are copied from PLC.Data.PLCExpMod into the
 * form's working array, the combo is filled, and the tree is built from each slot's info string.
 * Clicking a node displays that slot. Changing the combo writes the slot number and type code into
 * the slot's ConfModMessB, stores the type text, and relabels the node and a group box. The
 * handler casts SelectedIndex to ModuleComboItemEnum, so the combo's item order must match that
 * enum.
 */
using System;
using ELSAREL.LorsaTix.Common;
using System.Collections.Generic;

using System.Windows.Forms;
using ELSAREL.LorsaTix.PLCforms;
using static ELSAREL.LorsaTix.Common.MultiLanguage;

namespace ELSAREL.LorsaTix.WinForms {
	public partial class ConfigModuleForm : Form {

		/// <summary>
		/// The cases differ only in which group box gets the caption. Each writes ConfModMessB[0]
		/// as the 1-based slot number and ConfModMessB[1] as the 1-based combo index: the third
		/// node (Index 2) with combo index 4 gives bytes 3 and 5. A tree node must be selected when
		/// this runs.
		/// </summary>
		private void combSelModule_SelectedIndexChanged(object sender, System.EventArgs e) {
			// This counter is kept balanced: both the early return in the default branch and the
			// normal end decrement it.
			this._InUpdateForm++;
			// The cast works only because Init_combSelModule adds its items in the same order as
			// the enum values.
			switch ((ModuleComboItemEnum)this.moduleComboBox.SelectedIndex) {
			case ModuleComboItemEnum.Do8:
			case ModuleComboItemEnum.Do16:
			case ModuleComboItemEnum.Do16Relay:
			case ModuleComboItemEnum.Do32R:
			case ModuleComboItemEnum.Di32NPN:
			case ModuleComboItemEnum.Di32PNP:
			case ModuleComboItemEnum.Do8Relay:
			case ModuleComboItemEnum.EDo16:
			case ModuleComboItemEnum.EDoAndDi:
			case ModuleComboItemEnum.EDoAndDi16K:
			case ModuleComboItemEnum.ModbusMEnd:
			case ModuleComboItemEnum.ModbusS:
			case ModuleComboItemEnum.Ai8:
			singleValueGroupBox.Text = "No:" + (moduleTreeView.SelectedNode.Index + 1) + Lang.Module + moduleComboBox.SelectedItem.ToString();
			PLCExpMod[moduleTreeView.SelectedNode.Index]
			.ConfModMessB[0] = (byte)(moduleTreeView.SelectedNode.Index + 1);
			PLCExpMod[moduleTreeView.SelectedNode.Index]
			.ConfModMessB[1] = (byte)(moduleComboBox.SelectedIndex + 1);
			break;
			case ModuleComboItemEnum.Do32:
			case ModuleComboItemEnum.EDi16:
			splitGroupBox.Text = "No:" + (moduleTreeView.SelectedNode.Index + 1) + Lang.Module + moduleComboBox.SelectedItem.ToString();
			PLCExpMod[moduleTreeView.SelectedNode.Index]
			.ConfModMessB[0] = (byte)(moduleTreeView.SelectedNode.Index + 1);
			PLCExpMod[moduleTreeView.SelectedNode.Index]
			.ConfModMessB[1] = (byte)(moduleComboBox.SelectedIndex + 1);
			break;
			case ModuleComboItemEnum.EDo8:
			gridGroupBox.Text = "No:" + (moduleTreeView.SelectedNode.Index + 1) + Lang.Module + moduleComboBox.SelectedItem.ToString();
			PLCExpMod[moduleTreeView.SelectedNode.Index]
			.ConfModMessB[0] = (byte)(moduleTreeView.SelectedNode.Index + 1);
			PLCExpMod[moduleTreeView.SelectedNode.Index]
			.ConfModMessB[1] = (byte)(moduleComboBox.SelectedIndex + 1);
			break;
			case ModuleComboItemEnum.Rn4:
			case ModuleComboItemEnum.RnGS3217:
			detailGroupBox.Text = "No:" + (moduleTreeView.SelectedNode.Index + 1) + Lang.Module + moduleComboBox.SelectedItem.ToString();
			PLCExpMod[moduleTreeView.SelectedNode.Index]
			.ConfModMessB[0] = (byte)(moduleTreeView.SelectedNode.Index + 1);
			PLCExpMod[moduleTreeView.SelectedNode.Index]
			.ConfModMessB[1] = (byte)(moduleComboBox.SelectedIndex + 1);
			break;
			case ModuleComboItemEnum.Un:
				advancedGroupBox.Text = "No:" + (moduleTreeView.SelectedNode.Index + 1) + Lang.Module + moduleComboBox.SelectedItem.ToString();
				PLCExpMod[moduleTreeView.SelectedNode.Index]
				.ConfModMessB[0] = (byte)(moduleTreeView.SelectedNode.Index + 1);
				PLCExpMod[moduleTreeView.SelectedNode.Index]
				.ConfModMessB[1] = (byte)(moduleComboBox.SelectedIndex + 1);
				break;
			// Any index with no listed case lands here. It clears the group boxes, resets the
			// slot's struct and labels the node as empty. It returns before the shared display
			// step, so it must decrement the counter itself.
			default:
			InitALLgb();
			PLCExpMod[moduleTreeView.SelectedNode.Index].InitStruct();
			moduleTreeView.Nodes[moduleTreeView.SelectedNode.Index].Text = "No:" + (moduleTreeView.SelectedNode.Index + 1) + Lang.Module + Lang.NoModule;
			this._InUpdateForm--;
			return;
			}
			// Every listed case continues here. The combo text is stored as the slot's info
			// string, which Init_ModuleTree and Display_Module read back later.
			Display_JichuModle(moduleTreeView.SelectedNode.Index, PLCExpMod);
			PLCExpMod[moduleTreeView.SelectedNode.Index]
			.SetInfoStr(moduleComboBox.SelectedItem.ToString());
			moduleTreeView.Nodes[moduleTreeView.SelectedNode.Index].Text = "No:" + (moduleTreeView.SelectedNode.Index + 1) + Lang.Module + moduleComboBox.SelectedItem.ToString();
			this._InUpdateForm--;

		}
		/// <summary>
		/// The clicked node is made the selection first, so code that reads
		/// moduleTreeView.SelectedNode, such as the combo handler, sees this slot. The slot index
		/// is also kept in _monitorModeIdx.
		/// </summary>
		private void treeViewModule_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e) {
			this._InUpdateForm++;
			this.moduleTreeView.SelectedNode = e.Node;
			Display_Module(e.Node.Index, PLCExpMod);
			this._monitorModeIdx = e.Node.Index;
			this._InUpdateForm--;

		}
		private void btnOK_Click(object sender, System.EventArgs e) {
		}
		private void ConfigModuleForm_Load(object sender, System.EventArgs e) {

			// The group boxes are placed directly on the form, and the tab control is hidden.
			Controls.Add(detailGroupBox);
			Controls.Add(splitGroupBox);
			Controls.Add(singleValueGroupBox);
			Controls.Add(gridGroupBox);
			Controls.Add(advancedGroupBox);
			tabControl.Visible = false;
			// The weight-module list is read only once, from WeihtModulClass.cfg in the startup
			// folder. It is passed by ref as an object and then cast back.
			if (_WeihtModulClass == null) {
				_WeihtModulClass = new List<WeihtModulClass>();
				object obj = _WeihtModulClass;
				CommonMethod.ReadObjectFromFile(ref obj, Application.StartupPath + "\\WeihtModulClass.cfg", false);
				_WeihtModulClass = (List<WeihtModulClass>)obj;
				Set_weightMoudle();
			}
			// First load only. After this block, _editModules and PLCExpMod refer to the same
			// array.
			if (isinit == false) {
				InitALLgb();
				InitModuleControls();
				for (int i = 0; i < ReadExpModPLC.Length; i++) ReadExpModPLC[i].InitStruct();
				Copy_Moudlestru(PLC.Data.PLCExpMod, PLCExpMod);
				_editModules = PLCExpMod;
				Init_combSelModule();
				Init_ModuleTree(PLCExpMod);
				isinit = true;
			}
			// Leaving static view restores the module-editing controls and selects the first mode
			// radio button.
			if (InStaticView) {
				
				InStaticView = false;
				firstModeRadioButton.Checked = true;
				moduleLabel.Visible = true;
				moduleComboBox.Visible = true;
				treeButton1.Visible = true;
				Set_ComunLevel(false);
			}
			// This runs on every load. It overwrites the working array with the PLC.Data values,
			// so edits not written back there are lost, and then the tree is rebuilt.
			Copy_Moudlestru(PLC.Data.PLCExpMod, _editModules);
			PLCExpMod = _editModules;
			Init_ModuleTree(PLCExpMod);
		}
		/// <summary>
		/// Each desti element is replaced with the Copy() of the matching ssrc element. desti must
		/// be at least as long as ssrc, and any extra elements are left alone. Because elements are
		/// replaced in place rather than the array itself, every reference to desti sees the
		/// copies.
		/// </summary>
		private void Copy_Moudlestru(PLCExpModStruct[] ssrc, PLCExpModStruct[] desti) {
			for (int i = 0; i < ssrc.Length; i++) {
				desti[i] = ssrc[i].Copy();
			}
		}
		/// <summary>
		/// The item prefix depends on the PLC type, falling back to Module_InTree.
		/// </summary>
		public void Init_combSelModule() {
			ItemStruct item;
			byte i = 0;
			string ss = CommonLang.Module_InTree;
			if (LorsaTixCommon.LorsaTix.Type == PLCVersionEnum.CZWorks) {
				ss = CommonLang.Module_ZnWorks;
			} else if (LorsaTixCommon.LorsaTix.Type == PLCVersionEnum.ZNPLC) {
				ss = CommonLang.Module_ZnPLC;
			} else if (LorsaTixCommon.LorsaTix.Type == PLCVersionEnum.JLPLC) {
				ss = CommonLang.Module_JlPLC;
			}
			// Nineteen items are added in a fixed order. An item's position is the value the
			// change handler casts to ModuleComboItemEnum and writes, plus one, into
			// ConfModMessB[1], so _allProductNames needs at least 19 entries. ItemStruct is a
			// value type (declared without new and filled field by field), so each Add stores its
			// own boxed copy and reusing item is harmless.
			moduleComboBox.Items.Clear();

			item.Value = ss + Lang.DO8;
			item.Name = ss + "do8";
			this.moduleComboBox.Items.Add(item);
			_allProductNames[i] = item.Value.ToString();
			++i;

			item.Value = ss + Lang.DO16;
			item.Name = ss + "do16";
			this.moduleComboBox.Items.Add(item);
			_allProductNames[i] = item.Value.ToString();
			++i;

			item.Value = ss + Lang.DO162ROUT;
			item.Name = ss + "do16relay";
			this.moduleComboBox.Items.Add(item);
			_allProductNames[i] = item.Value.ToString();
			++i;

			item.Value = ss + Lang.DO32;
			item.Name = ss + "do32";
			this.moduleComboBox.Items.Add(item);
			_allProductNames[i] = item.Value.ToString();
			++i;

			item.Value = ss + Lang.DO322ROUT;
			item.Name = ss + "do32r";
			this.moduleComboBox.Items.Add(item);
			_allProductNames[i] = item.Value.ToString();
			++i;

			item.Value = ss + Lang.DI32PLUS;
			item.Name = ss + "di32NPN";
			this.moduleComboBox.Items.Add(item);
			_allProductNames[i] = item.Value.ToString();
			++i;

			item.Value = ss + Lang.DI32MINUS;
			item.Name = ss + "di32PNP";
			this.moduleComboBox.Items.Add(item);
			_allProductNames[i] = item.Value.ToString();
			++i;

			item.Value = ss + Lang.DO82RELAY;
			item.Name = ss + "do8relay";
			this.moduleComboBox.Items.Add(item);
			_allProductNames[i] = item.Value.ToString();
			++i;

			item.Value = ss + Lang.DO82RELAYE;
			item.Name = ss + "do8E";
			this.moduleComboBox.Items.Add(item);
			_allProductNames[i] = item.Value.ToString();
			++i;

			item.Value = ss + Lang.EDO16PLUS;
			item.Name = ss + "do16E";
			this.moduleComboBox.Items.Add(item);
			_allProductNames[i] = item.Value.ToString();
			++i;

			item.Value = ss + Lang.EDI16MINUS;
			item.Name = ss + "di16E";
			this.moduleComboBox.Items.Add(item);
			_allProductNames[i] = item.Value.ToString();
			++i;

			item.Value = ss + Lang.EDI8DO8PLUS;
			item.Name = ss + "DOAndDi";
			this.moduleComboBox.Items.Add(item);
			_allProductNames[i] = item.Value.ToString();
			++i;

			item.Value = ss + Lang.EDI8DO8MINUS;
			item.Name = ss + "DOAndDi16K";
			this.moduleComboBox.Items.Add(item);
			_allProductNames[i] = item.Value.ToString();
			++i;

			item.Value = ss + Lang.modbusMEnd;
			item.Name = ss + "modbusM";
			this.moduleComboBox.Items.Add(item);
			_allProductNames[i] = item.Value.ToString();
			++i;

			item.Value = ss + Lang.modbusS;
			item.Name = ss + "modbusS";
			this.moduleComboBox.Items.Add(item);
			_allProductNames[i] = item.Value.ToString();
			++i;

			item.Value = ss + Lang.AI8;
			item.Name = ss + "AI8";
			this.moduleComboBox.Items.Add(item);
			_allProductNames[i] = item.Value.ToString();
			++i;

			item.Value = ss + Lang.RN4;
			item.Name = ss + "RN4";
			this.moduleComboBox.Items.Add(item);
			_allProductNames[i] = item.Value.ToString();
			++i;

			item.Value = ss + Lang.RN4PLUS;
			item.Name = ss + "RNGS3217";
			this.moduleComboBox.Items.Add(item);
			_allProductNames[i] = item.Value.ToString();
			++i;

			// The last item does not advance i, so i ends at 18.
			item.Value = ss + Lang.UN;
			item.Name = ss + "UN";
			this.moduleComboBox.Items.Add(item);
			_allProductNames[i] = item.Value.ToString();
		}
		/// <summary>
		/// Adds one node per slot, keyed "No"+i and labelled with the 1-based slot number plus
		/// either the module text or the no-module text.
		/// </summary>
		private void Init_ModuleTree(PLCExpModStruct[] stru) {
			if (stru == null)
				return;

			moduleTreeView.Nodes.Clear();
			for (int i = 0; i < stru.Length; i++) {
				string s;
				s = stru[i].GetInfoStr();
				// A non-empty info string marks a configured slot.
				if (s != "") {
					moduleTreeView.Nodes.Add("No" + i, Lang.NoModule);
					moduleTreeView.Nodes[i].Text = "No:" + (i + 1) + Lang.Module + s;

				} else {
					if (!InStaticView) {
						moduleTreeView.Nodes.Add("No" + i, Lang.NoModule);
						moduleTreeView.Nodes[i].Text = "No:" + (i + 1) + Lang.Module + Lang.NoModule;
					} else {
						// In static view, the first empty slot ends the build. Only slot 0 gets a
						// placeholder node, and the method returns before selecting or displaying
						// anything. The tree therefore lists only the configured slots before the
						// first gap.
						if (i == 0) {
							moduleTreeView.Nodes.Add("No" + i, Lang.NoModule);
							moduleTreeView.Nodes[i].Text = "No:" + (i + 1) + Lang.Module + Lang.NoModule;
						}
						return;
					}
				}
			}
			// Nodes[i] above matches slot i because exactly one node is added per slot, in order.
			if (moduleTreeView.Nodes.Count > 0) {
				moduleTreeView.SelectedNode = moduleTreeView.Nodes[0];
			} else {
				return;
			}            
			Display_Module(moduleTreeView.SelectedNode.Index, stru);
		}
		/// <summary>
		/// Resets all group boxes, then aligns the combo with the slot's info string. An index past
		/// the array's end leaves everything cleared.
		/// </summary>
		private void Display_Module(int index, PLCExpModStruct[] sou) {
			InitALLgb();
			if (sou != null && index < sou.Length) {
				string s = sou[index].GetInfoStr();
				if (s != "") {
					if (moduleComboBox.SelectedItem != null) {
						// The selected item's Name is compared with the info string. When they
						// match, the selection does not move, so the details are drawn here
						// directly instead.
						if (((ItemStruct)moduleComboBox.SelectedItem).Name != s) {
							CommonMethod.SelMenuItemIndex(moduleComboBox, s);
						} else {
							Display_JichuModle(index, sou);
						}
					} else {
						CommonMethod.SelMenuItemIndex(moduleComboBox, s);
					}
				} else {
					// An empty slot clears the combo selection.
					moduleComboBox.SelectedIndex = -1;
				}
			}

		}
	}
}
