using Host;
using UnityEngine;
using Xunit;

namespace Tests
{
	public class WorldMapTests : GameTest
	{
		const string Map = "Simple Move Rotate Scale Relative";

		[Fact]
		public void LocationButtonShowsItsOwnStatsAndSelectingItAsksThenSaves()
		{
			Load(Map);
			Assert.True(Active("XWelcomePanel"));
			Click("XMapController", "XGoToMapSelector");
			Click("XMapController", "XLocationButton2Pressed");
			Assert.True(Active("XLocationDescription2"));
			Assert.False(Active("XLocationButton1"));
			Assert.Contains("81 Million", Text("XLocationDescription2Stats"));
			Assert.Equal("", Text("XLocationDescription1Stats"));

			Click("XMapController", "XSelectLocation2");
			Assert.True(Active("XAreYouSurePanel"));
			Assert.Contains("西班牙", Text("XAreYouSurePanelMainTextObject"));
			Assert.Contains("平均", Text("XAreYouSurePanelMainTextObject"));
			Click("XMapController", "XAreYouSureBackButton");
			Assert.True(Active("XStartGameMapMode2"));
			Assert.False(Active("XAreYouSurePanel"));

			Click("XMapController", "XAreYouSureNextButton");
			Assert.Equal("平均", PlayerPrefs.GetString("XSelectedCountrySecLevel"));
			Assert.Equal("极好的", PlayerPrefs.GetString("XSelectedCountryInternetSpeed"));
			Assert.Equal("西班牙", PlayerPrefs.GetString("XCurrentLocation"));
			Assert.Equal("XHackOS", Scene);
		}

		[Fact]
		public void CloseDescriptionsBringsEveryButtonBackAndTheZoom()
		{
			Load(Map);
			var objects = Play.Named("XObjects");
			Click("XMapController", "XLocationButton7Pressed");
			Assert.True(objects.GetComponent<SimpleRotateScaleRelative>().XDescriptiveMode);
			objects.transform.localScale = new Vector3(3f, 3f, 3f);
			Click("XMapController", "XCloseDescriptions");
			Assert.False(objects.GetComponent<SimpleRotateScaleRelative>().XDescriptiveMode);
			Assert.Equal(1f, objects.transform.localScale.x);
			Assert.False(Active("XLocationDescription7"));
			for (int i = 1; i <= 50; i++) Assert.True(Active("XLocationButton" + i));
		}

		[Fact]
		public void InGameMapShowsTheLocationAndFliesToTheDestination()
		{
			PlayerPrefs.SetString("XCurrentLocation", "罗马尼亚");
			Load(Map);
			Assert.True(Active("XInGameMapMode"));
			Assert.False(Script<SimpleMove>("XObjects").enabled);
			Click("XMapController", "XGotIt");
			Assert.True(Active("XInGameMainPanel"));
			Click("XMapController", "XCurrentLocationInfoButton");
			Assert.True(Active("XInGameLocationInfoPanel"));
			Click("XMapController", "XBackToXInGameMainPanelButton");
			Click("XMapController", "XChangeCountryButton");
			Assert.Equal("- 当前位置 -\n罗马尼亚", Text("XListDepartureToDestinationText"));
			Click("XMapController", "XChangeCountryMapButton");
			Assert.True(Active("XInGameChangeCountryMapPanel"));
			Click("XMapController", "XBackToChangeCountryPanel");
			Click("XMapController", "XChangeCountryListButton");
			Assert.True(Active("XInGameChangeCountryListPanel"));
			Click("XMapController", "XFlyNowButton");
			Assert.Equal("罗马尼亚", PlayerPrefs.GetString("XCurrentLocation"));
			Assert.Equal(Map, Scene);
			Click("XMapController", "XLocationButton39Pressed");
			Click("XMapController", "XUpdateListView");
			Assert.Equal("从\n- 罗马尼亚- \n航班起飞到\n -日本 -\n花费\n- 300 $ -", Text("XListDepartureToDestinationText"));
			Assert.True(Active("XListDepartureToDestinationText"));
			Click("XMapController", "XFlyNowButton");
			Assert.Equal("日本", PlayerPrefs.GetString("XCurrentLocation"));
			Assert.Equal("XHackOS", Scene);
		}

		[Fact]
		public void FlyingToIndonesiaFindsItsNetworks()
		{
			PlayerPrefs.SetString("XCurrentLocation", "罗马尼亚");
			Load(Map);
			Click("XMapController", "XLocationButton16Pressed");
			Click("XMapController", "XFlyNowButton");
			Click("XDeskTop", "XWifiWidgetButton");
			Assert.Equal("印度尼西亚", PlayerPrefs.GetString("XCurrentLocation"));
			Assert.Equal("Biznet_01acvf", Text("XDetectedWifiSlot1"));
			Assert.Equal(1, Script<XWifiWidgetControl>("XWifiWidget").XWifi1SecLvl);
		}
	}
}
