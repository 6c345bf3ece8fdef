/*
 * Launcher screen that prepares the quiz databases and opens each quiz screen from a button. On
 * the first launch, detected by main.db3 being absent, it runs every init call, including the one
 * for main.db3. On later launches it deletes the seven subject files and runs their init calls
 * again, leaving main.db3 and the counters in it in place. Each Export method starts one activity.
 */
using SQLite;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Interop;
using System;
using System.IO;

namespace maliMaturant
{
	[Activity (Label = "Mali maturant", Theme="@style/Theme8", MainLauncher = true)]
	public class ActivityMenu : Activity
	{
		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);
			SetContentView (Resource.Layout.Menu);
			var dbPath = System.IO.Path.Combine(System.Environment.GetFolderPath (System.Environment.SpecialFolder.Personal), "main.db3");
			var dbPathMat = System.IO.Path.Combine(System.Environment.GetFolderPath (System.Environment.SpecialFolder.Personal), "matematika.db3");
			var dbPathSrp = System.IO.Path.Combine(System.Environment.GetFolderPath (System.Environment.SpecialFolder.Personal), "srpski.db3");
			var dbPathKom = System.IO.Path.Combine(System.Environment.GetFolderPath (System.Environment.SpecialFolder.Personal), "kombinovani.db3");
			var dbPathGeo = System.IO.Path.Combine(System.Environment.GetFolderPath (System.Environment.SpecialFolder.Personal), "geografija.db3");
			var dbPathIst = System.IO.Path.Combine(System.Environment.GetFolderPath (System.Environment.SpecialFolder.Personal), "istorija.db3");
			var dbPathFiz = System.IO.Path.Combine(System.Environment.GetFolderPath (System.Environment.SpecialFolder.Personal), "fizika.db3");
			var dbPathHem = System.IO.Path.Combine(System.Environment.GetFolderPath (System.Environment.SpecialFolder.Personal), "hemija.db3");

			// Only main.db3 decides the branch, and File.Delete does not throw for a missing file,
			// so the else branch also copes with an absent subject file.
			if (!File.Exists (dbPath)) {
				testovi.Resources.FizikaDB.dbInitFiz ();
				testovi.Resources.MatematikaDB.dbInitMat ();
				testovi.Resources.SrpskiDB.dbInitSrp ();
				testovi.Resources.HemijaDB.dbInitHem ();
				testovi.Resources.GeografijaDB.dbInitGeo ();
				testovi.Resources.KombinovaniDB.dbInitKom ();
				testovi.Resources.IstorijaDB.dbInitIst ();
				testovi.Resources.MainDB.dbInitMain ();
			} else {
				// Subject files are removed and rebuilt on every launch after the first, while
				// main.db3 is kept, so the quiz positions the subject screens save carry over.
				File.Delete (dbPathMat);
				File.Delete (dbPathSrp);
				File.Delete (dbPathKom);
				File.Delete (dbPathIst);
				File.Delete (dbPathGeo);
				File.Delete (dbPathFiz);
				File.Delete (dbPathHem);

				testovi.Resources.FizikaDB.dbInitFiz ();
				testovi.Resources.MatematikaDB.dbInitMat ();
				testovi.Resources.SrpskiDB.dbInitSrp ();
				testovi.Resources.HemijaDB.dbInitHem ();
				testovi.Resources.GeografijaDB.dbInitGeo ();
				testovi.Resources.KombinovaniDB.dbInitKom ();
				testovi.Resources.IstorijaDB.dbInitIst ();
			}
		}

		/// <summary>
		/// Export gives this method the Java name matButton so a layout onClick attribute with that
		/// name can call it; the other button methods follow the same pattern.
		/// </summary>
		[Export("matButton")]
		public void matButton(View v)
		{
			StartActivity(typeof(MainActivity));
		}

		[Export("srpButton")]
		public void srpButton(View v)
		{
			StartActivity(typeof(SrpskiActivity));
		}

		[Export("komButton")]
		public void komButton(View v)
		{
			StartActivity(typeof(KombinovaniActivity));
		}

		[Export("istButton")]
		public void istButton(View v)
		{
			StartActivity(typeof(ActivityIst));
		}

		[Export("geoButton")]
		public void geoButton(View v)
		{
			StartActivity(typeof(ActivityGeo));
		}

		[Export("fizButton")]
		public void fizButton(View v)
		{
			StartActivity(typeof(ActivityFiz));
		}

		[Export("hemButton")]
		public void hemButton(View v)
		{
			StartActivity(typeof(ActivityHem));
		}

		[Export("infoButton")]
		public void infoButton(View v)
		{
			StartActivity(typeof(ActivityInfo));
		}
			
	}
		

}
