// Stand-in for the CAD host's interfaces library (Quatania.CADInterfacesMgd), which can't be had:
// only the members that this plug-in calls. CADFactory (CADFactoryMgd.cs) hands out the utilities.
using System;
using System.Collections.Generic;
using System.IO;

namespace Quatania.CADInterfacesMgd
{
    public class CDGeneralUtils
    {
        /// <summary>
        /// The host's install folder, with a trailing separator: the folder in the environment
        /// variable CD_PATH, else the running program's folder.
        /// </summary>
        public string GetCDPath()
        {
            string path = Environment.GetEnvironmentVariable("CD_PATH");
            if (string.IsNullOrEmpty(path)) path = AppDomain.CurrentDomain.BaseDirectory;
            return path.EndsWith(Path.DirectorySeparatorChar.ToString()) ? path : path + Path.DirectorySeparatorChar;
        }
    }

    public interface ITableUtilsMgd
    {
        /// <summary>Adds to res the names of the current drawing's layers that start with prefix.</summary>
        void FindLayerNamesByNamePrefix(string prefix, CADDatoArrayMgd res, object filter);
    }

    public interface IModelingUtilsMgd
    {
        /// <summary>Adds a CAD material to the drawing: -1 when the name exists, 0 when it can't be created, else its id.</summary>
        int AddMaterial(string name, string description, int red, int green, int blue, int a, int b, int c);
    }

    public class CADDatoArrayMgd : List<CADDatoArrayMgd.CADDato>
    {
        public class CADDato
        {
            private readonly string stringa;

            public CADDato(string _stringa) { stringa = _stringa; }

            public string GetStringa() { return stringa; }
        }
    }
}
