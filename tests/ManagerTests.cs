using System.Linq;
using Xunit;

namespace Quatania.CDBIM_Materials.Tests
{
    public class ManagerTests : Scenario
    {
        [Fact]
        public void FirstOpenGivesDefaultsDataFileMaterialsAndCulverts()
        {
            CDMaterialManager manager = Open();

            Assert.Equal(new[] { "Opere stradali e ferroviarie", "Reti Tecnologiche", "Reti in pressione", "Reti a pelo libero", "Tombini idraulici" },
                manager.GetAllCategories());
            Assert.Equal(18, manager.Materials.Count(t => t.Category == manager.GetCDStradeFerrovieCategory()));
            Assert.Equal(7, manager.Materials.Count(t => t.Category == manager.GetCDRetiTecnologicheCategory()));
            Assert.Equal(new[] { "Ghisa", "Acciaio", "PEAD" }, manager.Materials.Where(t => t.Category == manager.GetCD_ACQ_Category()).Select(t => t.Name));
            Assert.Equal(new[] { "PVC", "Gres", "Calcestruzzo" }, manager.Materials.Where(t => t.Category == manager.GetCD_SEW_Category()).Select(t => t.Name));
            Assert.Equal(6, manager.Materials.Count(t => t.Category == manager.GetCD_HY8_Category() && !t.IsEditable));
            Assert.All(manager.Materials, t => Assert.Equal(5, t.Properties["Properties"].Count));
            Assert.Equal("Scen1", manager.GetScenarioName());
        }
    }
}
