/*
 * Shows the categories both as a tree and as a table, filling each from the view model passed to
 * the constructor.
 */
using System.ComponentModel.Composition;
using System.Windows.Controls;
using LeftModule.ViewModel;
using Microsoft.Practices.Prism.Regions;

namespace LeftModule.View
{
    [Export("LeftView")]
    [RegionMemberLifetime(KeepAlive = false)]
    [PartCreationPolicy(CreationPolicy.NonShared)]
    public partial class LeftView : UserControl
    {
        [ImportingConstructor]
        public LeftView(IDisplayCategories dataContext)
        {
            DataContext = dataContext;
            InitializeComponent();
            // Each of these two calls queries the database again, so the tree and the table are
            // bound to separate lists of objects.
            CategoriesTree.ItemsSource = dataContext.DisplayInTreeView();
            CategoriesTable.ItemsSource = dataContext.DisplayInDataTableView();
        }
    }
}
