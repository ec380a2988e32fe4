/*
 * Drives inAppPurchases through Garage.Open, which calls Start, any named methods and Update, then
 * checks which GameObjects are active and what PlayerPrefs holds. PlayerPrefs here lives in files
 * that stay between tests, so results can depend on values already saved.
 */
using UnityEngine;
using Xunit;

public class inAppPurchasesTests
{
    [Fact]
    public void OpeningShowsGarageAndUnlockedMapsOnly()
    {
        // Saved before Open so both flags are already stored when Start runs.
        PlayerPrefs.SetString("UnlockedBeach", "Unlocked");
        PlayerPrefs.SetString("UnlockedCave", "Locked");
        var garage = Garage.Open();
        Assert.True(garage.GarageCanvas.activeSelf && garage.Beach.activeSelf);
        Assert.False(garage.InAppCanvas.activeSelf || garage.Cave.activeSelf);
    }

    [Fact]
    public void ShowInAppAndShowGarageSwitchCanvases()
    {
        var garage = Garage.Open("ShowInApp");
        Assert.True(garage.InAppCanvas.activeSelf && !garage.GarageCanvas.activeSelf);
        Assert.Equal("InApp", PlayerPrefs.GetString("Canvas"));
        garage.ShowGarage();
        Assert.True(garage.GarageCanvas.activeSelf && !garage.InAppCanvas.activeSelf);
        Assert.Equal("Garage", PlayerPrefs.GetString("Canvas"));
    }

    [Fact]
    public void CoinPacksAddCoins()
    {
        var coins = PlayerPrefs.GetFloat("Coins");
        Garage.Open("inApp1", "inApp6");
        // Compared with the balance read beforehand, since saved coins carry over from earlier
        // runs; the two packs together add 310000.
        Assert.Equal(coins + 310000, PlayerPrefs.GetFloat("Coins"));
    }

    [Fact]
    public void SpeedPacksSetBikeExtraSpeed()
    {
        Garage.Open("inApp9", "inApp7");
        Assert.Equal(10, PlayerPrefs.GetInt("BikeExtraSpeed"));
    }

    [Fact]
    public void MapPacksUnlockAndShowMap()
    {
        Assert.True(Garage.Open("inApp12").Dirt.activeSelf);
        Assert.Equal("Unlocked", PlayerPrefs.GetString("UnlockedDirt"));
    }
}
