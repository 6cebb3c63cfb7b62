using System.Collections.Generic;
using LeftModule.Model;

namespace LeftModule.ViewModel
{
    public interface ILoadCategories
    {
        List<IJoomlaCategoriesModel> LoadJoomlaCategories();
    }

    public partial class LoadCategories : ILoadCategories
    {
    }
}
