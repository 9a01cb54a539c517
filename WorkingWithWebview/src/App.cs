using Xamarin.Forms;

namespace WorkingWithWebview
{
    public class App : Application
    {
        public App()
        {
            // The WebPage is the app's only page.
            var webPage = new WebPage()
            {
                Title = "ixnoZa"
            };
            MainPage = webPage;
        }

    }
}
