using System.Collections.Generic;

namespace LeftModule.Model
{
    public interface IJoomlaCategoriesModel
    {
        int Id { get; set; }
        string Name { get; set; }
        List<IJoomlaCategoriesModel> Children { get; }
    }
}
