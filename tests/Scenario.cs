using System;
using System.Collections.Generic;
using System.IO;
using Quatania.CDBIM_Materials;
using QuataniaIng.IDSDomain.Entities;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Quatania.CDBIM_Materials.Tests
{
    /// <summary>
    /// Each test gets its own host folder (CD_PATH) holding copies of the shipped data files and
    /// an empty scenario "Roads\Scen1".
    /// </summary>
    public abstract class Scenario : IDisposable
    {
        protected readonly string cdPath = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()) + Path.DirectorySeparatorChar;
        protected const string Folder = "Roads\\Scen1";

        protected Scenario()
        {
            Directory.CreateDirectory(cdPath + "Roads/Scen1");
            foreach (string file in new[] { "ACQMATERIALI.dat", "MaterialiSewer.set" })
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file), cdPath + file);
            Environment.SetEnvironmentVariable("CD_PATH", cdPath);
        }

        protected CDMaterialManager Open(List<Specification> specs = null)
        {
            CDMaterialManager manager = new CDMaterialManager(Folder, specs, "prova.ids");
            manager.LoadMaterials();
            return manager;
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("CD_PATH", null);
            Directory.Delete(cdPath, true);
        }
    }
}
