using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using Quatania.CDTranslatorMgd;
using QuataniaIng.IDSDomain.Entities;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Quatania.CDBIM_Materials.Tests
{
    /// <summary>
    /// Each test gets its own host folder (CD_PATH) holding copies of the shipped data files and
    /// an empty scenario "Roads\Scen1", and drives the dialogs through their controls.
    /// </summary>
    public abstract class Scenario : IDisposable
    {
        protected readonly string cdPath = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()) + Path.DirectorySeparatorChar;
        protected readonly string scenarioPath;
        protected const string Folder = "Roads\\Scen1";
        protected const string Road = "Opere stradali e ferroviarie";
        protected static readonly IDizionarioMgd diz = IDizionarioFactoryMgd.getFactory().getDizionario("cdbimmaterials.dll");
        /// <summary>The texts of the message boxes answered so far.</summary>
        protected readonly List<string> messages = new List<string>();
        private Exception failure;
        private readonly List<Timer> waiting = new List<Timer>();

        protected Scenario()
        {
            scenarioPath = cdPath + "Roads/Scen1/";
            Directory.CreateDirectory(scenarioPath);
            foreach (string file in new[] { "ACQMATERIALI.dat", "MaterialiSewer.set" })
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file), cdPath + file);
            Environment.SetEnvironmentVariable("CD_PATH", cdPath);
        }

        public void Dispose()
        {
            waiting.ForEach(t => t.Dispose());
            Environment.SetEnvironmentVariable("CD_PATH", null);
            Directory.Delete(cdPath, true);
        }

        protected CDMaterialManager Open(List<Specification> specs = null)
        {
            CDMaterialManager manager = new CDMaterialManager(Folder, specs, "prova.ids");
            manager.LoadMaterials();
            return manager;
        }

        /// <summary>
        /// Opens the materials manager as the host does and runs act on it once it is shown; act
        /// ends it with OK or Annulla. A failure inside act, or in a window it opens, is thrown here.
        /// </summary>
        protected int Show(CDMaterialManager manager, Action<FormMaterials> act)
        {
            WhenShown(act);
            int ok = manager.ShowMaterialsDialog();
            ThrowFailure();
            return ok;
        }

        /// <summary>Throws the first failure of a window's act, or fails when a window awaited was not shown.</summary>
        protected void ThrowFailure()
        {
            if (failure != null) ExceptionDispatchInfo.Capture(failure).Throw();
            Assert.Empty(waiting);
        }

        /// <summary>Runs act on the next window of type T that a handler shows.</summary>
        protected void WhenShown<T>(Action<T> act) where T : Form
        {
            WhenShown(t => t is T, t => act((T)t));
        }

        /// <summary>Answers the next message box, keeping its text.</summary>
        protected void Answer(DialogResult answer)
        {
            WhenShown(t => t.GetType().Name == "MessageBoxForm", t =>
            {
                messages.Add((string)Field(t, "msgbox_text"));
                t.DialogResult = answer;
            });
        }

        protected void WhenShown(Func<Form, bool> match, Action<Form> act)
        {
            Timer timer = new Timer { Interval = 50 };
            waiting.Add(timer);
            timer.Tick += (s, e) =>
            {
                Form form = Application.OpenForms.Cast<Form>().LastOrDefault(t => t.Visible && match(t));
                if (form == null) return;
                timer.Dispose();
                waiting.Remove(timer);
                try { act(form); }
                catch (Exception ex)
                {
                    failure = failure ?? ex;
                    form.Close();
                }
            };
            timer.Start();
        }

        protected static T Get<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        protected static ToolStripItem Tool(Form form, string name)
        {
            return Get<ToolStrip>(form, "toolStrip1").Items[name];
        }

        protected static void Click(Control form, string name)
        {
            Get<Button>(form, name).PerformClick();
        }

        protected static object Field(object owner, string name)
        {
            return owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>Selects the node at path under the tree's root, as a click on it does.</summary>
        protected static TreeNode Select(TreeView tree, params string[] path)
        {
            TreeNode node = tree.Nodes[0];
            foreach (string text in path)
                node = node.Nodes.Cast<TreeNode>().First(t => t.Text == text);
            tree.SelectedNode = node;
            return node;
        }

        /// <summary>Right-clicks the node, then clicks the named item of the menu that it opened.</summary>
        protected static void Menu(Form form, TreeView tree, TreeNode node, string menu, string item)
        {
            RightClick(form, tree, node);
            ((ContextMenuStrip)Field(form, menu)).Items[item].PerformClick();
        }

        /// <summary>Right-clicks the node, whatever is selected, and closes the menu it opened, whose items keep their state.</summary>
        protected static ContextMenuStrip RightClick(Form form, TreeView tree, TreeNode node)
        {
            string handler = form is FormMaterials ? "TV_Materials_NodeMouseClick" : "Tv_prop_NodeMouseClick";
            form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(form, new object[] { tree, new TreeNodeMouseClickEventArgs(node, MouseButtons.Right, 1, 0, 0) });
            ContextMenuStrip strip = (ContextMenuStrip)Field(form, form is FormMaterials ? "cMStree" : "cms_tree");
            strip.Close();
            return strip;
        }

        /// <summary>Types a new label into the node being edited and ends the edit.</summary>
        protected static void EndEdit(TreeView tree, string label)
        {
            tree.Controls.OfType<TextBox>().Single().Text = label;
            tree.SelectedNode.EndEdit(false);
        }
    }
}
