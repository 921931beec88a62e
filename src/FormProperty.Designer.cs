namespace Quatania.CDBIM_Materials
{
    partial class FormProperty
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
            this.l_name = new System.Windows.Forms.Label();
            this.tb_name = new System.Windows.Forms.TextBox();
            this.l_unit = new System.Windows.Forms.Label();
            this.tb_unit = new System.Windows.Forms.TextBox();
            this.l_type = new System.Windows.Forms.Label();
            this.cb_type = new System.Windows.Forms.ComboBox();
            this.l_value = new System.Windows.Forms.Label();
            this.tb_value = new System.Windows.Forms.TextBox();
            this.b_ok = new System.Windows.Forms.Button();
            this.b_annulla = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // l_name
            // 
            this.l_name.AutoSize = true;
            this.l_name.Location = new System.Drawing.Point(12, 15);
            this.l_name.Name = "l_name";
            this.l_name.Size = new System.Drawing.Size(39, 17);
            this.l_name.TabIndex = 0;
            this.l_name.Text = "Nome";
            // 
            // tb_name
            // 
            this.tb_name.Location = new System.Drawing.Point(90, 12);
            this.tb_name.Name = "tb_name";
            this.tb_name.Size = new System.Drawing.Size(220, 23);
            this.tb_name.TabIndex = 1;
            // 
            // l_unit
            // 
            this.l_unit.AutoSize = true;
            this.l_unit.Location = new System.Drawing.Point(12, 47);
            this.l_unit.Name = "l_unit";
            this.l_unit.Size = new System.Drawing.Size(39, 17);
            this.l_unit.TabIndex = 2;
            this.l_unit.Text = "Unità";
            // 
            // tb_unit
            // 
            this.tb_unit.Location = new System.Drawing.Point(90, 44);
            this.tb_unit.Name = "tb_unit";
            this.tb_unit.Size = new System.Drawing.Size(220, 23);
            this.tb_unit.TabIndex = 3;
            // 
            // l_type
            // 
            this.l_type.AutoSize = true;
            this.l_type.Location = new System.Drawing.Point(12, 79);
            this.l_type.Name = "l_type";
            this.l_type.Size = new System.Drawing.Size(36, 17);
            this.l_type.TabIndex = 4;
            this.l_type.Text = "Tipo";
            // 
            // cb_type
            // 
            this.cb_type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_type.Location = new System.Drawing.Point(90, 76);
            this.cb_type.Name = "cb_type";
            this.cb_type.Size = new System.Drawing.Size(220, 24);
            this.cb_type.TabIndex = 5;
            // 
            // l_value
            // 
            this.l_value.AutoSize = true;
            this.l_value.Location = new System.Drawing.Point(12, 111);
            this.l_value.Name = "l_value";
            this.l_value.Size = new System.Drawing.Size(44, 17);
            this.l_value.TabIndex = 6;
            this.l_value.Text = "Valore";
            // 
            // tb_value
            // 
            this.tb_value.Location = new System.Drawing.Point(90, 108);
            this.tb_value.Name = "tb_value";
            this.tb_value.Size = new System.Drawing.Size(220, 23);
            this.tb_value.TabIndex = 7;
            // 
            // b_ok
            // 
            this.b_ok.Location = new System.Drawing.Point(106, 146);
            this.b_ok.Name = "b_ok";
            this.b_ok.Size = new System.Drawing.Size(99, 30);
            this.b_ok.TabIndex = 8;
            this.b_ok.Text = "OK";
            this.b_ok.UseVisualStyleBackColor = true;
            // 
            // b_annulla
            // 
            this.b_annulla.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.b_annulla.Location = new System.Drawing.Point(211, 146);
            this.b_annulla.Name = "b_annulla";
            this.b_annulla.Size = new System.Drawing.Size(99, 30);
            this.b_annulla.TabIndex = 9;
            this.b_annulla.Text = "Annulla";
            this.b_annulla.UseVisualStyleBackColor = true;
            // 
            // FormProperty
            // 
            this.AcceptButton = this.b_ok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.b_annulla;
            this.ClientSize = new System.Drawing.Size(324, 188);
            this.Controls.Add(this.l_name);
            this.Controls.Add(this.tb_name);
            this.Controls.Add(this.l_unit);
            this.Controls.Add(this.tb_unit);
            this.Controls.Add(this.l_type);
            this.Controls.Add(this.cb_type);
            this.Controls.Add(this.l_value);
            this.Controls.Add(this.tb_value);
            this.Controls.Add(this.b_ok);
            this.Controls.Add(this.b_annulla);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormProperty";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Proprietà";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label l_name;
        private System.Windows.Forms.TextBox tb_name;
        private System.Windows.Forms.Label l_unit;
        private System.Windows.Forms.TextBox tb_unit;
        private System.Windows.Forms.Label l_type;
        private System.Windows.Forms.ComboBox cb_type;
        private System.Windows.Forms.Label l_value;
        private System.Windows.Forms.TextBox tb_value;
        private System.Windows.Forms.Button b_ok;
        private System.Windows.Forms.Button b_annulla;
    }
}
