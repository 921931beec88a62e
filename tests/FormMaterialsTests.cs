/*
 * Runs the materials manager dialog end to end under xUnit. Each test builds a CDMaterialManager
 * on the scenario folder and runs its dialog with Show while a callback works the controls, then
 * reopens the scenario with Open to check what was saved. The reply to a message box is set with
 * Answer before the step that brings it up, and the texts shown collect in messages, which several
 * tests count or compare. The host's layers come from layers.txt in the folder GetCDPath returns,
 * and CAD materials added through the host are kept in one list for the whole run.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using QuataniaIng.IDSDomain.Entities;
using Xunit;

namespace Quatania.CDBIM_Materials.Tests
{
    public class FormMaterialsTests : Scenario
    {
        [Fact]
        public void OkSavesWhatTheNextOpenShowsAndAnnullaSavesNothing()
        {
            CDMaterialManager manager = new CDMaterialManager(Folder);
            // Show gives 0 when the dialog is closed with b_annulla and 1 when it is closed with
            // b_ok, as the two Assert.Equal calls require.
            Assert.Equal(0, Show(manager, f =>
            {
                Assert.Equal("Gestione Materiali di CIVIL Design - Scenario Scen1", f.Text);
                TreeView tree = Get<TreeView>(f, "TV_Materials");
                Assert.Equal(manager.GetAllCategories(), tree.Nodes[0].Nodes.Cast<TreeNode>().Select(t => t.Text));
                Click(f, "b_annulla");
            }));
            // Closing with Annulla must leave the scenario folder without Materials.xml.
            Assert.False(File.Exists(scenarioPath + "Materials.xml"));

            Assert.Equal(1, Show(manager, f =>
            {
                Select(Get<TreeView>(f, "TV_Materials"), Road, "Legno");
                Get<TextBox>(f, "tb_desc").Text = "Essenza di rovere";
                // An edit reaches the material only when the controls are validated, so
                // ValidateChildren has to run before OK, just as the rename checks further down
                // rely on it.
                f.ValidateChildren();
                Click(f, "b_ok");
            }));
            string xml = File.ReadAllText(scenarioPath + "Materials.xml");
            // The XML must not hold these two category names, yet reopening still yields the ACQ,
            // HY8 and SEW materials checked below, and Materials.pset must be written beside it.
            Assert.DoesNotContain("Reti in pressione", xml);
            Assert.DoesNotContain("Tombini idraulici", xml);
            Assert.True(File.Exists(scenarioPath + "Materials.pset"));

            CDMaterialManager again = Open();
            Assert.Equal("Essenza di rovere", again.Materials.Single(t => t.Name == "Legno").Descriprion);
            // Assert.Equal on sequences compares element by element, so the ACQ names must come
            // back in exactly this order.
            Assert.Equal(new[] { "Ghisa", "Acciaio", "PEAD" }, again.Materials.Where(t => t.Category == again.GetCD_ACQ_Category()).Select(t => t.Name));
            Assert.Equal(6, again.Materials.Count(t => t.Category == again.GetCD_HY8_Category()));
            Assert.Equal(5, again.Materials.Single(t => t.Name == "PVC" && t.Category == again.GetCD_SEW_Category()).Properties["Properties"].Count);
        }

        [Fact]
        public void EditingAMaterialKeepsItsNameUniqueInItsCategory()
        {
            CDMaterialManager manager = new CDMaterialManager(Folder);
            Show(manager, f =>
            {
                TreeView tree = Get<TreeView>(f, "TV_Materials");
                TextBox name = Get<TextBox>(f, "tb_nome");
                TreeNode node = Select(tree, Road, "Acciaio");
                // GHIAIA differs from Road's Ghiaia only by case and is still refused: the node
                // keeps Acciaio, and the refusal shows the one message that the OK set above
                // answers.
                name.Text = "GHIAIA";
                Answer(DialogResult.OK);
                f.ValidateChildren();
                Assert.Equal("Acciaio", node.Text);
                // PVC is already used in the SEW category but not in Road, so it is accepted,
                // because names need to be unique only within their category.
                name.Text = "PVC";
                f.ValidateChildren();
                Assert.Equal("PVC", node.Text);

                // The colour dialog shows as a form whose type name is DialogForm. The handler
                // sets colorDlg to (10, 20, 30) and closes it with OK, so b_color takes that
                // colour and the renamed material keeps it after reopening.
                WhenShown(t => t.GetType().Name == "DialogForm", colors =>
                {
                    ((ColorDialog)Field(f, "colorDlg")).Color = Color.FromArgb(10, 20, 30);
                    colors.DialogResult = DialogResult.OK;
                });
                Click(f, "b_color");
                Assert.Equal(Color.FromArgb(10, 20, 30).ToArgb(), Get<Button>(f, "b_color").BackColor.ToArgb());

                // In Reti in pressione the name and description fields are disabled.
                Select(tree, "Reti in pressione", "Ghisa");
                Assert.False(name.Enabled);
                Assert.False(Get<TextBox>(f, "tb_desc").Enabled);
                Click(f, "b_ok");
            });
            // Only the refused GHIAIA rename produced a message.
            Assert.Single(messages);

            CDMaterial renamed = Open().Materials.Single(t => t.Name == "PVC" && t.Category == Road);
            Assert.Equal(Color.FromArgb(10, 20, 30).ToArgb(), renamed.Color.ToArgb());
        }

        [Fact]
        public void ColourByEntityShowsTheSelectedMaterialsTick()
        {
            Show(new CDMaterialManager(Folder), f =>
            {
                TreeView tree = Get<TreeView>(f, "TV_Materials");
                CheckBox byEntity = Get<CheckBox>(f, "ck_entcol");
                Button color = Get<Button>(f, "b_color");
                Select(tree, Road, "Acciaio");
                // Ticking colour by entity disables the colour button. Each material shows its own
                // tick, so Argilla trattata comes up unticked with the button on, while PVC in
                // Tombini idraulici keeps the button off. After reopening, Acciaio must be the
                // only material with the tick.
                byEntity.Checked = true;
                Assert.False(color.Enabled);
                Select(tree, Road, "Argilla trattata");
                Assert.False(byEntity.Checked);
                Assert.True(color.Enabled);
                Select(tree, "Tombini idraulici", "PVC");
                Assert.False(color.Enabled);
                Click(f, "b_ok");
            });
            CDMaterialManager again = Open();
            Assert.Equal(new[] { "Acciaio" }, again.Materials.Where(t => t.ColorByEnt).Select(t => t.Name));
        }

        [Fact]
        public void TickedDrawingLayersAreKeptInTheMaterial()
        {
            // Of these five layers the list must offer only BIM_Ponte and BIM_Strada, in that
            // sorted order. Index 1 is therefore BIM_Strada, the one ticked and then expected in
            // Layers.
            File.WriteAllLines(cdPath + "layers.txt", new[] { "BIM_Strada", "BIM_CULVERT3D_1", "BIM_SEWER3D_1", "Quote", "BIM_Ponte" });
            Show(new CDMaterialManager(Folder), f =>
            {
                CheckedListBox layers = Get<CheckedListBox>(f, "lb_layer");
                Select(Get<TreeView>(f, "TV_Materials"), Road, "Ghiaia");
                Assert.Equal(new[] { "BIM_Ponte", "BIM_Strada" }, layers.Items.Cast<string>());
                layers.SetItemChecked(1, true);
                Click(f, "b_ok");
            });
            Assert.Equal(new[] { "BIM_Strada" }, Open().Materials.Single(t => t.Name == "Ghiaia").Layers);
        }

        [Fact]
        public void CategoriesAreAddedRenamedAndDeleted()
        {
            CDMaterialManager manager = new CDMaterialManager(Folder);
            Show(manager, f =>
            {
                TreeView tree = Get<TreeView>(f, "TV_Materials");
                Menu(f, tree, tree.Nodes[0], "cMStree", "aggiungiCategoriaToolStripMenuItem");
                TreeNode category = Select(tree, "Nuova Categoria");
                Menu(f, tree, category, "cMStree", "aggiungiMaterialeToolStripMenuItem");

                // Renaming to Reti Tecnologiche, a category that already exists, is refused with a
                // message that this OK answers. The second rename succeeds and also moves the new
                // material's Category to Giardino.
                Answer(DialogResult.OK);
                Menu(f, tree, category, "cMStree", "rinominaCategoriaToolStripMenuItem");
                EndEdit(tree, "Reti Tecnologiche");
                Assert.Equal("Nuova Categoria", category.Text);
                Menu(f, tree, category, "cMStree", "rinominaCategoriaToolStripMenuItem");
                EndEdit(tree, "Giardino");
                Assert.Equal("Giardino", category.Text);
                Assert.Equal("Giardino", manager.Materials.Single(t => t.Name == "Nuovo Materiale").Category);

                // Yes confirms the deletion, which takes the category's material with it. That
                // makes two messages in all: the refused rename and this confirmation.
                Answer(DialogResult.Yes);
                Menu(f, tree, category, "cMStree", "eliminaCategoriaToolStripMenuItem");
                Assert.DoesNotContain(category, tree.Nodes[0].Nodes.Cast<TreeNode>());
                Click(f, "b_ok");
            });
            Assert.Equal(2, messages.Count);
            Assert.DoesNotContain(Open().Materials, t => t.Name == "Nuovo Materiale");
        }

        [Fact]
        public void MaterialsAreAddedAndDeleted()
        {
            Show(new CDMaterialManager(Folder), f =>
            {
                TreeView tree = Get<TreeView>(f, "TV_Materials");
                Menu(f, tree, Select(tree, Road), "cMStree", "aggiungiMaterialeToolStripMenuItem");
                TreeNode steel = Select(tree, Road, "Acciaio");
                Answer(DialogResult.Yes);
                Menu(f, tree, steel, "cMStree", "eliminaMaterialeToolStripMenuItem");
                // A node taken out of its tree has a null TreeView.
                Assert.Null(steel.TreeView);
                Click(f, "b_ok");
            });
            List<string> road = Open().Materials.Where(t => t.Category == Road).Select(t => t.Name).ToList();
            Assert.Contains("Nuovo Materiale", road);
            Assert.DoesNotContain("Acciaio", road);
        }

        [Fact]
        public void IdsMaterialsNotInTheCategoryAreOfferedAndTheTickedOnesAdded()
        {
            Specification spec = new Specification();
            // ghiaia matches Road's Ghiaia despite the case and is not offered, while the
            // requirement names are offered in the order they were added. Ticking index 0 adds
            // only Porfido, which reopens in Road with the colour Blue.
            spec.Applicability.Materials.Add(new Material { SimpleValue = "ghiaia" });
            spec.Requirements.Materials.Add(new Material { SimpleValue = "Porfido" });
            spec.Requirements.Materials.Add(new Material { SimpleValue = "Basalto" });
            CDMaterialManager manager = new CDMaterialManager(Folder, new List<Specification> { spec });
            Show(manager, f =>
            {
                TreeView tree = Get<TreeView>(f, "TV_Materials");
                WhenShown<FormIdsMaterials>(ids =>
                {
                    CheckedListBox names = Get<CheckedListBox>(ids, "clb_materials");
                    Assert.Equal(new[] { "Porfido", "Basalto" }, names.Items.Cast<string>());
                    names.SetItemChecked(0, true);
                    Click(ids, "b_ok");
                });
                Menu(f, tree, Select(tree, Road), "cMStree", "aggiungiMaterialiDaIDSToolStripMenuItem");
                Assert.NotNull(Select(tree, Road, "Porfido"));
                Click(f, "b_ok");
            });
            CDMaterial added = Open().Materials.Single(t => t.Name == "Porfido");
            Assert.Equal(Road, added.Category);
            Assert.Equal(Color.Blue.ToArgb(), added.Color.ToArgb());
        }

        [Fact]
        public void AddingToTheDrawingsCadMaterialsTellsWhatHappened()
        {
            Show(new CDMaterialManager(Folder), f =>
            {
                TreeView tree = Get<TreeView>(f, "TV_Materials");
                TreeNode node = Select(tree, Road, "Sabbia");
                for (int i = 0; i < 2; i++)
                {
                    Answer(DialogResult.OK);
                    Menu(f, tree, node, "cMStree", "aggiungiAiMaterialiCADDelDisegnoToolStripMenuItem");
                }
                Get<TextBox>(f, "tb_nome").Text = "";
                f.ValidateChildren();
                Answer(DialogResult.OK);
                Menu(f, tree, node, "cMStree", "aggiungiAiMaterialiCADDelDisegnoToolStripMenuItem");
                Click(f, "b_annulla");
            });
            Assert.Equal(new[] { "Materiale CAD creato e aggiunto al disegno corrente!", "Esiste già un materiale CAD con questo nome nel disegno!", "Problemi durante la creazione del materiale CAD" }, messages);
        }

        [Fact]
        public void HelpStartsTheHostsViewerOnTheTopic()
        {
            // The script writes its first argument to cdhelp.exe.txt beside itself. It needs sh
            // and chmod, so this test runs only on a Unix-like system.
            File.WriteAllText(cdPath + "cdhelp.exe", "#!/bin/sh\necho \"$1\" > \"$0.txt\"\n");
            System.Diagnostics.Process.Start("chmod", "+x " + cdPath + "cdhelp.exe").WaitForExit();
            Show(new CDMaterialManager(Folder), f =>
            {
                Click(f, "b_help");
                Click(f, "b_annulla");
            });
            // The viewer runs in its own process, so the test polls for its output up to 100 times
            // at 50 ms, about 5 seconds.
            for (int i = 0; i < 100 && !File.Exists(cdPath + "cdhelp.exe.txt"); i++) Thread.Sleep(50);
            // The argument is the host folder, a bar and then the help page, the form the cdhelp
            // program splits at the bar.
            Assert.Equal(cdPath + "|Comando_Gestione_materiali_di_CIVIL_Design_cdbimmat_.htm", File.ReadAllText(cdPath + "cdhelp.exe.txt").Trim());
        }

        [Fact]
        public void EachNodeGetsTheMenuItsRulesGive()
        {
            Specification spec = new Specification();
            spec.Requirements.Materials.Add(new Material { SimpleValue = "Porfido" });
            // Visible gives the names of the available items without the ToolStripMenuItem suffix,
            // in menu order.
            string[] Visible(ContextMenuStrip strip) => strip.Items.Cast<ToolStripItem>().Where(t => t.Available).Select(t => t.Name.Replace("ToolStripMenuItem", "")).ToArray();
            // The checks run once without IDS specifications and once with one.
            // aggiungiMaterialiDaIDS must appear only in the second run, and only on categories
            // that accept new materials.
            foreach (List<Specification> specs in new[] { null, new List<Specification> { spec } })
            {
                Show(new CDMaterialManager(Folder, specs), f =>
                {
                    TreeView tree = Get<TreeView>(f, "TV_Materials");
                    string[] ids = specs == null ? new string[0] : new[] { "aggiungiMaterialiDaIDS" };
                    Assert.Equal(new[] { "aggiungiCategoria" }, Visible(RightClick(f, tree, tree.Nodes[0])));
                    Assert.Equal(new[] { "aggiungiMateriale" }.Concat(ids), Visible(RightClick(f, tree, Select(tree, Road))));
                    // Reti a pelo libero offers no items at all.
                    Assert.Empty(Visible(RightClick(f, tree, Select(tree, "Reti a pelo libero"))));
                    Assert.Equal(new[] { "eliminaMateriale", "aggiungiAiMaterialiCADDelDisegno" }, Visible(RightClick(f, tree, Select(tree, "Reti Tecnologiche", "Rame"))));
                    Menu(f, tree, tree.Nodes[0], "cMStree", "aggiungiCategoriaToolStripMenuItem");
                    // Only a category added in the dialog offers delete and rename.
                    Assert.Equal(new[] { "eliminaCategoria", "aggiungiMateriale", "rinominaCategoria" }.Concat(ids), Visible(RightClick(f, tree, Select(tree, "Nuova Categoria"))));
                    Click(f, "b_annulla");
                });
            }
        }

        [Fact]
        public void DialogsOpenWithTheRootSelected()
        {
            Show(new CDMaterialManager(Folder), f =>
            {
                TreeView tree = Get<TreeView>(f, "TV_Materials");
                // The dialog opens with the root selected, and ck_entcol is hidden while it is.
                Assert.Same(tree.Nodes[0], tree.SelectedNode);
                Assert.False(Get<CheckBox>(f, "ck_entcol").Visible);
                Menu(f, tree, Select(tree, Road), "cMStree", "aggiungiMaterialeToolStripMenuItem");
                Select(tree, Road, "Nuovo Materiale");
                // FormProperties opens with its first set selected and b_add unavailable.
                WhenShown<FormProperties>(p =>
                {
                    TreeView sets = Get<TreeView>(p, "tv_prop");
                    Assert.Same(sets.Nodes[0], sets.SelectedNode);
                    Assert.False(Tool(p, "b_add").Available);
                    p.Close();
                });
                Click(f, "b_prop");
                Click(f, "b_annulla");
            });
        }
    }
}
