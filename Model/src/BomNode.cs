/*
 * Holds one tree node: every property is a string except Childrens, a list of the same type, so
 * nested lists form a hierarchy of any depth.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Model
{
    public class BomNode
    {
        #region - Properties -

        public string id { get; set; }
        public string BomNO { get; set; }
        public string BomSpecification { get; set; }
        public string BomName { get; set; }
        public string BomVersion { get; set; }
        public string BomAttritionRate { get; set; }
        public string BomBase { get; set; }
        public string BomDosage { get; set; }
        public string BomAttributes { get; set; }
        public string BomUnit2 { get; set; }
        public string BomUnit { get; set; }
        public string Bom_Process { get; set; }
        /// <summary>
        /// Left null until a caller assigns a list, so code that walks the tree must handle both
        /// null and empty lists.
        /// </summary>
        public List<BomNode> Childrens { get; set; }
       
        #endregion
    }
}
