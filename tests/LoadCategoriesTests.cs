/*
 * Checks that the category tree built from LoadCategories nests as expected, flattened into one
 * string by a recursive helper.
 */
using System.Collections.Generic;
using System.Linq;
using LeftModule.Model;
using LeftModule.ViewModel;
using Xunit;

namespace WpfMefPrismApp.Tests
{
    public class LoadCategoriesTests
    {
        [Fact]
        public void DisplayInTreeViewNestsPublishedArticleCategoriesInSiteOrder()
        {
            var tree = new DisplayCategories(new LoadCategories()).DisplayInTreeView();

            Assert.Equal("Uncategorised() News(Local() Sport() World())", Show(tree));
        }

        private static string Show(List<IJoomlaCategoriesModel> categories)
        {
            // A leaf gives "Name()" because its empty children join to "", so News with children
            // Local and Sport gives "News(Local() Sport())".
            return string.Join(" ", categories.Select(c => c.Name + "(" + Show(c.Children) + ")"));
        }
    }
}
