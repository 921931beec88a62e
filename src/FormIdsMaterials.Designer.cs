namespace Quatania.CDBIM_Materials
{
    partial class FormIdsMaterials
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
            this.clb_materials = new System.Windows.Forms.CheckedListBox();
            this.b_ok = new System.Windows.Forms.Button();
            this.b_annulla = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // clb_materials
            // 
            this.clb_materials.CheckOnClick = true;
            this.clb_materials.FormattingEnabled = true;
            this.clb_materials.Location = new System.Drawing.Point(12, 12);
            this.clb_materials.Name = "clb_materials";
            this.clb_materials.Size = new System.Drawing.Size(300, 256);
            this.clb_materials.TabIndex = 0;
            // 
            // b_ok
            // 
            this.b_ok.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.b_ok.Location = new System.Drawing.Point(108, 280);
            this.b_ok.Name = "b_ok";
            this.b_ok.Size = new System.Drawing.Size(99, 30);
            this.b_ok.TabIndex = 1;
            this.b_ok.Text = "OK";
            this.b_ok.UseVisualStyleBackColor = true;
            // 
            // b_annulla
            // 
            this.b_annulla.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.b_annulla.Location = new System.Drawing.Point(213, 280);
            this.b_annulla.Name = "b_annulla";
            this.b_annulla.Size = new System.Drawing.Size(99, 30);
            this.b_annulla.TabIndex = 2;
            this.b_annulla.Text = "Annulla";
            this.b_annulla.UseVisualStyleBackColor = true;
            // 
            // FormIdsMaterials
            // 
            this.AcceptButton = this.b_ok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.b_annulla;
            this.ClientSize = new System.Drawing.Size(324, 322);
            this.Controls.Add(this.clb_materials);
            this.Controls.Add(this.b_ok);
            this.Controls.Add(this.b_annulla);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormIdsMaterials";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Materiali da IDS";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.CheckedListBox clb_materials;
        private System.Windows.Forms.Button b_ok;
        private System.Windows.Forms.Button b_annulla;
    }
}
