// Stand-in for the phone: does MainActivity's part, then the Android WebView's, with each line of
// standard input a tapped link and "back" the back key.
using System;
using System.Collections.Generic;
using Xamarin.Forms;

static class Program
{
    static void Main()
    {
        Forms.Init();
        var app = new WorkingWithWebview.App();
        var web = (WebView)((ContentPage)app.MainPage).Content;
        var pages = new List<string>();
        bool Go(string url)
        {
            var e = new WebNavigatingEventArgs(WebNavigationEvent.NewPage, null, url);
            ((IWebViewController)web).SendNavigating(e);
            return !e.Cancel;
        }
        web.GoBackRequested += (s, e) =>
        {
            pages.RemoveAt(pages.Count - 1);
            Go(pages[^1]);
        };
        var line = ((UrlWebViewSource)web.Source).Url;
        do
        {
            if (line == "back" && !app.MainPage.SendBackButtonPressed())
            {
                Console.WriteLine("back: the app closes");
                return;
            }
            if (line != "back" && Go(line))
            {
                pages.Add(line);
            }
            ((IWebViewController)web).CanGoBack = pages.Count > 1;
            Console.WriteLine("page shown: " + pages[^1]);
        }
        while ((line = Console.ReadLine()) != null);
    }
}
