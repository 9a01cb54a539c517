/*
 * Starts the Xamarin.Forms app with a titled WebPage as its root page.
 */
using Xamarin.Forms;

namespace WorkingWithWebview
{
    public class App : Application
    {
        public App()
        {
            MainPage = new WebPage()
            {
                Title = "ixnoZa"
            };
        }

    }
}
