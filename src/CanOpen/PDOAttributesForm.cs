/*
 * Edits one PDO object in place. The constructor fills the fields from the PDO and lists every
 * mappable object in the dictionary, ticking those already mapped. Ok_Click validates the input
 * and writes the values back only when every check passes. The candidates list runs parallel to
 * the checked list box, so a checked row index picks the PDOObjects to map. After a failed check
 * the form shows a message and stays open.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ELSAREL.LorsaTix.Common;

namespace CanOpen
{
    /// <summary>
    /// Edits one PDO of a slave node: in use, COB-ID, transmission type and the mapped objects,
    /// chosen from the application objects (index 0x2000 and up) of the node's EDS.
    /// </summary>
    public class PDOAttributesForm : Form
    {
        public static MultiLanguage.LangPDOAttributesStruct Lang;

        /// <summary>
        /// The PDO being edited; changes go straight into this object, and the caller refreshes its
        /// view after OK.
        /// </summary>
        private readonly PDOObjects pdo;
        private readonly CheckBox isUse = new CheckBox { Text = "Use", Location = new Point(8, 8) };
        private readonly TextBox cobId = new TextBox { Location = new Point(100, 34), Width = 100 };
        private readonly TextBox trnmsonType = new TextBox { Location = new Point(100, 60), Width = 100 };
        private readonly CheckedListBox objects = new CheckedListBox { Location = new Point(8, 90), Size = new Size(360, 200), CheckOnClick = true };
        /// <summary>
        /// Built in the same order as the rows of objects, so row i is candidates[i].
        /// </summary>
        private readonly List<PDOObjects> candidates = new List<PDOObjects>();

        public PDOAttributesForm(PDOObjects pPDO, CanOpenInfo info)
        {
            pdo = pPDO;
            Text = "PDO";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(376, 330);
            Controls.Add(isUse);
            Controls.Add(new Label { Text = "COB-ID", Location = new Point(8, 37), AutoSize = true });
            Controls.Add(cobId);
            Controls.Add(new Label { Text = "Type", Location = new Point(8, 63), AutoSize = true });
            Controls.Add(trnmsonType);
            Controls.Add(objects);
            Button ok = new Button { Text = "OK", Location = new Point(212, 298) };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(293, 298) };
            ok.Click += Ok_Click;
            Controls.Add(ok);
            Controls.Add(cancel);
            AcceptButton = ok;
            CancelButton = cancel;

            isUse.Checked = pdo.IsUse;
            cobId.Text = "0x" + pdo.COB_ID.ToString("X3");
            trnmsonType.Text = pdo.TrnmsonType.ToString();
            // The list position l (0 mandatory, 1 optional, 2 manufacturer) and the position i
            // within it are stored as ObjType and ObjListIndex, the pair CanOpen.Lookup uses to
            // find the entry again.
            CanOpenInfo.SupportedObjects[] lists = { info.pMandatoryObjects, info.pOptionalObjects, info.pManufacturerObjects };
            for (int l = 0; l < lists.Length; l++)
            {
                for (int i = 0; i < lists[l].SupportedList.Length; i++)
                {
                    CanOpenInfo.SupportedInfo o = lists[l].SupportedInfoList[i];
                    // Only objects from index 0x2000 up are offered.
                    if (o.Index < 0x2000)
                        continue;
                    // An object with sub-entries offers each sub-entry except sub 0, which holds
                    // the count; a plain object offers itself. Entries whose type has no fixed
                    // size are left out.
                    foreach (CanOpenInfo.SupportedInfo entry in o.SubNumber > 0 ? o.SupportedInfoList : new[] { o })
                    {
                        if ((o.SubNumber > 0 && entry.SubIndex == 0) || CanOpenInfo.GetDataTypeByte((DataTypeEnum)entry.DataType) == 0)
                            continue;
                        PDOObjects mapped = new PDOObjects { ObjType = (ObjectsTypeEnum)l, ObjListIndex = i, IsExistObjects = true, pSupportedInfo = o,
                            ObjectIndex = entry.Index, ObjectSubIndex = entry.SubIndex };
                        candidates.Add(mapped);
                        // A row starts ticked when the PDO already maps the same index and
                        // sub-index.
                        bool isMapped = pdo.ObjectIndexList != null && pdo.ObjectIndexList.Exists(m => m.ObjectIndex == entry.Index && m.ObjectSubIndex == entry.SubIndex);
                        objects.Items.Add(entry.Index.ToString("X4") + ":" + entry.SubIndex.ToString("X2") + " " + entry.ParameterName, isMapped);
                    }
                }
            }
        }

        private void Ok_Click(object sender, EventArgs e)
        {
            // The COB-ID may be typed in hex ("0x181") or decimal; unreadable text gives 0 and is
            // refused like any value outside 1..0x7FF.
            int cob = NodeConfig.StrToInt(cobId.Text);
            if (cob < 1 || cob > 0x7FF)
            {
                MessageBox.Show(Lang.COB_ID_ValueRange);
                return;
            }
            byte type;
            // The transmission type must be a decimal number from 0 to 255.
            if (!byte.TryParse(trnmsonType.Text.Trim(), out type))
            {
                MessageBox.Show(Lang.IsUint);
                return;
            }
            if (isUse.Checked && !pdo.IsExistObjects)
            {
                MessageBox.Show(CanOpen.Lang.PDO_NotEnough);
                return;
            }
            List<PDOObjects> mapping = new List<PDOObjects>();
            int bytes = 0;
            // Sums the sizes of all ticked objects; e.g. 4 + 4 + 1 = 9 bytes is refused, while 4 +
            // 4 is accepted.
            foreach (int i in objects.CheckedIndices)
            {
                mapping.Add(candidates[i]);
                bytes += CanOpenInfo.GetDataTypeByte((DataTypeEnum)candidates[i].GetSupportedInfo().DataType);
            }
            // A CAN frame carries at most 8 data bytes.
            if (bytes > 8)
            {
                MessageBox.Show(CanOpen.Lang.AddFail_PDO);
                return;
            }
            pdo.IsUse = isUse.Checked;
            pdo.COB_ID = cob;
            pdo.TrnmsonType = type;
            pdo.ObjectIndexList = mapping;
            // The OK button has no DialogResult of its own, so the dialog closes only here, after
            // every check has passed.
            DialogResult = DialogResult.OK;
        }
    }
}
