/*
 * Hosts a single WebView that loads a fixed portal address and handles navigation and the hardware
 * back button. OnNavigating sends mail, phone and certain document links to the device's own
 * handler and cancels them in the view; any other address is stored in CurrentURL.
 * OnBackButtonPressed reads CurrentURL to choose between going back in history and, on the home
 * address, asking for a second press within three seconds.
 */
using System;
using Xamarin.Forms;

namespace WorkingWithWebview
{
    public class WebPage : ContentPage
    {

        private WebView browser;
        private string CurrentURL;
        /// <summary>
        /// Milliseconds, counted from DateTime's epoch, of the last recorded back press on the home
        /// address; starts at zero.
        /// </summary>
        private long lastPress;


        public WebPage()
        {
            browser = new WebView();
            browser.Source = "https://portal.example/Mobile/DefaultMobileApp.aspx";
            Content = browser;
            browser.Navigating += OnNavigating;
        }

        private void OnNavigating(object sender, WebNavigatingEventArgs e)
        {
            // Cancelling after OpenUri keeps the WebView on its current page while the device
            // handles the link.
            if (e.Url.StartsWith("mailto:")  
                    || e.Url.StartsWith("tel:"))
                {
                    Device.OpenUri(new Uri(e.Url));
                    e.Cancel = true;
            }
            else if (e.Url.Contains("ViewDivDocuments"))
            {
                Device.OpenUri(new Uri(e.Url));
                e.Cancel = true;
            }
            else if (e.Url.Contains("WZZ=1"))
            {
                Device.OpenUri(new Uri(e.Url));
                e.Cancel = true;
            }
            else
            {
                // Only navigations that stay inside the view update CurrentURL, which the back
                // handler compares against the home address.
                CurrentURL = e.Url;
            }
        }

        protected override bool OnBackButtonPressed()
        {
            if (browser.CanGoBack)
            {
                if(CurrentURL != "https://portal.example/Mobile/HomeMobile.aspx")
                {
                    browser.GoBack();
                    return true;

                }
                else
                {
                    // Ticks divided by TicksPerMillisecond, which is 10,000, gives milliseconds.
                    long nowMilliseconds = DateTime.UtcNow.Ticks / TimeSpan.TicksPerMillisecond;
                    long deltaMilliseconds = nowMilliseconds - lastPress;
                    // A press more than three seconds after the previous one only records the time
                    // and stays; with lastPress starting at zero, the first press always lands
                    // here.
                    if(deltaMilliseconds > 3000)
                    {
                        lastPress = nowMilliseconds;
                        return true;
                    }
                    else
                    {

                        // Returning false leaves back handling to the platform.
                        return false;
                    }

                }
                
                   
            }
            else
            { 
                // With no history, every back press is handled here and the page stays.
                return true;
            }

        }


    }

}
