using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Quatania.CDBIM_Materials
{
    public partial class FormIdsMaterials : Form
    {
        /// <summary>
        /// canSelect holds the IDS material names that the category does not have yet.
        /// </summary>
        public FormIdsMaterials(List<string> canSelect)
        {
            InitializeComponent();
            clb_materials.Items.AddRange(canSelect.ToArray());
        }

        public List<string> GetCheckedMaterials()
        {
            return clb_materials.CheckedItems.Cast<string>().ToList();
        }
    }
}
