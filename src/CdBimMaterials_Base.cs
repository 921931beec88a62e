/*
 * Keeps the material library of one scenario: road and rail, utility network, pressure, gravity
 * and culvert materials, each with a name, category, description, RGB colour and named property
 * sets. LoadMaterials rebuilds the list from the scenario's Materials.xml, or from built-in
 * defaults when that file is absent. It then appends pressure and gravity entries from two shared
 * text files and fixed culvert entries, attaches property sets from Materials.pset, and gathers
 * material names from the IDS specifications. ShowMaterialsDialog runs that load and opens the
 * editing form on the shared list. On OK it writes the hydraulic entries back to their text files,
 * every property set to the .pset file, and the remaining materials to the XML. Categories are
 * compared by their translated text, so loads and saves must go through the same dictionary.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Quatania.CADFactoryMgd;
using Quatania.CADInterfacesMgd;
using Quatania.CDTranslatorMgd;
using System.Windows.Forms;
using System.Drawing;
using QuataniaIng.IDSDomain.Entities;
using QuataniaIng.IDSDomain.Extensions;

namespace Quatania.CDBIM_Materials
{

    /// <summary>
    /// Holds one material list for the whole life of the object. The load methods append to or
    /// replace that list, so outside callers should go through LoadMaterials, which clears it
    /// first.
    /// </summary>
    [Serializable]
    public class CDMaterialManager
    {
        #region Members

        /// <summary>
        /// Translates display names and also produces the category strings that materials are
        /// grouped and matched by.
        /// </summary>
        private IDizionarioMgd diz = null;
        /// <summary>
        /// Reading the XML replaces this list object rather than refilling it, so a list taken from
        /// Materials before a load is not the one filled afterwards.
        /// </summary>
        private List<CDMaterial> materials = new List<CDMaterial>();
        private string materialFile = "";
        /// <summary>
        /// The two hydraulic files sit directly under the program path, so every scenario reads and
        /// writes the same pair.
        /// </summary>
        private string acq_mat_file = "";
        private string sew_mat_file = "";
        private string prop_file = "";
        private string folderScenario = "";
        /// <summary>
        /// When this is null, LoadIdsMaterials does nothing and IdsMaterials stays empty.
        /// </summary>
        private List<Specification> idsSpec = null;
        private string currentIds = "";
        /// <summary>
        /// Distinct material names taken from the IDS specifications. Nothing clears this list, so
        /// a repeated load only adds names that are not already present.
        /// </summary>
        private List<string> idsMaterials = new List<string>();

		/// <summary>
		/// Set when a hydraulic file is missing or when saving in ShowMaterialsDialog throws.
		/// Nothing here resets it, so it keeps the last failure message.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public string ErrMsg = "";

        #endregion Declarations

        #region Public Methods

        /// <summary>
        /// Returns the live list, not a copy, so the form and any other caller work on the same
        /// entries this class saves.
        /// </summary>
        public List<CDMaterial> Materials { get { return materials; } }
        internal List<string> IdsMaterials { get { return idsMaterials; } }
		
        /// <summary>
        /// Paths are built by plain concatenation. For folder "Roads\\Scen1" the XML path is the
        /// program path followed by "Roads\\Scen1\\Materials.xml", and the .pset file sits beside
        /// it.
        /// </summary>
        public CDMaterialManager(string folder, List<Specification> _idsSpecs = null, string idsName = "")
        {
            folderScenario = folder;
            CDGeneralUtils cDGeneralUtils = CADFactory.GetGeneralUtils();
            string cDPath = cDGeneralUtils.GetCDPath();

            // Every translated name and category in this class comes from this dictionary.
            diz = (IDizionarioMgd)IDizionarioFactoryMgd.getFactory().getDizionario("cdbimmaterials.dll");

            materialFile = cDPath + folder + "\\Materials.xml";
            acq_mat_file = cDPath + "ACQMATERIALI.dat";
            sew_mat_file = cDPath + "MaterialiSewer.set";
            prop_file = cDPath + folder + "\\Materials.pset";
            idsSpec = _idsSpecs;
            currentIds = idsName;
        }

        /// <returns>1 -> se salva, 0 altrimenti</returns>
		public int ShowMaterialsDialog()
		{
			// Stays 0 on a null dictionary, a failed load, a cancelled dialog or a save that
			// throws. The method returns 1 only after a complete save.
			int ok = 0;
			// prima azione quella di recuperare il dizionario relativo
			diz = (IDizionarioMgd)IDizionarioFactoryMgd.getFactory().getDizionario("cdbimmaterials.dll");
            // Without a dictionary no category string can be built, so the method stops before
            // loading anything.
            if (diz == null) return ok;

            // LoadMaterials returns 2 when both hydraulic files were read. The code reuses ok for
            // the save result, so it is set back to 0 here.
            ok = LoadMaterials();
            if (ok == 0) return ok;
            ok = 0;
			
            FormMaterials frmMat = new FormMaterials(diz, this);
            // The form receives this manager, so the save below writes whatever the shared list
            // holds when the dialog closes with OK.
            if( frmMat.ShowDialog() == DialogResult.OK )
            {
                //salvo i materiali
                try
                {
                    // The three hydraulic groups are split out by category text so they can go to
                    // their own files and be kept out of the XML.
                    List<CDMaterial> acq_mat = materials.Where(t => t.Category == GetCD_ACQ_Category()).ToList();
                    List<CDMaterial> sew_mat = materials.Where(t => t.Category == GetCD_SEW_Category()).ToList();
                    List<CDMaterial> hy8_mat = materials.Where(t => t.Category == GetCD_HY8_Category()).ToList();

                    SaveHydraulicMaterials(acq_mat, sew_mat);
                    // Runs while the hydraulic entries are still in the list, so their property
                    // sets are written to the .pset file too.
                    SaveMaterialProperties();

                    // After these removals the in-memory list holds no pressure, gravity or
                    // culvert materials until LoadMaterials runs again.
                    acq_mat.ForEach(t => materials.Remove(t));
                    sew_mat.ForEach(t => materials.Remove(t));
                    hy8_mat.ForEach(t => materials.Remove(t));

                    // Unlike SaveMaterials, this writes the XML even when the file does not exist
                    // yet, which is how a new scenario gets its first Materials.xml.
                    ObjectSerializer.WriteXML(materials, materialFile);
                    ok = 1;
                }
                catch (Exception ex)
                {
					// Any exception from the text writers or the XML writer lands here. Files
					// written before the failure stay as they are.
					ok = 0;
					ErrMsg = ex.Message;
                }
            }
            // Runs after both OK and cancel, because the try/catch keeps save errors from leaving
            // the method.
            frmMat.Dispose();

            return ok;
		}
       
        /// <summary>
        /// Clearing first keeps a reload from adding defaults and hydraulic entries twice. A data
        /// file that can't be read gives 0, with ErrMsg telling which.
        /// </summary>
        public int LoadMaterials()
        {
            materials.Clear();
            if (LoadAllMaterials() == 0) return 0;
            // LoadMaterialsProperties always returns 1, so from here the result is 1 rather than
            // the 2 from the hydraulic load.
            int ok = LoadMaterialsProperties();

            LoadIdsMaterials();
            return ok;
		}

        /// <summary>
        /// This only overwrites an XML file that already exists. It returns 0 without writing on a
        /// scenario that has never been saved. Pressure, gravity and culvert materials are rebuilt
        /// on every load, so they are left out of the XML but kept in the list.
        /// </summary>
        public int SaveMaterials()
		{
            if (File.Exists(materialFile))
            {
                ObjectSerializer.WriteXML(materials.Where(t => t.Category != GetCD_ACQ_Category() &&
                    t.Category != GetCD_SEW_Category() && t.Category != GetCD_HY8_Category()).ToList(), materialFile);
                return 1;
            }
            return 0;
		}

        #endregion

        #region Internal Methods
        /// <summary>
        /// With an XML file, the list is exactly what was saved plus the hydraulic entries. Without
        /// one, it starts from both default sets. Either way the result is that of
        /// LoadHydraulicMaterials: 2 on success, 0 on a missing file.
        /// </summary>
        internal int LoadAllMaterials()
        {
            int ok = 0;
            materials.Clear();
            if (File.Exists(materialFile))
            {
                // The road and rail defaults are not added on this branch, so a saved scenario
                // keeps only the road materials it saved.
                materials = (List<CDMaterial>)ObjectSerializer.ReadXML(new List<CDMaterial>(), materialFile);
                // An XML that holds no network entries gets the network defaults appended, so that
                // category is never empty after a load.
                int count = materials.Where(t => t.Category == GetCDRetiTecnologicheCategory()).Count();
                if (count == 0) LoadNetworksDefaultMaterials();

                ok = LoadHydraulicMaterials();
            }
            else
            {
                // The first two calls always return 1, so only the hydraulic load decides the
                // result of this branch.
                ok = LoadRoadRailDefaultMaterials();
                ok = LoadNetworksDefaultMaterials();
                ok = LoadHydraulicMaterials();
            }

            return ok;
        }

        /// <summary>
        /// Adds 18 road and rail entries. They are all editable because the constructor's default
        /// applies, and each colour is fixed here.
        /// </summary>
        internal int LoadRoadRailDefaultMaterials()
        {
            string category = GetCDStradeFerrovieCategory();
            //Opere stradali e ferroviarie
            materials.Add(new CDMaterial(diz.TrMsg("Bitume(usura)"), category, "", Color.FromArgb(80, 80, 80)));
            materials.Add(new CDMaterial(diz.TrMsg("Bitume(binder)"), category, "", Color.FromArgb(90, 90, 90)));
            materials.Add(new CDMaterial(diz.TrMsg("Bitume(base)"), category, "", Color.FromArgb(100, 100, 100)));
            materials.Add(new CDMaterial(diz.TrMsg("Misto cementato"), category, "", Color.FromArgb(110, 110, 110)));
            materials.Add(new CDMaterial(diz.TrMsg("Misto granulare"), category, "", Color.FromArgb(120, 120, 120)));
            materials.Add(new CDMaterial(diz.TrMsg("Schiumato"), category, "", Color.FromArgb(220, 220, 220)));
            materials.Add(new CDMaterial(diz.TrMsg("Bitume"), category, "", Color.FromArgb(150, 150, 150)));
            materials.Add(new CDMaterial(diz.TrMsg("Ghiaia"), category, "", Color.FromArgb(128, 128, 128)));
            materials.Add(new CDMaterial(diz.TrMsg("Argilla trattata"), category, "", Color.FromArgb(128, 64, 0)));
            materials.Add(new CDMaterial(diz.TrMsg("Geotessuto"), category, "", Color.FromArgb(128, 128, 0)));
            materials.Add(new CDMaterial(diz.TrMsg("Geogriglia"), category, "", Color.FromArgb(0, 128, 64)));
            materials.Add(new CDMaterial(diz.TrMsg("Acciaio"), category, "", Color.FromArgb(210, 210, 210)));
            materials.Add(new CDMaterial(diz.TrMsg("Calcestruzzo"), category, "", Color.FromArgb(192, 192, 192)));
            materials.Add(new CDMaterial(diz.TrMsg("Cemento armato"), category, "", Color.FromArgb(195, 195, 195)));
            materials.Add(new CDMaterial(diz.TrMsg("Legno"), category, "", Color.FromArgb(128, 73, 57)));
            materials.Add(new CDMaterial(diz.TrMsg("Terra vegetale"), category, "", Color.FromArgb(158, 171, 5)));
            materials.Add(new CDMaterial(diz.TrMsg("Ballast"), category, "", Color.FromArgb(55, 55, 55)));
            materials.Add(new CDMaterial(diz.TrMsg("Sabbia"), category, "", Color.FromArgb(232, 232, 102)));

            return 1;
        }

        /// <summary>
        /// "Acciaio" and "Calcestruzzo" also exist in the road category. Property lookup matches on
        /// both category and name, so the two copies stay apart.
        /// </summary>
        internal int LoadNetworksDefaultMaterials()
        {
            string category = GetCDRetiTecnologicheCategory();
            //Reti Tecnologiche
            materials.Add(new CDMaterial(diz.TrMsg("Acciaio"), category, "", Color.FromArgb(210, 210, 210)));
            materials.Add(new CDMaterial(diz.TrMsg("Ghisa sferoidale"), category, "", Color.FromArgb(205, 205, 205)));
            materials.Add(new CDMaterial(diz.TrMsg("Calcestruzzo"), category, "", Color.FromArgb(210, 210, 210)));
            materials.Add(new CDMaterial(diz.TrMsg("Vetroresina"), category, "", Color.Lime));
            materials.Add(new CDMaterial(diz.TrMsg("Rame"), category, "", Color.OrangeRed));
            materials.Add(new CDMaterial(diz.TrMsg("PVC"), category, "", Color.Orange));
            materials.Add(new CDMaterial(diz.TrMsg("PEAD"), category, "", Color.Orange));

            return 1;
        }

        /// <summary>
        /// Returns 2 when both files exist. If the first file is missing it returns 0 before
        /// reading the second or adding culverts. If only the second is missing, the entries
        /// already read from the first stay in the list.
        /// </summary>
        internal int LoadHydraulicMaterials()
        {
            int ok = 0;

            // A missing file gives no reader, and the else branch sets ErrMsg.
            StreamReader acq_sr = File.Exists(acq_mat_file) ? new StreamReader(acq_mat_file) : null;
            if (acq_sr != null)
            {
                string line = "";
                // Each material is a three-line record: name, description, then "R,G,B". For
                // example, "PVC", a description line and "255,128,51" become one locked entry in
                // that colour.
                while (!acq_sr.EndOfStream)
                {
                    line = acq_sr.ReadLine();
                    CDMaterial mat = new CDMaterial();
                    mat.Name = line; //name;
                    mat.Category = GetCD_ACQ_Category();
                    // Entries read from the shared files are locked against editing, unlike the
                    // default and XML materials.
                    mat.IsEditable = false;
                    line = acq_sr.ReadLine();
                    mat.Descriprion = line; //description;
                    line = acq_sr.ReadLine();
                    mat.Color = getColorFromString(line);

                    materials.Add(mat);
                }
                acq_sr.Close();
                ok++;
            }
            else
            {
                ErrMsg = diz.TrMsg("Problemi nella lettura del file ") + acq_mat_file;
                return 0;
            }
            StreamReader sew_sr = File.Exists(sew_mat_file) ? new StreamReader(sew_mat_file) : null;
            if (sew_sr != null)
            {
                string line = "";
                while (!sew_sr.EndOfStream)
                {
                    line = sew_sr.ReadLine();
                    CDMaterial mat = new CDMaterial();
                    mat.Name = line; //name;
                    mat.Category = GetCD_SEW_Category();
                    mat.IsEditable = false;
                    line = sew_sr.ReadLine();
                    mat.Descriprion = line; //description;
                    line = sew_sr.ReadLine();
                    mat.Color = getColorFromString(line);

                    materials.Add(mat);
                }
                sew_sr.Close();
                ok++;
            }
            else
            {
                ErrMsg = diz.TrMsg("Problemi nella lettura del file ") + sew_mat_file;
                return 0;
            }

            // Built with the same translated text that GetCD_HY8_Category returns, so the category
            // filters in the save methods pick these up. They are added again on every successful
            // load, which is why the XML leaves them out.
            materials.Add(new CDMaterial(diz.TrMsg("Calcestruzzo"), diz.TrMsg("Tombini idraulici"), "", Color.FromArgb(204, 204, 179), false));
            materials.Add(new CDMaterial(diz.TrMsg("Acciaio corrugato"), diz.TrMsg("Tombini idraulici"), "", Color.FromArgb(179, 179, 179), false));
            materials.Add(new CDMaterial(diz.TrMsg("Alluminio corrugato"), diz.TrMsg("Tombini idraulici"), "", Color.FromArgb(179, 179, 179), false));
            materials.Add(new CDMaterial(diz.TrMsg("PVC"), diz.TrMsg("Tombini idraulici"), "", Color.FromArgb(255, 128, 51), false));
            materials.Add(new CDMaterial(diz.TrMsg("HDPE liscio"), diz.TrMsg("Tombini idraulici"), "", Color.FromArgb(255, 128, 51), false));
            materials.Add(new CDMaterial(diz.TrMsg("PE corrugato"), diz.TrMsg("Tombini idraulici"), "", Color.FromArgb(255, 128, 51), false));

            return ok;
        }

        /// <summary>
        /// Truncates and rewrites both files in the same three-line record format that
        /// LoadHydraulicMaterials reads. It returns 2, and errors from opening a file propagate to
        /// the caller.
        /// </summary>
        internal int SaveHydraulicMaterials(List<CDMaterial> acq, List<CDMaterial> sew)
        {
            int ok = 0;
            StreamWriter acq_sw = new StreamWriter(acq_mat_file);
            if (acq_sw != null)
            {
                List<string> cur_matnames = new List<string>();
                foreach (CDMaterial mat in acq)
                {
                    // When two entries share a name, only the first one is written, so the file
                    // never holds two records for one name.
                    if (cur_matnames.Contains(mat.Name)) continue;
                    acq_sw.WriteLine(mat.Name);
                    acq_sw.WriteLine(mat.Descriprion);
                    acq_sw.WriteLine(mat.Color.R.ToString() + "," + mat.Color.G.ToString() + "," + mat.Color.B.ToString());
                    cur_matnames.Add(mat.Name);
                }
                acq_sw.Close();
                cur_matnames.Clear();
                ok++;
            }
            StreamWriter sew_sw = new StreamWriter(sew_mat_file);
            if (sew_sw != null)
            {
                List<string> cur_matnames = new List<string>();
                foreach (CDMaterial mat in sew)
                {
                    if (cur_matnames.Contains(mat.Name)) continue;
                    sew_sw.WriteLine(mat.Name);
                    sew_sw.WriteLine(mat.Descriprion);
                    sew_sw.WriteLine(mat.Color.R.ToString() + "," + mat.Color.G.ToString() + "," + mat.Color.B.ToString());
                    cur_matnames.Add(mat.Name);
                }
                sew_sw.Close();
                cur_matnames.Clear();
                ok++;
            }

            return ok;
        }
        /// <summary>
        /// Expects "R,G,B" as decimal text. For example, "204,204,179" gives that colour, and any
        /// parts after the third are ignored. A line with fewer than three parts gives black.
        /// </summary>
        internal Color getColorFromString(string str)
        {
            Char[] cdel = { ',' };
            string[] result = str.Split(cdel);
            if (result.Length < 3) return Color.FromArgb(0, 0, 0);

            // Convert.ToInt16 throws on text that is not a number. Color.FromArgb throws when a
            // component falls outside 0 to 255.
            int red = Convert.ToInt16(result[0]);
            int green = Convert.ToInt16(result[1]);
            int blue = Convert.ToInt16(result[2]);

            return Color.FromArgb(red, green, blue);

        }

        /// <summary>
        /// Reads a line-based file in which "*MATERIAL*" is followed by a category line and a name
        /// line. "*PSET*" is followed by set names, and "*PROPERTIES*" by lines of the form
        /// Name|Unit|Type|Value. Each marker switches the section that the following lines belong
        /// to.
        /// </summary>
        internal int LoadMaterialsProperties()
        {
            if (File.Exists(prop_file))
            {
                //Carica le proprietà da file
                StreamReader sr = new StreamReader(prop_file, Encoding.UTF8);
                string str = "";
                int section = -1;
                CDMaterial currentMaterial = null;
                string currentSetName = "";
                char[] cdel = { '|' };
                while (!sr.EndOfStream)
                {
                    str = sr.ReadLine();
                    // Lines that come before any marker fall through to the final else and are
                    // ignored.
                    if (str == "*MATERIAL*") section = 0;
                    else if (str == "*PSET*") section = 1;
                    else if (str == "*PROPERTIES*") section = 2;
                    else if (section == 0)
                    {
                        //lettura del materiale                        
                        string cat = str;
                        // The name is read here, straight after the category, so each material
                        // header takes exactly two lines.
                        string mat_name = sr.ReadLine();

                        // A material in the file that is not in the list leaves currentMaterial
                        // null, and its sets and properties are skipped.
                        currentMaterial = materials.FirstOrDefault(t => t.Category == cat && t.Name == mat_name);
                    }
                    else if (section == 1)
                    {
                        //lettura del pset
                        if (currentMaterial != null)
                        {
                            currentSetName = str;
                            // A set name that appears twice for one material is merged into one
                            // list rather than replacing it.
                            if (!currentMaterial.Properties.ContainsKey(str))
                            {
                                currentMaterial.Properties.Add(str, new List<CDMaterialProperty>());
                            }
                        }
                    }
                    else if (section == 2)
                    {
                        //lettura della proprietà
                        if (currentSetName != "" && currentMaterial != null)
                        {
                            string[] subvals = str.Split(cdel);
                            // A line must split into exactly four fields. A value that itself
                            // contains '|' gives more fields, and the line is dropped.
                            if (subvals.Length == 4)
                            {
                                CDMaterialProperty cur_prop = new CDMaterialProperty();
                                cur_prop.Name = subvals[0];
                                cur_prop.Unit = subvals[1];
                                // Undoes the "-" that SaveMaterialProperties writes for an empty
                                // unit, so an empty unit survives a save and reload.
                                if (cur_prop.Unit == "-") cur_prop.Unit = "";

                                int val_type = 0;
                                // Text that does not parse leaves 0, which is REAL.
                                int.TryParse(subvals[2], out val_type);
                                cur_prop.UnitType = (CDMaterialProperty.VAL_TYPE)val_type;

                                cur_prop.Value = subvals[3];

                                if (currentMaterial.Properties.ContainsKey(currentSetName))
                                    currentMaterial.Properties[currentSetName].Add(cur_prop);
                            }
                        }
                    }

                    else section = -1;
                }
                sr.Close();
            }
            else
            {
                //devo creare i pset di default
                foreach (CDMaterial mat in materials)
                {
                    // Only runs when the .pset file is missing. When the file exists, materials
                    // not listed in it get no property set at all.
                    mat.Properties.Add("Properties", GetDefaultMaterialProperties());
                }
            }

            return 1;
        }

        /// <summary>
        /// Truncates the .pset file and writes every material currently in the list, in the format
        /// that LoadMaterialsProperties reads. It always returns 1, and errors from opening the
        /// file propagate.
        /// </summary>
        internal int SaveMaterialProperties()
        {
            StreamWriter sw = new StreamWriter(prop_file, false, Encoding.UTF8);
            if (sw != null)
            {
                foreach (CDMaterial mat in materials)
                {
                    sw.WriteLine("*MATERIAL*");
                    sw.WriteLine(mat.Category);
                    sw.WriteLine(mat.Name);

                    foreach (KeyValuePair<string, List<CDMaterialProperty>> kvp in mat.Properties)
                    {
                        sw.WriteLine("*PSET*");
                        sw.WriteLine(kvp.Key);
                        sw.WriteLine("*PROPERTIES*");

                        foreach (CDMaterialProperty prop in kvp.Value)
                        {
                            string unit = (prop.Unit == "") ? "-" : prop.Unit;
                            // For example, the default density property is written as
                            // "Densità|kg/m³|0|", with the type as its enum number and an empty
                            // value.
                            sw.WriteLine(prop.Name + "|" + unit + "|" + ((int)(prop.UnitType)).ToString() + "|" + prop.Value);
                        }
                    }
                }
                sw.Close();
            }

            return 1;
        }

        public string GetCDStradeFerrovieCategory()
        {
            return diz.TrMsg("Opere stradali e ferroviarie");
        }
        public string GetCDRetiTecnologicheCategory()
        {
            return diz.TrMsg("Reti Tecnologiche");
        }
        public string GetCD_ACQ_Category()
        {
            return diz.TrMsg("Reti in pressione");
        }
        public string GetCD_SEW_Category()
        {
            return diz.TrMsg("Reti a pelo libero");
        }
        public string GetCD_HY8_Category()
        {
            return diz.TrMsg("Tombini idraulici");
        }

        /// <summary>
        /// ToLookup groups the entries by category in order of first appearance, so each category
        /// is listed once. An empty material list gives an empty result.
        /// </summary>
        public List<string> GetAllCategories()
        {
            List<string> categories = new List<string>();
            List<IGrouping<string, CDMaterial>> group = materials.ToLookup(t => t.Category).ToList();

            foreach (var grp in group)
            {
                categories.Add(grp.Key);
            }

            return categories;
        }

        /// <summary>
        /// Builds a new list on each call, so every material gets its own property objects and
        /// editing one does not change another.
        /// </summary>
        internal List<CDMaterialProperty> GetDefaultMaterialProperties()
        {
            return new List<CDMaterialProperty>()
            {
                new CDMaterialProperty(diz.TrMsg("Densità"), "kg/m³", CDMaterialProperty.VAL_TYPE.REAL, ""),
                new CDMaterialProperty(diz.TrMsg("Porosità"), "", CDMaterialProperty.VAL_TYPE.REAL, ""),
                new CDMaterialProperty(diz.TrMsg("Modulo elastico"), "N/m²", CDMaterialProperty.VAL_TYPE.REAL, ""),
                new CDMaterialProperty(diz.TrMsg("Conduttività termica"), "W/mK", CDMaterialProperty.VAL_TYPE.REAL, ""),
                new CDMaterialProperty(diz.TrMsg("Scabrezza idraulica (Manning)"), "", CDMaterialProperty.VAL_TYPE.REAL, "")
            };
        }

        public string GetScenarioName()
        {
            // For "Roads\\Scen1" this returns "Scen1". A trailing backslash gives "Default".
            int idx = folderScenario.LastIndexOf("\\");
            // A folder with no backslash also gives "Default".
            if (idx == -1) return "Default";
            else if (idx < folderScenario.Length - 1) return folderScenario.Substring(idx + 1);
            else return "Default";

        }

        /// <summary>
        /// Collects names from both the applicability and the requirements materials of every
        /// specification. Each name is added once, in the order first seen.
        /// </summary>
        internal void LoadIdsMaterials()
        {
            if (idsSpec == null) return;
            foreach (Specification sp in idsSpec)
            {
                List<Material> constr_mat = new List<Material>();
                constr_mat.AddRange(sp.Applicability.Materials);
                constr_mat.AddRange(sp.Requirements.Materials);

                constr_mat.ForEach(m =>
                {
                    // A plain value is taken only when it is non-empty.
                    if (!string.IsNullOrEmpty(m.QValue()) && !idsMaterials.Contains(m.QValue()))
                        idsMaterials.Add(m.QValue());

                    if (m.QValueRestriction() != null)
                    {
                        // Restriction facet values are added as they are, without the empty check
                        // used for plain values.
                        m.QValueRestriction().Facets.ForEach(f =>
                        {
                            if (!idsMaterials.Contains(f.Value)) idsMaterials.Add(f.Value);
                        });
                    }
                });
            }
        }
        #endregion
    }

    /// <summary>
    /// Serialized to Materials.xml through its public properties. Property sets and Color are
    /// excluded and are carried instead by the .pset file and the three integer components.
    /// </summary>
    [Serializable]
    public class CDMaterial
    {
        public string Name { get { return name; } set { name = value; } }
        private string name = "";
        public string Category { get { return category; } set { category = value; } }
        private string category = "";
        public string Descriprion { get { return descriprion; } set { descriprion = value; } }
        private string descriprion = "";
        
        [System.Xml.Serialization.XmlIgnore]
        public Color Color { get { color = Color.FromArgb(colorRED, colorGREEN, colorBLUE); return color; } 
            set { color = value; colorRED = color.R; colorGREEN = color.G; colorBLUE = color.B; } }
        private Color color;

        public bool IsEditable { get { return isEditable; } set { isEditable = value; } }
        private bool isEditable = true;

        // Dichiarazioni necessarie per la serializzazione
        private int colorRED;
        private int colorGREEN;
        private int colorBLUE;
        public int ColorRED { get { return colorRED; } set { colorRED = value; } }
        public int ColorGREEN { get { return colorGREEN; } set { colorGREEN = value; } }
        public int ColorBLUE { get { return colorBLUE; } set { colorBLUE = value; } }

        public List<string> Layers { get { return layers; } set { layers = value; } }
        
        private List<string> layers = new List<string>();

        public bool ColorByEnt { get { return colorByEnt; } set { colorByEnt = value; } }
        private bool colorByEnt = false;

        /// <summary>
        /// Keyed by set name. These sets are kept out of the XML and saved by
        /// SaveMaterialProperties instead.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public Dictionary<string, List<CDMaterialProperty>> Properties { get; set; } = new Dictionary<string, List<CDMaterialProperty>>();

        /// <summary>
        /// Used by LoadHydraulicMaterials, which fills the fields one by one. XmlSerializer also
        /// needs a public parameterless constructor.
        /// </summary>
        public CDMaterial() { }
        /// <summary>
        /// Sets the colour components together with the colour, so the entry serializes correctly
        /// without going through the Color setter.
        /// </summary>
        public CDMaterial(string _name, string _category, string _description, Color _color, bool _isEditable=true)
        {
            name = _name;
            category = _category;
            descriprion = _description;
            color = _color;
            colorRED = _color.R;
            colorGREEN = _color.G;
            colorBLUE = _color.B;
            isEditable = _isEditable;
        }
    }

    /// <summary>
    /// Holds one property of a material set, with its value kept as text whatever its declared
    /// type.
    /// </summary>
    public class CDMaterialProperty
    {
        public string Name { get; set; }
        public string Unit { get; set; }
        public VAL_TYPE UnitType { get; set; }
        public string Value { get; set; }

        public CDMaterialProperty()
        {

        }

        public CDMaterialProperty(string name, string unit, VAL_TYPE unitType, string value)
        {
            Name = name;
            Unit = unit;
            UnitType = unitType;
            Value = value;
        }

        /// <summary>
        /// The numeric values are stored in the .pset file, so REAL=0, STRING=1, INT=2 and BOOL=3
        /// must keep their order for existing files to read back correctly.
        /// </summary>
        public enum VAL_TYPE : int
        {
            REAL,
            STRING,
            INT,
            BOOL
        }
    }
}
