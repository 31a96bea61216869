/*
 * Keeps a table of two top bars, each pairing a tag with a relative page address, and switches
 * between them through a stored navigation delegate. MakeTopBars must run before Register, because
 * it sets the delegate, the table and the current tag. Register navigates only when the requested
 * tag differs from the current one.
 */
namespace Models
{
    using System;
    using System.Collections.Generic;

    public class TopBarProxy
    {
        public TopBarTag TopBarId { get; set; }

        public Uri UrlPage { get; set; }

    }

    public class FactoryTopBars
    {
        public static List<TopBarProxy> TopBarList;
        static TopBarTag TopBarNow;
        static MoveToBar ToTopBar { get; set; }

        public static void MakeTopBars(MoveToBar ToBar)
        {
            ToTopBar = ToBar;
            // The navigation bar counts as current from the start, so a first Register for it
            // navigates nowhere, while a first request for the BAS bar does.
            TopBarNow = TopBarTag.NavTopBar;
            TopBarList = new List<TopBarProxy>();
            var tp = new TopBarProxy()
                         {
                             TopBarId = TopBarTag.BASTopBar,
                             UrlPage = new System.Uri("/Views/BASBarView.xaml", System.UriKind.Relative)
                         };
            TopBarList.Add(tp);
            tp = new TopBarProxy()
                         {
                             TopBarId = TopBarTag.NavTopBar,
                             UrlPage = new System.Uri("/Views/NavBarView.xaml", System.UriKind.Relative)
                         };
            TopBarList.Add(tp);
        }

        public static void Register(TopBarTag myTopBar)
        {
            if (TopBarNow != myTopBar)
            {
                TopBarNow = myTopBar;
                TopBarProxy t = TopBarList.Find(x => x.TopBarId == myTopBar);
                ToTopBar(t.UrlPage);
            }
        }
    }
}
