/*
 * Shows a fixed information screen: an activity titled Mali maturant, styled with Theme8, whose
 * only work on creation is to inflate the activity_info layout.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using testovi.Resources;

namespace maliMaturant
{
    [Activity(Label = "Mali maturant",
        Theme = "@style/Theme8")]
    public class ActivityInfo : Activity
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.activity_info);
        }


    }
}
