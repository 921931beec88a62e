/*
 * Lets the user edit the property groups of one material in place. A tree shows the material as
 * its root with one child per group, and a list shows the properties of the selected group. Each
 * group node's text is the key into mat.Properties, so every add, rename and delete changes the
 * tree node and the dictionary entry together. Selecting a group fills the list through
 * AfterSelect, and the property buttons and context-menu handlers act on whatever node is
 * selected. Changes go straight into the material as they are made, so closing the form keeps
 * them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Quatania.CDTranslatorMgd;

namespace Quatania.CDBIM_Materials
{
    public partial class FormProperties : Form
    {
        /// <summary>
        /// The material being edited. Its Properties map each group name to that group's list of
        /// properties, and the form writes to it directly.
        /// </summary>
        CDMaterial mat;
        /// <summary>
        /// The tree node for the material, created in Load and null until then. Every other node
        /// sits directly under it.
        /// </summary>
        TreeNode root;
        /// <summary>
        /// Translator for every visible text, including the group-name prefix and the type labels.
        /// </summary>
        IDizionarioMgd diz;
        /// <summary>
        /// Name the group had when renaming started, which AfterLabelEdit needs to find the
        /// dictionary entry to move.
        /// </summary>
        string prevPsetName = "";
        /// <summary>
        /// Suffix for the next new group name. It only ever increases during this dialog, and
        /// skips the names the material already holds.
        /// </summary>
        int psetNew = 0;

        /// <summary>
        /// The designer texts pass through diz.TrMsg before anything shows, and every event handler
        /// is wired here rather than in the designer code.
        /// </summary>
        public FormProperties(CDMaterial _mat, IDizionarioMgd _diz)
        {
            InitializeComponent();
            mat = _mat;
            diz = _diz;

            this.Text = diz.TrMsg(this.Text);

            b_add.Text = diz.TrMsg(b_add.Text);
            b_edit.Text = diz.TrMsg(b_edit.Text);
            b_del.Text = diz.TrMsg(b_del.Text);
            b_save.Text = diz.TrMsg(b_save.Text);

            tsmi_add.Text = diz.TrMsg(tsmi_add.Text);
            tsmi_remove.Text = diz.TrMsg(tsmi_remove.Text);
            tsmi_rename.Text = diz.TrMsg(tsmi_rename.Text);

            Load += FormProperties_Load;
            FormClosing += FormProperties_FormClosing;
            tv_prop.AfterSelect += Tv_prop_AfterSelect;
            tv_prop.NodeMouseClick += Tv_prop_NodeMouseClick;
            tv_prop.AfterLabelEdit += Tv_prop_AfterLabelEdit;
            tsmi_add.Click += Tsmi_add_Click;
            tsmi_remove.Click += Tsmi_remove_Click;
            tsmi_rename.Click += Tsmi_rename_Click;
            b_save.Click += B_save_Click;
            b_add.Click += B_add_Click;
            b_del.Click += B_del_Click;
            b_edit.Click += B_edit_Click;
        }

        /// <summary>
        /// Opens the property dialog on the selected property. The dialog changes that object
        /// itself, so on OK only the row is refreshed from it, and mat needs no further update.
        /// </summary>
        private void B_edit_Click(object sender, EventArgs e)
        {
            if (lv_prop.SelectedItems.Count == 0) return;

            CDMaterialProperty cdmp = (CDMaterialProperty)lv_prop.SelectedItems[0].Tag;
            if (cdmp != null)
            {
                // The names already in the group, handed to the dialog together with the property.
                List<string> names = mat.Properties[tv_prop.SelectedNode.Text].Select(t => t.Name).ToList();
                FormProperty fp = new FormProperty(cdmp, diz, names);
                // Places the dialog so its bottom edge meets the top of the button. With the
                // button at screen Y 700 and a dialog 200 high, the dialog's top lands at 500.
                Point newloc = toolStrip1.PointToScreen(b_edit.Bounds.Location);
                newloc.Y -= fp.Height;
                fp.Location = newloc;
                if (fp.ShowDialog() == DialogResult.OK)
                {
                    ListViewItem item = lv_prop.SelectedItems[0];
                    item.SubItems[0].Text = cdmp.Name;
                    item.SubItems[1].Text = cdmp.Unit;
                    item.SubItems[2].Text = GetTypeString(cdmp.UnitType);
                    item.SubItems[3].Text = cdmp.Value;
                }
                fp.Dispose();
            }
        }
        /// <summary>
        /// Removes the selected property from the group's list and drops its row. The row's Tag
        /// holds the object placed there by AfterSelect or B_add_Click.
        /// </summary>
        private void B_del_Click(object sender, EventArgs e)
        {
            if (lv_prop.SelectedItems.Count == 0) return;

            CDMaterialProperty item = (CDMaterialProperty)lv_prop.SelectedItems[0].Tag;
            mat.Properties[tv_prop.SelectedNode.Text].Remove(item);
            lv_prop.Items.Remove(lv_prop.SelectedItems[0]);
        }
        /// <summary>
        /// Builds an empty real-typed property and lets the dialog fill it. It joins the group and
        /// gets a row only on OK, so a cancelled dialog leaves the group untouched. This runs only
        /// while a group is selected, because AfterSelect hides the button at the root.
        /// </summary>
        private void B_add_Click(object sender, EventArgs e)
        {
            CDMaterialProperty cdmp = new CDMaterialProperty("", "", CDMaterialProperty.VAL_TYPE.REAL, "");
            List<string> names = mat.Properties[tv_prop.SelectedNode.Text].Select(t => t.Name).ToList();
            FormProperty fp = new FormProperty(cdmp, diz, names);
            Point newloc = toolStrip1.PointToScreen(b_add.Bounds.Location);
            newloc.Y -= fp.Height;
            fp.Location = newloc;
            if (fp.ShowDialog() == DialogResult.OK)
            {
                mat.Properties[tv_prop.SelectedNode.Text].Add(cdmp);
                var item = lv_prop.Items.Add(cdmp.Name);
                item.SubItems.AddRange(new string[] { cdmp.Unit, GetTypeString(cdmp.UnitType), cdmp.Value });
                item.Tag = cdmp;
            }
            fp.Dispose();

        }
        /// <summary>
        /// Closing is all that saving takes, since every edit is already in mat.
        /// </summary>
        void B_save_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Turns label editing on just for this edit, and AfterLabelEdit turns it off again on each
        /// path, so the tree stays read-only otherwise.
        /// </summary>
        void Tsmi_rename_Click(object sender, EventArgs e)
        {
            TreeNode node = tv_prop.SelectedNode;
            prevPsetName = node.Text;
            tv_prop.LabelEdit = true;
            node.BeginEdit();
        }
        /// <summary>
        /// Asks for confirmation, then drops the selected group from both the material and the
        /// tree.
        /// </summary>
        void Tsmi_remove_Click(object sender, EventArgs e)
        {
            DialogResult ret = MessageBox.Show(null, diz.TrMsg("Eliminare definitivamente questa Property Set?"),
                "CIVIL Design", MessageBoxButtons.YesNo);
            if (ret == DialogResult.Yes)
            {
                mat.Properties.Remove(tv_prop.SelectedNode.Text);
                root.Nodes.Remove(tv_prop.SelectedNode);
                // Selecting the root runs AfterSelect, which clears the list and hides the
                // property buttons.
                tv_prop.SelectedNode = root;
            }
        }
        void Tsmi_add_Click(object sender, EventArgs e)
        {
            // For example, the first two adds give the translated "Pset_" followed by 0, then 1,
            // unless the material holds those names already.
            string name = diz.TrMsg("Pset_") + psetNew++;
            while (mat.Properties.ContainsKey(name)) name = diz.TrMsg("Pset_") + psetNew++;
            // The node and the dictionary entry get the same name, keeping the tree and the
            // material in step.
            root.Nodes.Add(name);
            mat.Properties.Add(name, new List<CDMaterialProperty>());
        }
        private void Tv_prop_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            // A null label means the edit produced no new text. Keeping the old name needs no
            // change, but label editing still ends here.
            if (e.Label == null || e.Label == prevPsetName)
            {
                tv_prop.LabelEdit = false;
                return;
            }

            // Checks the group nodes under the root, which mirror the dictionary keys, so a name
            // already in use is refused before the Add below could meet it.
            foreach (TreeNode treeNode in tv_prop.Nodes[0].Nodes)
            {
                if (treeNode.Text == e.Label)
                {
                    MessageBox.Show(null, diz.TrMsg("Property Set già esistente!"), 
                        "CIVIL Design");
                    e.Node.Text = prevPsetName;
                    e.CancelEdit = true;
                    tv_prop.LabelEdit = false;
                    return;
                }
            }

            // The same list moves to the new key, added before the old key is removed. The node's
            // own text takes the new label once this event returns without a cancel.
            mat.Properties.Add(e.Label, mat.Properties[prevPsetName]);
            mat.Properties.Remove(prevPsetName);
            tv_prop.LabelEdit = false;
        }
        /// <summary>
        /// A right click first selects the clicked node, so the menu handlers can act on
        /// SelectedNode. The root offers only adding a group, and a group node offers only removing
        /// or renaming it.
        /// </summary>
        private void Tv_prop_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                tv_prop.SelectedNode = e.Node;
                if (tv_prop.SelectedNode == root)
                {
                    tsmi_add.Visible = true;
                    tsmi_remove.Visible = false;
                    tsmi_rename.Visible = false;
                    cms_tree.Show(tv_prop, e.X, e.Y);
                }
                else
                {
                    tsmi_add.Visible = false;
                    tsmi_remove.Visible = true;
                    tsmi_rename.Visible = true;
                    cms_tree.Show(tv_prop, e.X, e.Y);
                }
            }
        }
        private void Tv_prop_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (tv_prop.SelectedNode == root)
            {
                b_add.Visible = b_del.Visible = b_edit.Visible = false;
                lv_prop.Items.Clear();
            }
            else
            {
                b_add.Visible = b_del.Visible = b_edit.Visible = true;

                lv_prop.Items.Clear();
                // Each row shows name, unit, type label and value, the column order B_edit_Click
                // updates by index. Its Tag keeps the property object so edit and delete can reach
                // it.
                foreach (CDMaterialProperty item in mat.Properties[tv_prop.SelectedNode.Text])
                {
                    var lvi = lv_prop.Items.Add(item.Name);
                    lvi.SubItems.AddRange(new string[] { item.Unit, GetTypeString(item.UnitType), item.Value });
                    lvi.Tag = item;
                }

            }
        }
        /// <summary>
        /// Builds the tree from the material's group names, then adds the four list columns.
        /// </summary>
        void FormProperties_Load(object sender, EventArgs e)
        {
            root = tv_prop.Nodes.Add(mat.Name);
            foreach (string item in mat.Properties.Keys)
            {
                root.Nodes.Add(item);
            }
            tv_prop.ExpandAll();

            lv_prop.Columns.Add(diz.TrMsg("Nome"), 120, HorizontalAlignment.Center);
            lv_prop.Columns.Add(diz.TrMsg("Unità"), 50, HorizontalAlignment.Center);
            lv_prop.Columns.Add(diz.TrMsg("Tipo"), 60, HorizontalAlignment.Center);
            // The value column takes the width the other three leave (120 + 50 + 60 = 230) less 5,
            // so a list 441 pixels wide gives it 206.
            lv_prop.Columns.Add(diz.TrMsg("Valore"), lv_prop.Width - 235, HorizontalAlignment.Center);

            // Selecting the first group fills the list through AfterSelect. With no groups the root
            // is selected, which hides the property buttons.
            if (root.Nodes.Count > 0)
                tv_prop.SelectedNode = root.Nodes[0];
            else
                tv_prop.SelectedNode = root;
        }
        void FormProperties_FormClosing(object sender, FormClosingEventArgs e)
        {
        }
        /// <summary>
        /// Maps a value type to its translated label. A value outside the four listed gives an
        /// empty string.
        /// </summary>
        string GetTypeString(CDMaterialProperty.VAL_TYPE tipo)
        {
            switch (tipo)
            {
                case CDMaterialProperty.VAL_TYPE.REAL: return diz.TrMsg("Reale");
                case CDMaterialProperty.VAL_TYPE.STRING: return diz.TrMsg("Stringa");
                case CDMaterialProperty.VAL_TYPE.INT: return diz.TrMsg("Intero");
                case CDMaterialProperty.VAL_TYPE.BOOL: return diz.TrMsg("Booleano");
                default: return "";
            }
        }
    }
}
