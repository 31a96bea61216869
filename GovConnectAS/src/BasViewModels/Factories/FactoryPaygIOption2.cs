/*
 * Keeps one lazily created PaygOption2ViewModel and returns it for every page, after hooking that
 * page's Loaded event to the view model's LoadedEvent.
 */
using System.Windows;
using System.Windows.Controls;

using Helper.Factory;
using Models;

namespace BasViewModels.Factories
{
    internal class FactoryPaygIOption2 : IFactory
    {
            
        private static PaygOption2ViewModel view_model = null;

        public static PaygOption2ViewModel Make()
        {
            if (view_model == null) view_model = new PaygOption2ViewModel();
            return view_model;
        }

		public object CreateViewModel(DependencyObject sender)
		{
			Make();
			// sender must be a Page, or the cast throws; each call adds another Loaded
			// subscription to the page passed in.
			Page p = (Page)sender;

 			p.Loaded += new RoutedEventHandler(view_model.LoadedEvent);

			return view_model;
		}
    }
}
