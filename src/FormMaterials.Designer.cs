namespace Quatania.CDBIM_Materials
{
    partial class FormMaterials
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.TV_Materials = new System.Windows.Forms.TreeView();
            this.ck_entcol = new System.Windows.Forms.CheckBox();
            this.lb_layer = new System.Windows.Forms.CheckedListBox();
            this.b_help = new System.Windows.Forms.Button();
            this.tb_nome = new System.Windows.Forms.TextBox();
            this.b_color = new System.Windows.Forms.Button();
            this.tb_desc = new System.Windows.Forms.TextBox();
            this.l_layer = new System.Windows.Forms.Label();
            this.l_color = new System.Windows.Forms.Label();
            this.l_desc = new System.Windows.Forms.Label();
            this.l_category = new System.Windows.Forms.Label();
            this.l_name = new System.Windows.Forms.Label();
            this.b_prop = new System.Windows.Forms.Button();
            this.b_ok = new System.Windows.Forms.Button();
            this.b_annulla = new System.Windows.Forms.Button();
            this.cMStree = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.aggiungiCategoriaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.eliminaCategoriaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aggiungiMaterialeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.eliminaMaterialeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rinominaCategoriaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aggiungiAiMaterialiCADDelDisegnoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aggiungiMaterialiDaIDSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.colorDlg = new System.Windows.Forms.ColorDialog();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.cMStree.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.TV_Materials);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.ck_entcol);
            this.splitContainer1.Panel2.Controls.Add(this.lb_layer);
            this.splitContainer1.Panel2.Controls.Add(this.b_help);
            this.splitContainer1.Panel2.Controls.Add(this.tb_nome);
            this.splitContainer1.Panel2.Controls.Add(this.b_color);
            this.splitContainer1.Panel2.Controls.Add(this.tb_desc);
            this.splitContainer1.Panel2.Controls.Add(this.l_layer);
            this.splitContainer1.Panel2.Controls.Add(this.l_color);
            this.splitContainer1.Panel2.Controls.Add(this.l_desc);
            this.splitContainer1.Panel2.Controls.Add(this.l_category);
            this.splitContainer1.Panel2.Controls.Add(this.l_name);
            this.splitContainer1.Panel2.Controls.Add(this.b_prop);
            this.splitContainer1.Panel2.Controls.Add(this.b_ok);
            this.splitContainer1.Panel2.Controls.Add(this.b_annulla);
            this.splitContainer1.Size = new System.Drawing.Size(791, 529);
            this.splitContainer1.SplitterDistance = 325;
            this.splitContainer1.SplitterWidth = 5;
            this.splitContainer1.TabIndex = 0;
            // 
            // TV_Materials
            // 
            this.TV_Materials.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TV_Materials.Location = new System.Drawing.Point(0, 0);
            this.TV_Materials.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.TV_Materials.Name = "TV_Materials";
            this.TV_Materials.Size = new System.Drawing.Size(325, 529);
            this.TV_Materials.TabIndex = 0;
            this.TV_Materials.AfterLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.TV_Materials_AfterLabelEdit);
            this.TV_Materials.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.TV_Materials_BeforeSelect);
            this.TV_Materials.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.TV_Materials_AfterSelect);
            this.TV_Materials.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.TV_Materials_NodeMouseClick);
            // 
            // ck_entcol
            // 
            this.ck_entcol.AutoSize = true;
            this.ck_entcol.Location = new System.Drawing.Point(122, 206);
            this.ck_entcol.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ck_entcol.Name = "ck_entcol";
            this.ck_entcol.Size = new System.Drawing.Size(85, 21);
            this.ck_entcol.TabIndex = 8;
            this.ck_entcol.Text = "da entità";
            this.ck_entcol.UseVisualStyleBackColor = true;
            this.ck_entcol.CheckedChanged += new System.EventHandler(this.ck_entcol_CheckedChanged);
            // 
            // lb_layer
            // 
            this.lb_layer.CheckOnClick = true;
            this.lb_layer.FormattingEnabled = true;
            this.lb_layer.Location = new System.Drawing.Point(19, 310);
            this.lb_layer.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lb_layer.Name = "lb_layer";
            this.lb_layer.Size = new System.Drawing.Size(428, 130);
            this.lb_layer.Sorted = true;
            this.lb_layer.TabIndex = 7;
            // 
            // b_help
            // 
            this.b_help.Location = new System.Drawing.Point(333, 486);
            this.b_help.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.b_help.Name = "b_help";
            this.b_help.Size = new System.Drawing.Size(59, 30);
            this.b_help.TabIndex = 6;
            this.b_help.Text = "?";
            this.b_help.UseVisualStyleBackColor = true;
            this.b_help.Click += new System.EventHandler(this.b_help_Click);
            // 
            // tb_nome
            // 
            this.tb_nome.Location = new System.Drawing.Point(250, 8);
            this.tb_nome.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tb_nome.Name = "tb_nome";
            this.tb_nome.Size = new System.Drawing.Size(197, 23);
            this.tb_nome.TabIndex = 4;
            this.tb_nome.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_nome_KeyDown);
            this.tb_nome.Validating += new System.ComponentModel.CancelEventHandler(this.tb_nome_Validating);
            // 
            // b_color
            // 
            this.b_color.Location = new System.Drawing.Point(328, 200);
            this.b_color.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.b_color.Name = "b_color";
            this.b_color.Size = new System.Drawing.Size(119, 30);
            this.b_color.TabIndex = 3;
            this.b_color.UseVisualStyleBackColor = true;
            this.b_color.Click += new System.EventHandler(this.b_color_Click);
            // 
            // tb_desc
            // 
            this.tb_desc.Location = new System.Drawing.Point(16, 108);
            this.tb_desc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tb_desc.Multiline = true;
            this.tb_desc.Name = "tb_desc";
            this.tb_desc.Size = new System.Drawing.Size(431, 78);
            this.tb_desc.TabIndex = 2;
            this.tb_desc.Validating += new System.ComponentModel.CancelEventHandler(this.tb_desc_Validating);
            // 
            // l_layer
            // 
            this.l_layer.AutoSize = true;
            this.l_layer.Location = new System.Drawing.Point(16, 287);
            this.l_layer.Name = "l_layer";
            this.l_layer.Size = new System.Drawing.Size(103, 17);
            this.l_layer.TabIndex = 1;
            this.l_layer.Text = "Layer associati";
            // 
            // l_color
            // 
            this.l_color.AutoSize = true;
            this.l_color.Location = new System.Drawing.Point(16, 206);
            this.l_color.Name = "l_color";
            this.l_color.Size = new System.Drawing.Size(49, 17);
            this.l_color.TabIndex = 1;
            this.l_color.Text = "Colore";
            // 
            // l_desc
            // 
            this.l_desc.AutoSize = true;
            this.l_desc.Location = new System.Drawing.Point(16, 85);
            this.l_desc.Name = "l_desc";
            this.l_desc.Size = new System.Drawing.Size(82, 17);
            this.l_desc.TabIndex = 1;
            this.l_desc.Text = "Descrizione";
            // 
            // l_category
            // 
            this.l_category.AutoSize = true;
            this.l_category.Location = new System.Drawing.Point(16, 51);
            this.l_category.Name = "l_category";
            this.l_category.Size = new System.Drawing.Size(69, 17);
            this.l_category.TabIndex = 1;
            this.l_category.Text = "Categoria";
            // 
            // l_name
            // 
            this.l_name.AutoSize = true;
            this.l_name.Location = new System.Drawing.Point(16, 11);
            this.l_name.Name = "l_name";
            this.l_name.Size = new System.Drawing.Size(45, 17);
            this.l_name.TabIndex = 1;
            this.l_name.Text = "Name";
            // 
            // b_prop
            // 
            this.b_prop.Location = new System.Drawing.Point(16, 246);
            this.b_prop.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.b_prop.Name = "b_prop";
            this.b_prop.Size = new System.Drawing.Size(431, 30);
            this.b_prop.TabIndex = 0;
            this.b_prop.Text = "Proprietà";
            this.b_prop.UseVisualStyleBackColor = true;
            this.b_prop.Click += new System.EventHandler(this.b_prop_Click);
            // 
            // b_ok
            // 
            this.b_ok.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.b_ok.Location = new System.Drawing.Point(99, 486);
            this.b_ok.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.b_ok.Name = "b_ok";
            this.b_ok.Size = new System.Drawing.Size(99, 30);
            this.b_ok.TabIndex = 0;
            this.b_ok.Text = "OK";
            this.b_ok.UseVisualStyleBackColor = true;
            // 
            // b_annulla
            // 
            this.b_annulla.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.b_annulla.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b_annulla.Location = new System.Drawing.Point(216, 486);
            this.b_annulla.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.b_annulla.Name = "b_annulla";
            this.b_annulla.Size = new System.Drawing.Size(99, 30);
            this.b_annulla.TabIndex = 0;
            this.b_annulla.Text = "Annulla";
            this.b_annulla.UseVisualStyleBackColor = true;
            // 
            // cMStree
            // 
            this.cMStree.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cMStree.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aggiungiCategoriaToolStripMenuItem,
            this.eliminaCategoriaToolStripMenuItem,
            this.aggiungiMaterialeToolStripMenuItem,
            this.eliminaMaterialeToolStripMenuItem,
            this.rinominaCategoriaToolStripMenuItem,
            this.aggiungiAiMaterialiCADDelDisegnoToolStripMenuItem,
            this.aggiungiMaterialiDaIDSToolStripMenuItem});
            this.cMStree.Name = "cMStree";
            this.cMStree.Size = new System.Drawing.Size(335, 172);
            // 
            // aggiungiCategoriaToolStripMenuItem
            // 
            this.aggiungiCategoriaToolStripMenuItem.Name = "aggiungiCategoriaToolStripMenuItem";
            this.aggiungiCategoriaToolStripMenuItem.Size = new System.Drawing.Size(334, 24);
            this.aggiungiCategoriaToolStripMenuItem.Text = "Aggiungi categoria";
            this.aggiungiCategoriaToolStripMenuItem.Click += new System.EventHandler(this.aggiungiCategoriaToolStripMenuItem_Click);
            // 
            // eliminaCategoriaToolStripMenuItem
            // 
            this.eliminaCategoriaToolStripMenuItem.Name = "eliminaCategoriaToolStripMenuItem";
            this.eliminaCategoriaToolStripMenuItem.Size = new System.Drawing.Size(334, 24);
            this.eliminaCategoriaToolStripMenuItem.Text = "Elimina categoria";
            this.eliminaCategoriaToolStripMenuItem.Click += new System.EventHandler(this.eliminaCategoriaToolStripMenuItem_Click);
            // 
            // aggiungiMaterialeToolStripMenuItem
            // 
            this.aggiungiMaterialeToolStripMenuItem.Name = "aggiungiMaterialeToolStripMenuItem";
            this.aggiungiMaterialeToolStripMenuItem.Size = new System.Drawing.Size(334, 24);
            this.aggiungiMaterialeToolStripMenuItem.Text = "Aggiungi materiale";
            this.aggiungiMaterialeToolStripMenuItem.Click += new System.EventHandler(this.aggiungiMaterialeToolStripMenuItem_Click);
            // 
            // eliminaMaterialeToolStripMenuItem
            // 
            this.eliminaMaterialeToolStripMenuItem.Name = "eliminaMaterialeToolStripMenuItem";
            this.eliminaMaterialeToolStripMenuItem.Size = new System.Drawing.Size(334, 24);
            this.eliminaMaterialeToolStripMenuItem.Text = "Elimina materiale";
            this.eliminaMaterialeToolStripMenuItem.Click += new System.EventHandler(this.eliminaMaterialeToolStripMenuItem_Click);
            // 
            // rinominaCategoriaToolStripMenuItem
            // 
            this.rinominaCategoriaToolStripMenuItem.Name = "rinominaCategoriaToolStripMenuItem";
            this.rinominaCategoriaToolStripMenuItem.Size = new System.Drawing.Size(334, 24);
            this.rinominaCategoriaToolStripMenuItem.Text = "Rinomina categoria";
            this.rinominaCategoriaToolStripMenuItem.Click += new System.EventHandler(this.rinominaCategoriaToolStripMenuItem_Click);
            // 
            // aggiungiAiMaterialiCADDelDisegnoToolStripMenuItem
            // 
            this.aggiungiAiMaterialiCADDelDisegnoToolStripMenuItem.Name = "aggiungiAiMaterialiCADDelDisegnoToolStripMenuItem";
            this.aggiungiAiMaterialiCADDelDisegnoToolStripMenuItem.Size = new System.Drawing.Size(334, 24);
            this.aggiungiAiMaterialiCADDelDisegnoToolStripMenuItem.Text = "Aggiungi ai materiali CAD del disegno";
            this.aggiungiAiMaterialiCADDelDisegnoToolStripMenuItem.Click += new System.EventHandler(this.aggiungiAiMaterialiCADDelDisegnoToolStripMenuItem_Click);
            // 
            // aggiungiMaterialiDaIDSToolStripMenuItem
            // 
            this.aggiungiMaterialiDaIDSToolStripMenuItem.Name = "aggiungiMaterialiDaIDSToolStripMenuItem";
            this.aggiungiMaterialiDaIDSToolStripMenuItem.Size = new System.Drawing.Size(334, 24);
            this.aggiungiMaterialiDaIDSToolStripMenuItem.Text = "Aggiungi materiale da IDS";
            this.aggiungiMaterialiDaIDSToolStripMenuItem.Click += new System.EventHandler(this.aggiungiMaterialeDaIDSToolStripMenuItem_Click);
            // 
            // FormMaterials
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(791, 529);
            this.Controls.Add(this.splitContainer1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "FormMaterials";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Gestione Materiali di CIVIL Design";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMaterials_FormClosing);
            this.Load += new System.EventHandler(this.FormMaterials_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.cMStree.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.TreeView TV_Materials;
        private System.Windows.Forms.Button b_ok;
        private System.Windows.Forms.Button b_annulla;
        private System.Windows.Forms.Button b_color;
        private System.Windows.Forms.TextBox tb_desc;
        private System.Windows.Forms.Label l_color;
        private System.Windows.Forms.Label l_desc;
        private System.Windows.Forms.Label l_category;
        private System.Windows.Forms.Label l_name;
        private System.Windows.Forms.ColorDialog colorDlg;
        private System.Windows.Forms.TextBox tb_nome;
        private System.Windows.Forms.ContextMenuStrip cMStree;
        private System.Windows.Forms.ToolStripMenuItem aggiungiCategoriaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem eliminaCategoriaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aggiungiMaterialeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem eliminaMaterialeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem rinominaCategoriaToolStripMenuItem;
        private System.Windows.Forms.Button b_help;
        private System.Windows.Forms.Label l_layer;
        private System.Windows.Forms.ToolStripMenuItem aggiungiAiMaterialiCADDelDisegnoToolStripMenuItem;
        private System.Windows.Forms.CheckedListBox lb_layer;
        private System.Windows.Forms.CheckBox ck_entcol;
        private System.Windows.Forms.Button b_prop;
        private System.Windows.Forms.ToolStripMenuItem aggiungiMaterialiDaIDSToolStripMenuItem;
    }
}
