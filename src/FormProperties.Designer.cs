namespace Quatania.CDBIM_Materials
{
    partial class FormProperties
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.sc_tree = new System.Windows.Forms.SplitContainer();
            this.tv_prop = new System.Windows.Forms.TreeView();
            this.sc_list = new System.Windows.Forms.SplitContainer();
            this.lv_prop = new System.Windows.Forms.ListView();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.b_add = new System.Windows.Forms.ToolStripButton();
            this.b_save = new System.Windows.Forms.ToolStripButton();
            this.b_edit = new System.Windows.Forms.ToolStripButton();
            this.b_del = new System.Windows.Forms.ToolStripButton();
            this.cms_tree = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmi_add = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_remove = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_rename = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.sc_tree)).BeginInit();
            this.sc_tree.Panel1.SuspendLayout();
            this.sc_tree.Panel2.SuspendLayout();
            this.sc_tree.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sc_list)).BeginInit();
            this.sc_list.Panel1.SuspendLayout();
            this.sc_list.Panel2.SuspendLayout();
            this.sc_list.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.cms_tree.SuspendLayout();
            this.SuspendLayout();
            // 
            // sc_tree
            // 
            this.sc_tree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sc_tree.Location = new System.Drawing.Point(0, 0);
            this.sc_tree.Margin = new System.Windows.Forms.Padding(4);
            this.sc_tree.Name = "sc_tree";
            // 
            // sc_tree.Panel1
            // 
            this.sc_tree.Panel1.Controls.Add(this.tv_prop);
            this.sc_tree.Panel1MinSize = 150;
            // 
            // sc_tree.Panel2
            // 
            this.sc_tree.Panel2.Controls.Add(this.sc_list);
            this.sc_tree.Size = new System.Drawing.Size(645, 402);
            this.sc_tree.SplitterDistance = 199;
            this.sc_tree.SplitterWidth = 5;
            this.sc_tree.TabIndex = 0;
            // 
            // tv_prop
            // 
            this.tv_prop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tv_prop.Location = new System.Drawing.Point(0, 0);
            this.tv_prop.Margin = new System.Windows.Forms.Padding(4);
            this.tv_prop.Name = "tv_prop";
            this.tv_prop.Size = new System.Drawing.Size(199, 402);
            this.tv_prop.TabIndex = 0;
            // 
            // sc_list
            // 
            this.sc_list.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sc_list.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.sc_list.IsSplitterFixed = true;
            this.sc_list.Location = new System.Drawing.Point(0, 0);
            this.sc_list.Margin = new System.Windows.Forms.Padding(4);
            this.sc_list.Name = "sc_list";
            this.sc_list.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // sc_list.Panel1
            // 
            this.sc_list.Panel1.Controls.Add(this.lv_prop);
            // 
            // sc_list.Panel2
            // 
            this.sc_list.Panel2.Controls.Add(this.toolStrip1);
            this.sc_list.Size = new System.Drawing.Size(441, 402);
            this.sc_list.SplitterDistance = 360;
            this.sc_list.SplitterWidth = 5;
            this.sc_list.TabIndex = 0;
            // 
            // lv_prop
            // 
            this.lv_prop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lv_prop.FullRowSelect = true;
            this.lv_prop.HideSelection = false;
            this.lv_prop.Location = new System.Drawing.Point(0, 0);
            this.lv_prop.Margin = new System.Windows.Forms.Padding(4);
            this.lv_prop.MultiSelect = false;
            this.lv_prop.Name = "lv_prop";
            this.lv_prop.Size = new System.Drawing.Size(441, 360);
            this.lv_prop.TabIndex = 0;
            this.lv_prop.UseCompatibleStateImageBehavior = false;
            this.lv_prop.View = System.Windows.Forms.View.Details;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.b_add,
            this.b_save,
            this.b_edit,
            this.b_del});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(441, 37);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // b_add
            // 
            this.b_add.Image = global::Quatania.CDBIM_Materials.Properties.Resources.add;
            this.b_add.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.b_add.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.b_add.Name = "b_add";
            this.b_add.Size = new System.Drawing.Size(90, 34);
            this.b_add.Text = "Aggiungi";
            // 
            // b_save
            // 
            this.b_save.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.b_save.Image = global::Quatania.CDBIM_Materials.Properties.Resources.save;
            this.b_save.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.b_save.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.b_save.Name = "b_save";
            this.b_save.Size = new System.Drawing.Size(114, 34);
            this.b_save.Text = "Salva ed esci";
            // 
            // b_edit
            // 
            this.b_edit.Image = global::Quatania.CDBIM_Materials.Properties.Resources.edit;
            this.b_edit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.b_edit.Name = "b_edit";
            this.b_edit.Size = new System.Drawing.Size(92, 34);
            this.b_edit.Text = "Modifica";
            // 
            // b_del
            // 
            this.b_del.Image = global::Quatania.CDBIM_Materials.Properties.Resources.delete;
            this.b_del.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.b_del.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.b_del.Name = "b_del";
            this.b_del.Size = new System.Drawing.Size(78, 34);
            this.b_del.Text = "Elimina";
            // 
            // cms_tree
            // 
            this.cms_tree.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cms_tree.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmi_add,
            this.tsmi_remove,
            this.tsmi_rename});
            this.cms_tree.Name = "cms_tree";
            this.cms_tree.Size = new System.Drawing.Size(142, 76);
            // 
            // tsmi_add
            // 
            this.tsmi_add.Name = "tsmi_add";
            this.tsmi_add.Size = new System.Drawing.Size(141, 24);
            this.tsmi_add.Text = "Aggiungi";
            // 
            // tsmi_remove
            // 
            this.tsmi_remove.Name = "tsmi_remove";
            this.tsmi_remove.Size = new System.Drawing.Size(141, 24);
            this.tsmi_remove.Text = "Elimina ";
            // 
            // tsmi_rename
            // 
            this.tsmi_rename.Name = "tsmi_rename";
            this.tsmi_rename.Size = new System.Drawing.Size(141, 24);
            this.tsmi_rename.Text = "Rinomina";
            // 
            // FormProperties
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(645, 402);
            this.Controls.Add(this.sc_tree);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormProperties";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Proprietà del materiale";
            this.sc_tree.Panel1.ResumeLayout(false);
            this.sc_tree.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sc_tree)).EndInit();
            this.sc_tree.ResumeLayout(false);
            this.sc_list.Panel1.ResumeLayout(false);
            this.sc_list.Panel2.ResumeLayout(false);
            this.sc_list.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sc_list)).EndInit();
            this.sc_list.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.cms_tree.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer sc_tree;
        private System.Windows.Forms.TreeView tv_prop;
        private System.Windows.Forms.SplitContainer sc_list;
        private System.Windows.Forms.ListView lv_prop;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton b_save;
        private System.Windows.Forms.ToolStripButton b_del;
        private System.Windows.Forms.ToolStripButton b_edit;
        private System.Windows.Forms.ContextMenuStrip cms_tree;
        private System.Windows.Forms.ToolStripMenuItem tsmi_add;
        private System.Windows.Forms.ToolStripMenuItem tsmi_remove;
        private System.Windows.Forms.ToolStripMenuItem tsmi_rename;
        private System.Windows.Forms.ToolStripButton b_add;
    }
}
