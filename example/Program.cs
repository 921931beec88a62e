// The start: does the host's part. It reads the IDS file, if one is given, opens the materials
// manager of the scenario and prints what ShowMaterialsDialog returns.
// Usage: example <scenario folder> [<IDS file>]
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Quatania.CADFactoryMgd;
using Quatania.CDBIM_Materials;
using QuataniaIng.IDSDomain.Entities;

static class Program
{
    static readonly XNamespace ids = "http://standards.buildingsmart.org/IDS";
    static readonly XNamespace xs = "http://www.w3.org/2001/XMLSchema";

    [STAThread]
    static int Main(string[] args)
    {
        if (args.Length < 1)
        {
            Console.WriteLine("uso: example <cartella scenario> [<file IDS>]");
            return 1;
        }
        List<Specification> specs = new List<Specification>();
        string idsName = "";
        if (args.Length > 1)
        {
            idsName = Path.GetFileName(args[1]);
            foreach (XElement element in XDocument.Load(args[1]).Descendants(ids + "specification"))
            {
                Specification spec = new Specification();
                ReadMaterials(element.Element(ids + "applicability"), spec.Applicability);
                ReadMaterials(element.Element(ids + "requirements"), spec.Requirements);
                specs.Add(spec);
            }
        }

        // The host's scenarios live in its folder.
        Directory.CreateDirectory(CADFactory.GetGeneralUtils().GetCDPath() + args[0]);
        CDMaterialManager manager = new CDMaterialManager(args[0], specs, idsName);
        Console.WriteLine("ShowMaterialsDialog: " + manager.ShowMaterialsDialog());
        Console.WriteLine("ErrMsg: " + manager.ErrMsg);
        return 0;
    }

    /// <summary>Each material facet's value is a simpleValue or an xs:restriction of xs:enumeration values.</summary>
    static void ReadMaterials(XElement facets, FacetGroup group)
    {
        if (facets == null) return;
        foreach (XElement value in facets.Elements(ids + "material").Elements(ids + "value"))
        {
            Material material = new Material { SimpleValue = (string)value.Element(ids + "simpleValue") };
            XElement restriction = value.Element(xs + "restriction");
            if (restriction != null)
            {
                material.Restriction = new Restriction();
                material.Restriction.Facets.AddRange(restriction.Elements(xs + "enumeration")
                    .Select(t => new RestrictionFacet { Value = (string)t.Attribute("value") }));
            }
            group.Materials.Add(material);
        }
    }
}
