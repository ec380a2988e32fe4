/*
 * Runs a Unity garage screen whose buttons change progress saved in PlayerPrefs: coins, a bike
 * speed bonus and three unlockable areas. Start shows the garage canvas and hides every area, then
 * Update turns on each area whose flag reads "Unlocked", so unlocks carry over between sessions.
 */
using System.Text;
using UnityEngine;
using UnityEngine.SceneManagement;

public class inAppPurchases : MonoBehaviour
{
    public GameObject GarageCanvas, InAppCanvas;
    public GameObject Beach, Cave, Dirt;
    // Start is called before the first frame update
    void Start()
    {
        GarageCanvas.SetActive(true);
        InAppCanvas.SetActive(false);
        // Areas start hidden and the first Update call reveals the unlocked ones.
        Beach.SetActive(false);
        Cave.SetActive(false);
        Dirt.SetActive(false);
    }

    // Update is called once per frame
    void Update()
    {
        // Nothing in this class hides an area again once it is shown.
        if(PlayerPrefs.GetString("UnlockedBeach") == "Unlocked") { Beach.SetActive(true); }
        if(PlayerPrefs.GetString("UnlockedCave") == "Unlocked") { Cave.SetActive(true); }
        if(PlayerPrefs.GetString("UnlockedDirt") == "Unlocked") { Dirt.SetActive(true); }
    }

    public void ShowInApp()
    {
        // Nothing in this class reads the "Canvas" key.
        PlayerPrefs.SetString("Canvas", "InApp");
        GarageCanvas.SetActive(false);
        InAppCanvas.SetActive(true);
    }
    public void ShowGarage()
    {
        PlayerPrefs.SetString("Canvas", "Garage");
        GarageCanvas.SetActive(true);
        InAppCanvas.SetActive(false);
    }
    public void inApp1()
    {
        // A missing "Coins" key reads as 0, so the first call stores 10000.
        PlayerPrefs.SetFloat("Coins", PlayerPrefs.GetFloat("Coins") + 10000);
    }
    public void inApp2()
    {
        PlayerPrefs.SetFloat("Coins", PlayerPrefs.GetFloat("Coins") + 30000);
    }
    public void inApp3()
    {
        PlayerPrefs.SetFloat("Coins", PlayerPrefs.GetFloat("Coins") + 60000);
    }
    public void inApp4()
    {
        PlayerPrefs.SetFloat("Coins", PlayerPrefs.GetFloat("Coins") + 100000);
    }
    public void inApp5()
    {
        PlayerPrefs.SetFloat("Coins", PlayerPrefs.GetFloat("Coins") + 200000);
    }
    public void inApp6()
    {
        PlayerPrefs.SetFloat("Coins", PlayerPrefs.GetFloat("Coins") + 300000);
    }

    public void inApp7()
    {
        // This overwrites the bonus instead of adding to it, so calling inApp7 after inApp9 lowers
        // it from 40 to 10.
        PlayerPrefs.SetInt("BikeExtraSpeed", 10);
    }
    public void inApp8()
    {
        PlayerPrefs.SetInt("BikeExtraSpeed", 20);
    }
    public void inApp9()
    {
        PlayerPrefs.SetInt("BikeExtraSpeed", 40);
    }
    public void inApp10()
    {
        // The saved flag keeps the area shown after a restart, and SetActive shows it right away.
        PlayerPrefs.SetString("UnlockedBeach", "Unlocked");
        Beach.SetActive(true);
    }
    public void inApp11()
    {
        PlayerPrefs.SetString("UnlockedCave", "Unlocked");
        Cave.SetActive(true);
    }
    public void inApp12()
    {
        PlayerPrefs.SetString("UnlockedDirt", "Unlocked");
        Dirt.SetActive(true);
    }
}
