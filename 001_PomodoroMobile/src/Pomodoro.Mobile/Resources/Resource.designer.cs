#pragma warning disable 1591

namespace Pomodoro.Mobile {
	
	
	/// <summary>
	///  Auto-generated class holding references to Android system resources referenced in your application.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
	public partial class Resource {
		
		static Resource() {
			global::Android.Runtime.ResourceIdManager.UpdateIdValues();
		}
		
		public partial class Drawable {
			
			// aapt resource value: 0x7f020000
			public const int background = 2130837504;
			
			// aapt resource value: 0x7f020001
			public const int ic_stat_pomodoro = 2130837505;
			
			// aapt resource value: 0x7f020002
			public const int pause = 2130837506;
			
			// aapt resource value: 0x7f020003
			public const int play = 2130837507;
			
			// aapt resource value: 0x7f020004
			public const int play_rest = 2130837508;
			
			// aapt resource value: 0x7f020005
			public const int stop = 2130837509;
			
			// aapt resource value: 0x7f020006
			public const int tomato = 2130837510;
			
			// aapt resource value: 0x7f020007
			public const int tomato_alt = 2130837511;
			
			// aapt resource value: 0x7f020008
			public const int tomato_sad = 2130837512;
			
			// aapt resource value: 0x7f020009
			public const int tomato_sad_no_shadow = 2130837513;
			
			static Drawable() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Drawable() {
			}
		}
		
		public partial class Id {
			
			// aapt resource value: 0x7f050000
			public const int chronoMessageTextView = 2131034112;
			
			// aapt resource value: 0x7f050001
			public const int chronoPlayButton = 2131034113;
			
			// aapt resource value: 0x7f050002
			public const int chronoTextView = 2131034114;
			
			// aapt resource value: 0x7f050003
			public const int mainView = 2131034115;
			
			// aapt resource value: 0x7f050004
			public const int tomatoImage = 2131034116;
			
			static Id() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Id() {
			}
		}
		
		public partial class Layout {
			
			// aapt resource value: 0x7f030000
			public const int activity_main = 2130903040;
			
			static Layout() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Layout() {
			}
		}
	}
}
#pragma warning restore 1591
