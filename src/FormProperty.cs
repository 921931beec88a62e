using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Quatania.CDTranslatorMgd;

namespace Quatania.CDBIM_Materials
{
    public partial class FormProperty : Form
    {
        /// <summary>
        /// Property being edited. It is written only on OK, so Annulla leaves it as it was.
        /// </summary>
        CDMaterialProperty cdmp;
        IDizionarioMgd diz;
        /// <summary>
        /// Names already used in the group. When editing it holds cdmp's own name too.
        /// </summary>
        List<string> names;

        public FormProperty(CDMaterialProperty _cdmp, IDizionarioMgd _diz, List<string> _names)
        {
            InitializeComponent();
            cdmp = _cdmp;
            diz = _diz;
            names = _names;

            this.Text = diz.TrMsg(this.Text);

            l_name.Text = diz.TrMsg(l_name.Text);
            l_unit.Text = diz.TrMsg(l_unit.Text);
            l_type.Text = diz.TrMsg(l_type.Text);
            l_value.Text = diz.TrMsg(l_value.Text);
            b_annulla.Text = diz.TrMsg(b_annulla.Text);

            // The items follow the order of VAL_TYPE, with the words FormProperties shows.
            cb_type.Items.AddRange(new object[] { diz.TrMsg("Reale"), diz.TrMsg("Stringa"), diz.TrMsg("Intero"), diz.TrMsg("Booleano") });

            tb_name.Text = cdmp.Name;
            tb_unit.Text = cdmp.Unit;
            cb_type.SelectedIndex = (int)cdmp.UnitType;
            tb_value.Text = cdmp.Value;

            b_ok.Click += B_ok_Click;
        }

        /// <summary>
        /// An empty name, or one already used in the group other than the property's own, keeps
        /// the dialog open.
        /// </summary>
        private void B_ok_Click(object sender, EventArgs e)
        {
            if (tb_name.Text.Trim() == "")
            {
                MessageBox.Show(null, diz.TrMsg("Inserire il nome della proprietà!"), diz.TrMsg("Attenzione"));
                return;
            }
            if (tb_name.Text != cdmp.Name && names.Contains(tb_name.Text))
            {
                MessageBox.Show(null, diz.TrMsg("Esiste già una proprietà con questo nome!"), diz.TrMsg("Attenzione"));
                return;
            }

            cdmp.Name = tb_name.Text;
            cdmp.Unit = tb_unit.Text;
            cdmp.UnitType = (CDMaterialProperty.VAL_TYPE)cb_type.SelectedIndex;
            cdmp.Value = tb_value.Text;
            DialogResult = DialogResult.OK;
        }
    }
}
