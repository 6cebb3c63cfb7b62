/*
 * Reads the published content categories from the MySQL database named by the Joomla connection
 * string. It rebuilds their hierarchy in a single pass over the rows.
 */
using System.Collections.Generic;
using System.Configuration;
using LeftModule.Model;
using MySqlConnector;

namespace LeftModule.ViewModel
{
    public interface ILoadCategories
    {
        List<IJoomlaCategoriesModel> LoadJoomlaCategories();
    }

    public partial class LoadCategories : ILoadCategories
    {
        public List<IJoomlaCategoriesModel> LoadJoomlaCategories()
        {
            var categories = new List<IJoomlaCategoriesModel>();
            var byId = new Dictionary<int, IJoomlaCategoriesModel>();
            // If no Joomla connection string is configured, the indexer returns null and this line
            // throws.
            using (var connection = new MySqlConnection(ConfigurationManager.ConnectionStrings["Joomla"].ConnectionString))
            using (var command = new MySqlCommand("SELECT id, parent_id, title FROM jos_categories WHERE extension = 'com_content' AND published = 1 ORDER BY lft", connection))
            {
                connection.Open();
                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        // Ordering by lft yields parents before their children, so a parent is
                        // already in byId when its child arrives. A row whose parent id is not
                        // there, such as the root or an unpublished parent, becomes top-level. For
                        // example, row 2 with parent 1 becomes a root, and row 5 with parent 2
                        // then goes under 2.
                        var category = new JoomlaCategoriesModel { Id = reader.GetInt32(0), Name = reader.GetString(2) };
                        (byId.TryGetValue(reader.GetInt32(1), out var parent) ? parent.Children : categories).Add(category);
                        // Indexer assignment, so a repeated id replaces the earlier entry instead
                        // of throwing.
                        byId[category.Id] = category;
                    }
                }
            }
            return categories;
        }
    }
}
