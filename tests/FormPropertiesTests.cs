/*
 * These tests drive the Proprietà dialog of a material through its controls and then reopen the
 * manager from disk to check what was saved. ShowProperties opens the manager on the scenario
 * folder and selects a material under the road category. For each act it queues the act for the
 * next window shown and clicks b_prop, then it closes the manager with OK. Message boxes are
 * answered in advance with Answer, which records their texts in messages.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Quatania.CDBIM_Materials.Tests
{
    public class FormPropertiesTests : Scenario
    {
        /// <summary>Opens Proprietà on the road material, runs act on it, and saves with OK.</summary>
        private void ShowProperties(string material, params System.Action<FormProperties>[] acts)
        {
            Show(new CDMaterialManager(Folder), f =>
            {
                Select(Get<TreeView>(f, "TV_Materials"), Road, material);
                foreach (var act in acts)
                {
                    // The act is queued before the click because the click shows the dialog
                    // modally, and only the queued timer can act on it while it is open.
                    WhenShown(act);
                    Click(f, "b_prop");
                }
                Click(f, "b_ok");
            });
        }

        [Fact]
        public void PropertySetsAreAddedRenamedAndRemoved()
        {
            ShowProperties("Acciaio", p =>
            {
                TreeView tree = Get<TreeView>(p, "tv_prop");
                Menu(p, tree, tree.Nodes[0], "cms_tree", "tsmi_add");
                // The material already holds a set named "Properties", so the new set takes the
                // name Pset_0.
                TreeNode set = Select(tree, "Pset_0");
                // Renaming to "Properties" is refused with a message box, so its OK answer has to
                // be queued before the rename starts.
                Answer(DialogResult.OK);
                Menu(p, tree, set, "cms_tree", "tsmi_rename");
                EndEdit(tree, "Properties");
                Assert.Equal("Pset_0", set.Text);
                Menu(p, tree, set, "cms_tree", "tsmi_rename");
                // Ending the edit with the set's own name shows no message and leaves label
                // editing turned off.
                EndEdit(tree, "Pset_0");
                Assert.False(tree.LabelEdit);
                Menu(p, tree, set, "cms_tree", "tsmi_rename");
                EndEdit(tree, "Meccaniche");
                // The Yes answer confirms the removal of the first set, "Properties", which leaves
                // only Meccaniche.
                Answer(DialogResult.Yes);
                Menu(p, tree, tree.Nodes[0].Nodes[0], "cms_tree", "tsmi_remove");
                Assert.Equal(new[] { "Meccaniche" }, tree.Nodes[0].Nodes.Cast<TreeNode>().Select(t => t.Text));
                Tool(p, "b_save").PerformClick();
            });
            // There are two messages: the refused duplicate rename and the removal confirmation.
            Assert.Equal(2, messages.Count);
            Assert.Equal(new[] { "Meccaniche" }, Open().Materials.First(t => t.Name == "Acciaio").Properties.Keys);
        }

        [Fact]
        public void ANewSetTakesTheNextNameTheMaterialDoesNotHold()
        {
            // The same act runs in two separate openings of Proprietà. The second added set skips
            // Pset_0, which the material now holds, and becomes Pset_1.
            System.Action<FormProperties> add = p =>
            {
                TreeView tree = Get<TreeView>(p, "tv_prop");
                Menu(p, tree, tree.Nodes[0], "cms_tree", "tsmi_add");
                Tool(p, "b_save").PerformClick();
            };
            ShowProperties("Acciaio", add, add);
            Assert.Equal(new[] { "Properties", "Pset_0", "Pset_1" }, Open().Materials.First(t => t.Name == "Acciaio").Properties.Keys);
        }

        [Fact]
        public void PropertiesAreAddedEditedAndDeleted()
        {
            ShowProperties("Acciaio", p =>
            {
                ListView list = Get<ListView>(p, "lv_prop");
                WhenShown<FormProperty>(fp =>
                {
                    Get<TextBox>(fp, "tb_name").Text = "Durezza";
                    Get<TextBox>(fp, "tb_unit").Text = "HB";
                    // Index 2 of cb_type is shown as "Intero" in the list and is saved as INT.
                    Get<ComboBox>(fp, "cb_type").SelectedIndex = 2;
                    Get<TextBox>(fp, "tb_value").Text = "120";
                    Click(fp, "b_ok");
                });
                Tool(p, "b_add").PerformClick();
                // The new row lands at index 5, after the five default properties, with name,
                // unit, type text and value.
                Assert.Equal(new[] { "Durezza", "HB", "Intero", "120" }, list.Items[5].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(t => t.Text));

                list.Items[0].Selected = true;
                WhenShown<FormProperty>(fp =>
                {
                    Get<TextBox>(fp, "tb_value").Text = "7850";
                    Click(fp, "b_ok");
                });
                Tool(p, "b_edit").PerformClick();
                list.Items[1].Selected = true;
                WhenShown<FormProperty>(fp =>
                {
                    Get<TextBox>(fp, "tb_name").Text = "Vuoti";
                    // Annulla discards the name typed here, and item 1 stays selected, so b_del
                    // deletes it.
                    Click(fp, "b_annulla");
                });
                Tool(p, "b_edit").PerformClick();
                Tool(p, "b_del").PerformClick();
                Tool(p, "b_save").PerformClick();
                // b_save both stores the sets and closes the dialog.
                Assert.False(p.Visible);
            });
            List<CDMaterialProperty> saved = Open().Materials.First(t => t.Name == "Acciaio").Properties["Properties"];
            // The default set had five properties. One was deleted and Durezza was added, so five
            // remain.
            Assert.Equal(new[] { "Densità", "Modulo elastico", "Conduttività termica", "Scabrezza idraulica (Manning)", "Durezza" }, saved.Select(t => t.Name));
            Assert.Equal("7850", saved[0].Value);
            Assert.Equal(CDMaterialProperty.VAL_TYPE.INT, saved[4].UnitType);
        }

        [Fact]
        public void FormPropertyRefusesAnEmptyOrRepeatedName()
        {
            CDMaterialProperty property = new CDMaterialProperty("Densità", "kg/m³", CDMaterialProperty.VAL_TYPE.REAL, "");
            // The property's own name, Densità, is in the list of existing names.
            using (FormProperty form = new FormProperty(property, diz, new List<string> { "Densità", "Porosità" }))
            {
                form.Show();
                TextBox name = Get<TextBox>(form, "tb_name");
                // A blank name and a name held by another property are each refused with a
                // message. The form stays open, so its DialogResult remains None.
                foreach (string refused in new[] { " ", "Porosità" })
                {
                    name.Text = refused;
                    Answer(DialogResult.OK);
                    Click(form, "b_ok");
                    Assert.Equal(DialogResult.None, form.DialogResult);
                }
                // The name the property already has is accepted even though it is in the list.
                name.Text = "Densità";
                Get<TextBox>(form, "tb_value").Text = "2400";
                Click(form, "b_ok");
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
            // Surfaces any failure in the timer-driven answers and checks that both message boxes
            // were shown.
            ThrowFailure();
            Assert.Equal(new[] { "Inserire il nome della proprietà!", "Esiste già una proprietà con questo nome!" }, messages);
            // OK writes the typed value back into the property object passed to the form.
            Assert.Equal("2400", property.Value);
        }
    }
}
