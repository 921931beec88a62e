// Stand-in for the CAD host (Quatania.CADFactoryMgd), which is not rebuilt: a plain drawing whose
// layers are the lines of layers.txt in the host's folder (none when it is missing) and whose CAD
// materials are kept for the run.
using System.Collections.Generic;
using System.IO;
using Quatania.CADInterfacesMgd;

namespace Quatania.CADFactoryMgd
{
    public static class CADFactory
    {
        private static readonly ModelingUtils modelingUtils = new ModelingUtils();

        public static CDGeneralUtils GetGeneralUtils() { return new CDGeneralUtils(); }
        public static ITableUtilsMgd GetTableUtils() { return new TableUtils(); }
        public static IModelingUtilsMgd GetModelingUtils() { return modelingUtils; }

        private class TableUtils : ITableUtilsMgd
        {
            public void FindLayerNamesByNamePrefix(string prefix, CADDatoArrayMgd res, object filter)
            {
                string layersFile = GetGeneralUtils().GetCDPath() + "layers.txt";
                if (!File.Exists(layersFile)) return;
                foreach (string layer in File.ReadAllLines(layersFile))
                {
                    if (layer.StartsWith(prefix)) res.Add(new CADDatoArrayMgd.CADDato(layer));
                }
            }
        }

        private class ModelingUtils : IModelingUtilsMgd
        {
            private readonly List<string> materials = new List<string>();

            public int AddMaterial(string name, string description, int red, int green, int blue, int a, int b, int c)
            {
                if (string.IsNullOrWhiteSpace(name)) return 0;
                if (materials.Contains(name)) return -1;
                materials.Add(name);
                return materials.Count;
            }
        }
    }
}
