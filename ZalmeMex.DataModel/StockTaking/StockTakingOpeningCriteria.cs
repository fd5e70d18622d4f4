/*
 * Holds selection criteria: text patterns for place and material references, explicit collections
 * of Places, Warehouses, Sites and Materials, and an All flag for each of the four kinds. The
 * class only stores these choices; the code that reads them decides how patterns, lists and All
 * flags combine.
 */
using ZalmeMex.DataModel.Materials;
using ZalmeMex.DataModel.Topology;
using System.Collections.Generic;

namespace ZalmeMex.DataModel.StockTaking
{
    public class StockTakingOpeningCriteria
    {
        public virtual long Id { get; set; }

        public virtual string PlaceReferencePattern { get; set; }

        public virtual string MaterialReferencePattern { get; set; }

        public virtual ICollection<Place> Places { get; set; }

        public virtual ICollection<Warehouse> Warehouses { get; set; }
        
        public virtual ICollection<Site> Sites { get; set; }

        public virtual ICollection<Material> Materials { get; set; }

        public virtual bool AllMaterials { get; set; }

        public virtual bool AllPlaces { get; set; }

        public virtual bool AllWarehouses { get; set; }

        public virtual bool AllSites { get; set; }

    }
}
