#pragma warning disable 1591

namespace IxnoZa.Android {
	
	public partial class Resource {
		
		public partial class Style {
			
			static Style() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Style() {
			}
		}
		
		public class Xml {

			static Xml() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Xml() {
			}

			public const int xamarin_essentials_fileprovider_file_paths = 2131165184;
		}

	}
}
#pragma warning restore 1591
