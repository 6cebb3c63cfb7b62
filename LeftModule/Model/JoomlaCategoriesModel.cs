/*
 * Holds one category as a tree node: its id, its display name and the categories nested under it.
 */
using System.Collections.Generic;

namespace LeftModule.Model
{
    public interface IJoomlaCategoriesModel
    {
        int Id { get; set; }
        string Name { get; set; }
        List<IJoomlaCategoriesModel> Children { get; }
    }

    public class JoomlaCategoriesModel : IJoomlaCategoriesModel
    {
        public int Id { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Created with the object and get-only, so children can be added at once and the list is
        /// never null.
        /// </summary>
        public List<IJoomlaCategoriesModel> Children { get; } = new List<IJoomlaCategoriesModel>();
    }
}
