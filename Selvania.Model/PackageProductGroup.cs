/*
 * Holds one group of a package's products with id, name, type, sort key and counts;
 * PackageProducts starts empty rather than null.
 */
using System.Collections.Generic;

namespace Selvania.Model
{
    public class PackageProductGroup
    {
        public int GroupId { get; set; }
        public string Name { get; set; }
        public int Type { get; set; }
        public int Sort { get; set; }
        public int SelectedCount { get; set; }
        public int Total { get; set; }
        public List<SettleOfProduct> PackageProducts { get; set; } = new List<SettleOfProduct>();
    }
}
