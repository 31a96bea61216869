/*
 * Supplies one shared BASListViewModel to every view that asks. The first call creates it and
 * stores it in a static field, and every later call returns that same stored instance.
 */
using System.Collections.Generic;
using System.Windows;
using Helper;
using Helper.Commands;
using Helper.Common;

using BasViewModels.Controller;
using BasViewModels.Factories;
using Abr.AuskeyManager;
using System.Windows.Threading;
using System.Printing;

namespace BasViewModels.Factories
{
    using BASDictionary = Dictionary<string, Xbrl.LodgeObj>;

    public class BASListModelFactory : Helper.Factory.IFactory
    {
        private static BASListViewModel view_model = null;

        public object CreateViewModel(DependencyObject sender)
        {
            BASListViewModel ans = view_model;
            if (view_model == null) view_model = ans = new BASListViewModel();
            return ans;
        }
    }
}
