/*
 * These tests check how CDMaterialManager loads and saves materials in the per-test folder that
 * Scenario builds. Most tests call Open, which builds the manager on Roads\Scen1 and loads the
 * materials. The tests cover the default materials on a first open, rewriting Materials.xml, the
 * scenario name, missing data files and colour lines. They also cover how network defaults merge
 * into a saved XML, the .pset property file round trip, and the material names collected from IDS
 * specifications.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using QuataniaIng.IDSDomain.Entities;
using Xunit;

namespace Quatania.CDBIM_Materials.Tests
{
    public class ManagerTests : Scenario
    {
        [Fact]
        public void FirstOpenGivesDefaultsDataFileMaterialsAndCulverts()
        {
            CDMaterialManager manager = Open();

            // With no Materials.xml, the manager offers five categories: 18 road materials, 7 reti
            // tecnologiche, three materials each in the water and sewer categories, and six
            // non-editable culverts.
            Assert.Equal(new[] { Road, "Reti Tecnologiche", "Reti in pressione", "Reti a pelo libero", "Tombini idraulici" },
                manager.GetAllCategories());
            Assert.Equal(18, manager.Materials.Count(t => t.Category == manager.GetCDStradeFerrovieCategory()));
            Assert.Equal(7, manager.Materials.Count(t => t.Category == manager.GetCDRetiTecnologicheCategory()));
            Assert.Equal(new[] { "Ghisa", "Acciaio", "PEAD" }, manager.Materials.Where(t => t.Category == manager.GetCD_ACQ_Category()).Select(t => t.Name));
            Assert.Equal(new[] { "PVC", "Gres", "Calcestruzzo" }, manager.Materials.Where(t => t.Category == manager.GetCD_SEW_Category()).Select(t => t.Name));
            Assert.Equal(6, manager.Materials.Count(t => t.Category == manager.GetCD_HY8_Category() && !t.IsEditable));
            // Every material starts with one set, "Properties", holding five properties.
            Assert.All(manager.Materials, t => Assert.Equal(5, t.Properties["Properties"].Count));
            Assert.Equal("Scen1", manager.GetScenarioName());
        }

        [Fact]
        public void SaveMaterialsOverwritesOnlyAnExistingFile()
        {
            CDMaterialManager manager = Open();
            // With no Materials.xml present, saving returns 0 and does not create the file.
            Assert.Equal(0, manager.SaveMaterials());
            Assert.False(File.Exists(scenarioPath + "Materials.xml"));

            // An existing file, even an empty one, is overwritten, and the call returns 1.
            File.WriteAllText(scenarioPath + "Materials.xml", "");
            manager.Materials.First(t => t.Name == "Legno").Descriprion = "Rovere";
            Assert.Equal(1, manager.SaveMaterials());
            CDMaterialManager reloaded = Open();
            Assert.Equal("Rovere", reloaded.Materials.First(t => t.Name == "Legno").Descriprion);
            // Reloading the saved file keeps the count of water materials the same.
            Assert.Equal(manager.Materials.Count(t => t.Category == manager.GetCD_ACQ_Category()),
                reloaded.Materials.Count(t => t.Category == manager.GetCD_ACQ_Category()));
        }

        [Fact]
        public void ScenarioNameIsTheLastFolderElseDefault()
        {
            // A folder ending in a separator and a single folder name both give "Default", whereas
            // Roads\Scen1 gives "Scen1".
            Assert.Equal("Default", new CDMaterialManager("Roads\\").GetScenarioName());
            Assert.Equal("Default", new CDMaterialManager("Scen1").GetScenarioName());
        }

        [Theory]
        [InlineData("ACQMATERIALI.dat")]
        [InlineData("MaterialiSewer.set")]
        public void AMissingDataFileGivesZeroAndErrMsgWithoutOpening(string file)
        {
            // Removes the copy made by Scenario, so loading fails before the dialog can open.
            File.Delete(cdPath + file);
            CDMaterialManager manager = new CDMaterialManager(Folder);
            bool opened = false;
            // The flag would turn true if the materials dialog appeared.
            WhenShown<FormMaterials>(f => { opened = true; f.Close(); });

            Assert.Equal(0, manager.ShowMaterialsDialog());
            Assert.Equal("Problemi nella lettura del file " + cdPath + file, manager.ErrMsg);
            Assert.False(opened);
        }

        [Fact]
        public void DataFileColoursAreRgbAndBlackWithFewerParts()
        {
            // Each material takes three lines: a name, a second line, and comma-separated colour
            // parts. Three parts give an RGB colour, while the two parts "30,30" give black.
            File.WriteAllText(cdPath + "ACQMATERIALI.dat", "Ottone\nTubi\n184,115,51\nPolietilene\nTubi\n30,30\n");
            CDMaterialManager manager = Open();
            Assert.Equal(Color.FromArgb(184, 115, 51).ToArgb(), manager.Materials.Single(t => t.Name == "Ottone").Color.ToArgb());
            Assert.Equal(Color.Black.ToArgb(), manager.Materials.Single(t => t.Name == "Polietilene").Color.ToArgb());
        }

        [Fact]
        public void AnXmlWithoutNetworkMaterialsGetsTheNetworkDefaultsOnly()
        {
            ObjectSerializer.WriteXML(new List<CDMaterial> { new CDMaterial("Legno", Road, "", Color.Brown) }, scenarioPath + "Materials.xml");
            CDMaterialManager manager = Open();
            // The road category keeps only what the XML holds, while the seven reti tecnologiche
            // defaults are added.
            Assert.Equal(new[] { "Legno" }, manager.Materials.Where(t => t.Category == Road).Select(t => t.Name));
            Assert.Equal(7, manager.Materials.Count(t => t.Category == manager.GetCDRetiTecnologicheCategory()));
        }

        [Fact]
        public void PsetFileRoundTrip()
        {
            string pset = scenarioPath + "Materials.pset";
            // Each block has a category and a name after *MATERIAL*, a set name after *PSET*, and
            // lines of name|unit|type|value after *PROPERTIES*. The line with three parts and the
            // block with an unknown category yield no property.
            File.WriteAllText(pset, "*MATERIAL*\n" + Road + "\nLegno\n*PSET*\nFisiche\n*PROPERTIES*\nDensità|-|2|700\nRotta|x|0\n" +
                "*MATERIAL*\nNessuna\nFantasma\n*PSET*\nAltre\n*PROPERTIES*\nPeso|kg|0|1\n");
            CDMaterialManager manager = Open();

            CDMaterial wood = manager.Materials.Single(t => t.Name == "Legno");
            CDMaterialProperty density = wood.Properties["Fisiche"].Single();
            // The unit "-" is read as empty, and type 2 is read as INT.
            Assert.Equal(new[] { "Densità", "", "700" }, new[] { density.Name, density.Unit, density.Value });
            Assert.Equal(CDMaterialProperty.VAL_TYPE.INT, density.UnitType);
            // Once the pset file exists, materials missing from it have no sets at all, not even
            // the default ones.
            Assert.All(manager.Materials.Where(t => t != wood), t => Assert.Empty(t.Properties));

            manager.SaveMaterialProperties();
            // Saving writes the empty unit back as "-".
            Assert.Contains("Densità|-|2|700", File.ReadAllLines(pset));
        }

        [Fact]
        public void IdsNamesAreTakenOnceFromValuesAndFacets()
        {
            Specification first = new Specification();
            first.Applicability.Materials.Add(new Material { SimpleValue = "Porfido" });
            first.Applicability.Materials.Add(new Material { Restriction = new Restriction() });
            first.Applicability.Materials[1].Restriction.Facets.AddRange(new[] { new RestrictionFacet { Value = "Ghiaia" }, new RestrictionFacet { Value = "Porfido" } });
            Specification second = new Specification();
            second.Requirements.Materials.Add(new Material { SimpleValue = "Basalto", Restriction = new Restriction() });
            second.Requirements.Materials[0].Restriction.Facets.Add(new RestrictionFacet { Value = "Ghiaia" });

            CDMaterialManager manager = Open(new List<Specification> { first, second });
            // LoadMaterials runs a second time here, since Open has already called it, so this
            // also checks that the names are not collected twice.
            manager.LoadMaterials();
            // Names come from simple values and restriction facets, in order of first appearance.
            // The repeated Porfido and Ghiaia are skipped.
            Assert.Equal(new[] { "Porfido", "Ghiaia", "Basalto" }, manager.IdsMaterials);
        }
    }
}
