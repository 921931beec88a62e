// Replacement of the maker's IDS domain library (QuataniaIng.IDSDomain), which can't be had: a
// specification's material facets, each with a simple value or an xs:restriction of values.
using System.Collections.Generic;
using QuataniaIng.IDSDomain.Entities;

namespace QuataniaIng.IDSDomain.Entities
{
    public class Specification
    {
        public FacetGroup Applicability { get; } = new FacetGroup();
        public FacetGroup Requirements { get; } = new FacetGroup();
    }

    public class FacetGroup
    {
        public List<Material> Materials { get; } = new List<Material>();
    }

    public class Material
    {
        public string SimpleValue { get; set; }
        public Restriction Restriction { get; set; }
    }

    public class Restriction
    {
        public List<RestrictionFacet> Facets { get; } = new List<RestrictionFacet>();
    }

    public class RestrictionFacet
    {
        public string Value { get; set; }
    }
}

namespace QuataniaIng.IDSDomain.Extensions
{
    public static class MaterialExtensions
    {
        /// <summary>The material's simple value, or null.</summary>
        public static string QValue(this Material material) { return material.SimpleValue; }

        /// <summary>The material's restriction, or null.</summary>
        public static Restriction QValueRestriction(this Material material) { return material.Restriction; }
    }
}
