/*
 * Launcher activity that starts Xamarin.Forms on Android and shows the shared WorkingWithWebview
 * App in a theme without an action bar.
 */
using Android.App;
using Android.OS;
using Xamarin.Forms.Platform.Android;

namespace IxnoZa.Android
{
    [Activity(Label = "ixnoZa", Theme = "@style/Theme.AppCompat.Light.NoActionBar", MainLauncher = true)]
    public class MainActivity : FormsAppCompatActivity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // Forms must be initialized before the App and its pages are created.
            Xamarin.Forms.Forms.Init(this, savedInstanceState);
            LoadApplication(new WorkingWithWebview.App());
        }
    }
}
