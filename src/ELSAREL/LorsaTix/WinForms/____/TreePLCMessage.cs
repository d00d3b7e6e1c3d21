/*
 * Dockable window holding one tree view that fills it and shows a node tree supplied by the
 * caller. GetInstance keeps a single window and creates a new one when none exists or the last one
 * was disposed. It then replaces the tree's nodes with the given root and expands every node.
 */
using static ELSAREL.LorsaTix.Common.MultiLanguage;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ELSAREL.LorsaTix.WinForms.停靠窗体
{
    public class TreePLCMessage : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        private IContainer components;

        private TreeView treeView1;

        /// <summary>
        /// These language strings are read once, when the class is first used.
        /// </summary>
        private static LangPrjTreeFormStruct _PrjTreeForm = ELSAREL.LorsaTix.Common.MultiLanguage.LangPrjTreeForm;

        private static string _FuncBlock = _PrjTreeForm.FuncBlock;

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.treeView1 = new System.Windows.Forms.TreeView();
            base.SuspendLayout();
            this.treeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView1.Location = new System.Drawing.Point(0, 0);
            this.treeView1.Name = "treeView1";
            this.treeView1.Size = new System.Drawing.Size(223, 464);
            this.treeView1.TabIndex = 0;
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(223, 464);
            base.Controls.Add(this.treeView1);
            base.Name = "TreePLCMessage";
            this.Text = "TreePLCMessage";
            base.ResumeLayout(false);
        }
        public TreePLCMessage()
        {
            this.components = null;
            this.InitializeComponent();
        }

        static TreePLCMessage _Instance = null;

        public static TreePLCMessage GetInstance(bool New, System.Windows.Forms.TreeNode root)
        {
            if (_Instance == null || _Instance.IsDisposed)
            {
                _Instance = new TreePLCMessage();
            }
            // Adding root throws if that node already belongs to another tree view, since a
            // TreeNode can have only one parent.
            _Instance.treeView1.Nodes.Clear();
            _Instance.treeView1.Nodes.Add(root);
            _Instance.treeView1.ExpandAll();
            return _Instance;
        }
    }
}
