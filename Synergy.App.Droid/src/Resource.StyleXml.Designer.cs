#pragma warning disable 1591

namespace Synergy.App.Droid
{
	/// <summary>
	/// Tämä luokka osoittaa automaattisesti luotuihin resursseihin, jotka sisältyvät
	/// projektisi. Älä muokkaa tätä luokkaa manuaalissa.
	/// 
	/// Projektiin pitäisi normaalisti lisäitä tämä tiedosto ajamalla Xamarin.Android palvelua, joka
	/// ajetaan uudestaan aina kun Android buildaus suoritetaan. Sinun ei normaalisti pitäisi
	/// manuaalisesti muokata tätä tiedostoa.
	/// </summary>
	public partial class Resource
	{
		
		public partial class Style
		{
			
			static Style()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Style()
			{
			}
		}
		
		public partial class Xml
		{
			
			// aapt resource value: 0x7f070000
			public const int file_paths = 2131165184;
			
			// aapt resource value: 0x7f070001
			public const int image_share_filepaths = 2131165185;
			
			// aapt resource value: 0x7f070002
			public const int xamarin_essentials_fileprovider_file_paths = 2131165186;
			
			static Xml()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Xml()
			{
			}
		}
	}
}
#pragma warning restore 1591
