/*
 * Supplies the view's two category lists by delegating to ILoadCategories. Neither method caches,
 * so every call returns a freshly loaded list.
 */
using System.Collections.Generic;
using LeftModule.Model;

namespace LeftModule.ViewModel
{

    public interface IDisplayCategories
    {
        List<IJoomlaCategoriesModel> DisplayInTreeView();
        List<IJoomlaCategoriesModel> DisplayInDataTableView();
    }

    public class DisplayCategories : IDisplayCategories
    {
        private ILoadCategories _loadCategories;
        public List<IJoomlaCategoriesModel> CategoriesList { get; set; }

        public DisplayCategories( ILoadCategories loadCategories)
        {
            CategoriesList = new List<IJoomlaCategoriesModel>();
            _loadCategories = loadCategories;
        }

        public List<IJoomlaCategoriesModel> DisplayInTreeView()
        {
            // Returns only the root categories; deeper levels are reached through each node's
            // Children, which suits a hierarchical tree binding.
            return _loadCategories.LoadJoomlaCategories();
        }

        public List<IJoomlaCategoriesModel> DisplayInDataTableView()
        {
            return _loadCategories.LoadJoomlaCategories();
        }
    }
}
