/*
 * Shows the scenario's materials as a three-level tree (root, categories, materials) and edits the
 * selected material in the right-hand panel. Edits go straight into the CDMaterial objects held in
 * the manager's Materials list: name, description, color and the by-entity flag as the controls
 * change, and category and material additions, removals and renames from the context menu. Layer
 * check marks are the exception; they are copied back into the material only when the tree
 * selection moves or the form closes with OK. The drawing's BIM layers are read once at load and
 * offered as unchecked choices next to each material's own layers.
 */
using Quatania.CADFactoryMgd;
using Quatania.CADInterfacesMgd;
using Quatania.CDTranslatorMgd;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Quatania.CDBIM_Materials
{
    public partial class FormMaterials : Form
    {
        /// <summary>
        /// Translation dictionary; every visible message and most captions pass through its TrMsg.
        /// </summary>
        private IDizionarioMgd diz;
        /// <summary>
        /// The manager's Materials list itself, not a copy made here, so additions and removals
        /// below change what the manager holds.
        /// </summary>
        private List<CDMaterial> materials;
        private CDMaterialManager matManager;
        /// <summary>
        /// Layer names read once from the drawing by LoadBIMLayers and offered for every material.
        /// </summary>
        private List<String> BIM_LayersOnDraw = new List<string>();

        /// <summary>
        /// Created by LoadTreeViewMaterials; it is null until the form has loaded.
        /// </summary>
        private TreeNode rootNode;
        /// <summary>
        /// Material shown in the editor panel. Selecting the root or a category hides the panel but
        /// leaves this set to the last material shown.
        /// </summary>
        private CDMaterial currMat = null;
        private List<String> idsMaterials;

        /// <summary>
        /// Category text saved when a rename starts, so AfterLabelEdit can restore it or find the
        /// materials to move.
        /// </summary>
        string prevCategoryName = "";

        /// <summary>
        /// The window title gets the translated caption plus the scenario name, e.g.
        /// "&lt;caption&gt; - Scenario &lt;name&gt;". The OK and help buttons and the menu items
        /// keep their designer text.
        /// </summary>
        public FormMaterials(IDizionarioMgd _diz, CDMaterialManager _matManager)
        {
            InitializeComponent();
            diz = _diz;
            matManager = _matManager;
            materials = matManager.Materials;
            idsMaterials = matManager.IdsMaterials;
            Text = diz.TrMsg(Text) + " - Scenario " + matManager.GetScenarioName();
            l_category.Text = diz.TrMsg(l_category.Text);
            l_color.Text = diz.TrMsg(l_color.Text);
            l_desc.Text = diz.TrMsg(l_desc.Text);
            l_layer.Text = diz.TrMsg(l_layer.Text);
            l_name.Text = diz.TrMsg(l_name.Text);
            b_annulla.Text = diz.TrMsg(b_annulla.Text);
            ck_entcol.Text = diz.TrMsg(ck_entcol.Text);
            b_prop.Text = diz.TrMsg(b_prop.Text);
        }

        private void FormMaterials_Load(object sender, EventArgs e)
        {
            // The tree must be built first, because it creates rootNode, which the selection below
            // relies on.
            LoadTreeViewMaterials();
            LoadBIMLayers();
            // Selecting the root hides the editors through AfterSelect.
            TV_Materials.SelectedNode = rootNode;
        }

        /// <summary>
        /// Fills BIM_LayersOnDraw with the drawing's layers whose names start with "BIM_".
        /// </summary>
        private void LoadBIMLayers()
        {
            ITableUtilsMgd utils = CADFactory.GetTableUtils();
            CADDatoArrayMgd res = new CADDatoArrayMgd();
            utils.FindLayerNamesByNamePrefix("BIM_", res, null);
            foreach (var data in res)
            {
                string layerName = (data as CADDatoArrayMgd.CADDato).GetStringa();
                // Layers starting with BIM_CULVERT3D or BIM_SEWER3D are left out, e.g.
                // "BIM_SEWER3D_A" is skipped while "BIM_ROAD" is kept.
                if(!layerName.StartsWith("BIM_CULVERT3D") && !layerName.StartsWith("BIM_SEWER3D"))
                {
                    BIM_LayersOnDraw.Add(layerName);
                }
            }
        }
        /// <summary>
        /// Builds the tree from the materials list: one node per distinct Category, then each
        /// material as a child whose Tag is the CDMaterial.
        /// </summary>
        private void LoadTreeViewMaterials()
        {
            rootNode = this.TV_Materials.Nodes.Add(diz.TrMsg("Categorie"));
            // ToLookup keeps categories in order of first appearance, so categories are not
            // sorted; only the materials inside each one are.
            var groups = materials.ToLookup(t => t.Category)
                .ToList();
            foreach (var group in groups)
            {
                TreeNode catNode = this.TV_Materials.Nodes[0].Nodes.Add(group.Key);
                // The manager's five fixed categories are drawn in blue; the ACQ, SEW and HY8 ones
                // are also italic, the road/railway and networks ones are not.
                if (catNode.Text == matManager.GetCDStradeFerrovieCategory() ||
                    catNode.Text == matManager.GetCDRetiTecnologicheCategory() ||
                    catNode.Text == matManager.GetCD_ACQ_Category() ||
                    catNode.Text == matManager.GetCD_SEW_Category() ||
                    catNode.Text == matManager.GetCD_HY8_Category())
                {
                    if (catNode.Text != matManager.GetCDStradeFerrovieCategory() &&
                        catNode.Text != matManager.GetCDRetiTecnologicheCategory())
                    {
                        catNode.NodeFont = new Font(TV_Materials.Font, FontStyle.Italic);
                    }
                    catNode.ForeColor = Color.Blue;
                    
                }
                var mats = group
                    .OrderBy(t => t.Name)
                    .ToList();
                foreach (var mat in mats)
                {
                    TreeNode matNode = catNode.Nodes.Add(mat.Name);
                    // The Tag is the link every handler uses to get from a tree node back to its
                    // material.
                    matNode.Tag = mat;
                }

            }

            // Expanding everything and then collapsing each category leaves only the root open,
            // showing the list of categories.
            this.TV_Materials.ExpandAll();
            foreach(TreeNode node in this.TV_Materials.Nodes[0].Nodes)
            {
                node.Collapse();
            }
        }

        /// <summary>
        /// Shows the editor only for material nodes (level 2); the root and category nodes hide
        /// every editor control and return early.
        /// </summary>
        private void TV_Materials_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (e.Node == rootNode)
            {
                l_name.Visible = false;
                l_category.Visible = false;
                l_desc.Visible = false;
                l_color.Visible = false;
                tb_desc.Visible = false;
                tb_nome.Visible = false;
                b_color.Visible = false;
                l_layer.Visible = false;
                lb_layer.Visible = false;
                ck_entcol.Visible = false;
                b_prop.Visible = false;
                return;
            }
            if (e.Node.Parent == rootNode) // Categoria
            {
                l_name.Visible = false;
                l_category.Visible = false;
                l_desc.Visible = false;
                l_color.Visible = false;
                tb_desc.Visible = false;
                tb_nome.Visible = false;
                b_color.Visible = false;
                l_layer.Visible = false;
                lb_layer.Visible = false;
                ck_entcol.Visible = false;
                b_prop.Visible = false;
                return;
            }
            l_name.Visible = true;
            l_category.Visible = true;
            l_desc.Visible = true;
            l_color.Visible = true;
            tb_desc.Visible = true;
            tb_nome.Visible = true;
            b_color.Visible = true;
            l_layer.Visible = true;
            lb_layer.Visible = true;
            ck_entcol.Visible = true;
            b_prop.Visible = true;
            // Material nodes always carry a CDMaterial in Tag, set either at load or by the add
            // handlers.
            currMat = e.Node.Tag as CDMaterial;
            lb_layer.Items.Clear();
            // The material's own layers go in first, checked, even if they are not on the drawing.
            currMat.Layers.ForEach(t => { lb_layer.Items.Add(t, true); });
            // Then each drawing BIM layer not already among the material's layers is added
            // unchecked, so no name appears twice.
            BIM_LayersOnDraw.ForEach(t =>
            {
                bool add = true;
                if (currMat.Layers.Count() > 0)
                {
                    currMat.Layers.ForEach(x =>
                    {
                        if (t == x)
                            add = false;
                    });
                }
                if (add)
                    lb_layer.Items.Add(t, false);
            });
            // lb_layer is sorted, so entries move as they are added; this pass walks the final
            // list by position and checks every entry that matches one of the material's layers.
            int idx = 0;
            foreach (string lay in lb_layer.Items)
            {
                currMat.Layers.ForEach(t =>
                {
                    if (lay == t)
                        lb_layer.SetItemChecked(idx, true);
                });
                idx++;
            }

            tb_nome.Text = currMat.Name;
            tb_nome.Enabled = currMat.IsEditable;
            l_category.Text = diz.TrMsg("Categoria: ") + currMat.Category;
            tb_desc.Text = currMat.Descriprion;
            tb_desc.Enabled = currMat.IsEditable;
            b_color.BackColor = currMat.Color;
            // Setting Checked raises ck_entcol_CheckedChanged, which writes the same value back
            // into currMat and sets b_color.Enabled; the branches below then override the enabled
            // states.
            ck_entcol.Checked = currMat.ColorByEnt;
            // HY8 materials lock both color controls. Elsewhere both are enabled unless the color
            // comes from the entity, e.g. a non-HY8 material with ColorByEnt true ends with the
            // checkbox enabled and the color button disabled.
            if (e.Node.Parent.Text == matManager.GetCD_HY8_Category())
            {
                ck_entcol.Enabled = false;
                b_color.Enabled = false;
            }
            else
            {
                ck_entcol.Enabled = true;
                b_color.Enabled = true;
            }
            if (currMat.ColorByEnt)
            {
                b_color.Enabled = false;
                ck_entcol.Checked = true;
            }

            // ACQ, SEW and HY8 materials do not show the layer list.
            if (e.Node.Parent.Text == matManager.GetCD_ACQ_Category() ||
                e.Node.Parent.Text == matManager.GetCD_SEW_Category() ||
                e.Node.Parent.Text == matManager.GetCD_HY8_Category())
            {
                lb_layer.Visible = false;
                l_layer.Visible = false;
            }
            else
            {
                lb_layer.Visible = true;
                l_layer.Visible = true;
            }
        }

        /// <summary>
        /// Before the selection moves, the check list is written back into the material still being
        /// shown, replacing its Layers list with the checked entries.
        /// </summary>
        private void TV_Materials_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            if (e.Node != rootNode || e.Node.Parent != rootNode)
            {
                if (currMat != null)
                {
                    currMat.Layers.Clear();
                    foreach (string lay in lb_layer.CheckedItems)
                    {
                        currMat.Layers.Add(lay);
                    }
                }
            }
        }

        /// <summary>
        /// On OK the last material shown gets its layer checks saved here, because otherwise they
        /// are saved only when the selection changes.
        /// </summary>
        private void FormMaterials_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (DialogResult == DialogResult.OK)
            {
                if (TV_Materials.SelectedNode != rootNode || TV_Materials.SelectedNode.Parent != rootNode)
                {
                    if (currMat != null)
                    {
                        currMat.Layers.Clear();
                        foreach (string lay in lb_layer.CheckedItems)
                        {
                            currMat.Layers.Add(lay);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Renames the current material from tb_nome once its node is found by Tag. A name is
        /// refused if another material in the same category has it, ignoring case, e.g. "asfalto"
        /// clashes with "Asfalto". Setting e.Cancel keeps focus in the box until the name is
        /// changed.
        /// </summary>
        private void tb_nome_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (currMat != null)
            {
                foreach(TreeNode catNode in this.TV_Materials.Nodes[0].Nodes)
                {
                    foreach(TreeNode matNode in catNode.Nodes)
                    {
                        if(matNode.Tag == currMat)
                        {
                            // The current material is left out of the check, so keeping its own
                            // name, or changing only its case, is accepted.
                            if (materials
                            .Where(t => t.Name.ToLower() == tb_nome.Text.ToLower() && t.Category == currMat.Category && t != currMat)
                            .ToList().Count() == 0)
                            {
                                matNode.Text = tb_nome.Text;
                                currMat.Name = tb_nome.Text;
                                e.Cancel = false;
                            }
                            else
                            {
                                MessageBox.Show(null, diz.TrMsg("Esiste già un materiale con questo nome in questa categoria!\nCambiare il nome."), diz.TrMsg("Attenzione"));
                                e.Cancel = true;
                            }
                            return;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Opens the color dialog seeded with the material's color; the material and the button
        /// change only when the dialog ends with OK.
        /// </summary>
        private void b_color_Click(object sender, EventArgs e)
        {
            if (currMat is null)
                return;
            colorDlg.AllowFullOpen = true;
            colorDlg.AnyColor = true;
            colorDlg.SolidColorOnly = false;
            colorDlg.FullOpen = true;
            colorDlg.Color = currMat.Color;
            if (colorDlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                currMat.Color = colorDlg.Color;
                b_color.BackColor = colorDlg.Color;
                
            }
        }

        /// <summary>
        /// The description is stored when the box loses focus, not on every keystroke.
        /// </summary>
        private void tb_desc_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (currMat != null)
            {
                currMat.Descriprion = tb_desc.Text;
            }
        }

        /// <summary>
        /// A right click selects the clicked node (raising BeforeSelect and AfterSelect) and then
        /// shows a menu made for that node. Items are picked by index in the designer's order: 0
        /// add category, 1 delete category, 2 add material, 3 delete material, 4 rename category, 5
        /// add to the drawing's CAD materials, 6 add from IDS; reordering the menu's items changes
        /// what each case shows.
        /// </summary>
        private void TV_Materials_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                this.TV_Materials.SelectedNode = e.Node;
                if (e.Node == rootNode)
                {
                    cMStree.Items[0].Visible = true;
                    cMStree.Items[1].Visible = false;
                    cMStree.Items[2].Visible = false;
                    cMStree.Items[3].Visible = false;
                    cMStree.Items[4].Visible = false;
                    cMStree.Items[5].Visible = false;
                    cMStree.Items[6].Visible = false;
                    cMStree.Show(this.TV_Materials, e.X, e.Y);
                    return;
                }
                if(e.Node.Level == 1)
                {
                    // The road/railway and networks categories allow only adding materials, plus
                    // IDS import when the manager has IDS names.
                    if(e.Node.Text == matManager.GetCDStradeFerrovieCategory() ||
                        e.Node.Text == matManager.GetCDRetiTecnologicheCategory())
                    {
                        cMStree.Items[0].Visible = false;
                        cMStree.Items[1].Visible = false;
                        cMStree.Items[2].Visible = true;
                        cMStree.Items[3].Visible = false;
                        cMStree.Items[4].Visible = false;
                        cMStree.Items[5].Visible = false;
                        if (matManager.IdsMaterials.Count > 0)
                        {
                            cMStree.Items[6].Visible = true;
                        }
                        else
                        {
                            cMStree.Items[6].Visible = false;
                        }
                        cMStree.Show(this.TV_Materials, e.X, e.Y);
                    }
                    else if(e.Node.Text == matManager.GetCD_ACQ_Category() ||
                        e.Node.Text == matManager.GetCD_SEW_Category())
                    {
                        // ACQ and SEW categories hide every item and the menu is not shown at all.
                        cMStree.Items[0].Visible = false;
                        cMStree.Items[1].Visible = false;
                        cMStree.Items[2].Visible = false;
                        cMStree.Items[3].Visible = false;
                        cMStree.Items[4].Visible = false;
                        cMStree.Items[5].Visible = false;
                        cMStree.Items[6].Visible = false;
                    }
                    else
                    {
                        // Any other category, HY8 and new ones included, can be deleted, renamed
                        // and given materials.
                        cMStree.Items[0].Visible = false;
                        cMStree.Items[1].Visible = true;
                        cMStree.Items[2].Visible = true;
                        cMStree.Items[3].Visible = false;
                        cMStree.Items[4].Visible = true;
                        cMStree.Items[5].Visible = false;
                        if (matManager.IdsMaterials.Count > 0)
                        {
                            cMStree.Items[6].Visible = true;
                        }
                        else
                        {
                            cMStree.Items[6].Visible = false;
                        }
                        cMStree.Show(this.TV_Materials, e.X, e.Y);
                    }
                }
                else if(e.Node.Level == 2)
                {
                    // Materials that are not editable get no menu; editable ones can be deleted or
                    // added to the drawing's CAD materials.
                    CDMaterial mat = e.Node.Tag as CDMaterial;
                    if (!mat.IsEditable)
                        return;
                    cMStree.Items[0].Visible = false;
                    cMStree.Items[1].Visible = false;
                    cMStree.Items[2].Visible = false;
                    cMStree.Items[3].Visible = true;
                    cMStree.Items[4].Visible = false;
                    cMStree.Items[5].Visible = true;
                    cMStree.Items[6].Visible = false;
                    cMStree.Show(this.TV_Materials, e.X, e.Y);
                }

            }
        }

        private void aggiungiCategoriaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The new category exists only in the tree; it has no materials in the list until one
            // is added to it.
            this.TV_Materials.Nodes[0].Nodes.Add(diz.TrMsg("Nuova Categoria"));
        }

        /// <summary>
        /// Asks for confirmation only when the category has materials, then removes every material
        /// whose Category equals the node text.
        /// </summary>
        private void eliminaCategoriaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            TreeNode cat = TV_Materials.SelectedNode;
            DialogResult resp = DialogResult.Yes;
            if(cat.Nodes.Count > 0)
            {
                resp = MessageBox.Show(null, diz.TrMsg("Cancellando la categoria verranno cancellati anche tutti i materiali contenuti. Continuare?"), diz.TrMsg("Attenzione"), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
            }
            if(resp == DialogResult.Yes)
            {
                materials.Where(t => t.Category == cat.Text).ToList().ForEach(t =>
                {
                    materials.Remove(t);
                });
                // The root is selected before the node is removed, so BeforeSelect saves the
                // current layer checks and AfterSelect hides the editors.
                this.TV_Materials.SelectedNode = rootNode;
                cat.Remove();
            }
        }

        private void aggiungiMaterialeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            TreeNode cat = TV_Materials.SelectedNode;
            TreeNode mat = cat.Nodes.Add(diz.TrMsg("Nuovo Materiale"));
            // The node text and the material name start equal, so the Tag-based rename in
            // tb_nome_Validating keeps them in step; the new material is black.
            CDMaterial newMat = new CDMaterial(diz.TrMsg("Nuovo Materiale"), cat.Text, "", Color.Black, true);
            mat.Tag = newMat;
            materials.Add(newMat);
        }

        /// <summary>
        /// Offers only IDS names that no material in this category already uses, compared ignoring
        /// case, and adds each one checked in FormIdsMaterials as a blue material.
        /// </summary>
        private void aggiungiMaterialeDaIDSToolStripMenuItem_Click(object sender, EventArgs e)
        {
            TreeNode cat = TV_Materials.SelectedNode;
            List<string> canSelect = new List<string>();
            foreach (string s in matManager.IdsMaterials)
            {
                if (matManager.Materials.FirstOrDefault(t => t.Name.ToLower() == s.ToLower() && t.Category == cat.Text) == null)
                {
                    canSelect.Add(s);
                }
            }
            FormIdsMaterials form = new FormIdsMaterials(canSelect);
            if (form.ShowDialog() == DialogResult.OK)
            {
                foreach (string s in form.GetCheckedMaterials())
                {
                    TreeNode mat = cat.Nodes.Add(s);
                    CDMaterial newMat = new CDMaterial(s, cat.Text, "", Color.Blue, true);
                    mat.Tag = newMat;
                    materials.Add(newMat);
                }
            }
        }

        /// <summary>
        /// After confirmation the material leaves the list first; its category is then selected,
        /// which saves layers and hides the editors, before the node is removed.
        /// </summary>
        private void eliminaMaterialeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            TreeNode mat = TV_Materials.SelectedNode;
            if (MessageBox.Show(null, diz.TrMsg("Eliminare veramente il materiale?"), diz.TrMsg("Attenzione"), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
            {
                CDMaterial dlMat = (CDMaterial)mat.Tag;
                materials.Remove(dlMat);
                this.TV_Materials.SelectedNode = mat.Parent;
                mat.Remove();
            }
        }

        /// <summary>
        /// Label editing is turned on only for this rename and turned off again in AfterLabelEdit,
        /// so other clicks cannot edit node labels.
        /// </summary>
        private void rinominaCategoriaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            TreeNode node = this.TV_Materials.SelectedNode;
            prevCategoryName = node.Text;
            this.TV_Materials.LabelEdit = true;
            node.BeginEdit();
        }

        /// <summary>
        /// A label equal to any existing category name is refused: the old text comes back and the
        /// edit is cancelled. e.Label is null when the edit is cancelled, and then no material is
        /// touched.
        /// </summary>
        private void TV_Materials_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            foreach(TreeNode node in TV_Materials.Nodes[0].Nodes)
            {
                if (node.Text == e.Label)
                {
                    System.Windows.Forms.MessageBox.Show(null, diz.TrMsg("Categoria già esistente!"), "CIVIL Design");
                    e.Node.Text = prevCategoryName;
                    e.CancelEdit = true;
                }
            }
            // An accepted name is given to the category's materials too.
            if (e.Label != null && !e.CancelEdit)
                materials.Where(t => t.Category == prevCategoryName).ToList().ForEach(t => t.Category = e.Label);
            // Turning editing off here closes the window opened by
            // rinominaCategoriaToolStripMenuItem_Click.
            TV_Materials.LabelEdit = false;
        }

        /// <summary>
        /// Return runs the same check as leaving the box; the result of the fresh CancelEventArgs
        /// is not read, so Enter either renames or shows the duplicate message.
        /// </summary>
        private void tb_nome_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Return)
            {
                tb_nome_Validating(sender, new CancelEventArgs());
            }
        }

        /// <summary>
        /// Creates a CAD material in the drawing from the current material's name, description and
        /// RGB parts. A result of -1 means the drawing already has that name, 0 means creation
        /// failed, and any other value is treated as success.
        /// </summary>
        private void aggiungiAiMaterialiCADDelDisegnoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int res = CADFactory.GetModelingUtils().AddMaterial(currMat.Name, currMat.Descriprion,
                currMat.ColorRED, currMat.ColorGREEN, currMat.ColorBLUE, -1, -1, -1);
            if (res == -1)
            {
                MessageBox.Show(null, diz.TrMsg("Esiste già un materiale CAD con questo nome nel disegno!"), diz.TrMsg("Attenzione"));
                return;
            }
            if (res == 0)
            {
                MessageBox.Show(null, diz.TrMsg("Problemi durante la creazione del materiale CAD"), diz.TrMsg("Attenzione"));
                return;
            }
            MessageBox.Show(null, diz.TrMsg("Materiale CAD creato e aggiunto al disegno corrente!"), "CIVIL Design");
        }


        /// <summary>
        /// Starts cdhelp.exe from the CIVIL Design path with a quoted argument made of that path, a
        /// "|" and this command's help page; a failure to start it is ignored.
        /// </summary>
        private void b_help_Click(object sender, EventArgs e)
        {
            String www = "\"" + CADFactory.GetGeneralUtils().GetCDPath() + "|Comando_Gestione_materiali_di_CIVIL_Design_cdbimmat_.htm\"";
            try
            {
                System.Diagnostics.Process.Start(CADFactory.GetGeneralUtils().GetCDPath() + "cdhelp.exe", www);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Stores the by-entity flag in the material and locks the color button while it is set.
        /// </summary>
        private void ck_entcol_CheckedChanged(object sender, EventArgs e)
        {
            b_color.Enabled = !ck_entcol.Checked;
            currMat.ColorByEnt = ck_entcol.Checked;
        }

        /// <summary>
        /// Opens the properties dialog for the current material; nothing is done with its result
        /// here.
        /// </summary>
        private void b_prop_Click(object sender, EventArgs e)
        {
            if (currMat is null)
                return;
            FormProperties form = new FormProperties(currMat, diz);
            form.ShowDialog();
        }
    }
}
