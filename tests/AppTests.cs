/*
 * Tests the WorkingWithWebview App on the stub platform. xUnit builds a fresh instance, and so a
 * fresh App and output buffer, for each test. Link taps are simulated through the WebView's
 * navigating event, and the console output shows which links reached the device.
 */
using System;
using System.IO;
using WorkingWithWebview;
using Xamarin.Forms;
using Xunit;

public class AppTests
{
    const string Portal = "https://portal.example/Mobile/";
    readonly StringWriter device = new();
    readonly App app;
    readonly WebView web;

    public AppTests()
    {
        // Captures what the stub platform prints when a link is handed to the device.
        Console.SetOut(device);
        Forms.Init();
        app = new App();
        web = (WebView)((ContentPage)app.MainPage).Content;
    }

    bool Tap(string url)
    {
        var e = new WebNavigatingEventArgs(WebNavigationEvent.NewPage, null, url);
        ((IWebViewController)web).SendNavigating(e);
        // True when the app cancelled the navigation, so the WebView would not load the page.
        return e.Cancel;
    }

    [Fact]
    public void Start()
    {
        Assert.Equal("ixnoZa", app.MainPage.Title);
        Assert.Equal(Portal + "DefaultMobileApp.aspx", ((UrlWebViewSource)web.Source).Url);
    }

    [Fact]
    public void Links()
    {
        foreach (var url in new[] { "mailto:a@portal.example", "tel:123", Portal + "ViewDivDocuments.aspx?id=7", Portal + "Doc.aspx?WZZ=1" })
        {
            // Mail, phone, document-view and WZZ links are expected to be kept from the WebView
            // and passed to the device.
            Assert.True(Tap(url));
            Assert.Contains(url, device.ToString());
        }
        Assert.False(Tap(Portal + "News.aspx"));
        Assert.DoesNotContain("News", device.ToString());
    }

    [Fact]
    public void BackKey()
    {
        var wentBack = 0;
        web.GoBackRequested += (s, e) => wentBack++;
        // With no history, the press is still reported as handled.
        Assert.True(app.MainPage.SendBackButtonPressed());
        ((IWebViewController)web).CanGoBack = true;
        Tap(Portal + "News.aspx");
        Assert.True(app.MainPage.SendBackButtonPressed());
        Assert.Equal(1, wentBack);
        Tap(Portal + "HomeMobile.aspx");
        Tap("tel:123");
        // On the home page one press is consumed without going back, and the next returns false so
        // the app may close; the cancelled tel: tap in between does not change this.
        Assert.True(app.MainPage.SendBackButtonPressed());
        Assert.False(app.MainPage.SendBackButtonPressed());
        Assert.Equal(1, wentBack);
    }
}
